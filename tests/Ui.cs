using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using Xunit;

// nvRam's values are static and the windows share one display: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DALDETRO.Tests
{
	/// <summary>
	/// Drives the editor as a user would. While a click waits on a modal window, a timer on the
	/// test's thread hands each window that opens, in turn, to the next answer.
	/// </summary>
	static class Ui
	{
		/// <summary>
		/// The text of each message box answered during the last Run.
		/// </summary>
		public static List<string> Messages = new List<string>();

		/// <summary>
		/// Every setting of the editor by its nvRam property name.
		/// </summary>
		public static Dictionary<string, string> Values()
		{
			nvRam nvram = new nvRam();
			return typeof(nvRam).GetProperties().ToDictionary(p => p.Name, p => nvram.GetByName(p.Name));
		}

		public static Form1 Editor()
		{
			Form1 form = new Form1();
			form.Show();
			return form;
		}

		/// <summary>
		/// A shown editor after Load Defaults.
		/// </summary>
		public static Form1 EditorWithDefaults()
		{
			Form1 form = Editor();
			Click(form, "tbLoadDefaults", Answer("Yes"));
			return form;
		}

		/// <summary>
		/// Runs a test whose window closes the program on a thread of its own: the quit that
		/// Application.Exit posts would end every later modal loop of the thread.
		/// </summary>
		public static void OnOwnThread(Action test)
		{
			ExceptionDispatchInfo error = null;
			Thread thread = new Thread(() =>
			{
				try { test(); }
				catch (Exception ex) { error = ExceptionDispatchInfo.Capture(ex); }
			});
			thread.Start();
			thread.Join();
			if (error != null) error.Throw();
		}

		public static void Click(Form form, string button, params Action<Form>[] answers)
		{
			ToolStrip strip = (ToolStrip)form.Controls.Find("toolStrip1", true)[0];
			Run(() => strip.Items[button].PerformClick(), answers);
		}

		public static void Run(Action action, params Action<Form>[] answers)
		{
			HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
			int next = 0;
			Messages.Clear();
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				// A file dialog shows the same window each time: once hidden, it is new again.
				seen.RemoveWhere(window => !window.Visible);
				foreach (Form window in Application.OpenForms.Cast<Form>().ToList())
				{
					if (next < answers.Length && window.Visible && seen.Add(window))
					{
						Action<Form> answer = answers[next++];
						window.BeginInvoke((Action)(() => answer(window)));
					}
				}
			};
			timer.Start();
			try { action(); }
			finally { timer.Dispose(); }
			Assert.Equal(answers.Length, next);
		}

		/// <summary>
		/// Notes a message box's text, then presses its button.
		/// </summary>
		public static Action<Form> Answer(string button)
		{
			return box =>
			{
				FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
				Messages.Add(text == null ? box.Text : (string)text.GetValue(box));
				Press(box, button);
			};
		}

		/// <summary>
		/// Types a path into a file dialog and accepts it.
		/// </summary>
		public static Action<Form> Choose(string path)
		{
			return dialog =>
			{
				All(dialog).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
				((Button)dialog.AcceptButton).PerformClick();
			};
		}

		public static void Press(Control window, string text)
		{
			All(window).OfType<Button>().First(b => b.Text == text).PerformClick();
		}

		/// <summary>
		/// The control of a dialog, or of a setting dialog's row, named by name or by Tag.
		/// </summary>
		public static Control Field(Control window, string name)
		{
			return All(window).First(c => c.Name == name || name.Equals(c.Tag));
		}

		private static IEnumerable<Control> All(Control parent)
		{
			foreach (Control child in parent.Controls)
			{
				yield return child;
				foreach (Control inner in All(child)) yield return inner;
			}
		}
	}
}
