namespace DALDETRO
{
	/// <summary>
	/// The CW identification: its message of at most 16 characters, its tone, speed and the
	/// mute tone.
	/// </summary>
	public class CwMess : EditForm
	{
		public CwMess() : base("CAT-800 CW Message", 150, 200)
		{
			AddText("CW Message", "CwMessPort1", false).MaxLength = 16;
			AddCombo("CW Frequency", "CwFreqPort1", Download.CwToneFreqs);
			AddCombo("CW Speed", "CwSpeedPort1", "10", "15", "20", "25");
			AddCombo("Mute Frequency", "CwMuteFreqPort1", Download.ToneFreqs);
			LoadValues();
		}
	}
}
