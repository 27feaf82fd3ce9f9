using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using FMProXml.fmx201403;



namespace FMProXml.fmx201403
{
	public static class EquipmentExtensions
	{
		public static Equipment Convert(this fmx201402.Equipment objOld)
		{
			if (null == objOld)
				return null;

			Equipment obj = new Equipment();
			obj.RowID           = objOld.RowID;
			obj.EquipmentNameKey= objOld.EquipmentNameKey;
			obj.Type            = objOld.Type;
			obj.Notes           = objOld.Notes;
			Trim(obj);
			return obj;
		}
		public static EquipmentAndCropYear Convert(this fmx201402.EquipmentAndCropYear objOld)
		{
			if (null == objOld)
				return null;

			EquipmentAndCropYear obj = new EquipmentAndCropYear();
			obj.EquipmentNameRef= objOld.EquipmentNameRef;
			obj.UnitCost        = objOld.UnitCost;
			obj.UnitCostUnit    = objOld.UnitCostUnit.Convert();
			obj.Item            = objOld.Item.Convert();
			Trim(obj);
			return obj;
		}

		public static void Trim(this Equipment obj)
		{
			if (null == obj)
				return;

			obj.RowID           = obj.RowID.TrimString();
			obj.EquipmentNameKey= obj.EquipmentNameKey.TrimString();
			obj.Type            = obj.Type.TrimString();
			obj.Notes           = obj.Notes.TrimString();
		}
		public static void Trim(this EquipmentAndCropYear obj)
		{
			if (null == obj)
				return;

			obj.EquipmentNameRef= obj.EquipmentNameRef.TrimString();
		}
	}


	public static class FertilizerExtensions
	{
		public static Fertilizer Convert(this fmx201402.Fertilizer objOld)
		{
			if (null == objOld)
				return null;

			return new Fertilizer()
				{
					RowID            = objOld.RowID,
					FertilizerNameKey= objOld.FertilizerNameKey,
					IsLiquid         = objOld.IsLiquid.Convert(),
					IsOrganic        = objOld.IsOrganic,
					Notes            = objOld.Notes,
					GISColour        = objOld.GISColour,
					FertilizerNutrients = objOld.FertilizerNutrients.EmptyIfNull().Select(x => x.Convert()).ToArray(),
					insert           = objOld.insert,
					insertSpecified  = objOld.insertSpecified,
				};
		}
		public static FertilizerIsLiquid Convert(this fmx201402.FertilizerIsLiquid objOld)
		{
			if (null == objOld)
				return null;

			return new FertilizerIsLiquid()
				{
					SpecificGravity     = objOld.SpecificGravity,
					SpecificGravityUnit1= objOld.SpecificGravityUnit1.Convert(),
					SpecificGravityUnit2= objOld.SpecificGravityUnit2.Convert(),
				};
		}
		public static FertilizerAndCropYear Convert(this fmx201402.FertilizerAndCropYear objOld)
		{
			if (null == objOld)
				return null;

			return new FertilizerAndCropYear()
				{
					FertilizerNameRef= objOld.FertilizerNameRef,
					UnitCost         = objOld.UnitCost,
					UnitCostUnit     = objOld.UnitCostUnit.Convert(),
				};
		}
		public static FertilizerNutrient Convert(this fmx201402.FertilizerNutrient objOld)
		{
			if (null == objOld)
				return null;

			FertilizerNutrient obj  = new FertilizerNutrient();
			obj.FertilizerNutrientNameRef = objOld.FertilizerNutrientNameRef;
			obj.Percent             = objOld.Percent;
			Trim(obj);
			return obj;
		}

		public static void Trim(this Fertilizer obj)
		{
			if (null == obj)
				return;

			obj.RowID           = obj.RowID.TrimString();
			obj.FertilizerNameKey=obj.FertilizerNameKey.TrimString();
			obj.Notes           = obj.Notes.TrimString();
		}
		public static void Trim(this FertilizerAndCropYear obj)
		{
			if (null == obj)
				return;

			obj.FertilizerNameRef=obj.FertilizerNameRef.TrimString();
		}
		public static void Trim(this FertilizerNutrient obj)
		{
			if (null == obj)
				return;

			obj.FertilizerNutrientNameRef=obj.FertilizerNutrientNameRef.TrimString();
		}
	}


