/*
 * Converts an ownership value by its runtime subtype, then sets the shared Supplier field on the
 * result.
 */
using System;
using System.ServiceModel.Syndication;

namespace FMProXml.fmx201701
{
	public static class OwnershipTypeExtensions
	{
		/// <summary>
		/// The subtype converters set only their own fields, so Supplier is assigned here after
		/// dispatch; calling one of them directly gives an object without Supplier. Any object that
		/// is not custom, leased or rented is cast to OwnershipCropShared, which throws
		/// InvalidCastException for other subtypes.
		/// </summary>
		public static OwnershipType Convert(this fmx201602.OwnershipType objOld)
		{
			if (objOld == null) return null;
	
			OwnershipType tmp;
			if (objOld is fmx201602.OwnershipCustom) tmp = ((fmx201602.OwnershipCustom)objOld).Convert();
			else if (objOld is fmx201602.OwnershipLeased) tmp = ((fmx201602.OwnershipLeased)objOld).Convert();
			else if (objOld is fmx201602.OwnershipRented) tmp = ((fmx201602.OwnershipRented)objOld).Convert();
			else tmp = ((fmx201602.OwnershipCropShared)objOld).Convert();
			tmp.Supplier = 			objOld.Supplier;
			return tmp;
		}
		/// <summary>
		/// Custom, leased and rented ownership carry no fields of their own, so each of these
		/// converters only creates an empty instance.
		/// </summary>
		public static OwnershipCustom Convert(this fmx201602.OwnershipCustom objOld)
		{
			if (objOld == null) return null;
	
			return new OwnershipCustom
			{
			};
		}
		public static OwnershipLeased Convert(this fmx201602.OwnershipLeased objOld)
		{
			if (objOld == null) return null;
	
			return new OwnershipLeased
			{
			};
		}
		public static OwnershipRented Convert(this fmx201602.OwnershipRented objOld)
		{
			if (objOld == null) return null;
	
			return new OwnershipRented
			{
			};
		}
		/// <summary>
		/// SupplierShare is copied unchanged, so 0.25 stays 0.25.
		/// </summary>
		public static OwnershipCropShared Convert(this fmx201602.OwnershipCropShared objOld)
		{
			if (objOld == null) return null;
	
			return new OwnershipCropShared
			{
				SupplierShare = 			objOld.SupplierShare,
			};
		}
	}
}
