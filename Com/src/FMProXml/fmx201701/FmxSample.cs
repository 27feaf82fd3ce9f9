/*
 * Returns the sample file's text. A copy of Config.sampleFilename in the documents folder is
 * preferred; otherwise the same name is read from the assets of myViewController. Any asset
 * failure is logged and gives an empty string.
 */
using System;
using System.IO;
using Android.Content;
using Com.Lorlemex.Rplusm.App;

namespace FMProXml.fmx201701
{
	public static class FmxSample 
	{
		public static Context myViewController;
		
		public static string fmx {
			get {
				string fname = Config.sampleFilename;
				string sdcard = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
				string dbpath = System.IO.Path.Combine(sdcard, fname);
				Log.Info ("sample fmx file: "+dbpath);				
				if(System.IO.File.Exists(dbpath))
				{
					return System.IO.File.ReadAllText(dbpath);
				}
				try
				{
					using (StreamReader sr = new StreamReader(myViewController.Assets.Open(fname)))
					{
		          		return sr.ReadToEnd();
					}
				}
				catch (Exception e) 
				{
					Log.Error(e.Message);
				}
				return "";
			}
		}
	}
	
}
