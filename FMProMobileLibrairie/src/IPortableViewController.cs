/*
 * Declares the view controller that the elements reach through myViewController. It is set up with
 * a root element and optionally a typeMenu, and it can be deactivated or reloaded. It also holds
 * the current Operation and image bytes, and it starts GIS, delete and PDF e-mail actions for
 * observations.
 */
using System;
using FMProXml.fmx201701;

namespace FMProMobileLibrairie
{
	public interface IPortableViewController<rootelement>
	{
		void DeactivateController(bool deactivated);
		void Init(rootelement root, bool pushing);
		void Init(rootelement root, bool pushing, typeMenu tm);
		void ReloadData();
		Action Photo { get; set; }
		byte[] ImageByte { get ; set; }
		Operation o { get; set; }
		void DeleteSoilSamples();
		void DeletePestSample();
		void StartGISsoil(ObservationSoilTest obs);
		void StartGISpest(ObservationPest obs);
		void StartGISother(ObservationOther obs);
		void StartGISweather(ObservationWeather obs);
		void SendEmailPdf(ObservationPest obs);
		/// <summary>
		/// OnViewDidDisappear and buildtable are settable properties, so assigning either one
		/// replaces its earlier callback.
		/// </summary>
		Action OnViewDidDisappear { get; set; }
		Action buildtable { get; set; }
		void SetRoot(rootelement root);
	}
}
