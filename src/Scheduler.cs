namespace DALDETRO
{
	/// <summary>
	/// The twenty scheduler entries, eight two-digit values each joined by commas.
	/// </summary>
	public class Scheduler : EditForm
	{
		public Scheduler() : base("CAT-800 Scheduler", 150, 260)
		{
			AddTexts("Scheduler Pos", "SchPos", 20);
			LoadValues();
		}
	}
}
