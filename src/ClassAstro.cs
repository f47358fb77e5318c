using System;

namespace Simple32
{
	/// <summary>
	/// Prayer times from the sun's position: declination and equation of time by a low-precision
	/// solar formula (good to about a minute), and the hour angle at which the sun stands at each
	/// prayer's altitude.
	/// </summary>
	public class ClassAstro
	{
		public enum methods
		{
			NONE, EGYPT_SURVEY, KARACHI_SHAF, KARACHI_HANAF, NORTH_AMERICA, MUSLIM_LEAGUE,
			UMM_ALQURRA, FIXED_ISHAA, EGYPT_NEW
		}

		public struct Location
		{
			public double degreeLat;	// north positive
			public double degreeLong;	// east positive
			public double gmtDiff;		// hours
			public int dst;				// above 0 adds one hour
			public double seaLevel;		// metres
			public double pressure;		// mbar
			public double temperature;	// degrees C
		}

		public struct Method
		{
			public double fajrAng;		// degrees below the horizon
			public double ishaaAng;		// degrees below the horizon
			public int ishaaInv;		// minutes after Maghrib; 0 uses ishaaAng
			public int mathhab;			// Asr shadow factor: 1 standard, 2 Hanafi
			public int offset;			// 1 adds offList[i] minutes to time i
			public double[] offList;
			public int round;			// 0 seconds kept, 1 nearest minute, 2 and 3 see getPrayerTimes
		}

		public struct DateStruct
		{
			public int day;
			public int month;
			public int year;
		}

		public struct Prayer
		{
			public int hour;
			public int minute;
			public int second;
		}

		/// <summary>
		/// Latitude whose times stand in where the sun never reaches an altitude.
		/// </summary>
		private const double safeLat = 48.5;

		public void getMethod(methods met, ref Method conf)
		{
			conf.fajrAng = 0.0;
			conf.ishaaAng = 0.0;
			conf.ishaaInv = 0;
			conf.mathhab = 1;
			conf.offset = 0;
			conf.offList = new double[6];
			conf.round = 0;

			switch (met)
			{
				case methods.EGYPT_SURVEY:
					conf.fajrAng = 20.0;
					conf.ishaaAng = 18.0;
					break;
				case methods.EGYPT_NEW:
					conf.fajrAng = 19.5;
					conf.ishaaAng = 17.5;
					break;
				case methods.KARACHI_SHAF:
					conf.fajrAng = 18.0;
					conf.ishaaAng = 18.0;
					break;
				case methods.KARACHI_HANAF:
					conf.fajrAng = 18.0;
					conf.ishaaAng = 18.0;
					conf.mathhab = 2;
					break;
				case methods.NORTH_AMERICA:
					conf.fajrAng = 15.0;
					conf.ishaaAng = 15.0;
					break;
				case methods.MUSLIM_LEAGUE:
					conf.fajrAng = 18.0;
					conf.ishaaAng = 17.0;
					break;
				case methods.UMM_ALQURRA:
					conf.fajrAng = 19.0;
					conf.ishaaInv = 90;
					break;
				case methods.FIXED_ISHAA:
					conf.fajrAng = 19.5;
					conf.ishaaInv = 90;
					break;
			}
		}

