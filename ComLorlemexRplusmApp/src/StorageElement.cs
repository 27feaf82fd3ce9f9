/*
 * Shows one storage bin as a selectable row whose image is a silo picture filled to the bin's
 * usage percentage and whose text lists the crops stored. Every helper looks up the bin's
 * StorageAndCropYear entry in the current farm's latest crop year, taking the first match, so a
 * missing year or entry throws. SetImage must run after myViewController is assigned, because
 * drawing reads resources through it. Selecting the row rebuilds a per-crop table into this
 * element, launches it, and passes a callback that recycles the cached bitmap.
 */
using System;
using System.Linq;
using FMProXml.fmx201701;
using Android.Graphics;

namespace Com.Lorlemex.Rplusm.App
{
	public class StorageElement : RootElementAndroid 
	{
		/// <summary>
		/// The storage record this row stands for; its StorageNameKey is matched against
		/// StorageNameRef in every lookup.
		/// </summary>
		FMProXml.fmx201701.Storage s;
		/// <summary>
		/// Cached picture from the first GetBinGraphic call, reused on later calls.
		/// </summary>
		Bitmap bin;
		/// <summary>
		/// Set true once the picture has been drawn; from then on GetBinGraphic returns the cached
		/// bin without redrawing.
		/// </summary>
		bool transformation = false;
		/// <summary>
		/// Default pixel sizes, overwritten from the "siloh" and "silow" dimen resources on the
		/// first draw.
		/// </summary>
		int height = 114;
		int width = 100;

		public StorageElement(Storage storage) : base()
		{
			// GetNameAndAmount is static and takes the storage as a parameter, so it can run
			// before the field s is assigned.
			Caption = GetNameAndAmount(storage);
			s = storage;

			// The handler fills this element itself through BuildTable and then returns null
			// instead of a new root.
			createOnSelected=(MonoDroid.Dialog.RootElement r)=>{
				BuildTable();
				myViewController.LaunchActivity(this, Caption, false, FMProMobileLibrairie.typeMenu.rightelement4, null, null ,null,null,null,null,null,null,null,delegate{ 
					bin.Recycle();
					bin = null;
					GC.Collect(); 
				});

				return null;
			};
		}

		/// <summary>
		/// The bin's screen: one row per crop stored, with its amount.
		/// </summary>
		void BuildTable()
		{
			// Clear runs before adding, so selecting the row again replaces the rows instead of
			// repeating them; a null Usage leaves one empty section. An Amount of 120 with
			// CapacityUnit "t" shows as "120 t".
			var sy = FMProMobileLibrairie.Settings.currentFarm.CropYears.Where (cy => cy.Year == FMProMobileLibrairie.Settings.latestCropYear).First ().PerYearSetup.StorageAndCropYear.Where (scy => scy.StorageNameRef == s.StorageNameKey).First ();
			Clear();
			var section = new MonoDroid.Dialog.Section();
			if(sy.Usage != null)
				foreach(var su in sy.Usage)
					section.Add(new MonoDroid.Dialog.StringElement(FieldManagerPRO.GetCropName(su.Item), su.Amount + " " + sy.CapacityUnit));
			Add(section);
		}

		public void SetImage()
		{
			var sy = FMProMobileLibrairie.Settings.currentFarm.CropYears.Where (cy => cy.Year == FMProMobileLibrairie.Settings.latestCropYear).First ().PerYearSetup.StorageAndCropYear.Where (scy => scy.StorageNameRef == s.StorageNameKey).First ();
			SetImageAndText(GetBinGraphic(GetAmount( s) ,sy.Capacity) ,GetCropDetails());
		}

