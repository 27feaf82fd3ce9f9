/*
 * Declares a map element set up with a caption and a GISOverlay. Four overloads also attach a soil
 * test, pest, other or weather observation, each with a Click action.
 */
using System;
using FMProXml.fmx201701;

namespace FMProMobileLibrairie
{
	public interface IGISFarmViewElement
	{
		void Init(string aCaption, GISOverlay overlay);
		void Init(string aCaption, GISOverlay overlay, ObservationSoilTest obs, Action Click);
		void Init(string aCaption, GISOverlay overlay, ObservationPest obs, Action Click);
		void Init(string aCaption, GISOverlay overlay, ObservationOther obs, Action Click);
		void Init(string aCaption, GISOverlay overlay, ObservationWeather obs, Action Click);
	}
}
