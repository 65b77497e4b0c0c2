namespace DALDETRO
{
	/// <summary>
	/// The thirty user macros: a 0/1 flag, the code, sixteen commands and a label, joined by
	/// commas.
	/// </summary>
	public class UserMacros : EditForm
	{
		public UserMacros() : base("CAT-800 User Macros", 70, 1000)
		{
			AddTexts("User", "UserMac", 30);
			LoadValues();
		}
	}
}
