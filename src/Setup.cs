/*
 * Lets the user pick the DTMF, CTCSS, logic-input and output-switch options from fixed lists and
 * type the internet settings. LoadValues shows the stored values, and OK writes them all back.
 */
namespace DALDETRO
{
	/// <summary>
	/// The options (DTMF keys, CTCSS inputs, logic inputs and output switches) and the
	/// controller's internet settings.
	/// </summary>
	public class Setup : EditForm
	{
		public Setup() : base("CAT-800 Setup / Internet", 200, 160)
		{
			string[] keys = { "A", "B", "C", "D", "*", "#" };
			string[] ctcss = { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "A", "B", "C", "D", "*", "#" };
			AddCombo("DTMF Override", "ConfigDTMFOverride", keys);
			AddCombo("DTMF Forced", "ConfigDTMFForced", keys);
			for (int i = 1; i <= 3; i++) AddCombo("CTCSS Port " + i, "ConfigCTCSS_" + i + "_Input", ctcss);
			for (int i = 1; i <= 5; i++) AddCombo("Logic Input " + i, "ConfigLogicInput" + i, "0", "1", "2", "3", "4", "5");
			for (int i = 1; i <= 5; i++) AddCombo("Output Switch " + i, "ConfigOutputSwitch" + i, "0", "1");
			AddText("IP Address", "IPAddress", false);
			AddText("MASK Address", "IPMask", false);
			AddText("ROUTER Address", "IPRouter", false);
			// Only the two port numbers are checked as whole numbers on OK. The upload splits the
			// address texts on dots and sends any part that is not a number as 0.
			AddText("UDP Port Number", "IPUDPPortNum", true);
			AddText("TCP Port Number", "IPTCPPortNum", true);
			AddText("Username", "IPUsername", false);
			AddText("Password", "IPPassword", false);
			LoadValues();
		}
	}
}