		/// <summary>
		/// Fills pt[0..5] with Fajr, Sunrise, Zuhr, Asr, Maghrib and Isha in local clock time.
		/// Rounding: 1 to the nearest minute; 2 as 1 but Sunrise always down; 3 as 2 but every
		/// other time with a second or more up.
		/// </summary>
		public void getPrayerTimes(Location loc, Method conf, DateStruct date, ref Prayer[] pt)
		{
			double jd = JulianDay(date.year, date.month, date.day);
			double horizon = -0.833 - 0.0347 * Math.Sqrt(Math.Max(loc.seaLevel, 0.0));

			double[] times = new double[6];
			times[0] = SunTime(jd, loc, -1, decl => -conf.fajrAng);
			times[1] = SunTime(jd, loc, -1, decl => horizon);
			times[2] = SunTime(jd, loc, 0, null);
			times[3] = SunTime(jd, loc, 1, decl => Deg(Math.Atan(1.0 /
				(conf.mathhab + Math.Tan(Rad(Math.Abs(loc.degreeLat - decl)))))));
			times[4] = SunTime(jd, loc, 1, decl => horizon);
			if (conf.ishaaInv > 0)
			{
				times[5] = times[4] + conf.ishaaInv / 60.0;
			}
			else
			{
				times[5] = SunTime(jd, loc, 1, decl => -conf.ishaaAng);
			}

			for (int i = 0; i < 6; i++)
			{
				double t = times[i];
				if (loc.dst > 0)
				{
					t += 1.0;
				}
				if (conf.offset == 1)
				{
					t += conf.offList[i] / 60.0;
				}

				int secs = Mod((int)Math.Round(t * 3600.0), 86400);
				int s = secs % 60;
				if (conf.round > 0 && s > 0)
				{
					secs -= s;
					bool down = conf.round >= 2 && i == 1;
					bool up = conf.round == 3 && i != 1;
					if (up || (!down && s >= 30))
					{
						secs = Mod(secs + 60, 86400);
					}
				}
				pt[i].hour = secs / 3600;
				pt[i].minute = secs / 60 % 60;
				pt[i].second = secs % 60;
			}
		}

		/// <summary>
		/// Clock time (hours, zone gmtDiff without DST) at which the sun stands at the altitude
		/// given for its declination, before noon (side -1), at noon (0) or after it (1). Where
		/// the sun never reaches that altitude, the time at latitude 48.5 of the same sign; where
		/// it does not there either, the time of its lowest or highest point.
		/// </summary>
		private double SunTime(double jd, Location loc, int side, Func<double, double> altitude)
		{
			double t = 12.0 + side * 6.0;
			double lat = loc.degreeLat;
			for (int pass = 0; pass < 3; pass++)
			{
				double decl;
				double eqt;
				SunPosition(jd + (t - loc.gmtDiff) / 24.0 - 2451545.0, out decl, out eqt);
				t = 12.0 + loc.gmtDiff - loc.degreeLong / 15.0 - eqt;
				if (side == 0)
				{
					continue;
				}

				double cosH = (Math.Sin(Rad(altitude(decl))) - Math.Sin(Rad(lat)) * Math.Sin(Rad(decl))) /
					(Math.Cos(Rad(lat)) * Math.Cos(Rad(decl)));
				if (Math.Abs(cosH) > 1.0 && Math.Abs(lat) != safeLat)
				{
					lat = (lat < 0.0) ? -safeLat : safeLat;
					pass = -1;
					continue;
				}
				t += side * Deg(Math.Acos(Math.Max(-1.0, Math.Min(1.0, cosH)))) / 15.0;
			}
			return t;
		}

		/// <summary>
		/// Declination (degrees) and equation of time (hours) d days after 2000-01-01 12:00 UT.
		/// </summary>
		private static void SunPosition(double d, out double decl, out double eqt)
		{
			double g = Rad(357.529 + 0.98560028 * d);
			double q = 280.459 + 0.98564736 * d;
			double l = Rad(q + 1.915 * Math.Sin(g) + 0.020 * Math.Sin(2.0 * g));
			double e = Rad(23.439 - 0.00000036 * d);

			decl = Deg(Math.Asin(Math.Sin(e) * Math.Sin(l)));
			double ra = Deg(Math.Atan2(Math.Cos(e) * Math.Sin(l), Math.Cos(l))) / 15.0;
			eqt = q / 15.0 - ra;
			eqt -= 24.0 * Math.Round(eqt / 24.0);
		}

		/// <summary>
		/// Julian day at 0:00 UT of a Gregorian date.
		/// </summary>
		private static double JulianDay(int year, int month, int day)
		{
			if (month <= 2)
			{
				year--;
				month += 12;
			}
			int a = year / 100;
			int b = 2 - a + a / 4;
			return Math.Floor(365.25 * (year + 4716)) + Math.Floor(30.6001 * (month + 1)) + day + b - 1524.5;
		}

		private static int Mod(int value, int m)
		{
			return ((value % m) + m) % m;
		}

		private static double Rad(double deg)
		{
			return deg * Math.PI / 180.0;
		}

		private static double Deg(double rad)
		{
			return rad * 180.0 / Math.PI;
		}
	}
}
