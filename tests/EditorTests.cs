/*
 * Tests the main window's Load Defaults, Open, Save and closing, with Ui answering each message
 * box and file dialog in the order they appear. Files get unique names in a temp folder so tests
 * do not share them. The window-position and closing tests run the form under Application.Run on a
 * thread of their own, so closing goes through the form's own closing steps.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DALDETRO.Properties;
using Xunit;

namespace DALDETRO.Tests
{
	/// <summary>
	/// The main window's own jobs: Load Defaults, Open, Save and closing.
	/// </summary>
	public class EditorTests
	{
		private static string Temp(string name)
		{
			string dir = Path.Combine(Path.GetTempPath(), "daldetro-tests");
			Directory.CreateDirectory(dir);
			// The Guid keeps names unique, and the name keeps the extension a test needs, such as
			// .ini or .txt.
			return Path.Combine(dir, Guid.NewGuid().ToString("N") + name);
		}

		private static string FileLabel(Form1 form)
		{
			// First item of statusStrip1, which names the loaded file.
			return ((StatusStrip)Ui.Field(form, "statusStrip1")).Items[0].Text;
		}

		[Fact]
		public void WindowPositionIsKeptAcrossAClose()
		{
			Ui.OnOwnThread(() =>
			{
				Form1 form = new Form1();
				// Moves and closes the running window; Reload then reads the stored settings, so a
				// new Form1 starts at 123, 45.
				Ui.Run(() => Application.Run(form), main =>
				{
					main.Top = 123;
					main.Left = 45;
					main.Close();
				});
				Assert.True(form.IsDisposed);
				Settings.Default.Reload();
				Form1 next = new Form1();
				Assert.Equal(123, next.Top);
				Assert.Equal(45, next.Left);
			});
		}

		[Fact]
		public void LoadDefaultsFillsTheEditorOnlyOnYes()
		{
			nvRam nvram = new nvRam();
			// A marker that only a loaded file or Load Defaults would replace.
			nvram.Zone1 = "x";
			Form1 form = Ui.Editor();
			ToolStrip strip = (ToolStrip)Ui.Field(form, "toolStrip1");
			// No leaves the data and keeps Save disabled; Yes fills the defaults, labels the file
			// and enables Save.
			Ui.Click(form, "tbLoadDefaults", Ui.Answer("No"));
			Assert.Equal("x", nvram.Zone1);
			Assert.False(strip.Items["tbSaveToFile"].Enabled);

			Ui.Click(form, "tbLoadDefaults", Ui.Answer("Yes"));
			Assert.Equal("1,0,1,0,1,1,0,1", nvram.Zone1);
			Assert.Equal("CAT-800V3 Default.ini", FileLabel(form));
			Assert.True(strip.Items["tbSaveToFile"].Enabled);
		}

		[Fact]
		public void SaveThenOpenGivesBackEveryValue()
		{
			Form1 form = Ui.EditorWithDefaults();
			nvRam nvram = new nvRam();
			// A label with commas and an ampersand checks that text after the codes survives Save
			// and Open whole.
			nvram.UserMac1 = "1,A0,6511,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,Read #1 & #2, both";
			Dictionary<string, string> saved = Ui.Values();
			string path = Temp("saved.ini");
			Ui.Click(form, "tbSaveToFile", Ui.Choose(path));
			Assert.Equal(path, FileLabel(form));
			Assert.Contains("Controller=CAT-800V3", File.ReadAllLines(path));

			// Every value is spoiled, so only the file can restore them.
			foreach (string name in saved.Keys) nvram.SetByName(name, "changed");
			Ui.Click(form, "tbOpenFile", Ui.Choose(path));
			Assert.Equal(saved, Ui.Values());
		}

		[Fact]
		public void OpenConvertsAnOlderFileOnlyOnYes()
		{
			string path = Temp("old.ini");
			// A CAT-800 file whose event macro has two extra fields at its end.
			File.WriteAllText(path, "[CAT-ID]\nController=CAT-800\n[EVENT MACROS]\nEvent 1=1,6811,6311,9800,9001,9656,6310,0000,0000,0000,0000,1111,2222\n");
			nvRam nvram = new nvRam();
			nvram.EventMac1 = "before";
			Form1 form = Ui.Editor();
			Ui.Click(form, "tbOpenFile", Ui.Choose(path), Ui.Answer("No"));
			Assert.Equal("before", nvram.EventMac1);

			Ui.Click(form, "tbOpenFile", Ui.Choose(path), Ui.Answer("Yes"));
			// Conversion keeps the flag and first ten codes, drops 1111,2222, and zeros the zones
			// the file lacks.
			Assert.Equal("1,6811,6311,9800,9001,9656,6310,0000,0000,0000,0000", nvram.EventMac1);
			Assert.Equal("0,0,0,0,0,0,0,0", nvram.Zone1);
		}

		[Fact]
		public void OpenRefusesAnUnknownMarkerAndANameNotEndingInIni()
		{
			string unknown = Temp("unknown.ini");
			File.WriteAllText(unknown, "[CAT-ID]\nController=Other\n[ZONES]\nZONE-1=1,1,1,1,1,1,1,1\n");
			string text = Temp("settings.txt");
			File.WriteAllText(text, "[CAT-ID]\nController=CAT-800V3\n");
			nvRam nvram = new nvRam();
			nvram.Zone1 = "before";
			Form1 form = Ui.Editor();

			Ui.Click(form, "tbOpenFile", Ui.Choose(unknown), Ui.Answer("OK"));
			Assert.Equal("Error - Incorrect or corrupt CAT-800V3 file.", Ui.Messages.Single());
			Assert.False(((ToolStrip)Ui.Field(form, "toolStrip1")).Items["tbSaveToFile"].Enabled);
			Assert.Equal("No File Loaded", FileLabel(form));
			// The marker is right, but the .txt name is refused.
			Ui.Click(form, "tbOpenFile", Ui.Choose(text), Ui.Answer("OK"));
			Assert.Equal("Error, Filename must contain the extension .ini.", Ui.Messages.Single());
			Assert.Equal("before", nvram.Zone1);
		}

		[Fact]
		public void ClosingWithDataAsksToSave()
		{
			Ui.OnOwnThread(() =>
			{
				string path = Temp("closing.ini");
				bool keptOpen = false, keptOpenWithoutSave = false;
				Form1 form = new Form1();
				Ui.Run(() => Application.Run(form), main =>
				{
					((ToolStrip)Ui.Field(main, "toolStrip1")).Items["tbLoadDefaults"].PerformClick();
					// Answers in order: Yes loads defaults; the first close is cancelled; the
					// second says Yes to saving and then Cancel, so the window stays unsaved; the
					// third says Yes and chooses path, so the file is written and the form closes.
					main.Close();
					keptOpen = main.Visible;
					main.Close();
					keptOpenWithoutSave = main.Visible;
					main.Close();
				}, Ui.Answer("Yes"), Ui.Answer("Cancel"), Ui.Answer("Yes"), Ui.Answer("Cancel"), Ui.Answer("Yes"), Ui.Choose(path));
				Assert.True(keptOpen);
				Assert.True(keptOpenWithoutSave);
				Assert.True(form.IsDisposed);
				Assert.Contains("ZONE-1=1,0,1,0,1,1,0,1", File.ReadAllLines(path));
			});
		}
	}
}
