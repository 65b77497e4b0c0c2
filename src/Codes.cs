/*
 * Lets the user edit the access codes as plain text, one row each. Each TextBox's Tag names the
 * nvRam property that LoadValues reads and the OK button writes back.
 */
namespace DALDETRO
{
	/// <summary>
	/// The twelve access codes.
	/// </summary>
	public class Codes : EditForm
	{
		public Codes() : base("CAT-800 Access Codes", 230, 120)
		{
			AddText("Control Operator Port 1", "CodeControlCode1", false);
			AddText("Control Operator Port 2", "CodeControlCode2", false);
			AddText("Control Operator Port 3", "CodeControlCode3", false);
			AddText("DTMF Access", "CodeDTMFAccess", false);
			AddText("Time of Day", "CodeTimeOfDay", false);
			AddText("DTMF Pad Test", "CodeDTMFPadTest", false);
			AddText("Select Courtesy Tone", "CodeSelectCourtesyTone", false);
			AddText("Paging Tone", "CodePagingTone", false);
			AddText("Voice Demo", "CodeVoiceDemo", false);
			AddText("Play DVR Track", "CodeDvrDemo", false);
			AddText("Unlock Number 1", "CodeUnlockNum1", false);
			AddText("Unlock Number 2", "CodeUnlockNum2", false);
			// This has to come after every AddText, since LoadValues fills only the fields already
			// registered.
			LoadValues();
		}
	}
}