	public static class FertilizingExtensions
	{
		public static Fertilizing Convert(this fmx201402.Fertilizing objOld)
		{
			if (null == objOld)
				return null;

			Fertilizing objRet= new Fertilizing()
				{
					MachineSetting = objOld.MachineSetting,
					ApplicationMethod= objOld.ApplicationMethod,
					Notes          = objOld.Notes,
					Fertilizers    = objOld.Fertilizers.EmptyIfNull().Select(x => x.Convert()).ToArray(),
				};
			Trim(objRet);
			return objRet;
		}
		public static FertilizingFertilizer Convert(this fmx201402.FertilizingFertilizer objOld)
		{
			if (null == objOld)
				return null;

			FertilizingFertilizer objRet  = new FertilizingFertilizer();
			objRet.FertilizerAndCropYearNameRef = objOld.FertilizerAndCropYearNameRef;
			objRet.Area                         = objOld.Area;
			objRet.Amount                       = objOld.Amount;
			objRet.AmountUnit                   = objOld.AmountUnit.Convert();
			objRet.LotNumber                    = objOld.LotNumber;
			Trim(objRet);
			return objRet;
		}

		public static void Trim(this Fertilizing obj)
		{
			if (null == obj)
				return;

			obj.MachineSetting  = obj.MachineSetting.TrimString();
			obj.ApplicationMethod= obj.ApplicationMethod.TrimString();
			obj.Notes           = obj.Notes.TrimString();
		}
		public static void Trim(this FertilizingFertilizer obj)
		{
			if (null == obj)
				return;

			obj.FertilizerAndCropYearNameRef=obj.FertilizerAndCropYearNameRef.TrimString();
			obj.LotNumber       = obj.LotNumber.TrimString();
		}
	}


	public static class FieldExtensions
	{
		public static Field Convert(this fmx201402.Field objOld)
		{
			if (null == objOld)
				return null;

			Field objRet= new Field();
			objRet.Level2LandAndCropYearNameRef = objOld.Level2LandAndCropYearNameRef;
			objRet.Operations       = objOld.Operations.EmptyIfNull().Select(x => x.Convert()).ToArray();
			objRet.Harvests         = objOld.Harvests.EmptyIfNull().Select(x => x.Convert()).ToArray();
			objRet.ObservationsSoilTest=objOld.ObservationsSoilTest.EmptyIfNull().Select(x => x.Convert()).ToArray();
			objRet.ObservationsPest = objOld.ObservationsPest.EmptyIfNull().Select(x => x.Convert()).ToArray();
			objRet.ObservationsWeather=objOld.ObservationsWeather.EmptyIfNull().Select(x => x.Convert()).ToArray();
			objRet.ObservationsOther= objOld.ObservationsOther.EmptyIfNull().Select(x => x.Convert()).ToArray();
			Trim(objRet);
			return objRet;
		}

		public static void Trim(this Field obj)
		{
			if (null == obj)
				return;

			obj.Level2LandAndCropYearNameRef=obj.Level2LandAndCropYearNameRef.TrimString();
		}
	}


	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	public class FieldManagerPRO {
		const string			mcstrSchemaResource	= "FMProXml.fmx201403.fmx201403.xsd";
		static Stream			mobjSchema;
		public  Version			Version;
		public  BusinessInfo    BusinessInfo;
		public  Preferences     Preferences;
		public  Setup           Setup;
		[System.Xml.Serialization.XmlArrayItemAttribute("CropYear", IsNullable=false)]
		public  CropYear[]      CropYears;
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public  System.DateTime timestamp;
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public  bool			timestampSpecified;

		public static Stream Schema
		{
			get
			{
				if (null == mobjSchema)
					mobjSchema= Assembly.GetExecutingAssembly().GetManifestResourceStream(mcstrSchemaResource);
				return mobjSchema;
			}
		}

		public static FieldManagerPRO ConvertFrom(fmx201402.FieldManagerPRO objOld)
		{
			FieldManagerPRO objRet	= new FieldManagerPRO();
			Inputs			objBadInputs = new Inputs();
			objRet.Version			= objOld.Version.Convert();
			objRet.BusinessInfo     = objOld.BusinessInfo.Convert();
			objRet.Preferences      = objOld.Preferences.Convert();
			objRet.Setup            = objOld.Setup.Convert(objBadInputs);
			objRet.CropYears        = objOld.CropYears.EmptyIfNull().Select(x => x.Convert(objBadInputs)).ToArray();
			objRet.timestamp        = objOld.timestamp;
			objRet.timestampSpecified= objOld.timestampSpecified;
			return objRet;
		}

	}


