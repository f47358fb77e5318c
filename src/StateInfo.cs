using System.Collections.Generic;

namespace Simple32
{
	/// <summary>
	/// A state of a country: its cities, keyed by the order they were added in.
	/// </summary>
	public class StateInfo
	{
		public string name;
		public SortedDictionary<int, CityInfo> cities = new SortedDictionary<int, CityInfo>();

		public StateInfo(string name)
		{
			this.name = name;
		}

		public CityInfo AddCity(string cityName)
		{
			CityInfo city = new CityInfo(cityName);
			cities.Add(cities.Count, city);
			return city;
		}
	}
}