		Bitmap GetBinGraphic(decimal Usage, decimal? capacity)
		{
			if(transformation)
				return bin;
			// The dimen resources are found by name at run time; if a name is absent,
			// GetIdentifier returns 0 and GetDimensionPixelSize throws.
			height = this.myViewController.Resources.GetDimensionPixelSize(this.myViewController.Resources.GetIdentifier("siloh", "dimen", this.myViewController.PackageName));
			width = this.myViewController.Resources.GetDimensionPixelSize(this.myViewController.Resources.GetIdentifier("silow", "dimen", this.myViewController.PackageName));
			int iFillLevel = 0;
			// This local s holds the percentage label and hides the field s inside this method.
			string s = "";
			// A null or zero capacity gives 0%. Otherwise usage 450 of capacity 1000 gives 45.
			// Decimal Math.Round rounds halves to even, so 12.5 becomes 12, and usage above
			// capacity gives more than 100.
			if(capacity != null && capacity > 0)
			{
				if(capacity>0)
					iFillLevel = (int)Math.Round(Usage/(decimal)capacity*100);
				else
				{
					iFillLevel = 0;
				}
			}
			else
				iFillLevel=0;
			s = iFillLevel.ToString()+"%";

			var conf = global::Android.Graphics.Bitmap.Config.Argb8888; // see other conf types

			var btmTemp = Bitmap.CreateBitmap(width,height,conf);

			var canvas = new Canvas(btmTemp);
			var paint = new Paint();
			paint.SetStyle(Paint.Style.Stroke);
			// Layers are stacked in order: the base silo0, then one fill layer chosen by the level
			// band (0 or less, up to 5, then ten-point bands up to 95, up to 100, above 100), then
			// silo100 on top. A level of 50, for example, falls in the up-to-55 band.
			canvas.DrawBitmap(Bitmap.CreateScaledBitmap(BitmapFactory.DecodeResource(myViewController.Resources, Resource.Drawable.silo0), width, height, true), 0, 0, paint);
			if(iFillLevel <= 0)
				canvas.DrawBitmap(Bitmap.CreateScaledBitmap(BitmapFactory.DecodeResource(myViewController.Resources, Resource.Drawable.siloempty0), width, height, true), 0, 0, paint);
			else if(iFillLevel <= 5)
				canvas.DrawBitmap(Bitmap.CreateScaledBitmap(BitmapFactory.DecodeResource(myViewController.Resources,Resource.Drawable.silo5), width, height, true), 0, 0, paint);
			else if(iFillLevel <= 15)
				canvas.DrawBitmap(Bitmap.CreateScaledBitmap(BitmapFactory.DecodeResource(myViewController.Resources, Resource.Drawable.silo15), width, height, true), 0, 0, paint);
			else if(iFillLevel <= 25)
				canvas.DrawBitmap(Bitmap.CreateScaledBitmap(BitmapFactory.DecodeResource(myViewController.Resources, Resource.Drawable.silo25), width, height, true), 0, 0, paint);
			else if(iFillLevel <= 35)
				canvas.DrawBitmap(Bitmap.CreateScaledBitmap(BitmapFactory.DecodeResource(myViewController.Resources, Resource.Drawable.silo35), width, height, true), 0, 0, paint);
			else if(iFillLevel <= 45)
				canvas.DrawBitmap(Bitmap.CreateScaledBitmap(BitmapFactory.DecodeResource(myViewController.Resources, Resource.Drawable.silo45), width, height, true), 0, 0, paint);
			else if(iFillLevel <= 55)
				canvas.DrawBitmap(Bitmap.CreateScaledBitmap(BitmapFactory.DecodeResource(myViewController.Resources, Resource.Drawable.silo55), width, height, true), 0, 0, paint);
			else if(iFillLevel <= 65)
				canvas.DrawBitmap(Bitmap.CreateScaledBitmap(BitmapFactory.DecodeResource(myViewController.Resources, Resource.Drawable.silo65), width, height, true), 0, 0, paint);
			else if(iFillLevel <= 75)
				canvas.DrawBitmap(Bitmap.CreateScaledBitmap(BitmapFactory.DecodeResource(myViewController.Resources, Resource.Drawable.silo75), width, height, true), 0, 0, paint);
			else if(iFillLevel <= 85)
				canvas.DrawBitmap(Bitmap.CreateScaledBitmap(BitmapFactory.DecodeResource(myViewController.Resources, Resource.Drawable.silo85), width, height, true), 0, 0, paint);
			else if(iFillLevel <= 95)
				canvas.DrawBitmap(Bitmap.CreateScaledBitmap(BitmapFactory.DecodeResource(myViewController.Resources, Resource.Drawable.silo95), width, height, true), 0, 0, paint);
			else if(iFillLevel <= 100)
				canvas.DrawBitmap(Bitmap.CreateScaledBitmap(BitmapFactory.DecodeResource(myViewController.Resources, Resource.Drawable.siloempty20), width, height, true), 0, 0, paint);
			else 
				canvas.DrawBitmap(Bitmap.CreateScaledBitmap(BitmapFactory.DecodeResource(myViewController.Resources, Resource.Drawable.siloempty25), width, height, true), 0, 0, paint);


			canvas.DrawBitmap(Bitmap.CreateScaledBitmap(BitmapFactory.DecodeResource(myViewController.Resources, Resource.Drawable.silo100), width ,  height , true), 0 ,  0, paint);

			// The label is drawn twice at the same point: first a white stroke outline whose width
			// comes from "silos", then black fill over it. The y value is the text baseline at
			// half the height.
			int i = this.myViewController.Resources.GetDimensionPixelSize(this.myViewController.Resources.GetIdentifier("silot", "dimen", this.myViewController.PackageName));

			paint = new Paint{Color = Color.White,TextSize = i, TextAlign=Paint.Align.Center};
			paint.SetStyle(Paint.Style.Stroke);
			paint.FakeBoldText = true;
			paint.StrokeWidth = this.myViewController.Resources.GetDimensionPixelSize(this.myViewController.Resources.GetIdentifier("silos", "dimen", this.myViewController.PackageName));
			canvas.DrawText(s, width * 0.5f, height * 0.5f, paint);
			paint = new Paint{Color = Color.Black, TextSize = i, TextAlign=Paint.Align.Center};
			paint.SetStyle(Paint.Style.Fill);
			paint.FakeBoldText = true;
			canvas.DrawText(s, width * 0.5f, height * 0.5f, paint);
			btmTemp.Density = 250;
			// Caching the picture and setting the flag makes later SetImage calls return this same
			// bitmap.
			bin = btmTemp;
			transformation = true;
			return btmTemp;
		}