	public static class GISExtensions
	{
		public static GISOverlay Convert(this fmx201402.GISOverlay objOld)
		{
			if (null == objOld)
				return null;

			return new GISOverlay()
				{
					LRPGISOverlay= objOld.LRPGISOverlay.Convert(),
				};
		}
		public static GISField Convert(this fmx201402.GISField objOld)
		{
			if (null == objOld)
				return null;

			return new GISField()
				{
					LRPGISFeature= objOld.LRPGISFeature.Convert(),
				};
		}
		public static GISData Convert(this fmx201402.GISData objOld)
		{
			if (null == objOld)
				return null;

			return new GISData()
				{
					l               = objOld.l.EmptyIfNull().Select(x => x.Convert()).ToArray(),
					i               = objOld.i.EmptyIfNull().Select(x => x.Convert()).ToArray(),
					label           = objOld.label,
					type            = objOld.type,
					typeSpecified   = objOld.typeSpecified,
				};
		}
		public static GISSegment Convert(this fmx201402.GISSegment objOld)
		{
			if (null == objOld)
				return null;

			return new GISSegment()
				{
					s               = objOld.s.EmptyIfNull().Select(x => x.Convert()).ToArray(),
					decimated       = objOld.decimated,
					id              = objOld.id,
					type            = objOld.type.Convert(),
					visited         = objOld.visited,
				};
		}
		public static GISCoord Convert(this fmx201402.GISCoord objOld)
		{
			if (null == objOld)
				return null;

			return new GISCoord()
				{
					X               = objOld.X,
					Y               = objOld.Y,
				};
		}
	}


	public static class HarvestExtensions
	{
		public static Harvest Convert(this fmx201402.Harvest objOld)
		{
			if (null == objOld)
				return null;

			Harvest      objRet         = new Harvest();
			objRet.RowID                = objOld.RowID;
			objRet.StartDate            = objOld.StartDate;
			objRet.StopDate             = objOld.StopDate;
			objRet.Item                 = Crop.ConvertCropName(objOld.Item);
			objRet.TotalArea            = objOld.TotalArea;
			objRet.TotalAreaUnit        = objOld.TotalAreaUnit.Convert();
			objRet.Duration             = objOld.Duration;
			objRet.Status               = objOld.Status.Convert();
			objRet.TotalYield           = objOld.TotalYield;
			objRet.TotalYieldUnit       = objOld.TotalYieldUnit.ConvertToInventoryUnit();
			objRet.Grade                = objOld.Grade;
			objRet.OtherCosts           = objOld.OtherCosts;
			objRet.CropMoisture         = objOld.CropMoisture;
			objRet.CropMoisturePercent  = objOld.CropMoisturePercent;
			objRet.Notes                = objOld.Notes;
			objRet.Environment          = objOld.Environment.Convert();
			objRet.Equipment            = objOld.Equipment.EmptyIfNull().ToArray();
			objRet.Labour               = objOld.Labour.EmptyIfNull().ToArray();
			objRet.LandAllocations      = objOld.LandAllocations.EmptyIfNull().ToArray();
			objRet.Lots                 = objOld.Lots.EmptyIfNull().Select(x => x.Convert()).ToArray();
			objRet.Storage              = objOld.Storage.EmptyIfNull().Select(x => x.Convert()).ToArray();
			objRet.GISOverlayData       = null;
			objRet.Image                = Images.Convert(objOld.Image);
			objRet.insert               = objOld.insert;
			objRet.insertSpecified      = objOld.insertSpecified;
			objRet.update               = objOld.update;
			objRet.updateSpecified      = objOld.updateSpecified;
			
			Trim(objRet);
			return objRet;
		}
		public static Lot Convert(this fmx201402.Lot objOld)
		{
			if (null == objOld)
				return null;

			Lot objRet  = new Lot();
			objRet.LotNumber= objOld.LotNumber;
			objRet.Notes= objOld.Notes;
			Trim(objRet);
			return objRet;
		}
		public static HarvestStorage Convert(this fmx201402.HarvestStorage objOld)
		{
			if (null == objOld)
				return null;

			HarvestStorage objRet           = new HarvestStorage();
			objRet.StorageAndCropYearNameRef= objOld.StorageAndCropYearNameRef;
			objRet.Amount                   = objOld.Amount;
			objRet.DateStored               = objOld.DateStored;
			objRet.PackagingMaterial        = objOld.PackagingMaterial;
			objRet.Notes                    = objOld.Notes;
			Trim(objRet);
			return objRet;
		}

