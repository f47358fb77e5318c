/*
 * Sets up a throwaway working folder for the window tests and gives them short ways to open Form1
 * and reach its private controls and handlers. The static constructor runs before first use. It
 * points XDG_CONFIG_HOME into the folder, copies src/db and src/lang there from the nearest
 * ancestor of the test binaries, and makes that folder the current directory. Tests run one at a
 * time because they share the folder, the current directory and the settings file.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Simple32.Tests
{
	/// <summary>
	/// Starts Form1 as Program does, in a working folder that holds copies of src/db and src/lang,
	/// with the application-data folder pointed at a temporary one, and drives its controls.
	/// </summary>
	static class Widget
	{
		/// <summary>
		/// A new GUID each run keeps runs from sharing files.
		/// </summary>
		public static readonly string Root = Path.Combine(Path.GetTempPath(), "simple32-" + Guid.NewGuid().ToString("N"));
		public static readonly string SettingsFile = Path.Combine(Root, "config", "DesktopAthan", "settings");

		static Widget()
		{
			// Points the application-data folder at Root, so the settings land at SettingsFile.
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Root, "config"));
			string dir = AppDomain.CurrentDomain.BaseDirectory;
			// Walks up from the test binaries until a folder holds src/lang.
			while (!Directory.Exists(Path.Combine(dir, "src", "lang")))
			{
				dir = Path.GetDirectoryName(dir);
			}
			foreach (string folder in new[] { "db", "lang" })
			{
				Directory.CreateDirectory(Path.Combine(Root, folder));
				foreach (string file in Directory.GetFiles(Path.Combine(dir, "src", folder)))
				{
					File.Copy(file, Path.Combine(Root, folder, Path.GetFileName(file)));
				}
			}
			Environment.CurrentDirectory = Root;
		}

		public static Form1 Open(bool keepSettings = false)
		{
			// Deleting the settings makes a form start from defaults unless a test wants what the
			// last form saved.
			if (!keepSettings && File.Exists(SettingsFile))
			{
				File.Delete(SettingsFile);
			}
			Form1 form = new Form1();
			form.Show();
			return form;
		}

		public static T Get<T>(Form1 form, string name) where T : Control
		{
			// Searches nested controls too and takes the first match; a missing name throws.
			return (T)form.Controls.Find(name, true)[0];
		}

		public static void Call(Form1 form, string handler, params object[] args)
		{
			// Handlers are private instance methods, found by name through reflection.
			typeof(Form1).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
		}

		/// <summary>
		/// Opens a combo box's list the way its DropDown event does.
		/// </summary>
		public static void DropDown(Form1 form, string handler, string box)
		{
			Call(form, handler, Get<ComboBox>(form, box), EventArgs.Empty);
		}

		public static void Select(Form1 form, string box, string item)
		{
			Get<ComboBox>(form, box).SelectedItem = item;
		}

		public static string[] Items(Form1 form, string box)
		{
			return Get<ComboBox>(form, box).Items.Cast<object>().Select(o => o.ToString()).ToArray();
		}

		public static string Times(Form1 form)
		{
			// The six time labels in prayer order, for comparison with ClassAstroTests.Show.
			return string.Join(" ", new[] { "fajrTime", "sunriseTime", "zuhrTime", "asrTime", "magribTime", "ishaTime" }
				.Select(name => Get<Label>(form, name).Text));
		}
	}
}
