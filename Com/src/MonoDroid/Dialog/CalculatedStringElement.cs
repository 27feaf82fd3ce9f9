/*
 * Displays a computed decimal as a text row. The value is rounded to a stored number of decimals,
 * so SetValueAndUpdate keeps the precision chosen at creation. Build it with the three-argument
 * constructor, or with the empty one followed by an Init overload.
 */
using System;
using FMProMobileLibrairie;

// ReSharper disable CSharpWarnings::CS1591
#pragma warning disable 1591
#pragma warning disable 419
namespace MonoDroid.Dialog {
	using System;

	using Android.App;
	using Android.Content;
	using Android.Views;
	using Android.Widget;
	using Android.OS;

	using Java.Lang;

	
	using System;
	
	public class CalculatedStringElement : StringElement, FMProMobileLibrairie.ICalculatedStringElement<Section, Com.Lorlemex.Rplusm.App.PortableViewController, Com.Lorlemex.Rplusm.App.RootElementAndroid>
	{
		int nbd;

		public new void Init(string caption, decimal value, int nbdecimal)
		{
			base.Caption = caption.ToUpper();
			// Decimal.Round uses banker's rounding, so 2.345 with two decimals shows 2.34.
			// ToString uses the current culture's separator.
			this.Value = Decimal.Round(value, nbdecimal).ToString();
			nbd = nbdecimal;
		}

		public new void Init(string caption, decimal value, int nbdecimal, Com.Lorlemex.Rplusm.App.PortableViewController MVC, Com.Lorlemex.Rplusm.App.RootElementAndroid dre)
		{
			this.Disclosure = dre;
			this.WithUnits = true;
			base.Caption = caption.ToUpper();
			this.Value = Decimal.Round(value, nbdecimal).ToString();
			nbd = nbdecimal;
		}		

		public CalculatedStringElement() : base("", "", 39)
		{
		}

		public Section GetSection()
		{
			Section sec = new Section();
			sec.separator = true;
			sec.Add(this);
			
			return sec;
		}
		
		/// <summary>
		/// Unlike Init, this path keeps the caption's case.
		/// </summary>
		public CalculatedStringElement(string caption, decimal value, int nbdecimal) : base(caption, "")
		{
			this.Value = Decimal.Round(value, nbdecimal).ToString();
			nbd = nbdecimal;
		}

		/// <summary>
		/// Uses nbd, which stays 0 until Init or the three-argument constructor sets it.
		/// </summary>
		public void SetValueAndUpdate(decimal value)
		{
			this.Value = Decimal.Round(value, nbd).ToString();
		}
	}
}
