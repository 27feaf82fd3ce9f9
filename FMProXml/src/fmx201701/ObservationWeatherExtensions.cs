/*
 * Maps a weather observation from fmx201602 to fmx201701. The amount unit and GIS overlay are
 * converted, the image bytes are copied through Images.Convert, and the insert and update flags
 * are carried together with their Specified markers.
 */
using System;
using System.ServiceModel.Syndication;

namespace FMProXml.fmx201701
{
	public static class ObservationWeatherExtensions
	{
		public static ObservationWeather Convert(this fmx201602.ObservationWeather objOld)
		{
			if (objOld == null) return null;
	
			return new ObservationWeather
			{
				RowID = 			objOld.RowID,
				Date = 			objOld.Date,
				Description = 			objOld.Description,
				Amount = 			objOld.Amount,
				AmountUnit = 			objOld.AmountUnit.Convert(),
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
