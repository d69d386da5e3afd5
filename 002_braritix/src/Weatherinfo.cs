/*
 * Wraps a single WeatherinfoData object under the weatherinfo property.
 */
namespace braritix
{
	//天气
	public class Weatherinfo
	{
		public WeatherinfoData weatherinfo{ get; set; }
	}
}
