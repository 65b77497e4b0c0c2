using System;
using System.Windows.Forms;

namespace DALDETRO
{
	static class Program
	{
		/// <summary>
		/// The main entry point for the application. Form1 ends the program itself, through
		/// Application.Exit or Environment.Exit, on every close that it accepts. It is not made
		/// the main form: under Mono the main form owns every dialog and message box, and the
		/// finalizers that Environment.Exit runs would then lay out the half-finalized main form
		/// and crash.
		/// </summary>
		[STAThread]
		static void Main()
		{
			new Form1().Show();
			Application.Run();
		}
	}
}
