namespace DALDETRO
{
	/// <summary>
	/// The sixty event macros: a 0/1 flag and ten commands, joined by commas.
	/// </summary>
	public class EventMacro : EditForm
	{
		public EventMacro() : base("CAT-800 Event Macros", 100, 480)
		{
			AddTexts("Event", "EventMac", 60);
			LoadValues();
		}
	}
}
