/*
 * Maps a free-form observation from fmx201602 to fmx201701. GIS overlay data is converted, the
 * image bytes are copied through Images.Convert, and the insert and update flags travel with their
 * Specified markers.
 */
using System;
using System.ServiceModel.Syndication;

namespace FMProXml.fmx201701
{
	public static class ObservationOtherExtensions
	{
		public static ObservationOther Convert(this fmx201602.ObservationOther objOld)
		{
			if (objOld == null) return null;
	
			return new ObservationOther
			{
				RowID = 			objOld.RowID,
				Date = 			objOld.Date,
				Description = 			objOld.Description,
				Notes = 			objOld.Notes,
				GISOverlayData = 			objOld.GISOverlayData.Convert(),
				Image = 			Images.Convert(objOld.Image),
				insert = 			objOld.insert,
				insertSpecified = 			objOld.insertSpecified,
				update = 			objOld.update,
				updateSpecified = 			objOld.updateSpecified,
			};
		}

	}
	
}
