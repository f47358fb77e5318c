/*
 * Drives the prayer-time window through its private event handlers and controls the way a user
 * would, and checks the labels, fields and width it shows. Each test opens a new Form1 through
 * Widget, which deletes saved settings first unless told to keep them, so tests start from the
 * default place and method. Expected times are mostly recomputed with the ClassAstroTests helpers
 * or compared before and after a change. Files that tests write into the copied lang and db
 * folders stay there for the rest of the run.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Simple32.Tests
{
	/// <summary>
	/// What the widget does, through Form1 started as Program starts it.
	/// </summary>
	public class Form1Tests
	{
		/// <summary>
		/// Turns "h:mm" into minutes after midnight.
		/// </summary>
		static int Minutes(string time)
		{
			string[] hm = time.Split(':');
			return int.Parse(hm[0]) * 60 + int.Parse(hm[1]);
		}

		[Fact]
		public void StartShowsTodaysTimesForTheDefaultPlaceAndMethod()
		{
			using (Form1 form = Widget.Open())
			{
				// The default window is expected to show the Muslim World League preset at 54.775,
				// 56.0375, GMT+6, with these minute offsets and rounding mode 3.
				ClassAstro.Method conf = ClassAstroTests.Preset(ClassAstro.methods.MUSLIM_LEAGUE);
				conf.offset = 1;
				conf.offList = new[] { 0.5, 1.0, 1.0, 1.0, 1.0, 0.9 };
				conf.round = 3;
				ClassAstro.Prayer[] ufa = ClassAstroTests.Times(ClassAstroTests.Place(54.775, 56.0375, 6), conf, DateTime.Now);

				// 236 pixels is the collapsed width, with the settings panel hidden.
				Assert.Equal(236, form.Width);
				Assert.Equal(ClassAstroTests.Show(ufa), Widget.Times(form));
			}
		}

		[Fact]
		public void ShowSettingsWidensTheWindowAndHideNarrowsIt()
		{
			using (Form1 form = Widget.Open())
			{
				Label toggle = Widget.Get<Label>(form, "labelShowOptions");
				// The first click shows panel2, widens the window to 696 and turns the label into
				// "<<".
				Widget.Call(form, "labelShowOptions_Click", toggle, EventArgs.Empty);
				Assert.Equal(696, form.Width);
				Assert.True(Widget.Get<Panel>(form, "panel2").Visible);
				Assert.Equal("<<", toggle.Text);

				Widget.Call(form, "labelShowOptions_Click", toggle, EventArgs.Empty);
				Assert.Equal(236, form.Width);
				Assert.Equal(">>", toggle.Text);
			}

			// Started where no lang folder is, the panel still collapses.
			Environment.CurrentDirectory = Path.Combine(Widget.Root, "db");
			try
			{
				using (Form1 form = Widget.Open())
				{
					Label toggle = Widget.Get<Label>(form, "labelShowOptions");
					Widget.Call(form, "labelShowOptions_Click", toggle, EventArgs.Empty);
					// With db as the current directory there is no lang subfolder; show then hide
					// must still bring the width back to 236.
					Widget.Call(form, "labelShowOptions_Click", toggle, EventArgs.Empty);
					Assert.Equal(236, form.Width);
				}
			}
			finally
			{
				// Restored in finally so later tests open the form in Root, where db and lang are
				// found.
				Environment.CurrentDirectory = Widget.Root;
			}
		}

		[Fact]
		public void CalendarDateShowsThatDaysTimesUntilCollapsedToToday()
		{
			using (Form1 form = Widget.Open())
			{
				string today = Widget.Times(form);
				LinkLabel link = Widget.Get<LinkLabel>(form, "todayLinkLabel");
				MonthCalendar calendar = Widget.Get<MonthCalendar>(form, "namazCalcDateControl");
				// The first click on the date link opens the calendar.
				Widget.Call(form, "todayLinkLabel_Click", link, EventArgs.Empty);
				Assert.True(calendar.Visible);

				DateTime other = DateTime.Today.AddMonths(6);
				// A date six months on is expected to appear on the link and change the shown
				// times.
				calendar.SetDate(other);
				Assert.Equal(other.ToShortDateString(), link.Text);
				Assert.NotEqual(today, Widget.Times(form));

				// A second click goes back to "today", today's times and the collapsed width.
				Widget.Call(form, "todayLinkLabel_Click", link, EventArgs.Empty);
				Assert.Equal("today", link.Text);
				Assert.Equal(today, Widget.Times(form));
				Assert.Equal(236, form.Width);
			}
		}

		[Fact]
		public void LanguageBoxRelabelsFromItsFileAndAShortFileFallsBackToEnglish()
		{
			// A two-line language file is too short for the form to use. It stays in the shared
			// lang folder for later tests.
			File.WriteAllText(Path.Combine(Widget.Root, "lang", "Short"), "Фаджр\nВосход\n");
			using (Form1 form = Widget.Open())
			{
				Label fajr = Widget.Get<Label>(form, "fajrLabel");
				Assert.Equal("Fajr", fajr.Text);
				// The list is opened through its DropDown handler before checking that it offers
				// Russian.
				Widget.DropDown(form, "langComboBox_DropDown", "langComboBox");
				Assert.Contains("Russian", Widget.Items(form, "langComboBox"));

				Widget.Select(form, "langComboBox", "Russian");
				Assert.Equal("Фаджр", fajr.Text);
				// The Russian file is expected to rename the method and Asr choices as well as the
				// labels.
				Assert.Equal("Умм аль-Кура, Мекка", Widget.Items(form, "calcMethodComboBox")[8]);
				Assert.Equal("Абу Ханифа", Widget.Items(form, "asrMethodComboBox")[1]);

				// The two-line file must bring back English for labels and choices alike, not a
				// mix.
				Widget.Select(form, "langComboBox", "Short");
				Assert.Equal("Fajr", fajr.Text);
				Assert.Equal("Hanafi", Widget.Items(form, "asrMethodComboBox")[1]);
			}
		}

		[Fact]
		public void CityFromTheDatabaseSetsThePlaceAndTheTimes()
		{
			using (Form1 form = Widget.Open())
			{
				string ufa = Widget.Times(form);
				// The country list is filled through the state box's DropDown handler, which is
				// passed the country box as sender.
				Widget.DropDown(form, "stateComboBox_DropDown", "countryComboBox");
				string[] countries = Widget.Items(form, "countryComboBox");
				Assert.Contains("Russia", countries);

				Widget.Select(form, "countryComboBox", "USA");
				// States and cities come in file order, as CountryInfo2 and StateInfo key them by
				// the order they were added.
				Assert.Equal(new[] { "New York", "California", "Illinois" }, Widget.Items(form, "stateComboBox"));
				Widget.Select(form, "stateComboBox", "California");
				Assert.Equal(new[] { "Los Angeles", "San Francisco" }, Widget.Items(form, "cityComboBox"));
				Widget.Select(form, "cityComboBox", "San Francisco");
				// Expected texts use ToString, so the decimal separator follows the current
				// culture.
				Assert.Equal(37.7749.ToString(), Widget.Get<TextBox>(form, "latTextBox").Text);
				Assert.Equal((-122.4194).ToString(), Widget.Get<TextBox>(form, "longTextBox").Text);
				Assert.Equal((-8.0).ToString(), Widget.Get<TextBox>(form, "gmtTextBox").Text);
				Assert.True(Widget.Get<CheckBox>(form, "dayLightCheckBox").Checked);
				Assert.NotEqual(ufa, Widget.Times(form));

				// The first country, chosen again, lists its states and cities once.
				foreach (string country in new[] { countries[0], countries[1], countries[0] })
				{
					// Choosing the first country, another one, then the first again must not list
					// its states or cities twice. form.countries[0] must hold just as many states
					// as the box shows.
					Widget.Select(form, "countryComboBox", country);
				}
				string[] states = Widget.Items(form, "stateComboBox");
				string[] cities = Widget.Items(form, "cityComboBox");
				Assert.Equal(states.Distinct(), states);
				Assert.Equal(cities.Distinct(), cities);
				Assert.Equal(states.Length, form.countries[0].states.Count);
			}
		}

		[Fact]
		public void CityRecordsHaveImpliedDecimalsAndSignsAndAShortLastRecordIsDropped()
		{
			// The header pairs state indexes with names. Each city line gives the state index, a
			// number, the name, latitude and longitude with four implied decimals, GMT shift with
			// two, and a daylight flag. For example, 547750 becomes 54.775 and 550 becomes 5.5.
			File.WriteAllText(Path.Combine(Widget.Root, "db", "Testland"),
				"0;North;1;South\n0;7;Alpha;547750;-5612;550;1;\n1;8;Beta;-339000;1512000;-330;0;\n");
			using (Form1 form = Widget.Open())
			{
				Widget.DropDown(form, "stateComboBox_DropDown", "countryComboBox");
				Widget.Select(form, "countryComboBox", "Testland");

				// Looks up the country by the box's selected index, so form.countries must follow
				// the box's order.
				CountryInfo2 testland = form.countries[Widget.Get<ComboBox>(form, "countryComboBox").SelectedIndex];
				// Single() checks that each state got exactly one city, so the empty text after
				// the last newline adds none.
				CityInfo alpha = testland.states[0].cities.Values.Single();
				CityInfo beta = testland.states[1].cities.Values.Single();
				Assert.Equal("Alpha", alpha.name);
				Assert.Equal(54.775, alpha.latitude, 6);
				Assert.Equal(-0.5612, alpha.longitude, 6);
				Assert.Equal(5.5, alpha.gmtShift, 6);
				Assert.True(alpha.daylight);
				Assert.Equal(-33.9, beta.latitude, 6);
				Assert.Equal(151.2, beta.longitude, 6);
				Assert.Equal(-3.3, beta.gmtShift, 6);
				Assert.False(beta.daylight);
			}
		}

		[Fact]
		public void CustomPlaceTakesTypedNumbersAndKeepsFocusOnText()
		{
			using (Form1 form = Widget.Open())
			{
				string ufa = Widget.Times(form);
				// Ticking custom place enables the fields, which still hold the default latitude.
				Widget.Get<CheckBox>(form, "customCityCheckBox").Checked = true;
				TextBox lat = Widget.Get<TextBox>(form, "latTextBox");
				Assert.True(lat.Enabled);
				Assert.Equal(54.775.ToString(), lat.Text);

				lat.Text = 30.5.ToString();
				CancelEventArgs number = new CancelEventArgs();
				// A number leaves Cancel false and recomputes the times. Text that is not a number
				// sets Cancel, which in WinForms keeps focus on the box.
				Widget.Call(form, "latTextBox_Validating", lat, number);
				Assert.False(number.Cancel);
				Assert.NotEqual(ufa, Widget.Times(form));

				lat.Text = "north";
				CancelEventArgs text = new CancelEventArgs();
				Widget.Call(form, "latTextBox_Validating", lat, text);
				Assert.True(text.Cancel);
			}
		}

		[Fact]
		public void DaylightSavingAddsAnHourOnlyInsideItsPeriod()
		{
			using (Form1 form = Widget.Open())
			{
				string[] standard = Widget.Times(form).Split(' ');
				CheckBox dst = Widget.Get<CheckBox>(form, "dayLightCheckBox");
				DateTimePicker start = Widget.Get<DateTimePicker>(form, "startDLPeriodDateTimePicker");
				DateTimePicker end = Widget.Get<DateTimePicker>(form, "endDLPeriodDateTimePicker");

				// A period from yesterday to tomorrow covers now. Each time is then one hour
				// later, with % 1440 wrapping times past midnight.
				start.Value = DateTime.Now.AddDays(-1);
				end.Value = DateTime.Now.AddDays(1);
				dst.Checked = true;
				string[] summer = Widget.Times(form).Split(' ');
				for (int i = 0; i < 6; i++)
				{
					Assert.Equal((Minutes(standard[i]) + 60) % 1440, Minutes(summer[i]));
				}

				end.Value = DateTime.Now.AddDays(2);
				start.Value = DateTime.Now.AddDays(1);
				// Unticking and ticking again makes the form reread the period. One that starts
				// tomorrow does not cover today, so the times stay standard.
				dst.Checked = false;
				dst.Checked = true;
				Assert.Equal(standard, Widget.Times(form).Split(' '));

				// A period saved in an earlier year recurs in this one.
				start.Value = DateTime.Now.AddYears(-1).AddDays(-1);
				// A period around this day a year ago is expected to apply in this year too.
				end.Value = DateTime.Now.AddYears(-1).AddDays(1);
				dst.Checked = false;
				dst.Checked = true;
				Assert.Equal(summer, Widget.Times(form).Split(' '));
			}
		}

		[Fact]
		public void MethodBoxPicksAPresetAndTheTimesFollow()
		{
			using (Form1 form = Widget.Open())
			{
				string league = Widget.Times(form);
				ComboBox methods = Widget.Get<ComboBox>(form, "calcMethodComboBox");
				// Index 8 is expected to be Umm al-Qura: Fajr 19 and a 90-minute Isha interval,
				// labelled in minutes.
				methods.SelectedIndex = 8;
				Assert.NotEqual(league, Widget.Times(form));
				Assert.Equal("19", Widget.Get<TextBox>(form, "customFajrTextBox").Text);
				Assert.Equal("90", Widget.Get<TextBox>(form, "customIshaTextBox").Text);
				Assert.Equal("Isha, min.", Widget.Get<Label>(form, "customIshaLabel").Text);

				// Index 5 brings back the starting times, so it is the default method.
				methods.SelectedIndex = 5;
				Assert.Equal(league, Widget.Times(form));
			}
		}

		[Fact]
		public void CustomMethodTakesAFajrAngleAndTheHanafiAsr()
		{
			using (Form1 form = Widget.Open())
			{
				string[] preset = Widget.Times(form).Split(' ');
				// Custom method starts from the default method's Fajr angle of 18.
				Widget.Get<CheckBox>(form, "customMethodCheckBox").Checked = true;
				TextBox fajr = Widget.Get<TextBox>(form, "customFajrTextBox");
				Assert.True(fajr.Enabled);
				Assert.Equal("18", fajr.Text);

				// The sun reaches 12 degrees below the horizon later than 18, and a Hanafi Asr
				// needs a longer shadow, so both times come later. Zuhr uses neither setting, so
				// it stays the same.
				fajr.Text = "12";
				Widget.Call(form, "customFajrTextBox_Validating", fajr, new CancelEventArgs());
				Widget.Get<ComboBox>(form, "asrMethodComboBox").SelectedIndex = 1;
				string[] custom = Widget.Times(form).Split(' ');
				Assert.True(Minutes(custom[0]) > Minutes(preset[0]));
				Assert.True(Minutes(custom[3]) > Minutes(preset[3]));
				Assert.Equal(preset[2], custom[2]);
			}
		}

		[Fact]
		public void ClosingWritesTheSettingsThatTheNextStartReads()
		{
			// Not in a using block: the form is closed through its close label, which must write
			// the settings, and only then disposed.
			Form1 form = Widget.Open();
			Widget.DropDown(form, "langComboBox_DropDown", "langComboBox");
			Widget.Select(form, "langComboBox", "Russian");
			Widget.DropDown(form, "stateComboBox_DropDown", "countryComboBox");
			Widget.Select(form, "countryComboBox", "USA");
			Widget.Select(form, "stateComboBox", "Illinois");
			Widget.Get<ComboBox>(form, "calcMethodComboBox").SelectedIndex = 7;
			form.Location = new Point(120, 80);
			string times = Widget.Times(form);
			Widget.Call(form, "closeLabel_Click", Widget.Get<Label>(form, "closeLabel"), EventArgs.Empty);
			form.Dispose();
			Assert.True(File.Exists(Widget.SettingsFile));

			// keepSettings keeps the file, so the new form must bring back the language, method,
			// country, the state's city, the position and the times.
			using (Form1 next = Widget.Open(keepSettings: true))
			{
				Assert.Equal("Фаджр", Widget.Get<Label>(next, "fajrLabel").Text);
				Assert.Equal(7, Widget.Get<ComboBox>(next, "calcMethodComboBox").SelectedIndex);
				Assert.Equal("USA", Widget.Get<ComboBox>(next, "countryComboBox").Text);
				Assert.Equal("Chicago", Widget.Get<ComboBox>(next, "cityComboBox").Text);
				Assert.Equal(41.8781.ToString(), Widget.Get<TextBox>(next, "latTextBox").Text);
				Assert.Equal(new Point(120, 80), next.Location);
				Assert.Equal(times, Widget.Times(next));
			}
		}

		[Fact]
		public void DraggingTheLogoMovesTheWindow()
		{
			using (Form1 form = Widget.Open())
			{
				PictureBox logo = Widget.Get<PictureBox>(form, "pictureBox1");
				Point start = form.Location;
				// A press at (10,10), a move to (25,18) and a release shift the window by (15,8).
				// The later move with no button held must not move it.
				Widget.Call(form, "Form1_MouseDown", logo, new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
				Widget.Call(form, "Form1_MouseMove", logo, new MouseEventArgs(MouseButtons.Left, 0, 25, 18, 0));
				Widget.Call(form, "Form1_MouseUp", logo, new MouseEventArgs(MouseButtons.Left, 1, 25, 18, 0));
				Widget.Call(form, "Form1_MouseMove", logo, new MouseEventArgs(MouseButtons.None, 0, 60, 60, 0));
				Assert.Equal(new Point(start.X + 15, start.Y + 8), form.Location);
			}
		}
	}
}
