using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DALDETRO
{
	/// <summary>
	/// Base of the setting dialogs: one row a setting, the .ini key name beside a TextBox, or a
	/// ComboBox where the setting takes one of a few values. Each field's Tag names its nvRam
	/// property. The rows scroll where they don't fit. LoadValues shows the current values; btnOK
	/// checks the whole-number fields, writes every value back and closes. Closing the dialog any
	/// other way writes nothing.
	/// </summary>
	public class EditForm : Form
	{
		private Panel pnlRows;
		private Button btnOK;
		private int labelWidth;
		private int fieldWidth;
		private int rowsTop = 8;
		private int rowsWidth = 0;
		private List<Control> fields = new List<Control>();
		private List<TextBox> wholeNumbers = new List<TextBox>();

		public EditForm(string caption, int labelWidth, int fieldWidth)
		{
			this.labelWidth = labelWidth;
			this.fieldWidth = fieldWidth;
			InitializeComponent();
			Text = caption;
		}

		/// <summary>
		/// Adds a row of a label and the controls beside it.
		/// </summary>
		protected void AddRow(string label, params Control[] controls)
		{
			Label lbl = new Label();
			lbl.Location = new Point(12, rowsTop + 3);
			lbl.Size = new Size(labelWidth, 24);
			lbl.Text = label;
			pnlRows.Controls.Add(lbl);
			int left = labelWidth + 20;
			int height = 24;
			foreach (Control control in controls)
			{
				control.Location = new Point(left, rowsTop);
				left += control.Width + 6;
				height = Math.Max(height, control.Height);
				pnlRows.Controls.Add(control);
				if (control.Tag != null) fields.Add(control);
			}
			rowsTop += height + 8;
			rowsWidth = Math.Max(rowsWidth, left);
		}

		protected TextBox AddText(string label, string property, bool wholeNumber)
		{
			TextBox txt = new TextBox();
			txt.Size = new Size(fieldWidth, 26);
			txt.Tag = property;
			txt.AccessibleName = label;
			AddRow(label, txt);
			if (wholeNumber) wholeNumbers.Add(txt);
			return txt;
		}

		/// <summary>
		/// Adds count rows, label 1 to count, for the properties property1 to property(count).
		/// </summary>
		protected void AddTexts(string label, string property, int count)
		{
			for (int i = 1; i <= count; i++) AddText(label + " " + i, property + i, false);
		}

		protected ComboBox NewCombo(string property, int width, params string[] values)
		{
			ComboBox cmb = new ComboBox();
			cmb.DropDownStyle = ComboBoxStyle.DropDownList;
			cmb.Size = new Size(width, 26);
			cmb.Tag = property;
			cmb.Items.AddRange(values);
			return cmb;
		}

		protected void AddCombo(string label, string property, params string[] values)
		{
			AddRow(label, NewCombo(property, 110, values));
		}

		/// <summary>
		/// Shows the current nvRam value in every field. A ComboBox whose list lacks the value
		/// shows none.
		/// </summary>
		protected void LoadValues()
		{
			nvRam nvram = new nvRam();
			foreach (Control field in fields)
			{
				string value = nvram.GetByName((string)field.Tag) ?? "";
				ComboBox cmb = field as ComboBox;
				if (cmb != null) cmb.SelectedIndex = cmb.FindStringExact(value);
				else field.Text = value;
			}
		}

		/// <summary>
		/// A field that must hold a whole number and does not gets a message, and the dialog
		/// stays open with nothing written.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			foreach (TextBox txt in wholeNumbers)
			{
				if (!txt.Text.IsNumeric())
				{
					MessageBox.Show(txt.AccessibleName + " must be a whole number.", "CAT-800 Editor", MessageBoxButtons.OK, MessageBoxIcon.Error);
					txt.Focus();
					return;
				}
			}
			nvRam nvram = new nvRam();
			foreach (Control field in fields) nvram.SetByName((string)field.Tag, field.Text);
			Close();
		}

		/// <summary>
		/// The rows are all added by now: the panel takes their size, at most 480 pixels high,
		/// and scrolls beyond that.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			pnlRows.Size = new Size(rowsWidth + 30, Math.Min(rowsTop, 480));
			btnOK.Location = new Point(pnlRows.Width - 140, pnlRows.Bottom + 8);
			ClientSize = new Size(pnlRows.Width, btnOK.Bottom + 10);
			base.OnLoad(e);
		}

		private void InitializeComponent()
		{
			this.pnlRows = new Panel();
			this.btnOK = new Button();
			this.SuspendLayout();
			// 
			// pnlRows
			// 
			this.pnlRows.AutoScroll = true;
			this.pnlRows.Location = new Point(0, 0);
			this.pnlRows.Name = "pnlRows";
			// 
			// btnOK
			// 
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(125, 37);
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			// 
			// EditForm
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = SystemColors.ControlLight;
			this.Controls.Add(this.pnlRows);
			this.Controls.Add(this.btnOK);
			this.Font = new Font("Cambria", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.ResumeLayout(false);
		}
	}
}
