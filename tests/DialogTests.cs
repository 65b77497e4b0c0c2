/*
 * Opens each setup dialog from its toolbar button after Load Defaults, edits one named field and
 * checks what reaches nvRam on OK, on a refused value and on closing without OK. Ui.Field finds a
 * control by name, Ui.Press clicks a button by its text, and each handler runs while its dialog is
 * shown.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DALDETRO.Tests
{
	/// <summary>
	/// Each dialog opened from its toolbar button after Load Defaults, as the editor opens it.
	/// </summary>
	public class DialogTests
	{
		/// <summary>
		/// Each row gives the button, the control and setting that share one name, the default the
		/// dialog must show and a new value; a combo box takes the new value as its selected item.
		/// </summary>
		[Theory]
		[InlineData("tbSetup", "ConfigDTMFForced", "D", "A")]
		[InlineData("tbSetupCodes", "CodeTimeOfDay", "400", "401")]
		[InlineData("tbSetupTimers", "TimerTimedMessage4", "1200", "1300")]
		[InlineData("tbSetupCW", "CwSpeedPort1", "20", "25")]
		[InlineData("tbCourtesyTones", "CT_3_Frequency_2", "29", "31")]
		[InlineData("tbVoiceMessages", "VocMess20", "595,020", "595,021")]
		[InlineData("tbEventMacros", "EventMac60", "1,6311,6001,9275,9008,9456,9746,9999,6001,6310,0000", "0,6311,0000,0000,0000,0000,0000,0000,0000,0000,0000")]
		[InlineData("tbUserMacros", "UserMac30", "0,,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,User Macro #30 Message", "1,B9,6511,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,0000,Switch #9")]
		[InlineData("tbPaging", "PagingTone5", "3,5,6,9", "1,2,3,4")]
		[InlineData("tbSchedular", "SchPos20", "00,00,00,00,00,00,00,00", "01,02,03,04,05,06,07,08")]
		public void DialogShowsTheValueAndWritesItsChangeOnOK(string button, string setting, string shown, string changed)
		{
			Form1 form = Ui.EditorWithDefaults();
			string before = null;
			Ui.Click(form, button, dialog =>
			{
				Control field = Ui.Field(dialog, setting);
				before = field.Text;
				if (field is ComboBox) ((ComboBox)field).SelectedItem = changed; else field.Text = changed;
				Ui.Press(dialog, "OK");
			});
			Assert.Equal(shown, before);
			Assert.Equal(changed, new nvRam().GetByName(setting));
		}

		[Fact]
		public void ZonesWritesItsBoxesOnOK()
		{
			Form1 form = Ui.EditorWithDefaults();
			Ui.Click(form, "tbConfigZones", dialog =>
			{
				((CheckBox)Ui.Field(dialog, "ckb_1_2")).Checked = true;
				Ui.Press(dialog, "OK");
			});
			Assert.Equal("1,1,1,0,1,1,0,1,", new nvRam().Zone1);
		}

		[Fact]
		public void TimersRefusesALetterAndStaysOpenWithNothingWritten()
		{
			Form1 form = Ui.EditorWithDefaults();
			DialogResult result = DialogResult.OK;
			Ui.Click(form, "tbSetupTimers", dialog =>
			{
				// The letter O makes port 1 invalid; port 2 gets a valid 200 so the test also
				// shows that nothing at all is written.
				Ui.Field(dialog, "TimerP1TimeOut").Text = "1O0";
				Ui.Field(dialog, "TimerP2TimeOut").Text = "200";
				Ui.Press(dialog, "OK");
				// Read before Close: None means OK did not end the dialog, and Close is then
				// needed for Click to return.
				result = dialog.DialogResult;
				dialog.Close();
			}, Ui.Answer("OK"));
			Assert.Equal("Port 1 Timeout must be a whole number.", Ui.Messages.Single());
			Assert.Equal(DialogResult.None, result);
			Assert.Equal("180", new nvRam().TimerP1TimeOut);
			Assert.Equal("180", new nvRam().TimerP2TimeOut);
		}

		[Fact]
		public void DialogClosedWithoutOKWritesNothing()
		{
			Form1 form = Ui.EditorWithDefaults();
			Ui.Click(form, "tbSetupCodes", dialog =>
			{
				Ui.Field(dialog, "CodeTimeOfDay").Text = "999";
				dialog.Close();
			});
			Assert.Equal("400", new nvRam().CodeTimeOfDay);
		}
	}
}
