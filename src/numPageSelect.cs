namespace DALDETRO
{
	/// <summary>
	/// The five paging tones, four values each joined by commas.
	/// </summary>
	public class numPageSelect : EditForm
	{
		public numPageSelect() : base("CAT-800 Paging Tones", 130, 160)
		{
			AddTexts("Paging Tone", "PagingTone", 5);
			LoadValues();
		}
	}
}
