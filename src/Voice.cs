namespace DALDETRO
{
	/// <summary>
	/// The twenty voice messages, each its word numbers joined by commas.
	/// </summary>
	public class Voice : EditForm
	{
		public Voice() : base("CAT-800 Voice Messages", 120, 520)
		{
			AddTexts("Message", "VocMess", 20);
			LoadValues();
		}
	}
}