		/// <summary>
		/// Builds the caption as key, then the summed amounts and unit in parentheses; amounts 100
		/// and 50 give "(150 unit)". A null Usage gives a sum of 0.
		/// </summary>
		static string GetNameAndAmount(Storage storage)
		{
			var s = FMProMobileLibrairie.Settings.currentFarm.CropYears.Where (cy => cy.Year == FMProMobileLibrairie.Settings.latestCropYear).First ().PerYearSetup.StorageAndCropYear.Where (scy => scy.StorageNameRef == storage.StorageNameKey).First ();
			decimal sum = 0;
			if(s.Usage!=null)
			foreach(var su in s.Usage)
				sum += su.Amount;
			return storage.StorageNameKey + " (" + sum + " " + s.CapacityUnit + ")";
		}

		/// <summary>
		/// The same sum as the caption, returned as a number for the fill-level calculation.
		/// </summary>
		static decimal GetAmount(Storage storage)
		{
			var s = FMProMobileLibrairie.Settings.currentFarm.CropYears.Where (cy => cy.Year == FMProMobileLibrairie.Settings.latestCropYear).First ().PerYearSetup.StorageAndCropYear.Where (scy => scy.StorageNameRef == storage.StorageNameKey).First ();
			decimal sum = 0;
			if(s.Usage != null)
			foreach(var su in s.Usage)
				sum += su.Amount;
			return sum;
		}

		string GetCropDetails()
		{
			// The first flag keeps a comma off the front, so two crops give "A 10 t, B 5 t"; a
			// null or empty Usage returns an empty string.
			string s1 = "";
			bool first = true;
			// The local s hides the field here, so this.s is used for the key.
			var s = FMProMobileLibrairie.Settings.currentFarm.CropYears.Where (cy => cy.Year == FMProMobileLibrairie.Settings.latestCropYear).First ().PerYearSetup.StorageAndCropYear.Where (scy => scy.StorageNameRef == this.s.StorageNameKey).First ();
			if(s.Usage!=null)
			foreach(var su in s.Usage)
			{
					if(first)
					{
						s1 = FieldManagerPRO.GetCropName(su.Item) + " " + su.Amount + " " + s.CapacityUnit;
						first = false;
					}
					else
						s1 = s1 +", " + FieldManagerPRO.GetCropName(su.Item) + " " + su.Amount + " " + s.CapacityUnit;
			}
			return s1;

		}
	}
}