		public static void Trim(this Harvest obj)
		{
			if (null == obj)
				return;

			obj.RowID           = obj.RowID.TrimString();
			obj.Grade           = obj.Grade.TrimString();
			obj.CropMoisture    = obj.CropMoisture.TrimString();
			obj.Notes           = obj.Notes.TrimString();
			obj.Equipment       = obj.Equipment.Select(x => x.TrimString()).ToArray();
			obj.Labour          = obj.Labour.Select(x => x.TrimString()).ToArray();
			obj.LandAllocations = obj.LandAllocations.Select(x => x.TrimString()).ToArray();
			if (null != obj.Item)
			{
				if (obj.Item is string)
					obj.Item= ((string)obj.Item).TrimString();
				else
				{
					var crop= (CropNameAndVarietyType)obj.Item;
					obj.Item= crop.Trim();
				}
			}
		}
		public static void Trim(this Lot obj)
		{
			if (null == obj)
				return;

			obj.LotNumber       = obj.LotNumber.TrimString();
			obj.Notes           = obj.Notes.TrimString();
		}
		public static void Trim(this HarvestStorage obj)
		{
			if (null == obj)
				return;

			obj.StorageAndCropYearNameRef=obj.StorageAndCropYearNameRef.TrimString();
			obj.PackagingMaterial=obj.PackagingMaterial.TrimString();
			obj.Notes           = obj.Notes.TrimString();
		}
	}


	public class Images
	{
		public static byte[] Convert(byte[] objOld)
		{
			if (null == objOld)
				return null;

			return objOld.ToArray();
		}
	}


	public static class IrrigatingExtensions
	{
		public static Irrigating Convert(this fmx201402.Irrigating objOld)
		{
			if (null == objOld)
				return null;

			Irrigating objRet   = new Irrigating();
			objRet.Description	= objOld.Description;
			objRet.Area			= objOld.Area;
			objRet.Amount		= objOld.Amount;
			objRet.AmountUnit	= objOld.AmountUnit.Convert();
			objRet.RateUnit1	= objOld.RateUnit1.Convert();
			objRet.RateUnit2	= objOld.RateUnit2.Convert();
			objRet.WaterSource	= objOld.WaterSource;
			objRet.Method		= objOld.Method;
			objRet.Notes		= objOld.Notes;
			Trim(objRet);
			return objRet;
		}

		public static void Trim(this Irrigating obj)
		{
			if (null == obj)
				return;

			obj.Description     = obj.Description.TrimString();
			obj.WaterSource     = obj.WaterSource.TrimString();
			obj.Method          = obj.Method.TrimString();
			obj.Notes			= obj.Notes.TrimString();
		}
	}


	public static class LabourExtensions
	{
		public static Labour Convert(this fmx201402.Labour objOld)
		{
			if (null == objOld)
				return null;

			Labour obj          = new Labour();
			obj.RowID           = objOld.RowID;
			obj.LabourNameKey   = objOld.LabourNameKey;
			obj.LicenseNo       = objOld.LicenseNo;
			obj.Notes			= objOld.Notes;
			Trim(obj);
			return obj;
		}
		public static LabourAndCropYear Convert(this fmx201402.LabourAndCropYear objOld)
		{
			if (null == objOld)
				return null;

			LabourAndCropYear obj = new LabourAndCropYear();
			obj.LabourNameRef   = objOld.LabourNameRef;
			obj.UnitCost        = objOld.UnitCost;
			obj.UnitCostUnit    = objOld.UnitCostUnit.Convert();
			Trim(obj);
			return obj;
		}

		public static void Trim(this Labour obj)
		{
			if (null == obj)
				return;

			obj.RowID           = obj.RowID.TrimString();
			obj.LabourNameKey   = obj.LabourNameKey.TrimString();
			obj.LicenseNo       = obj.LicenseNo.TrimString();
			obj.Notes			= obj.Notes.TrimString();
		}
		public static void Trim(this LabourAndCropYear obj)
		{
			if (null == obj)
				return;

			obj.LabourNameRef   = obj.LabourNameRef.TrimString();
		}
	}


