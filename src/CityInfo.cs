namespace Simple32
{
	/// <summary>
	/// A city of the db folder and the place data the calculation needs.
	/// </summary>
	public class CityInfo
	{
		public string name;
		public double latitude;
		public double longitude;
		public double gmtShift;
		public bool daylight;

		public CityInfo(string name)
		{
			this.name = name;
		}
	}
}
