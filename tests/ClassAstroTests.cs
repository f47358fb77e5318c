/*
 * Checks ClassAstro's prayer times against values worked out separately, and checks how per-time
 * minute offsets and the four rounding modes change them. Place, Preset and Times build the inputs
 * and run getPrayerTimes. Form1Tests reuses them to compute what the window should show, and Show
 * gives the text that is compared with the window's labels.
 */
using System;
using System.Linq;
using Xunit;

namespace Simple32.Tests
{
	public class ClassAstroTests
	{
		/// <summary>
		/// seaLevel stays 0, so getPrayerTimes uses the plain -0.833 degree horizon.
		/// </summary>
		public static ClassAstro.Location Place(double lat, double lng, double gmt, int dst = 0)
		{
			ClassAstro.Location loc = new ClassAstro.Location();
			loc.degreeLat = lat;
			loc.degreeLong = lng;
			loc.gmtDiff = gmt;
			loc.dst = dst;
			loc.pressure = 1010;
			loc.temperature = 10;
			return loc;
		}

		public static ClassAstro.Method Preset(ClassAstro.methods met)
		{
			ClassAstro.Method conf = new ClassAstro.Method();
			// getMethod resets every field, including a fresh six-entry offList, so each preset
			// can be edited on its own.
			new ClassAstro().getMethod(met, ref conf);
			return conf;
		}

		public static ClassAstro.Prayer[] Times(ClassAstro.Location loc, ClassAstro.Method conf, DateTime day)
		{
			ClassAstro.DateStruct date = new ClassAstro.DateStruct();
			date.day = day.Day;
			date.month = day.Month;
			date.year = day.Year;
			ClassAstro.Prayer[] pt = new ClassAstro.Prayer[6];
			new ClassAstro().getPrayerTimes(loc, conf, date, ref pt);
			return pt;
		}

		public static string Show(ClassAstro.Prayer[] pt)
		{
			// Seconds are dropped, so results that differ only in seconds look the same.
			return string.Join(" ", pt.Select(p => string.Format("{0}:{1:D2}", p.hour, p.minute)));
		}

		static int Seconds(ClassAstro.Prayer p)
		{
			return p.hour * 3600 + p.minute * 60 + p.second;
		}

		// Checks computed apart from this project, good to about a minute.
		[Theory]
		[InlineData(54.775, 56.0375, 5, 0, "2026-12-14", ClassAstro.methods.MUSLIM_LEAGUE, "7:16 9:32 13:10 14:35 16:49 18:58")]
		[InlineData(21.4267, 39.8261, 3, 0, "2026-12-14", ClassAstro.methods.UMM_ALQURRA, "5:26 6:50 12:15 15:20 17:40 19:10")]
		[InlineData(24.8607, 67.0011, 5, 0, "2026-03-20", ClassAstro.methods.KARACHI_HANAF, "5:20 6:36 12:40 17:01 18:43 19:59")]
		[InlineData(40.7128, -74.006, -5, 1, "2026-07-01", ClassAstro.methods.NORTH_AMERICA, "3:50 5:29 13:00 17:00 20:31 22:10")]
		[InlineData(54.775, 56.0375, 5, 0, "2026-06-21", ClassAstro.methods.MUSLIM_LEAGUE, "1:31 4:38 13:18 17:47 21:57 0:22")]
		public void TimesMatchIndependentChecks(double lat, double lng, double gmt, int dst, string day,
			ClassAstro.methods met, string expected)
		{
			ClassAstro.Prayer[] pt = Times(Place(lat, lng, gmt, dst), Preset(met), DateTime.Parse(day));
			string[] want = expected.Split(' ');
			for (int i = 0; i < 6; i++)
			{
				string[] hm = want[i].Split(':');
				// Expected values have no seconds, and a gap of up to 60 seconds either way
				// passes.
				int diff = Seconds(pt[i]) - (int.Parse(hm[0]) * 3600 + int.Parse(hm[1]) * 60);
				Assert.True(Math.Abs(diff) <= 60, "time " + i + " is " + Show(pt) + ", want " + expected);
			}
		}

		[Fact]
		public void OffsetsAddMinutesAndEachRoundingModeRoundsItsWay()
		{
			ClassAstro.Location makkah = Place(21.4267, 39.8261, 3);
			DateTime day = new DateTime(2026, 12, 14);
			ClassAstro.Prayer[] raw = Times(makkah, Preset(ClassAstro.methods.UMM_ALQURRA), day);

			// Offsets that put every time 30 seconds, then 1 second, past its raw minute.
			foreach (int past in new[] { 30, 1 })
			{
				ClassAstro.Method conf = Preset(ClassAstro.methods.UMM_ALQURRA);
				conf.offset = 1;
				for (int i = 0; i < 6; i++)
				{
					// Moves time i from its raw second to exactly `past` seconds into the same
					// minute. For example, raw second 42 and past 30 give -12/60 minutes.
					conf.offList[i] = (past - raw[i].second) / 60.0;
				}
				for (int round = 0; round <= 3; round++)
				{
					conf.round = round;
					ClassAstro.Prayer[] pt = Times(makkah, conf, day);
					for (int i = 0; i < 6; i++)
					{
						int minute = Seconds(raw[i]) / 60;
						// Mode 3 raises every time but Sunrise. Modes 1 and 2 raise only from 30
						// seconds on, and mode 2 never raises Sunrise, so with past 1 only mode 3
						// raises anything.
						bool up = (round == 3) ? i != 1 : past >= 30 && (round == 1 || i != 1);
						// Mode 0 keeps seconds, so the time is the raw minute plus past seconds.
						int want = (round == 0) ? minute * 60 + past : (minute + (up ? 1 : 0)) * 60;
						Assert.Equal(want, Seconds(pt[i]));
					}
				}
			}
		}
	}
}
