/*
 * Computes and shows six daily prayer times through ClassAstro for a location, a calculation
 * method and a date, and keeps the user's choices between runs. Settings are read from a
 * semicolon-separated file under the user's ApplicationData folder at load and written back when
 * the form closes; interface text comes from a one-entry-per-line file in the lang folder. The
 * location comes either from per-country files in the db folder, which are read only on the first
 * drop-down of a location box, or from custom latitude, longitude and GMT values. The method comes
 * either from a preset or from custom Fajr, Isha and Asr values. CalcAll swaps custom values into
 * loc and conf only for one getPrayerTimes call and then restores them, so between calls those
 * structs hold the database and preset values. Form1_Load fixes the start-up order, and loadForm
 * keeps the state and city handlers idle until that order has finished.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Collections.Generic;

namespace Simple32
{
	public partial class Form1 : Form
	{
		private const char symb = '°';
		/// <summary>
		/// Combined with the ApplicationData path to build settingsFileName.
		/// </summary>
		private const string fileName = "settings";

		private int i;	
		private int deg;
		private int min;
		private double sec;

		private double qibla;

		//Данные и настройки необходимые для расчета
		private ClassAstro.Location loc;
		/// <summary>
		/// Filled by getMethod in SelectMethod; CalcAll overwrites fajrAng, ishaaAng or ishaaInv,
		/// and mathhab only for the length of one calculation.
		/// </summary>
		private ClassAstro.Method conf = new ClassAstro.Method();
		/// <summary>
		/// Day, month and year for getPrayerTimes, set at the start of each CalcAll from the date
		/// it is given.
		/// </summary>
		private ClassAstro.DateStruct date;
		/// <summary>
		/// File name of the language file in langFilesFolder; saved as settings field 14.
		/// </summary>
		private String lang = "English";

		/// <summary>
		/// Six results whose indexes 0 to 5 ShowAll maps to the Fajr, sunrise, Zuhr, Asr, Maghrib
		/// and Isha labels.
		/// </summary>
		private ClassAstro.Prayer[] ptList = new ClassAstro.Prayer[6];

		private ClassAstro.Prayer imsaak = new ClassAstro.Prayer();
		private ClassAstro.Prayer nextImsaak = new ClassAstro.Prayer();
		private ClassAstro.Prayer nextFajr = new ClassAstro.Prayer();
						
		private ClassAstro ca = new ClassAstro();
		/// <summary>
		/// While true, CalcAll returns at once; ReadLangFile sets it so that the index changes it
		/// causes in the combo boxes do not recalculate halfway through applying text.
		/// </summary>
		private Boolean noRecalc = false;

		/// <summary>
		/// The order must match the switch in SelectMethod, because methodNum is both the combo box
		/// index and the switch case; ReadLangFile replaces the texts but keeps the positions.
		/// </summary>
		private string[] names = {"EGYPT_NEW", "EGYPT_SURVEY", "FIXED_ISHAA", "KARACHI_HANAF", "KARACHI_SHAF",
							   "MUSLIM_LEAGUE", "NONE", "NORTH_AMERICA", "UMM_ALQURRA"};
		private string[] langItems;
		/// <summary>
		/// Position plus one is the mathhab value (1 or 2) that is stored in conf.mathhab and
		/// customAsrMathhab.
		/// </summary>
		private string[] asrMethodNames = {"Стандартный", "Абу Ханифа"};
		/// <summary>
		/// Index into names and the SelectMethod switch; 5 selects MUSLIM_LEAGUE and is also the
		/// fallback when the settings cannot be read.
		/// </summary>
		private int methodNum = 5;

		/// <summary>
		/// Resolves to ApplicationData\DesktopAthan\settings; WriteSettings creates the folder if
		/// it is missing.
		/// </summary>
		private string settingsFileName = Environment.GetFolderPath(
						Environment.SpecialFolder.ApplicationData) + "\\" + "DesktopAthan" + "\\" + fileName;

		private Point prevLoc; // Предыдущая точка нажатия кнопки мыши
		private Boolean beginMoveWindow = false;  // идет ли процесс перемещения окна?

		/// <summary>
		/// When true, CalcAll uses customLat, customLong, customGmt and customDayLightSaving in
		/// place of the values in loc.
		/// </summary>
		private Boolean customCitySettings = false;
		/// <summary>
		/// customLat and customLong both at 0.0 are treated as never set, and
		/// customCityCheckBox_CheckedChanged then seeds them from loc.
		/// </summary>
		private double customLat = 0.0;
		private double customLong = 0.0;
		private double customGmt = 0.0;
		/// <summary>
		/// 1 or 2, the asrMethodComboBox index plus one.
		/// </summary>
		private int customAsrMathhab = 1;
		private Boolean customDayLightSaving = false;

		private Boolean customMethod = false;
		/// <summary>
		/// customIsha holds minutes when the preset uses a fixed Isha interval (ishaaInv above
		/// 0.01), and degrees otherwise; both values below 0.01 count as unset.
		/// </summary>
		private double customFajr = 0.0;
		private double customIsha = 0.0;
			
		/// <summary>
		/// GUIFillMethod picks one of these two captions for the custom Isha label; ReadLangFile
		/// may replace them.
		/// </summary>
		String ishaMin = "Иша, мин.";
		String ishaDeg = "Иша, °";

		/// <summary>
		/// True while the form is the narrow 236-pixel strip; false when it is widened to 696 for
		/// settings or 428 for the calendar.
		/// </summary>
		private bool minimized = true;
		private ToolTip trackTip = new ToolTip();
		private string hideTooltip = "Свернуть";
		private string showSettingsTooltip = "Показать настройки";
		private string hideSettingsTooltip = "Скрыть настройки";
		private string closeTooltip = "Закрыть";

		/// <summary>
		/// Null until the first drop-down of a location box; stateComboBox_DropDown treats null as
		/// meaning the country lists are not loaded yet.
		/// </summary>
		private FileInfo[] dbFiles;
		/// <summary>
		/// Keyed by position in the db folder listing, so a key, a countryComboBox index and a
		/// filepaths index all refer to the same country.
		/// </summary>
		public SortedDictionary<int, CountryInfo2> countries = new SortedDictionary<int, CountryInfo2>();
		private string prevSelectedCountry = "";
		private string dbFilesFolder = ".\\db";
		private List<string> filepaths;
		/// <summary>
		/// True until Form1_Load ends, so that the state and city handlers ignore the single saved
		/// entries ReadSetting places before any country data exists.
		/// </summary>
		private bool loadForm = true;
		/// <summary>
		/// Name of the state whose cities were last listed; it is reset to "" whenever the state
		/// list is rebuilt so that the next selection fills the cities again.
		/// </summary>
		private string prevSelectedItem = "";


		/// <summary>
		/// Null until the first drop-down of langComboBox triggers LoadLangList.
		/// </summary>
		private FileInfo[] langFiles;
		private string langFilesFolder = ".\\lang";

		public Form1()
		{
			InitializeComponent();
		}

		void Form1_Load(object sender, EventArgs e)
		{
			// Starts collapsed to show only the prayer-time panel, which matches minimized being
			// true.
			this.Size = new Size(236, this.Size.Height);

			foreach (string name in names)
			{
				calcMethodComboBox.Items.Add(name);
			}

			foreach (string asrMethodName in asrMethodNames)
			{
				asrMethodComboBox.Items.Add(asrMethodName);
			}

			InitCalc();
			// Must run before ReadLangFile, because it sets lang, and methodNum, which
			// ReadLangFile selects in calcMethodComboBox.
			ReadSetting();
			ReadLangFile(lang);
			GUIfill();
						
			// Fills conf from methodNum directly, whatever the earlier SelectedIndex assignments
			// may already have triggered.
			SelectMethod();
			CalcAll();
			// From here, state and city selections load database coordinates and recalculate.
			loadForm = false;
		}

		private void InitCalc()
		{
			// Fixed atmosphere and elevation values for every calculation; ReadSetting may later
			// overwrite dst from settings field 21.
			loc.dst = 0;
			loc.seaLevel = 0.0;
			loc.pressure = 1010;
			loc.temperature = 10;
		}

		private void SelectMethod()
		{			
			// Used when methodNum matches no case, for example -1 when the combo box has no
			// selection.
			ClassAstro.methods met = ClassAstro.methods.MUSLIM_LEAGUE;

			switch (methodNum)
			{
				case 0:
					met = ClassAstro.methods.EGYPT_NEW;
					break;
				case 1:
					met = ClassAstro.methods.EGYPT_SURVEY;
					break;
				case 2:
					met = ClassAstro.methods.FIXED_ISHAA;
					break;
				case 3:
					met = ClassAstro.methods.KARACHI_HANAF;
					break;
				case 4:
					met = ClassAstro.methods.KARACHI_SHAF;
					break;
				case 5:
					met = ClassAstro.methods.MUSLIM_LEAGUE;
					break;
				case 6:
					met = ClassAstro.methods.NONE;
					break;
				case 7:
					met = ClassAstro.methods.NORTH_AMERICA;
					break;
				case 8:
					met = ClassAstro.methods.UMM_ALQURRA;
					break;
			}
			
			// getMethod replaces conf entirely, so the offset settings below are applied after it
			// and hold for every preset.
			ca.getMethod(met, ref conf);
			conf.offset = 1;			
			conf.offList[0] = 0.5;
			conf.offList[1] = 1.0;
			conf.offList[2] = 1.0;
			conf.offList[3] = 1.0;
			conf.offList[4] = 1.0;
			conf.offList[5] = 0.9;
			conf.round = 3;

			// Refreshes the custom Fajr, Isha and Asr controls so they show the newly loaded
			// preset.
			GUIFillMethod();
		}
		
		// recalculate
		private void CalcAll()
		{
			// Calculates for the current date; the calendar uses the other overload instead.
			CalcAll(DateTime.Now);
		}

		private void CalcAll(DateTime dateTime)
		{
			// Returns with ptList and the time labels unchanged.
			if (noRecalc)
			{
				return;
			}

			date.day = dateTime.Day;
			date.month = dateTime.Month;
			date.year = dateTime.Year;
			
			double tempLat = 0.0;
			double tempLong = 0.0;
			double tempGMT = 0.0;
			double tempFajr = 0.0;
			double tempIsha = 0.0;
			Boolean tempDayLightSaving = false;
			Boolean isFixedIsha = false;
			int tempAsrMathhab = 1;


			// Each value in loc that is overwritten here is first saved in a temp, and is put back
			// right after getPrayerTimes.
			if (customCitySettings)
			{
				tempLat = loc.degreeLat;
				loc.degreeLat = customLat;
				tempLong = loc.degreeLong;
				loc.degreeLong = customLong;
				tempGMT = loc.gmtDiff;
				loc.gmtDiff = customGmt;
				tempDayLightSaving = (loc.dst > 0);
				loc.dst = 0;
				if (customDayLightSaving)
				{
					loc.dst = 1;
				}
			}

			// Which field receives customIsha depends on whether the preset uses a fixed interval;
			// isFixedIsha records this so the restore hits the same field. The cast to int drops
			// the fraction, so 90.7 minutes becomes 90.
			if (customMethod)
			{
				tempFajr = conf.fajrAng;
				conf.fajrAng = customFajr;
				if (conf.ishaaInv > 0.01)
				{
					tempIsha = conf.ishaaInv;
					conf.ishaaInv = (int)customIsha;
					isFixedIsha = true;
				}
				else
				{
					tempIsha = conf.ishaaAng;
					conf.ishaaAng = customIsha;
					isFixedIsha = false;
				}
				tempAsrMathhab = conf.mathhab;
				conf.mathhab = customAsrMathhab;
			}

			Boolean disableDayLightSaving = false;
			// The DST flag is cleared only for getPrayerTimes when the date lies outside the
			// picker range, and set back to 1 right after the call. Both bounds are strict, so a
			// time equal to either bound counts as outside. The period recurs every year: it is
			// moved by whole years to its last start on or before the date.
			if (loc.dst > 0)
			{
				// Example: start picker in March of year S and end picker in November. For a
				// February date in year Y, years is Y−S, but the shifted start lies after the
				// date, so years drops by one. That gives last year's period, which has already
				// ended, so DST is switched off. For a June date the same-year period contains it,
				// so DST stays on.
				int years = dateTime.Year - startDLPeriodDateTimePicker.Value.Year;
				if (dateTime < startDLPeriodDateTimePicker.Value.AddYears(years))
				{
					years--;
				}
				if ((dateTime > startDLPeriodDateTimePicker.Value.AddYears(years)) &&
					(dateTime < endDLPeriodDateTimePicker.Value.AddYears(years)))
				{
					// do nothing
				}
				else
				{
					disableDayLightSaving = true;
					loc.dst = 0;
				}
			}

			// getPrayerTimes fills the array passed by ref; a fresh array is used on every call.
			ptList = new ClassAstro.Prayer[6];
			ca.getPrayerTimes(loc, conf, date, ref ptList);

			if (disableDayLightSaving)
			{
				// Runs before the custom restore below, which sets dst again from the saved flag
				// whenever custom mode is on.
				loc.dst = 1;
			}

			if (customCitySettings)
			{
				loc.degreeLat = tempLat;
				loc.degreeLong = tempLong;
				loc.gmtDiff = tempGMT;
				// The saved DST is restored as 0 or 1 only, so a stored value above 1 comes back
				// as 1.
				loc.dst = 0;
				if (tempDayLightSaving)
				{
					loc.dst = 1;
				}
			}

			if (customMethod)
			{
				conf.fajrAng = tempFajr;
				if (isFixedIsha)
				{
					conf.ishaaInv = (int)tempIsha;
				}
				else
				{
					conf.ishaaAng = tempIsha;
				}
				conf.mathhab = tempAsrMathhab;
			}

			ShowAll();
		}

		private void ShowAll()
		{
			// The hour is not padded and the minute is padded to two digits, so hour 5 and minute
			// 7 show as 5:07.
			fajrTime.Text = String.Format("{0}:{1:D2}", ptList[0].hour, ptList[0].minute);
			sunriseTime.Text = String.Format("{0}:{1:D2}", ptList[1].hour, ptList[1].minute);
			zuhrTime.Text = String.Format("{0}:{1:D2}", ptList[2].hour, ptList[2].minute);
			asrTime.Text = String.Format("{0}:{1:D2}", ptList[3].hour, ptList[3].minute);
			magribTime.Text = String.Format("{0}:{1:D2}", ptList[4].hour, ptList[4].minute);
			ishaTime.Text = String.Format("{0}:{1:D2}", ptList[5].hour, ptList[5].minute);
		}

		private void ReadLangFile(string language)
		{
			// Any exception in the block, such as a missing file or fewer lines than the indexes
			// need, jumps to the catch; texts assigned before the failing line keep their new
			// values.
			noRecalc = true;
			try
			{
				String fileText;
				// The path is relative to the current working directory.
				using (StreamReader sr = new StreamReader(String.Format("{0}\\{1}", langFilesFolder, language)))
				{
					fileText = sr.ReadToEnd();
				}

				// A newline is prepended so the file's first line lands at index 1. The language
				// file must have at least 39 lines, split on Environment.NewLine. Text for index
				// 17 is shared by both checkboxes, and index 33 by the Isha label and ishaDeg.
				if (fileText != string.Empty)
				{
					fileText = fileText.Insert(0, System.Environment.NewLine);
					langItems = fileText.Split(new string[] { System.Environment.NewLine }, StringSplitOptions.None);
										
					fajrLabel.Text = langItems[1];
					sunriseLabel.Text = langItems[2];
					zuhrLabel.Text = langItems[3];
					asrLabel.Text = langItems[4];
					magribLabel.Text = langItems[5];
					ishaLabel.Text = langItems[6];
					namazLabel.Text = langItems[7];
					todayLinkLabel.Text = langItems[8];
					closeTooltip = langItems[9];
					hideTooltip = langItems[10];
					showSettingsTooltip = langItems[11];
					hideSettingsTooltip = langItems[12];
					langLabel.Text = langItems[13];
					countryLabel.Text = langItems[14];
					stateLabel.Text = langItems[15];
					cityLabel.Text = langItems[16];
					customCityCheckBox.Text = langItems[17];
					customMethodCheckBox.Text = langItems[17];  
					latLabel.Text = langItems[18];
					longLabel.Text = langItems[19];
					gmtLabel.Text = langItems[20];
					dayLightCheckBox.Text = langItems[21];
					calcMethodLabel.Text = langItems[22];
					names[0] = langItems[23];
					names[1] = langItems[24];
					names[2] = langItems[25];
					names[3] = langItems[26];
					names[4] = langItems[27];
					names[5] = langItems[28];
					names[6] = langItems[29];
					names[7] = langItems[30];
					names[8] = langItems[31];
					customFajrLabel.Text = langItems[32];
					customIshaLabel.Text = langItems[33];
					ishaDeg = langItems[33];
					ishaMin = langItems[34];
					asrMethodLabel.Text = langItems[35];
					asrMethodNames[0] = langItems[36];
					asrMethodNames[1] = langItems[37];
					startDLPeriodLabel.Text = langItems[38];
					endDLPeriodLabel.Text = langItems[39];

					// The panel resizes to fit its new texts, so it is centred again within a
					// 200-pixel band starting at x 16; a width of 144 gives x = 16 + 28 = 44.
					this.namazTodayPanel.Location = new Point(16 + (200 - namazTodayPanel.Size.Width) / 2, 119);

					calcMethodComboBox.Items.Clear();
					foreach (string name in names)
					{
						calcMethodComboBox.Items.Add(name);
					}
					// Reselects the saved method among the translated names; any recalculation
					// this triggers is held back by noRecalc.
					calcMethodComboBox.SelectedIndex = methodNum;

					// The index is kept because clearing the items loses the selection; a saved -1
					// leaves the box without a selection.
					int index = asrMethodComboBox.SelectedIndex;
					asrMethodComboBox.Items.Clear();
					foreach (string asrMethodName in asrMethodNames)
					{
						asrMethodComboBox.Items.Add(asrMethodName);
					}
					asrMethodComboBox.SelectedIndex = index;
				}
			}
			catch
			{
				// Falls back to English once; the comparison stops the recursion if the English
				// file also fails.
				if (language != "English")
				{
					ReadLangFile("English");
				}
			}
			// Cleared on both success and failure, so later changes recalculate again.
			noRecalc = false;
		}

		private void ReadSetting()
		{
			String fileText = string.Empty;

			try
			{
				using (StreamReader sr = new StreamReader(settingsFileName))
				{
					fileText = sr.ReadToEnd();
				}
				if (fileText != string.Empty)
				{

					// Field order must match WriteSettings (indexes 0 to 21); the trailing ';'
					// yields an empty last element that is not read. Numbers and dates are parsed
					// with the current culture, as they were written.
					string[] parsedSettingsText = fileText.Split(new string[] { ";" },
						StringSplitOptions.None);

					loc.degreeLat = Convert.ToDouble(parsedSettingsText[0]);
					loc.degreeLong = Convert.ToDouble(parsedSettingsText[1]);
					loc.gmtDiff = Convert.ToDouble(parsedSettingsText[2]);
					methodNum = Convert.ToInt32(parsedSettingsText[3]);
					// Window position saved as fields 4 and 5.
					this.Location = new Point(Convert.ToInt32(parsedSettingsText[4]),
						Convert.ToInt32(parsedSettingsText[5]));
					customCitySettings = Convert.ToBoolean(parsedSettingsText[6]);
					customLat = Convert.ToDouble(parsedSettingsText[7]);
					customLong = Convert.ToDouble(parsedSettingsText[8]);
					customGmt = Convert.ToDouble(parsedSettingsText[9]);
					customMethod = Convert.ToBoolean(parsedSettingsText[10]);
					customFajr = Convert.ToDouble(parsedSettingsText[11]);
					customIsha = Convert.ToDouble(parsedSettingsText[12]);
					customAsrMathhab = Convert.ToInt32(parsedSettingsText[13]);
					lang = parsedSettingsText[14];
					// Each of these boxes gets only the saved name as its single item; the full
					// lists appear after the first drop-down. Selecting index 0 here reads that
					// language file through langComboBox_SelectedIndexChanged, while the country,
					// state and city handlers do nothing yet because dbFiles is null and loadForm
					// is true.
					langComboBox.Items.Add(lang);
					langComboBox.SelectedIndex = 0;
					countryComboBox.Items.Add(parsedSettingsText[15]);
					countryComboBox.SelectedIndex = 0;
					stateComboBox.Items.Add(parsedSettingsText[16]);
					stateComboBox.SelectedIndex = 0;
					cityComboBox.Items.Add(parsedSettingsText[17]);
					cityComboBox.SelectedIndex = 0;
					startDLPeriodDateTimePicker.Value = Convert.ToDateTime(parsedSettingsText[18]);
					endDLPeriodDateTimePicker.Value = Convert.ToDateTime(parsedSettingsText[19]);
					customDayLightSaving = Convert.ToBoolean(parsedSettingsText[20]);
					loc.dst = Convert.ToInt32(parsedSettingsText[21]);
				}
			}
			catch
			{
				// Any failure leaves the fields parsed before it in place and only sets these four
				// values.
				loc.degreeLat = 54.775;		//Ufa
				loc.degreeLong = 56.0375;	//Ufa
				loc.gmtDiff = 6.0;			//Ufa GMT+6
				methodNum = 5;
			}

		}

		private void GUIfill()
		{
			// Shows the database location first; in custom mode the block below overwrites these
			// texts.
			latTextBox.Text = loc.degreeLat.ToString();
			longTextBox.Text = loc.degreeLong.ToString();
			gmtTextBox.Text = loc.gmtDiff.ToString();

			// Text boxes can be edited only in custom mode, and the location combo boxes only
			// outside it.
			latTextBox.Enabled = customCitySettings;
			longTextBox.Enabled = customCitySettings;
			gmtTextBox.Enabled = customCitySettings;

			// A change here raises customCityCheckBox_CheckedChanged, which calls GUIfill again;
			// by then customCitySettings already matches, so no further change follows.
			customCityCheckBox.Checked = customCitySettings;
			dayLightCheckBox.Enabled = customCitySettings;
			countryComboBox.Enabled = !customCitySettings;
			cityComboBox.Enabled = !customCitySettings;
			stateComboBox.Enabled = !customCitySettings;
			if (!customCitySettings)
			{
				// Setting Checked can raise dayLight_CheckedChanged, which writes the same dst
				// value back and recalculates.
				dayLightCheckBox.Checked = (loc.dst > 0);
				startDLPeriodLabel.Enabled = (loc.dst > 0);
				startDLPeriodDateTimePicker.Enabled = (loc.dst > 0);
				endDLPeriodLabel.Enabled = (loc.dst > 0);
				endDLPeriodDateTimePicker.Enabled = (loc.dst > 0);
			}
				

			if (customCitySettings)
			{
				customCityCheckBox.Checked = true;
				latTextBox.Text = customLat.ToString();
				longTextBox.Text = customLong.ToString();
				gmtTextBox.Text = customGmt.ToString();
				dayLightCheckBox.Checked = customDayLightSaving;
				startDLPeriodLabel.Enabled = customDayLightSaving;
				startDLPeriodDateTimePicker.Enabled = customDayLightSaving;
				endDLPeriodLabel.Enabled = customDayLightSaving;
				endDLPeriodDateTimePicker.Enabled = customDayLightSaving;
			}

			// Raises calcMethodComboBox_SelectedIndexChanged if the index changes, which reloads
			// conf and recalculates.
			calcMethodComboBox.SelectedIndex = methodNum;
		}

		private void WriteSettings()
		{
			// Writes 22 fields ending in ';', in the order ReadSetting reads them. Any I/O error
			// is swallowed, and the previous file may be lost because CreateText overwrites it.
			FileInfo fileInfo = new FileInfo(settingsFileName);

			try
			{
				if (!fileInfo.Directory.Exists)
				{
					fileInfo.Directory.Create();
				}
				
				using (StreamWriter sw = fileInfo.CreateText())
				{
					sw.Write(Convert.ToString(loc.degreeLat) + ";");
					sw.Write(Convert.ToString(loc.degreeLong) + ";");
					sw.Write(Convert.ToString(loc.gmtDiff) + ";");
					sw.Write(Convert.ToString(methodNum) + ";");
					// A minimized window is off-screen, so its place in the normal state is kept.
					Point windowLoc = (this.WindowState == FormWindowState.Minimized) ?
						this.RestoreBounds.Location : this.Location;
					sw.Write(Convert.ToString(windowLoc.X) + ";");
					sw.Write(Convert.ToString(windowLoc.Y) + ";");
					sw.Write(Convert.ToString(customCitySettings) + ";");
					sw.Write(Convert.ToString(customLat) + ";");
					sw.Write(Convert.ToString(customLong) + ";");
					sw.Write(Convert.ToString(customGmt) + ";");
					sw.Write(Convert.ToString(customMethod) + ";");
					sw.Write(Convert.ToString(customFajr) + ";");
					sw.Write(Convert.ToString(customIsha) + ";");
					sw.Write(Convert.ToString(customAsrMathhab) + ";");
					sw.Write(lang + ";");
					// The selected names are restored at the next start as single entries in the
					// boxes.
					sw.Write(Convert.ToString(countryComboBox.SelectedItem) + ";");
					sw.Write(Convert.ToString(stateComboBox.SelectedItem) + ";");
					sw.Write(Convert.ToString(cityComboBox.SelectedItem) + ";");
					sw.Write(Convert.ToString(startDLPeriodDateTimePicker.Value) + ";");
					sw.Write(Convert.ToString(endDLPeriodDateTimePicker.Value) + ";");
					sw.Write(Convert.ToString(customDayLightSaving) + ";");
					sw.Write(Convert.ToString(loc.dst) + ";");
				}
			}
			catch
			{
			}
		}

		//Mekkah
		private void ChangeLocation()
		{
			// Sets fixed coordinates and GMT+3 in loc without recalculating.
			loc.degreeLat = 21.4267;
			loc.degreeLong = 39.8261;
			loc.gmtDiff = 3.0;
		}

		# region Action handlers

		private void calcMethodComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The index is the methodNum used by the SelectMethod switch and by the settings file.
			methodNum = calcMethodComboBox.SelectedIndex;

			SelectMethod();
			CalcAll();
		}

		private void GUIFillMethod()
		{
			// Outside custom mode the text boxes show the preset's values read-only; in custom
			// mode they show the stored custom values.
			customMethodCheckBox.Checked = customMethod;

			customFajrTextBox.Enabled = customMethod;
			customIshaTextBox.Enabled = customMethod;
			asrMethodComboBox.Enabled = customMethod;
			calcMethodComboBox.Enabled = !customMethod;

			if (!customMethod)
			{
				customFajrTextBox.Text = Convert.ToString(conf.fajrAng);

				if (conf.ishaaInv > 0.01)
				{
					customIshaTextBox.Text = Convert.ToString(conf.ishaaInv);
				}
				else
				{
					customIshaTextBox.Text = Convert.ToString(conf.ishaaAng);
				}
				// Maps mathhab 1 to item 0 and mathhab 2 to item 1; the handler this triggers
				// changes nothing unless custom mode is on.
				asrMethodComboBox.SelectedIndex = (conf.mathhab - 1);
			}
			else
			{
				customFajrTextBox.Text = Convert.ToString(customFajr);
				customIshaTextBox.Text = Convert.ToString(customIsha);
				asrMethodComboBox.SelectedIndex = (customAsrMathhab - 1);
			}

			// The caption follows the preset's kind of Isha rule even in custom mode, matching the
			// field that CalcAll writes customIsha into.
			if (conf.ishaaInv > 0.01)
			{
				customIshaLabel.Text = ishaMin;
			}
			else
			{
				customIshaLabel.Text = ishaDeg;
			}
		}

		private void closeLabel_Click(object sender, EventArgs e)
		{
			// Closing raises FormClosed, which saves the settings.
			Close();
		}

		private void wwwLinkLabel_Click(object sender, EventArgs e)
		{
			// Passes a fixed web address to the shell, which opens it with the default handler.
			System.Diagnostics.Process.Start("http://www.athan-widget.example");
		}

		void Form1_MouseDown(object sender, MouseEventArgs e)
		{
			beginMoveWindow = true;
			// Stored in the coordinates of the control that was pressed; the form, pictureBox1 and
			// panel2 share these handlers so the borderless window can be dragged.
			prevLoc = e.Location;
		}

		void Form1_MouseUp(object sender, MouseEventArgs e)
		{
			beginMoveWindow = false;
		}

		void Form1_MouseMove(object sender, MouseEventArgs e)
		{
			if (beginMoveWindow)
			{
				// Moves the window by the pointer's offset from the press point, so the pointer
				// stays over the same spot: a press at (10,10) followed by a move to (15,12)
				// shifts the window by (5,2). prevLoc is not updated, because the control moves
				// along with the pointer.
				Location = new Point(this.Location.X - (prevLoc.X - e.X),
				this.Location.Y - (prevLoc.Y - e.Y));
			}
		}

		private void labelShowOptions_Click(object sender, EventArgs e)
		{
			// The calendar is hidden in both directions; expanding shows only the settings panel.
			namazCalcDateControl.Visible = false;
			Size windowSize;
			if (minimized)
			{
				panel2.Visible = true;
				windowSize = new Size(696, this.Size.Height);
				labelShowOptions.Text = "<<";			
			}
			else
			{
				// Collapsing goes back to today, because the calendar may have moved the display
				// to another date. Without a language file the link gets the designer's text back.
				todayLinkLabel.Text = (langItems != null) ? langItems[8] : "сегодня";
				CalcAll();
				windowSize = new Size(236, this.Size.Height);
				labelShowOptions.Text = ">>";				
			}
			this.Size = windowSize;
			// minimized tracks the width set just above, and labelShowOptions_MouseHover reads it
			// to choose its text.
			minimized = !minimized;
		}

		private void closeLabel_MouseHover(object sender, EventArgs e)
		{
			Label label = sender as Label;
			// Shows the tooltip to the right of the label for one second.
			trackTip.Show(closeTooltip, this, label.Location.X + label.Size.Width, label.Location.Y, 1000);
		}

		private void labelHide_Click(object sender, EventArgs e)
		{
			// Only the window state changes; the width and minimized stay as they were.
			this.WindowState = FormWindowState.Minimized;
		}

		private void labelHide_MouseHover(object sender, EventArgs e)
		{
			Label label = sender as Label;
			trackTip.Show(hideTooltip, this, label.Location.X + label.Size.Width, label.Location.Y, 1000);
		}

		private void labelShowOptions_MouseHover(object sender, EventArgs e)
		{
			Label label = sender as Label;
			if (minimized)
			{
				// Shows the text matching the current state for 1.3 seconds.
				trackTip.Show(showSettingsTooltip, this, label.Location.X + label.Size.Width,
					label.Location.Y, 1300);
			}
			else
			{
				trackTip.Show(hideSettingsTooltip, this, label.Location.X + label.Size.Width,
					label.Location.Y, 1300);
			}
		}

		private void dayLightSavingLabel_Click(object sender, EventArgs e)
		{

		}

		private void dayLight_CheckedChanged(object sender, EventArgs e)
		{
			// In custom mode the box edits customDayLightSaving; otherwise it writes loc.dst
			// directly, and that lasts until the next city selection loads the database flag.
			if (customCitySettings)
			{
				customDayLightSaving = dayLightCheckBox.Checked;
			}
			else
			{
				if (dayLightCheckBox.Checked)
				{
					loc.dst = 1;
				}
				else
				{
					loc.dst = 0;
				}
			}
			// The period pickers matter only while DST is on, so they are enabled together with
			// the box.
			startDLPeriodLabel.Enabled = dayLightCheckBox.Checked;
			startDLPeriodDateTimePicker.Enabled = dayLightCheckBox.Checked;
			endDLPeriodLabel.Enabled = dayLightCheckBox.Checked;
			endDLPeriodDateTimePicker.Enabled = dayLightCheckBox.Checked;
			CalcAll();
		}

		private void Form1_FormClosed(object sender, FormClosedEventArgs e)
		{
			// This is the only place where the settings are saved.
			WriteSettings();
		}

		private void customCityCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			customCitySettings = customCityCheckBox.Checked;
			
			// Seeds the custom values from the current location the first time; a custom location
			// at exactly 0,0 is seeded again.
			if ((customCityCheckBox.Checked) && (customLat == 0.0) && (customLong == 0.0))
			{
				customLat = loc.degreeLat;
				customLong = loc.degreeLong;
				customGmt = loc.gmtDiff;
			}
			GUIfill();
			CalcAll();
		}
				
		private void latTextBox_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				TextBox tb = sender as TextBox;
				// Parsed with the current culture; if parsing fails, e.Cancel keeps the focus in
				// the box and customLat is left unchanged.
				customLat = Convert.ToDouble(tb.Text);
				CalcAll();
			}
			catch
			{
				e.Cancel = true;
			}
		}

		private void longTextBox_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				TextBox tb = sender as TextBox;
				// Same rule as the latitude box, for customLong.
				customLong = Convert.ToDouble(tb.Text);
				CalcAll();
			}
			catch
			{
				e.Cancel = true;
			}
		}

		private void gmtTextBox_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				TextBox tb = sender as TextBox;
				// Same rule as the latitude box; the value is an hour offset such as 3 or 5.5.
				customGmt = Convert.ToDouble(tb.Text);
				CalcAll();
			}
			catch
			{
				e.Cancel = true;
			}
		}

		private void customMethodCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			customMethod = customMethodCheckBox.Checked;
			// Seeds from the current preset when both custom angles are unset; customIsha takes
			// the interval in minutes if the preset has one, and the angle otherwise.
			if ((customMethodCheckBox.Checked) && (customFajr < 0.01) && (customIsha < 0.01))
			{
				customFajr = conf.fajrAng;
				customIsha = conf.ishaaAng;
				if (conf.ishaaInv > 0.01)
				{
					customIsha = conf.ishaaInv;
				}
				customAsrMathhab = asrMethodComboBox.SelectedIndex + 1;
			}
			GUIFillMethod();
			CalcAll();
		}

		private void customFajrTextBox_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				TextBox tb = sender as TextBox;
				// Parsed with the current culture; a value that fails to parse cancels validation.
				customFajr = Convert.ToDouble(tb.Text);
				CalcAll();
			}
			catch
			{
				e.Cancel = true;
			}
		}

		private void customIshaTextBox_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				TextBox tb = sender as TextBox;
				// Holds minutes or degrees, according to the preset's Isha rule.
				customIsha = Convert.ToDouble(tb.Text);
				CalcAll();
			}
			catch
			{
				e.Cancel = true;
			}
		}

		private void asrMethodComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// In preset mode the index is set by GUIFillMethod from conf, so it must not be copied
			// into the custom value.
			if (customMethod)
			{
				customAsrMathhab = asrMethodComboBox.SelectedIndex + 1;				
				CalcAll();
			}
		}

		private void countryComboBox_DropDown(object sender, EventArgs e)
		{
		}

		private void LoadCountryList()
		{
			// Each file in the db folder is one country. The country's key, its combo box position
			// and its filepaths entry come from the same loop step, so the three stay aligned.
			dbFiles = new DirectoryInfo(dbFilesFolder).GetFiles();
			countries.Clear();
			countryComboBox.Items.Clear();
			filepaths = new List<string>();
			foreach (FileInfo file in dbFiles)
			{
				countryComboBox.Items.Add(file.Name);
				countries.Add(countries.Count, new CountryInfo2(file.Name));
				filepaths.Add(dbFilesFolder + "\\" + file.Name);
			}
		}

		private void countryComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Reselecting the same country keeps the already-built state and city lists.
			if (prevSelectedCountry == countryComboBox.SelectedItem.ToString())
			{
				return;
			}
			// dbFiles is null before the first drop-down, when the box holds only the saved name
			// and there is no data to load.
			if (dbFiles != null)
			{
				LoadCountryData(countryComboBox.SelectedIndex);
				stateComboBox.SelectedIndex = 0;
				prevSelectedCountry = countryComboBox.SelectedItem.ToString();
			}			
		}

		private void LoadCountryData(int countryNum)
		{
			// A country is read only until its states are cached. A negative index (no country
			// selected) goes to the read, which fails and is ignored.
			if (countryNum < 0 || countries[countryNum].states.Count == 0)
			{
				String fileText = string.Empty;
				String citiesFileText = string.Empty;

				try
				{
					// The first line of the file lists the states and the rest lists the cities.
					using (StreamReader sr = new StreamReader(filepaths[countryNum]))
					{
						fileText = sr.ReadLine();
						citiesFileText = sr.ReadToEnd();
					}
					prevSelectedItem = "";
					if (fileText != string.Empty)
					{
						ParseStatesDBFile(fileText, countryNum);
					}
					if (citiesFileText != string.Empty)
					{
						ParseCitiesDBFile(citiesFileText, countryNum);
					}
				}
				catch
				{
					
				}
			}
			else
			{
				// Rebuilds the state list from the cache without reading the file.
				stateComboBox.Items.Clear();
				foreach (StateInfo state in countries[countryNum].states.Values)
				{
					stateComboBox.Items.Add(state.name);
				}
				prevSelectedItem = "";
				stateComboBox.SelectedIndex = 0;
			}
		}

		private bool ParseStatesDBFile(string fileText, int num)
		{
			if (fileText != string.Empty)
			{
				stateComboBox.Items.Clear();
				string[] parsedDBText = fileText.Split(new string[] { ";" },
					StringSplitOptions.None);

				// State names sit at the odd positions, so "0;North;1;South" adds North and South.
				// The names are added in file order, because later code looks states up by their
				// combo box index.
				for (int j = 1; j < parsedDBText.Length; j += 2)
				{
					countries[num].AddState(parsedDBText[j]);
					stateComboBox.Items.Add(parsedDBText[j]);
				}
			}
			return true;
		}

		private bool ParseCitiesDBFile(string fileText, int num)
		{
			if (fileText != string.Empty)
			{
				string decimalDelimeter = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;

				string[] parsedDBText = fileText.Split(new string[] { ";" },
											StringSplitOptions.None);

				// Each city takes seven fields: state index, a field that is not read, name,
				// latitude, longitude, GMT and daylight flag. The loop requires the fields to come
				// in complete groups of seven.
				for (int j = 0; j < parsedDBText.Length; j = j + 7)
				{
					int stateIndex = Convert.ToInt32(parsedDBText[j]);

					CityInfo cityInfo = countries[num].states[stateIndex].AddCity(parsedDBText[j + 2]);

					string latitude = parsedDBText[j + 3];
					AddZerosToString(ref latitude);
					// Coordinates are stored as integers with four implied decimals: "547750" is
					// padded to "0547750", which becomes "054.7750", or 54.775.
					latitude = latitude.Insert(latitude.Length - 4, decimalDelimeter);
					cityInfo.latitude = Convert.ToDouble(latitude);

					string longitude = parsedDBText[j + 4];
					AddZerosToString(ref longitude);
					longitude = longitude.Insert(longitude.Length - 4, decimalDelimeter);
					cityInfo.longitude = Convert.ToDouble(longitude);

					string gmt = parsedDBText[j + 5];
					try
					{
						// GMT has two implied decimals, so "600" becomes "6.00"; a one-character
						// value makes Insert throw, and 0.0 is used.
						gmt = gmt.Insert(gmt.Length - 2, decimalDelimeter);
						cityInfo.gmtShift = Convert.ToDouble(gmt);
					}
					catch
					{
						cityInfo.gmtShift = 0.0;
					}
					// Any positive flag marks the city as using DST.
					cityInfo.daylight = Convert.ToInt32(parsedDBText[j + 6]) > 0;
				}
			}
			return true;
		}

		private void AddZerosToString(ref string numString)
		{
			int numOfZeros = 0;
			string zeros = "";
			if (numString[0] != '-')
			{
				// Pads to 7 characters, or to 8 with a leading minus sign, with the zeros placed
				// after the sign: "-12345" becomes "-0012345". Longer strings are left unchanged.
				numOfZeros = 7 - numString.Length;
				for (int i = 0; i < numOfZeros; i++)
				{
					zeros += '0';
				}
				numString = numString.Insert(0, zeros);
			}
			else
			{
				numOfZeros = 8 - numString.Length;
				for (int i = 0; i < numOfZeros; i++)
				{
					zeros += '0';
				}
				numString = numString.Insert(1, zeros);
			}			
		}

		private void stateComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (loadForm)
			{
				return;
			}
			// Reselecting the same state keeps the city list.
			if (prevSelectedItem == stateComboBox.SelectedItem.ToString())
			{
				return;
			}
			cityComboBox.Items.Clear();
			// Cities come from the cache filled by ParseCitiesDBFile; selecting the first city
			// below triggers cityComboBox_SelectedIndexChanged and a recalculation.
			foreach (CityInfo cityInfo in countries[countryComboBox.SelectedIndex].states[stateComboBox.SelectedIndex].cities.Values)
			{
				cityComboBox.Items.Add(cityInfo.name);
			}
			if (cityComboBox.Items.Count > 0)
			{
				cityComboBox.SelectedIndex = 0;
			}
			prevSelectedItem = stateComboBox.SelectedItem.ToString();
		}

		private void cityComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (loadForm)
			{
				return;
			}
			// Cities are looked up using the combo box index as the key, so the list order must
			// match the cache.
			CityInfo cInfo = countries[countryComboBox.SelectedIndex].states[stateComboBox.SelectedIndex].cities[cityComboBox.SelectedIndex];
			loc.degreeLat = cInfo.latitude;
			loc.degreeLong = cInfo.longitude;
			loc.gmtDiff = cInfo.gmtShift;
			if (cInfo.daylight)
			{
				loc.dst = 1;
			}
			else
			{
				loc.dst = 0;
			}
			// GUIfill runs after the calculation, and its DST checkbox update can trigger one more
			// recalculation with the same values.
			CalcAll();
			GUIfill();
		}

		private void langComboBox_DropDown(object sender, EventArgs e)
		{
			if (langFiles == null)
			{
				// The full list of files replaces the single saved entry on the first drop-down
				// only.
				LoadLangList();
			}
		}

		private void LoadLangList()
		{
			langFiles = new DirectoryInfo(langFilesFolder).GetFiles();
			langComboBox.Items.Clear();
			foreach (FileInfo file in langFiles)
			{
				langComboBox.Items.Add(file.Name);
			}
		}

		private void langComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The item text is the file name, which is passed to ReadLangFile and saved in the
			// settings.
			lang = langComboBox.SelectedItem.ToString();
			ReadLangFile(lang);
		}

		private void todayLinkLabel_Click(object sender, EventArgs e)
		{
			if (namazCalcDateControl.Visible)
			{
				// With the calendar open, a click collapses the form through
				// labelShowOptions_Click, which also returns the display to today.
				this.labelShowOptions_Click(this, null);
				return;
			}

			// When the settings panel is open, a click does nothing.
			if (minimized)
			{
				panel2.Visible = false;
				labelShowOptions.Text = "<<";
				this.Size = new Size(428, this.Size.Height);
				minimized = false;
				namazCalcDateControl.Visible = true;
			}
		}

		private void namazCalcDateControl_DateChanged(object sender, DateRangeEventArgs e)
		{
			SetLabelDateAndCalc(e.Start);
		}

		private void SetLabelDateAndCalc(DateTime date)
		{
			// Shows the chosen date in place of the "today" text; collapsing puts the translated
			// text back.
			todayLinkLabel.Text = date.ToShortDateString();
			CalcAll(date);
		}

		#endregion

		private void stateComboBox_DropDown(object sender, EventArgs e)
		{
			// Shared by all three location boxes. On the first drop-down it loads the full country
			// lists and selects the saved names again. A name that is not in the new list leaves
			// that box without a selection.
			if (dbFiles == null)
			{
				string country = "";
				string state = "";
				string city = "";
				if (countryComboBox.SelectedItem != null)
				{
					country = countryComboBox.SelectedItem.ToString();
				}
				if (stateComboBox.SelectedItem != null)
				{
					state = stateComboBox.SelectedItem.ToString();
				}
				if (cityComboBox.SelectedItem != null)
				{
					city = cityComboBox.SelectedItem.ToString();
				}
				LoadCountryList();
				countryComboBox.SelectedItem = country;
				// Called explicitly so the states are listed even when assigning SelectedItem
				// changed nothing; if the country was already loaded by that assignment, the
				// cached path is taken.
				LoadCountryData(countryComboBox.SelectedIndex);
				stateComboBox.SelectedItem = state;
				cityComboBox.SelectedItem = city;
			}
		}

	}
}
