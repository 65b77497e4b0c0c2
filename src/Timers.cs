namespace DALDETRO
{
	/// <summary>
	/// The nineteen timers. Those in seconds must be whole numbers; the five kept in tenths of a
	/// second are written with one decimal place, such as "1.0".
	/// </summary>
	public class Timers : EditForm
	{
		public Timers() : base("CAT-800 Timers", 250, 100)
		{
			AddText("Port 1 Timeout", "TimerP1TimeOut", true);
			AddText("Port 2 Timeout", "TimerP2TimeOut", true);
			AddText("Port 3 Timeout", "TimerP3TimeOut", true);
			AddText("System ID Timer", "TimerSystemID", true);
			AddText("Port 2 Inactivity Timer", "TimerPort2Inactivity", true);
			AddText("Port 3 Inactivity Timer", "TimerPort3Inactivity", true);
			AddText("Programming Length", "TimerProgrammingLengrh", true);
			AddText("Timed Message 1", "TimerTimedMessage1", true);
			AddText("Timed Message 2", "TimerTimedMessage2", true);
			AddText("Timed Message 3", "TimerTimedMessage3", true);
			AddText("Timed Message 4", "TimerTimedMessage4", true);
			AddText("Transmitter Drop Message 1", "TimerTxMessageDrop1", true);
			AddText("Transmitter Drop Message 2", "TimerTxMessageDrop2", true);
			AddText("DTMF Sleep Timer", "TimerDTMFSleep", true);
			AddText("Cor To Beep", "TimerCorDropToCourtesyBeep", false);
			AddText("Beep To PTT Drop", "TimerBeepToPTTDrop", false);
			AddText("Pre Voice Timer", "TimerPreVoice", false);
			AddText("Turn On Delay", "TimerTurnOnDelay", false);
			AddText("Muting Delay", "TimerDtmfMutingDelay", false);
			LoadValues();
		}
	}
}
