// The weatherinfo member of a weather answer (Weatherinfo), written from its callers: none reads its fields yet
namespace braritix
{
	public class WeatherinfoData
	{
	}
}
