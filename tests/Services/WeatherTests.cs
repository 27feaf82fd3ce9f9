using FMProXml;
using Xunit;

namespace FMPro.Tests.Services
{
	public class WeatherTests
	{
		[Fact]
		public void WeatherIsTheNearestStationsConditions()
		{
			string unused = StandIns.Url;
			var weather = WeatherManager.GetWeather("46.5", "-71.9");
			Assert.Equal("Light Rain", weather.Weather_Description);
			Assert.Equal("11", weather.Temp_C);
			// 51.8 follows from 11 C: 11 × 9 / 5 + 32.
			Assert.Equal("51.8", weather.Temp_F);
			Assert.Equal("NE", weather.Wind_Direction);
			Assert.Equal("48 F (9 C)", weather.Dewpoint_string);
		}

		[Fact]
		public void WeatherIsNullWhenTheServiceAnswersAnError()
		{
			string unused = StandIns.Url;
			Assert.Null(WeatherManager.GetWeather("north", "west"));
		}
	}
}
