using System.Collections.Generic;

namespace Simple32
{
	/// <summary>
	/// A country of the db folder: its states, keyed by the order they were added in.
	/// </summary>
	public class CountryInfo2
	{
		public string name;
		public SortedDictionary<int, StateInfo> states = new SortedDictionary<int, StateInfo>();

		public CountryInfo2(string name)
		{
			this.name = name;
		}

		public void AddState(string stateName)
		{
			states.Add(states.Count, new StateInfo(stateName));
		}
	}
}
