using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DALDETRO
{
	/// <summary>
	/// The eight courtesy tones, a row each: three tones, each with its frequency (tone code
	/// 0-31) and delay, and the delays between them (0-9). Form1 fills the lists with
	/// LoadComboFreq and LoadComboDelay, then selects the current values with SetCombos.
	/// </summary>
	public class CTones : EditForm
	{
		private static readonly string[] Headings = { "Tone 1 Frequency", "Tone 1 Delay", "Between Tone Delay 1", "Tone 2 Frequency", "Tone 2 Delay", "Between Tone Delay 2", "Tone 3 Frequency", "Tone 3 Delay" };
		private List<ComboBox> freqCombos = new List<ComboBox>();
		private List<ComboBox> delayCombos = new List<ComboBox>();

		public CTones() : base("CAT-800 Courtesy Tones", 140, 0)
		{
			Label[] labels = new Label[8];
			for (int f = 0; f < 8; f++)
			{
				labels[f] = new Label();
				labels[f].Size = new Size(90, 44);
				labels[f].Text = Headings[f];
			}
			AddRow("", labels);
			for (int tone = 1; tone <= 8; tone++)
			{
				ComboBox[] combos = new ComboBox[8];
				for (int f = 0; f < 8; f++)
				{
					combos[f] = NewCombo("CT_" + tone + "_" + Download.CTFields[f], 90);
					if (Download.CTFields[f].StartsWith("Frequency")) freqCombos.Add(combos[f]); else delayCombos.Add(combos[f]);
				}
				AddRow("Courtesy Tone " + tone, combos);
			}
		}

		public void LoadComboFreq()
		{
			foreach (ComboBox cmb in freqCombos)
			{
				for (int code = 0; code < 32; code++) cmb.Items.Add(code.ToString());
			}
		}

		public void LoadComboDelay()
		{
			foreach (ComboBox cmb in delayCombos)
			{
				for (int delay = 0; delay < 10; delay++) cmb.Items.Add(delay.ToString());
			}
		}

		public void SetCombos()
		{
			LoadValues();
		}
	}
}
