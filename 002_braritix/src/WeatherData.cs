/*
 * Holds a weather response: code and message strings, nested weather info, several string arrays
 * and pm25.
 */
namespace braritix
{
	public class WeatherData
	{
		public string code { get; set; } 
		public string Msg { get; set; } 
		public Weatherinfo list{ get; set;}
		public string[] nl{ get; set;}
		public string[] gl{ get; set;}
		public string[] day{ get; set;}
		public string[] week{ get; set;}
		public string pm25{ get; set; }
	}
}