	public static class Level1LandExtensions
	{
		public static Level1Land Convert(this fmx201402.Level1Land objOld)
		{
			if (null == objOld)
				return null;

			Level1Land  obj     = new Level1Land();
			obj.Level1LandNameKey	= objOld.Level1LandNameKey;
			obj.Identifier          = objOld.Identifier;
			obj.Notes				= objOld.Notes;
			Trim(obj);
			return obj;
		}
		public static Level1LandAndCropYear Convert(this fmx201402.Level1LandAndCropYear objOld)
		{
			if (null == objOld)
				return null;

			Level1LandAndCropYear objRet    = new Level1LandAndCropYear();
			objRet.Level1LandNameRef= objOld.Level1LandNameRef;
			objRet.TotalArea		= objOld.TotalArea;
			objRet.TotalAreaUnit	= objOld.TotalAreaUnit.Convert();
			objRet.CultivatedArea	= objOld.CultivatedArea;
			objRet.Item             = objOld.Item.Convert();
			Trim(objRet);
			return objRet;
		}

		public static void Trim(this Level1Land obj)
		{
			if (null == obj)
				return;

			obj.Level1LandNameKey=obj.Level1LandNameKey.TrimString();
			obj.Identifier		= obj.Identifier.TrimString();
			obj.Notes			= obj.Notes.TrimString();
		}
		public static void Trim(this Level1LandAndCropYear obj)
		{
			if (null == obj)
				return;

			obj.Level1LandNameRef=obj.Level1LandNameRef.TrimString();
		}
	}


	public static class Level2LandExtensions
	{
		public static Level2Land Convert(this fmx201402.Level2Land objOld)
		{
			if (null == objOld)
				return null;

			Level2Land  objRet			= new Level2Land();
			objRet.Level2LandNameKey	= objOld.Level2LandNameKey;
			objRet.SoilZoneSeries		= objOld.SoilZoneSeries;
			objRet.PolygonID			= objOld.PolygonID;
			objRet.Drainage				= objOld.Drainage;
			objRet.SurfaceTexture		= objOld.SurfaceTexture;
			objRet.HydrologicSoilGroup	= objOld.HydrologicSoilGroup;
			objRet.SlopePercent			= objOld.SlopePercent;
			objRet.SlopeLength			= objOld.SlopeLength;
			objRet.SlopeLengthUnit		= objOld.SlopeLengthUnit.Convert();
			objRet.SlopeDescription		= objOld.SlopeDescription;
			objRet.Notes				= objOld.Notes;
			Trim(objRet);
			return objRet;
		}
		public static Level2LandAndCropYear Convert(this fmx201402.Level2LandAndCropYear objOld)
		{
			if (null == objOld)
				return null;

			Level2LandAndCropYear   objRet  = new Level2LandAndCropYear();
			objRet.Level2LandNameRef= objOld.Level2LandNameRef;
			objRet.TotalArea		= objOld.TotalArea;
			objRet.TotalAreaUnit	= objOld.TotalAreaUnit.Convert();
			objRet.Item             = objOld.Item.Convert();
			objRet.GISBoundary		= objOld.GISBoundary.Convert();
			objRet.LandAllocations  = objOld.LandAllocations.EmptyIfNull().Select(x => x.Convert()).ToArray();
			Trim(objRet);
			return objRet;
		}
		public static LandAllocation Convert(this fmx201402.LandAllocation objOld)
		{
			if (null == objOld)
				return null;

			LandAllocation  objRet          = new LandAllocation();
			objRet.Level1LandAndCropYearNameRef = objOld.Level1LandAndCropYearNameRef;
			objRet.Amount                       = objOld.Amount;
			Trim(objRet);
			return objRet;
		}

		public static void Trim(this Level2Land obj)
		{
			if (null == obj)
				return;

			obj.Level2LandNameKey=obj.Level2LandNameKey.TrimString();
			obj.SoilZoneSeries	= obj.SoilZoneSeries.TrimString();
			obj.PolygonID		= obj.PolygonID.TrimString();
			obj.Drainage		= obj.Drainage.TrimString();
			obj.SurfaceTexture	= obj.SurfaceTexture.TrimString();
			obj.HydrologicSoilGroup=obj.HydrologicSoilGroup.TrimString();
			obj.SlopeDescription= obj.SlopeDescription.TrimString();
			obj.Notes			= obj.Notes.TrimString();
		}
		public static void Trim(this Level2LandAndCropYear obj)
		{
			if (null == obj)
				return;

			obj.Level2LandNameRef=obj.Level2LandNameRef.TrimString();
		}
		public static void Trim(this LandAllocation obj)
		{
			if (null == obj)
				return;

			obj.Level1LandAndCropYearNameRef=obj.Level1LandAndCropYearNameRef.TrimString();
		}
	}

}
