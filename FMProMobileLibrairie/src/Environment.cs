/*
 * Builds a form for an environment-conditions record, either editable or read-only, on top of a
 * generic root element that owns the form's sections. When the app flag is set, BuildTable creates
 * numeric and text input elements seeded from the record, with unit pickers beside the
 * temperature, speed and depth fields. It adds each field's own section to the root, then wires
 * handlers that write every edit back to the record and raise Modified. Otherwise it fills a
 * single section with text rows for the values that are present. SetWeather fills the editable
 * inputs from a weather lookup, so it needs BuildTable to have run in editable mode first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FMProXml;
using FMProXml.fmx201701;
using System.Collections;

namespace FMProMobileLibrairie
{
	/// <summary>
	/// The concrete UI element types come in as type arguments; the new() constraints are what let
	/// the constructors and BuildTable create roots, sections and elements without knowing the
	/// platform types.
	/// </summary>
	public class PortableEnvironmentElement<rootelement, view, uiview, section, numericelement, validatedentryelement, stringelement, element, dismissablerootelement, radiogroup, radioelement, portableviewcontroller, stringelementglassbutton>
		where rootelement : IRootElement<view, section, portableviewcontroller, stringelement, rootelement>, new()
		where section : ISection<element, uiview>, IEnumerable, new()
		where numericelement : element, INumericElementUnit<element, section, portableviewcontroller, dismissablerootelement, stringelement, stringelementglassbutton>, new()
		where validatedentryelement : element, IValidatedEntryElement<element, section>, new()
		where stringelement : IStringElement< element, section, portableviewcontroller, dismissablerootelement>, new()
		where dismissablerootelement : IDismissableRootElement< radiogroup, section, element>, new()
		where radiogroup : IRadioGroup, new()
		where radioelement : element, IRadioElement, new()
		where portableviewcontroller : IPortableViewController<rootelement>, new()
	{
	   
		//	If we're modifying form
	    public onSelected Modified;

		rootelement r;
		public bool app = false;
		public FMProXml.fmx201701.Environment Environment;

		public numericelement airTemperature;
		TemperatureUnitElement<dismissablerootelement, radiogroup, element, radioelement, section, uiview> airTemperatureUnit;

		numericelement relativeHumidity;
		validatedentryelement soilCondition;
		numericelement soilMoisture;
		numericelement soilMoistureDepth;
		DistanceUnitElement<dismissablerootelement, radiogroup, element, radioelement, section, uiview> soilMoistureDepthUnit;
		numericelement soilTemperature;
		TemperatureUnitElement<dismissablerootelement, radiogroup, element, radioelement, section, uiview> soilTemperatureUnit;
		validatedentryelement windDirection;
		numericelement windSpeed;
		SpeedUnitElement<dismissablerootelement, radiogroup, element, radioelement, section, uiview> windSpeedUnit;

		public void Cancel()
		{
			// The root's sections are emptied before its controller is deactivated.
			r.Clear();
			r.myViewController.DeactivateController(true);
		}

		public rootelement GetRootElement()
		{
			return r;
		}

		public portableviewcontroller myViewController
		{
			// The controller lives on the root element; it should be set before BuildTable,
			// because the editable Init calls pass r.myViewController to the elements that have a
			// unit picker.
			get { return r.myViewController; }
			set { r.myViewController = value; }
		}

		public PortableEnvironmentElement(FMProXml.fmx201701.Environment env, bool createdByApp)
		{
			r = new rootelement();
			this.Environment = env;
			this.app = createdByApp;
			this.Caption = strings.Get("Environment");
		}
		
		public PortableEnvironmentElement()
		{
			// The caption and record stay unset until Init is called.
			r = new rootelement();
		}

		public void Init(FMProXml.fmx201701.Environment env, bool createdByApp)
		{
			this.Environment = env;
			this.app = createdByApp;
			this.Caption = strings.Get("Environment");
		}

		public string Caption
		{
			get { return r.Caption; }
			set { r.Caption = value; }
		}

		public void Clear()
		{
			r.Clear();
		}

		public void Add(section s)
		{
			r.Add(s);
		}

		public void BuildTable()
		{
			// Clearing first keeps repeated builds from stacking duplicate sections onto the root.
			r.Clear();
			r.Caption = strings.Get("Environment");

			// Only the read-only branch uses this section; the editable branch adds each element's
			// own section instead.
			section s = new section();

			//Environment
			if (app)
			{
				// Each build creates fresh element instances, so handlers attached to the previous
				// ones no longer reach the form.
				airTemperature = new numericelement();
				airTemperatureUnit = new TemperatureUnitElement<dismissablerootelement, radiogroup, element, radioelement, section, uiview>(strings.Get("AirTemperatureUnit"), Environment.AirTemperatureUnit);
		
				relativeHumidity = new numericelement();
				windSpeed = new numericelement();
				windSpeedUnit = new SpeedUnitElement<dismissablerootelement, radiogroup, element, radioelement, section, uiview>(strings.Get("WindSpeedUnit"), Environment.WindSpeedUnit);
				windDirection = new validatedentryelement();
				soilTemperature = new numericelement();
				soilTemperatureUnit = new TemperatureUnitElement<dismissablerootelement, radiogroup, element, radioelement, section, uiview>(strings.Get("SoilTemperatureUnit"), Environment.SoilTemperatureUnit);
				soilMoisture = new numericelement();
				soilMoistureDepth = new numericelement();
				soilMoistureDepthUnit = new DistanceUnitElement<dismissablerootelement, radiogroup, element, radioelement, section, uiview>(strings.Get("SoilMoistureDepthUnit"), Environment.SoilMoistureDepthUnit);
				soilCondition = new validatedentryelement();


				// A missing value is passed as 0 together with !HasValue, which is true exactly
				// when the record had no value. For example, a null AirTemperature gives 0 and
				// true, while 18.5 gives 18.5 and false.
				airTemperature.Init(strings.Get("AirTemperature"), Environment.AirTemperature ?? 0, MinMaxValue.Temperature.Min, MinMaxValue.Temperature.Max, r.myViewController, airTemperatureUnit.GetRootElement(), false, 0, !Environment.AirTemperature.HasValue, true);
				// Humidity and soil moisture have no unit picker, so they use the Init overload
				// without a controller or unit root.
				relativeHumidity.Init(strings.Get("RelativeHumidity"), Environment.RelativeHumidity ?? 0, MinMaxValue.Pourcentage.Min, MinMaxValue.Pourcentage.Max, false, 0, !Environment.RelativeHumidity.HasValue, true);
				// The text fields pass their own bounds: 1 and 10 here, and 1 and 50 for soil
				// conditions.
				windDirection.Init(strings.Get("WindDirection"), Environment.WindDirection, 1, 10, false, true);
				windSpeed.Init(strings.Get("WindSpeed"), Environment.WindSpeed ?? 0, MinMaxValue.Vitesse.Min, MinMaxValue.Vitesse.Max, r.myViewController, windSpeedUnit.GetRootElement(), false, 0, !Environment.WindSpeed.HasValue, true);
				soilTemperature.Init(strings.Get("SoilTemperature"), Environment.SoilTemperature ?? 0, MinMaxValue.Temperature.Min, MinMaxValue.Temperature.Max, r.myViewController, soilTemperatureUnit.GetRootElement(), false, 0, !Environment.SoilTemperature.HasValue, true);
				soilMoisture.Init(strings.Get("SoilMoisture"), Environment.SoilMoisture ?? 0, MinMaxValue.Pourcentage.Min, MinMaxValue.Pourcentage.Max, false, 0, !Environment.SoilMoisture.HasValue, true);
				soilMoistureDepth.Init(strings.Get("SoilMoistureDepth"), Environment.SoilMoistureDepth ?? 0, MinMaxValue.Profondeur.Min, MinMaxValue.Profondeur.Max, r.myViewController, soilMoistureDepthUnit.GetRootElement(), false, 0, !Environment.SoilMoistureDepth.HasValue, true);
				soilCondition.Init(strings.Get("SoilConditions"), Environment.SoilConditions, 1, 50, false, true);


				r.Add(airTemperature.GetSection());
				// This is called on iOS only, right after the matching value's section is added;
				// its result is not added to r here.
				if (Settings.ios) { airTemperatureUnit.GetRootElement().GetSectionUnique(); }
				r.Add(relativeHumidity.GetSection());
				r.Add(windSpeed.GetSection());
				if (Settings.ios) { windSpeedUnit.GetRootElement().GetSectionUnique(); }
				r.Add(windDirection.GetSection());
				r.Add(soilTemperature.GetSection());
				if (Settings.ios) { soilTemperatureUnit.GetRootElement().GetSectionUnique(); }
				r.Add(soilMoisture.GetSection());
				r.Add(soilMoistureDepth.GetSection());
				if (Settings.ios) { soilMoistureDepthUnit.GetRootElement().GetSectionUnique(); }
				r.Add(soilCondition.GetSection());

				// The handlers can be wired only now, because they use the elements created above.
				BuildValidateAndSaveDelegate();
			}
			else
			{
				// These locals shadow the fields of the same names, so the read-only build leaves
				// the fields as they were.
				stringelement airTemperature;
				stringelement airTemperatureUnit;
				stringelement relativeHumidity;
				stringelement windSpeed;
				stringelement windSpeedUnit;
				stringelement windDirection;
				stringelement soilTemperature;
				stringelement soilTemperatureUnit;
				stringelement soilMoisture;
				stringelement soilMoistureDepth;
				stringelement soilMoistureDepthUnit;
				stringelement soilCondition;

				// A row appears only for a non-null value, and a unit row only when both the value
				// and its unit are set. If AirTemperatureUnit is set but AirTemperature is null,
				// neither row is shown. The + "" turns the value into text.
				if (Environment.AirTemperature != null)
				{
					airTemperature = new stringelement();
					airTemperature.Init(strings.Get("AirTemperature"), Environment.AirTemperature + "");
					s.Add(airTemperature.GetElement());
					if (Environment.AirTemperatureUnit != null)
					{
						airTemperatureUnit = new stringelement();
						airTemperatureUnit.Init(strings.Get("AirTemperatureUnit"), Environment.AirTemperatureUnit + "");
						s.Add(airTemperatureUnit.GetElement());
					}

				}

				if (Environment.RelativeHumidity != null)
				{
					relativeHumidity = new stringelement();
					relativeHumidity.Init(strings.Get("RelativeHumidity"), Environment.RelativeHumidity + "");
					s.Add(relativeHumidity.GetElement());
				}

				if (Environment.WindSpeed != null)
				{
					windSpeed = new stringelement();
					windSpeed.Init(strings.Get("WindSpeed"), Environment.WindSpeed + "");
					s.Add(windSpeed.GetElement());
					if (Environment.WindSpeedUnit != null)
					{
						windSpeedUnit = new stringelement();
						windSpeedUnit.Init(strings.Get("WindSpeedUnit"), Environment.WindSpeedUnit + "");
						s.Add(windSpeedUnit.GetElement());
					}
				}
				if (Environment.WindDirection != null)
				{
					windDirection = new stringelement();
					windDirection.Init(strings.Get("WindDirection"), Environment.WindDirection);
					s.Add(windDirection.GetElement());
				}

				if (Environment.SoilTemperature != null)
				{
					soilTemperature = new stringelement();
					soilTemperature.Init(strings.Get("SoilTemperature"), Environment.SoilTemperature + "");
					s.Add(soilTemperature.GetElement());
					if (Environment.SoilTemperatureUnit != null)
					{
						soilTemperatureUnit = new stringelement();
						soilTemperatureUnit.Init(strings.Get("SoilTemperatureUnit"), Environment.SoilTemperatureUnit + "");
						s.Add(soilTemperatureUnit.GetElement());
					}
				}

				if (Environment.SoilMoisture != null)
				{
					soilMoisture = new stringelement();
					soilMoisture.Init(strings.Get("SoilMoisture"), Environment.SoilMoisture + "");
					s.Add(soilMoisture.GetElement());
				}

				if (Environment.SoilMoistureDepth != null)
				{
					soilMoistureDepth = new stringelement();
					soilMoistureDepth.Init(strings.Get("SoilMoistureDepth"), Environment.SoilMoistureDepth + "");
					s.Add(soilMoistureDepth.GetElement());
					if (Environment.SoilMoistureDepthUnit != null)
					{
						soilMoistureDepthUnit = new stringelement();
						soilMoistureDepthUnit.Init(strings.Get("SoilMoistureDepthUnit"), Environment.SoilMoistureDepthUnit + "");
						s.Add(soilMoistureDepthUnit.GetElement());
					}
				}

				if (Environment.SoilConditions != null)
				{
					soilCondition = new stringelement();
					soilCondition.Init(strings.Get("SoilConditions"), Environment.SoilConditions);
					s.Add(soilCondition.GetElement());
				}

				// The section is added even when every value was null, which leaves the form with
				// one empty section.
				r.Add(s);
			}
		}

		public void BuildValidateAndSaveDelegate()
		{
			// Each handler copies the element's value into the matching record property and then
			// raises Modified. A second call would attach every handler again, so each edit would
			// be written and reported twice.
			airTemperature.EntryEnded += delegate
			{
				Environment.AirTemperature = airTemperature.decimalValue;
				DidModified();
			};

			airTemperatureUnit.UnitSelected += delegate
			{
				// The unit wrapper is created on the first selection, because the record may not
				// hold one yet; later selections only replace its Item.
				if (Environment.AirTemperatureUnit == null)
				{
					Environment.AirTemperatureUnit = new AnyTemperature();
				}
				Environment.AirTemperatureUnit.Item = airTemperatureUnit.UnitValue;
				DidModified();
			};

			relativeHumidity.EntryEnded += delegate
			{
				Environment.RelativeHumidity = relativeHumidity.decimalValue;
				DidModified();
			};

			soilCondition.EntryEnded += delegate
			{
				Environment.SoilConditions = soilCondition.Value;
				DidModified();
			};

			soilMoisture.EntryEnded += delegate
			{
				Environment.SoilMoisture = soilMoisture.decimalValue;
				DidModified();
			};

			soilMoistureDepth.EntryEnded += delegate
			{
				Environment.SoilMoistureDepth = soilMoistureDepth.decimalValue;
				DidModified();
			};

			soilMoistureDepthUnit.UnitSelected += delegate
			{
				if (Environment.SoilMoistureDepthUnit == null)
				{
                    Environment.SoilMoistureDepthUnit = new AnyDistance();
				}
				Environment.SoilMoistureDepthUnit.Item = soilMoistureDepthUnit.UnitValue;
				DidModified();
			};

			soilTemperature.EntryEnded += delegate
			{
				Environment.SoilTemperature = soilTemperature.decimalValue;
				DidModified();
			};

			soilTemperatureUnit.UnitSelected += delegate
			{
				if (Environment.SoilTemperatureUnit == null)
				{
					Environment.SoilTemperatureUnit = new AnyTemperature();
				}
				Environment.SoilTemperatureUnit.Item = soilTemperatureUnit.UnitValue;
				DidModified();
			};

			windDirection.EntryEnded += delegate
			{
				Environment.WindDirection = windDirection.Value;
				DidModified();
			};

			windSpeed.EntryEnded += delegate
			{
				Environment.WindSpeed = windSpeed.decimalValue;
				DidModified();
			};

			windSpeedUnit.UnitSelected += delegate
			{
				if (Environment.WindSpeedUnit == null)
				{
					Environment.WindSpeedUnit = new AnySpeed();
				}
				Environment.WindSpeedUnit.Item = windSpeedUnit.UnitValue;
				DidModified();
			};
		}

		public void DidModified()
		{
			// With no subscriber, Modified is null and the call is skipped.
			if (Modified != null)
			{
				Modified();
			}
		}

        public void SetWeather(string Latitude, string Longitude)
        {
            // If the lookup returns null, the form and the record are left unchanged.
            var weather = WeatherManager.GetWeather(Latitude, Longitude);
            if (weather != null)
            {
                double result;
                // The text is parsed with the invariant culture, and a failed parse becomes 0. For
                // example, "21.5" gives 21.5 and "n/a" gives 0. The element keeps the parsed
                // value, while the record gets the result of MinMaxValue.GetValue with the
                // temperature range.
                airTemperature.decimalValue = Convert.ToDecimal(double.TryParse(weather.Temp_C, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result) ? result : 0);
                Environment.AirTemperature = MinMaxValue.GetValue(MinMaxValue.Temperature, airTemperature.decimalValue);

                // The unit is switched to "C" only when the farm setup defines a temperature unit
                // with that abbreviation; otherwise the unit already chosen stays as it is.
                if (Settings.currentFarm.Setup.Units.OfType<TemperatureType>().Any(x => x.Abbreviation == "C"))
                {
                    // The radio position for "C" is selected and SetValue is called on the picker,
                    // and the record's unit is set separately below.
                    airTemperatureUnit.GetRootElement().RadioSelected = airTemperatureUnit.GetDictPosition("C");
                    airTemperatureUnit.GetRootElement().SetValue();
                    if (Environment.AirTemperatureUnit == null)
                    {
                        Environment.AirTemperatureUnit = new AnyTemperature();
                    }
                    Environment.AirTemperatureUnit.Item = new TemperatureAbbreviation() { Value = "C" };
                }

                double realRelativeHumidity;
                // The percent sign is stripped before parsing, so "65%" gives 65 and an
                // unparseable value gives 0.
                relativeHumidity.decimalValue = Convert.ToDecimal(double.TryParse(weather.Relative_Humidity.Replace("%", ""), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out realRelativeHumidity) ? realRelativeHumidity : 0);
                Environment.RelativeHumidity = MinMaxValue.GetValue(MinMaxValue.Pourcentage, relativeHumidity.decimalValue);

                // The wind direction is copied as text with no parsing or bounds check.
                windDirection.Value = weather.Wind_Direction;
                Environment.WindDirection = windDirection.Value;

                double windMph;
                // The speed is parsed from the MPH field with the same rules as the temperature.
                windSpeed.decimalValue = Convert.ToDecimal(double.TryParse(weather.Wind_MPH, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out windMph) ? windMph : 0);
                Environment.WindSpeed = MinMaxValue.GetValue(MinMaxValue.Vitesse, windSpeed.decimalValue);
                // The speed unit is switched only when the farm setup defines "mph"; otherwise the
                // unit already chosen is left untouched.
                if (Settings.currentFarm.Setup.Units.OfType<SpeedType>().Any(x => x.Abbreviation == "mph"))
                {
                    windSpeedUnit.GetRootElement().RadioSelected = windSpeedUnit.GetDictPosition("mph");
                    windSpeedUnit.GetRootElement().SetValue();
                    if (Environment.WindSpeedUnit == null)
                    {
                        Environment.WindSpeedUnit = new AnySpeed();
                    }
                    Environment.WindSpeedUnit.Item = new SpeedAbbreviation() { Value = "mph" };
                }

                // The view is reloaded so it shows the new values; SetWeather does not call
                // DidModified, so Modified is not raised here.
                myViewController.ReloadData();
            }
        }
	}
    /// <summary>
    /// A plain holder for an error flag and message, which default to false and an empty string;
    /// this file does not use it.
    /// </summary>
    public class ErrorAndMessage
    {
        public bool errorCode = false;
        public string errorMessage = "";

        public ErrorAndMessage()
        { }
    }
}
