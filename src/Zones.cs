/*
 * Shows nine tabbed pages of eight check boxes each and keeps them in step with nine
 * comma-separated strings held by nvRam. The constructor builds the controls, then GetZone1
 * through GetZone9 each create an nvRam, split its ZoneN string and tick box ckb_N_k when field
 * k-1 is exactly "1". Pressing OK runs SaveZone1 through SaveZone9, which rebuild each string as
 * eight "1," or "0," fields from the boxes, and then closes the form. An exception in one load or
 * save is shown in a message box, and the remaining zones still run.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DALDETRO
{
    /// <summary>
    /// Dialog form whose check box grid is the only state between loading and saving; nothing goes
    /// back into the zone strings until OK is clicked.
    /// </summary>
    public class Zones : Form
    {
        /// <summary>
        /// Holds the nine zone pages in zone order, Zone-1 first.
        /// </summary>
        private TabControl tabControl1;
        private TabPage tabPage1;
        /// <summary>
        /// Check boxes follow the pattern ckb_Z_B: Z is the zone (1 to 9) and so the ZoneZ string,
        /// and B is the 1-based field position inside that string, so ckb_1_8 maps to field index 7
        /// of Zone1.
        /// </summary>
        private CheckBox ckb_1_8;
        private CheckBox ckb_1_7;
        private CheckBox ckb_1_6;
        private CheckBox ckb_1_5;
        private CheckBox ckb_1_4;
        private CheckBox ckb_1_3;
        private CheckBox ckb_1_2;
        private CheckBox ckb_1_1;
        private TabPage tabPage2;
        private CheckBox ckb_2_8;
        private CheckBox ckb_2_7;
        private CheckBox ckb_2_6;
        private CheckBox ckb_2_5;
        private CheckBox ckb_2_4;
        private CheckBox ckb_2_3;
        private CheckBox ckb_2_2;
        private CheckBox ckb_2_1;
        private TabPage tabPage3;
        private CheckBox ckb_3_8;
        private CheckBox ckb_3_7;
        private CheckBox ckb_3_6;
        private CheckBox ckb_3_5;
        private CheckBox ckb_3_4;
        private CheckBox ckb_3_3;
        private CheckBox ckb_3_2;
        private CheckBox ckb_3_1;
        private TabPage tabPage4;
        private CheckBox ckb_4_8;
        private CheckBox ckb_4_7;
        private CheckBox ckb_4_6;
        private CheckBox ckb_4_5;
        private CheckBox ckb_4_4;
        private CheckBox ckb_4_3;
        private CheckBox ckb_4_2;
        private CheckBox ckb_4_1;
        private TabPage tabPage5;
        private CheckBox ckb_5_8;
        private CheckBox ckb_5_7;
        private CheckBox ckb_5_6;
        private CheckBox ckb_5_5;
        private CheckBox ckb_5_4;
        private CheckBox ckb_5_3;
        private CheckBox ckb_5_2;
        private CheckBox ckb_5_1;
        private TabPage tabPage6;
        private CheckBox ckb_6_8;
        private CheckBox ckb_6_7;
        private CheckBox ckb_6_6;
        private CheckBox ckb_6_5;
        private CheckBox ckb_6_4;
        private CheckBox ckb_6_3;
        private CheckBox ckb_6_2;
        private CheckBox ckb_6_1;
        private TabPage tabPage7;
        private CheckBox ckb_7_8;
        private CheckBox ckb_7_7;
        private CheckBox ckb_7_6;
        private CheckBox ckb_7_5;
        private CheckBox ckb_7_4;
        private CheckBox ckb_7_3;
        private CheckBox ckb_7_2;
        private CheckBox ckb_7_1;
        private TabPage tabPage8;
        private CheckBox ckb_8_8;
        private CheckBox ckb_8_7;
        private CheckBox ckb_8_6;
        private CheckBox ckb_8_5;
        private CheckBox ckb_8_4;
        private CheckBox ckb_8_3;
        private CheckBox ckb_8_2;
        private CheckBox ckb_8_1;
        private TabPage tabPage9;
        private CheckBox ckb_9_8;
        private CheckBox ckb_9_7;
        private CheckBox ckb_9_6;
        private CheckBox ckb_9_5;
        private CheckBox ckb_9_4;
        private CheckBox ckb_9_3;
        private CheckBox ckb_9_2;
        private CheckBox ckb_9_1;
        /// <summary>
        /// The only control wired to an event handler; its Click is the sole path that writes the
        /// zone strings.
        /// </summary>
        private Button btnOK;
        private PictureBox pictureBox1;
        /// <summary>
        /// Large "ZONE N" headings, one per page; no code reads them.
        /// </summary>
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        /// <summary>
        /// Dispose releases this container only when it is not null.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// The check box fields are null until InitializeComponent creates them, so it has to run
        /// before any GetZone call; a call made earlier would throw inside that method's try and
        /// show an error instead of loading.
        /// </summary>
        public Zones()
        {
            InitializeComponent();
            // Each zone loads on its own: a bad Zone3 string shows one error box, and zones 4 to 9
            // still load.
            GetZone1();
            GetZone2();
            GetZone3();
            GetZone4();
            GetZone5();
            GetZone6();
            GetZone7();
            GetZone8();
            GetZone9();
            btnOK.Focus();
        }
        /// <summary>
        /// Writes every zone from the current boxes in order 1 to 9, then closes. A failing save
        /// shows its message and the following saves still run, so Close is reached even after an
        /// error. Closing the dialog any other way writes nothing back.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            SaveZone1();
            SaveZone2();
            SaveZone3();
            SaveZone4();
            SaveZone5();
            SaveZone6();
            SaveZone7();
            SaveZone8();
            SaveZone9();
            Close();
        }

        /// <summary>
        /// Reads Zone1 and sets ckb_1_1 to ckb_1_8 from fields 0 to 7. Only the exact text "1"
        /// checks a box; "0", "", " 1" or "true" all clear it. Example: "1,0,0,1,0,0,0,1," splits
        /// into nine parts, the ninth empty, and leaves boxes 1, 4 and 8 ticked.
        /// </summary>
        private void GetZone1()
        {
            // A new nvRam is created for each call; the form keeps no instance.
            DALDETRO.nvRam nvram = new nvRam();

            try
            {
                // Fields after index 7 are never looked at, so the empty entry produced by the
                // trailing comma that SaveZone1 writes is ignored.
                string[] strValues = nvram.Zone1.Split(',');
                // If the string has fewer than eight fields, the first missing index throws
                // IndexOutOfRangeException. Boxes before it are already set, and boxes after it
                // keep the state they had, which on a fresh form is unchecked.
                if (strValues[0] == "1") ckb_1_1.Checked = true; else ckb_1_1.Checked = false;
                if (strValues[1] == "1") ckb_1_2.Checked = true; else ckb_1_2.Checked = false;
                if (strValues[2] == "1") ckb_1_3.Checked = true; else ckb_1_3.Checked = false;
                if (strValues[3] == "1") ckb_1_4.Checked = true; else ckb_1_4.Checked = false;
                if (strValues[4] == "1") ckb_1_5.Checked = true; else ckb_1_5.Checked = false;
                if (strValues[5] == "1") ckb_1_6.Checked = true; else ckb_1_6.Checked = false;
                if (strValues[6] == "1") ckb_1_7.Checked = true; else ckb_1_7.Checked = false;
                if (strValues[7] == "1") ckb_1_8.Checked = true; else ckb_1_8.Checked = false;
            }
            catch (Exception ex)
            {
                // Catches everything from this zone, including a null Zone1, because calling Split
                // on null throws NullReferenceException. A bad zone therefore costs one message
                // box rather than the dialog.
                MessageBox.Show(ex.Message, "CAT-800 Editor", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same parsing as GetZone1, applied to Zone2; by the box texts, index 0 is Port #2
        /// Transmit Enable, index 4 EchoLink Control and index 5 Auto Disconnect.
        /// </summary>
        private void GetZone2()
        {
            DALDETRO.nvRam nvram = new nvRam();

            try
            {
                string[] strValues = nvram.Zone2.Split(',');
                if (strValues[0] == "1") ckb_2_1.Checked = true; else ckb_2_1.Checked = false;
                if (strValues[1] == "1") ckb_2_2.Checked = true; else ckb_2_2.Checked = false;
                if (strValues[2] == "1") ckb_2_3.Checked = true; else ckb_2_3.Checked = false;
                if (strValues[3] == "1") ckb_2_4.Checked = true; else ckb_2_4.Checked = false;
                if (strValues[4] == "1") ckb_2_5.Checked = true; else ckb_2_5.Checked = false;
                if (strValues[5] == "1") ckb_2_6.Checked = true; else ckb_2_6.Checked = false;
                if (strValues[6] == "1") ckb_2_7.Checked = true; else ckb_2_7.Checked = false;
                if (strValues[7] == "1") ckb_2_8.Checked = true; else ckb_2_8.Checked = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "CAT-800 Editor", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same rules for Zone3 and the ckb_3_* boxes; here index 0 is labelled only "Port #3
        /// Transmit".
        /// </summary>
        private void GetZone3()
        {
            DALDETRO.nvRam nvram = new nvRam();

            try
            {
                string[] strValues = nvram.Zone3.Split(',');
                if (strValues[0] == "1") ckb_3_1.Checked = true; else ckb_3_1.Checked = false;
                if (strValues[1] == "1") ckb_3_2.Checked = true; else ckb_3_2.Checked = false;
                if (strValues[2] == "1") ckb_3_3.Checked = true; else ckb_3_3.Checked = false;
                if (strValues[3] == "1") ckb_3_4.Checked = true; else ckb_3_4.Checked = false;
                if (strValues[4] == "1") ckb_3_5.Checked = true; else ckb_3_5.Checked = false;
                if (strValues[5] == "1") ckb_3_6.Checked = true; else ckb_3_6.Checked = false;
                if (strValues[6] == "1") ckb_3_7.Checked = true; else ckb_3_7.Checked = false;
                if (strValues[7] == "1") ckb_3_8.Checked = true; else ckb_3_8.Checked = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "CAT-800 Editor", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Zone4 mixes ports: indices 0 to 3 are Port #2 and Port #3 control operator and macro
        /// control, index 4 is Scheduler Enable, index 5 is reserved, and indices 6 and 7 are the
        /// grandfather clock settings.
        /// </summary>
        private void GetZone4()
        {
            DALDETRO.nvRam nvram = new nvRam();

            try
            {
                string[] strValues = nvram.Zone4.Split(',');
                if (strValues[0] == "1") ckb_4_1.Checked = true; else ckb_4_1.Checked = false;
                if (strValues[1] == "1") ckb_4_2.Checked = true; else ckb_4_2.Checked = false;
                if (strValues[2] == "1") ckb_4_3.Checked = true; else ckb_4_3.Checked = false;
                if (strValues[3] == "1") ckb_4_4.Checked = true; else ckb_4_4.Checked = false;
                if (strValues[4] == "1") ckb_4_5.Checked = true; else ckb_4_5.Checked = false;
                if (strValues[5] == "1") ckb_4_6.Checked = true; else ckb_4_6.Checked = false;
                if (strValues[6] == "1") ckb_4_7.Checked = true; else ckb_4_7.Checked = false;
                if (strValues[7] == "1") ckb_4_8.Checked = true; else ckb_4_8.Checked = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "CAT-800 Editor", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Zone5: indices 0 to 4 are user logic inputs 1 to 5. Indices 5 to 7 are labelled reserved
        /// but are still read here and written by SaveZone5.
        /// </summary>
        private void GetZone5()
        {
            DALDETRO.nvRam nvram = new nvRam();

            try
            {
                string[] strValues = nvram.Zone5.Split(',');
                if (strValues[0] == "1") ckb_5_1.Checked = true; else ckb_5_1.Checked = false;
                if (strValues[1] == "1") ckb_5_2.Checked = true; else ckb_5_2.Checked = false;
                if (strValues[2] == "1") ckb_5_3.Checked = true; else ckb_5_3.Checked = false;
                if (strValues[3] == "1") ckb_5_4.Checked = true; else ckb_5_4.Checked = false;
                if (strValues[4] == "1") ckb_5_5.Checked = true; else ckb_5_5.Checked = false;
                if (strValues[5] == "1") ckb_5_6.Checked = true; else ckb_5_6.Checked = false;
                if (strValues[6] == "1") ckb_5_7.Checked = true; else ckb_5_7.Checked = false;
                if (strValues[7] == "1") ckb_5_8.Checked = true; else ckb_5_8.Checked = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "CAT-800 Editor", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Zone6: indices 0 to 4 are user output switches 1 to 5, and indices 5 to 7 are reserved.
        /// The parsing matches GetZone1.
        /// </summary>
        private void GetZone6()
        {
            DALDETRO.nvRam nvram = new nvRam();

            try
            {
                string[] strValues = nvram.Zone6.Split(',');
                if (strValues[0] == "1") ckb_6_1.Checked = true; else ckb_6_1.Checked = false;
                if (strValues[1] == "1") ckb_6_2.Checked = true; else ckb_6_2.Checked = false;
                if (strValues[2] == "1") ckb_6_3.Checked = true; else ckb_6_3.Checked = false;
                if (strValues[3] == "1") ckb_6_4.Checked = true; else ckb_6_4.Checked = false;
                if (strValues[4] == "1") ckb_6_5.Checked = true; else ckb_6_5.Checked = false;
                if (strValues[5] == "1") ckb_6_6.Checked = true; else ckb_6_6.Checked = false;
                if (strValues[6] == "1") ckb_6_7.Checked = true; else ckb_6_7.Checked = false;
                if (strValues[7] == "1") ckb_6_8.Checked = true; else ckb_6_8.Checked = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "CAT-800 Editor", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Zone7: index 0 is the voice ID, index 1 the CW ID, indices 2 and 3 the transmitter drop
        /// messages, and indices 4 to 7 timed messages 1 to 4.
        /// </summary>
        private void GetZone7()
        {
            DALDETRO.nvRam nvram = new nvRam();

            try
            {
                string[] strValues = nvram.Zone7.Split(',');
                if (strValues[0] == "1") ckb_7_1.Checked = true; else ckb_7_1.Checked = false;
                if (strValues[1] == "1") ckb_7_2.Checked = true; else ckb_7_2.Checked = false;
                if (strValues[2] == "1") ckb_7_3.Checked = true; else ckb_7_3.Checked = false;
                if (strValues[3] == "1") ckb_7_4.Checked = true; else ckb_7_4.Checked = false;
                if (strValues[4] == "1") ckb_7_5.Checked = true; else ckb_7_5.Checked = false;
                if (strValues[5] == "1") ckb_7_6.Checked = true; else ckb_7_6.Checked = false;
                if (strValues[6] == "1") ckb_7_7.Checked = true; else ckb_7_7.Checked = false;
                if (strValues[7] == "1") ckb_7_8.Checked = true; else ckb_7_8.Checked = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "CAT-800 Editor", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Zone8 covers functions labelled for all ports, with index 7 reserved. A field that is
        /// anything but "1" leaves its box clear.
        /// </summary>
        private void GetZone8()
        {
            DALDETRO.nvRam nvram = new nvRam();

            try
            {
                string[] strValues = nvram.Zone8.Split(',');
                if (strValues[0] == "1") ckb_8_1.Checked = true; else ckb_8_1.Checked = false;
                if (strValues[1] == "1") ckb_8_2.Checked = true; else ckb_8_2.Checked = false;
                if (strValues[2] == "1") ckb_8_3.Checked = true; else ckb_8_3.Checked = false;
                if (strValues[3] == "1") ckb_8_4.Checked = true; else ckb_8_4.Checked = false;
                if (strValues[4] == "1") ckb_8_5.Checked = true; else ckb_8_5.Checked = false;
                if (strValues[5] == "1") ckb_8_6.Checked = true; else ckb_8_6.Checked = false;
                if (strValues[6] == "1") ckb_8_7.Checked = true; else ckb_8_7.Checked = false;
                if (strValues[7] == "1") ckb_8_8.Checked = true; else ckb_8_8.Checked = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "CAT-800 Editor", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// All eight Zone9 boxes are labelled reserved, yet the string is parsed the same way. Any
        /// field other than "1" therefore comes back as "0" after OK.
        /// </summary>
        private void GetZone9()
        {
            DALDETRO.nvRam nvram = new nvRam();

            try
            {
                string[] strValues = nvram.Zone9.Split(',');
                if (strValues[0] == "1") ckb_9_1.Checked = true; else ckb_9_1.Checked = false;
                if (strValues[1] == "1") ckb_9_2.Checked = true; else ckb_9_2.Checked = false;
                if (strValues[2] == "1") ckb_9_3.Checked = true; else ckb_9_3.Checked = false;
                if (strValues[3] == "1") ckb_9_4.Checked = true; else ckb_9_4.Checked = false;
                if (strValues[4] == "1") ckb_9_5.Checked = true; else ckb_9_5.Checked = false;
                if (strValues[5] == "1") ckb_9_6.Checked = true; else ckb_9_6.Checked = false;
                if (strValues[6] == "1") ckb_9_7.Checked = true; else ckb_9_7.Checked = false;
                if (strValues[7] == "1") ckb_9_8.Checked = true; else ckb_9_8.Checked = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "CAT-800 Editor", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Rebuilds Zone1 from ckb_1_1 to ckb_1_8. On success the value has eight fields, each
        /// followed by a comma: boxes 1, 4 and 8 ticked give "1,0,0,1,0,0,0,1,". Every field is
        /// rewritten, so a stored "2" becomes "0".
        /// </summary>
        private void SaveZone1()
        {
            // This is a separate nvRam from the one GetZone1 used; the new string is assigned on
            // this instance.
            DALDETRO.nvRam nvram = new nvRam();
            try
            {
                // Plain assignment for the first field discards the old Zone1 text; using += here
                // would append to whatever was stored before.
                if (ckb_1_1.Checked) nvram.Zone1 = "1,"; else nvram.Zone1 = "0,";
                // Each += reads Zone1 back and assigns a longer string, so the property setter
                // runs eight times with partial values such as "1,0," before the last one. Boxes
                // must be appended in order 1 to 8, because the reader maps fields to boxes by
                // position alone.
                if (ckb_1_2.Checked) nvram.Zone1 += "1,"; else nvram.Zone1 += "0,";
                if (ckb_1_3.Checked) nvram.Zone1 += "1,"; else nvram.Zone1 += "0,";
                if (ckb_1_4.Checked) nvram.Zone1 += "1,"; else nvram.Zone1 += "0,";
                if (ckb_1_5.Checked) nvram.Zone1 += "1,"; else nvram.Zone1 += "0,";
                if (ckb_1_6.Checked) nvram.Zone1 += "1,"; else nvram.Zone1 += "0,";
                if (ckb_1_7.Checked) nvram.Zone1 += "1,"; else nvram.Zone1 += "0,";
                // After this line Zone1 holds the full 16-character value; for example, all boxes
                // clear give "0,0,0,0,0,0,0,0,".
                if (ckb_1_8.Checked) nvram.Zone1 += "1,"; else nvram.Zone1 += "0,";
            }
            catch (Exception ex)
            {
                // An exception here leaves Zone1 holding the partial string last assigned, and
                // btnOK_Click still goes on to SaveZone2.
                MessageBox.Show(ex.Message, "CAT-800 Editor", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same encoding as SaveZone1, written to Zone2 from the ckb_2_* boxes in order 1 to 8.
        /// </summary>
        private void SaveZone2()
        {
            DALDETRO.nvRam nvram = new nvRam();
            try
            {
                if (ckb_2_1.Checked) nvram.Zone2 = "1,"; else nvram.Zone2 = "0,";
                if (ckb_2_2.Checked) nvram.Zone2 += "1,"; else nvram.Zone2 += "0,";
                if (ckb_2_3.Checked) nvram.Zone2 += "1,"; else nvram.Zone2 += "0,";
                if (ckb_2_4.Checked) nvram.Zone2 += "1,"; else nvram.Zone2 += "0,";
                if (ckb_2_5.Checked) nvram.Zone2 += "1,"; else nvram.Zone2 += "0,";
                if (ckb_2_6.Checked) nvram.Zone2 += "1,"; else nvram.Zone2 += "0,";
                if (ckb_2_7.Checked) nvram.Zone2 += "1,"; else nvram.Zone2 += "0,";
                if (ckb_2_8.Checked) nvram.Zone2 += "1,"; else nvram.Zone2 += "0,";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "CAT-800 Editor", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same encoding for Zone3; the first assignment replaces the old value and the other seven
        /// append.
        /// </summary>
        private void SaveZone3()
        {
            DALDETRO.nvRam nvram = new nvRam();
            try
            {
                if (ckb_3_1.Checked) nvram.Zone3 = "1,"; else nvram.Zone3 = "0,";
                if (ckb_3_2.Checked) nvram.Zone3 += "1,"; else nvram.Zone3 += "0,";
                if (ckb_3_3.Checked) nvram.Zone3 += "1,"; else nvram.Zone3 += "0,";
                if (ckb_3_4.Checked) nvram.Zone3 += "1,"; else nvram.Zone3 += "0,";
                if (ckb_3_5.Checked) nvram.Zone3 += "1,"; else nvram.Zone3 += "0,";
                if (ckb_3_6.Checked) nvram.Zone3 += "1,"; else nvram.Zone3 += "0,";
                if (ckb_3_7.Checked) nvram.Zone3 += "1,"; else nvram.Zone3 += "0,";
                if (ckb_3_8.Checked) nvram.Zone3 += "1,"; else nvram.Zone3 += "0,";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "CAT-800 Editor", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes Zone4 from the ckb_4_* boxes, including the reserved sixth box, so the value
        /// keeps eight fields.
        /// </summary>
        private void SaveZone4()
        {
            DALDETRO.nvRam nvram = new nvRam();
            try
            {
                if (ckb_4_1.Checked) nvram.Zone4 = "1,"; else nvram.Zone4 = "0,";
                if (ckb_4_2.Checked) nvram.Zone4 += "1,"; else nvram.Zone4 += "0,";
                if (ckb_4_3.Checked) nvram.Zone4 += "1,"; else nvram.Zone4 += "0,";
                if (ckb_4_4.Checked) nvram.Zone4 += "1,"; else nvram.Zone4 += "0,";
                if (ckb_4_5.Checked) nvram.Zone4 += "1,"; else nvram.Zone4 += "0,";
                if (ckb_4_6.Checked) nvram.Zone4 += "1,"; else nvram.Zone4 += "0,";
                if (ckb_4_7.Checked) nvram.Zone4 += "1,"; else nvram.Zone4 += "0,";
                if (ckb_4_8.Checked) nvram.Zone4 += "1,"; else nvram.Zone4 += "0,";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "CAT-800 Editor", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes Zone5 from the ckb_5_* boxes; reserved boxes 6 to 8 are written as whatever state
        /// they show.
        /// </summary>
        private void SaveZone5()
        {
            DALDETRO.nvRam nvram = new nvRam();
            try
            {
                if (ckb_5_1.Checked) nvram.Zone5 = "1,"; else nvram.Zone5 = "0,";
                if (ckb_5_2.Checked) nvram.Zone5 += "1,"; else nvram.Zone5 += "0,";
                if (ckb_5_3.Checked) nvram.Zone5 += "1,"; else nvram.Zone5 += "0,";
                if (ckb_5_4.Checked) nvram.Zone5 += "1,"; else nvram.Zone5 += "0,";
                if (ckb_5_5.Checked) nvram.Zone5 += "1,"; else nvram.Zone5 += "0,";
                if (ckb_5_6.Checked) nvram.Zone5 += "1,"; else nvram.Zone5 += "0,";
                if (ckb_5_7.Checked) nvram.Zone5 += "1,"; else nvram.Zone5 += "0,";
                if (ckb_5_8.Checked) nvram.Zone5 += "1,"; else nvram.Zone5 += "0,";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "CAT-800 Editor", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes Zone6 from the ckb_6_* boxes with the same comma-terminated eight-field layout.
        /// </summary>
        private void SaveZone6()
        {
            DALDETRO.nvRam nvram = new nvRam();
            try
            {
                if (ckb_6_1.Checked) nvram.Zone6 = "1,"; else nvram.Zone6 = "0,";
                if (ckb_6_2.Checked) nvram.Zone6 += "1,"; else nvram.Zone6 += "0,";
                if (ckb_6_3.Checked) nvram.Zone6 += "1,"; else nvram.Zone6 += "0,";
                if (ckb_6_4.Checked) nvram.Zone6 += "1,"; else nvram.Zone6 += "0,";
                if (ckb_6_5.Checked) nvram.Zone6 += "1,"; else nvram.Zone6 += "0,";
                if (ckb_6_6.Checked) nvram.Zone6 += "1,"; else nvram.Zone6 += "0,";
                if (ckb_6_7.Checked) nvram.Zone6 += "1,"; else nvram.Zone6 += "0,";
                if (ckb_6_8.Checked) nvram.Zone6 += "1,"; else nvram.Zone6 += "0,";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "CAT-800 Editor", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes Zone7 from the ckb_7_* boxes; field order follows the box number, not the
        /// on-screen text.
        /// </summary>
        private void SaveZone7()
        {
            DALDETRO.nvRam nvram = new nvRam();
            try
            {
                if (ckb_7_1.Checked) nvram.Zone7 = "1,"; else nvram.Zone7 = "0,";
                if (ckb_7_2.Checked) nvram.Zone7 += "1,"; else nvram.Zone7 += "0,";
                if (ckb_7_3.Checked) nvram.Zone7 += "1,"; else nvram.Zone7 += "0,";
                if (ckb_7_4.Checked) nvram.Zone7 += "1,"; else nvram.Zone7 += "0,";
                if (ckb_7_5.Checked) nvram.Zone7 += "1,"; else nvram.Zone7 += "0,";
                if (ckb_7_6.Checked) nvram.Zone7 += "1,"; else nvram.Zone7 += "0,";
                if (ckb_7_7.Checked) nvram.Zone7 += "1,"; else nvram.Zone7 += "0,";
                if (ckb_7_8.Checked) nvram.Zone7 += "1,"; else nvram.Zone7 += "0,";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "CAT-800 Editor", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes Zone8 from the ckb_8_* boxes in the same layout.
        /// </summary>
        private void SaveZone8()
        {
            DALDETRO.nvRam nvram = new nvRam();
            try
            {
                if (ckb_8_1.Checked) nvram.Zone8 = "1,"; else nvram.Zone8 = "0,";
                if (ckb_8_2.Checked) nvram.Zone8 += "1,"; else nvram.Zone8 += "0,";
                if (ckb_8_3.Checked) nvram.Zone8 += "1,"; else nvram.Zone8 += "0,";
                if (ckb_8_4.Checked) nvram.Zone8 += "1,"; else nvram.Zone8 += "0,";
                if (ckb_8_5.Checked) nvram.Zone8 += "1,"; else nvram.Zone8 += "0,";
                if (ckb_8_6.Checked) nvram.Zone8 += "1,"; else nvram.Zone8 += "0,";
                if (ckb_8_7.Checked) nvram.Zone8 += "1,"; else nvram.Zone8 += "0,";
                if (ckb_8_8.Checked) nvram.Zone8 += "1,"; else nvram.Zone8 += "0,";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "CAT-800 Editor", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes Zone9 from its eight reserved boxes, so what GetZone9 loaded is stored back as 0
        /// or 1.
        /// </summary>
        private void SaveZone9()
        {
            DALDETRO.nvRam nvram = new nvRam();
            try
            {
                if (ckb_9_1.Checked) nvram.Zone9 = "1,"; else nvram.Zone9 = "0,";
                if (ckb_9_2.Checked) nvram.Zone9 += "1,"; else nvram.Zone9 += "0,";
                if (ckb_9_3.Checked) nvram.Zone9 += "1,"; else nvram.Zone9 += "0,";
                if (ckb_9_4.Checked) nvram.Zone9 += "1,"; else nvram.Zone9 += "0,";
                if (ckb_9_5.Checked) nvram.Zone9 += "1,"; else nvram.Zone9 += "0,";
                if (ckb_9_6.Checked) nvram.Zone9 += "1,"; else nvram.Zone9 += "0,";
                if (ckb_9_7.Checked) nvram.Zone9 += "1,"; else nvram.Zone9 += "0,";
                if (ckb_9_8.Checked) nvram.Zone9 += "1,"; else nvram.Zone9 += "0,";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "CAT-800 Editor", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Standard form disposal: when disposing is true it releases components if present, then
        /// base.Dispose disposes the form and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the whole layout: a 717 by 349 tab control with nine pages. Each page holds a
        /// ZONE N label at (540, 40) and eight check boxes stacked 29 pixels apart from y 46 to
        /// 249. The form also gets the OK button and an image and icon loaded from its resources.
        /// Layout is suspended while controls are added and resumed at the end. Only btnOK gets a
        /// handler, and no code reads the check box texts, so relabelling a box does not change
        /// which string field it maps to.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Zones));
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.label1 = new Label();
            this.ckb_1_8 = new CheckBox();
            this.ckb_1_7 = new CheckBox();
            this.ckb_1_6 = new CheckBox();
            this.ckb_1_5 = new CheckBox();
            this.ckb_1_4 = new CheckBox();
            this.ckb_1_3 = new CheckBox();
            this.ckb_1_2 = new CheckBox();
            this.ckb_1_1 = new CheckBox();
            this.tabPage2 = new TabPage();
            this.label2 = new Label();
            this.ckb_2_8 = new CheckBox();
            this.ckb_2_7 = new CheckBox();
            this.ckb_2_6 = new CheckBox();
            this.ckb_2_5 = new CheckBox();
            this.ckb_2_4 = new CheckBox();
            this.ckb_2_3 = new CheckBox();
            this.ckb_2_2 = new CheckBox();
            this.ckb_2_1 = new CheckBox();
            this.tabPage3 = new TabPage();
            this.label3 = new Label();
            this.ckb_3_8 = new CheckBox();
            this.ckb_3_7 = new CheckBox();
            this.ckb_3_6 = new CheckBox();
            this.ckb_3_5 = new CheckBox();
            this.ckb_3_4 = new CheckBox();
            this.ckb_3_3 = new CheckBox();
            this.ckb_3_2 = new CheckBox();
            this.ckb_3_1 = new CheckBox();
            this.tabPage4 = new TabPage();
            this.label4 = new Label();
            this.ckb_4_8 = new CheckBox();
            this.ckb_4_7 = new CheckBox();
            this.ckb_4_6 = new CheckBox();
            this.ckb_4_5 = new CheckBox();
            this.ckb_4_4 = new CheckBox();
            this.ckb_4_3 = new CheckBox();
            this.ckb_4_2 = new CheckBox();
            this.ckb_4_1 = new CheckBox();
            this.tabPage5 = new TabPage();
            this.label5 = new Label();
            this.ckb_5_8 = new CheckBox();
            this.ckb_5_7 = new CheckBox();
            this.ckb_5_6 = new CheckBox();
            this.ckb_5_5 = new CheckBox();
            this.ckb_5_4 = new CheckBox();
            this.ckb_5_3 = new CheckBox();
            this.ckb_5_2 = new CheckBox();
            this.ckb_5_1 = new CheckBox();
            this.tabPage6 = new TabPage();
            this.label6 = new Label();
            this.ckb_6_8 = new CheckBox();
            this.ckb_6_7 = new CheckBox();
            this.ckb_6_6 = new CheckBox();
            this.ckb_6_5 = new CheckBox();
            this.ckb_6_4 = new CheckBox();
            this.ckb_6_3 = new CheckBox();
            this.ckb_6_2 = new CheckBox();
            this.ckb_6_1 = new CheckBox();
            this.tabPage7 = new TabPage();
            this.label7 = new Label();
            this.ckb_7_8 = new CheckBox();
            this.ckb_7_7 = new CheckBox();
            this.ckb_7_6 = new CheckBox();
            this.ckb_7_5 = new CheckBox();
            this.ckb_7_4 = new CheckBox();
            this.ckb_7_3 = new CheckBox();
            this.ckb_7_2 = new CheckBox();
            this.ckb_7_1 = new CheckBox();
            this.tabPage8 = new TabPage();
            this.label8 = new Label();
            this.ckb_8_8 = new CheckBox();
            this.ckb_8_7 = new CheckBox();
            this.ckb_8_6 = new CheckBox();
            this.ckb_8_5 = new CheckBox();
            this.ckb_8_4 = new CheckBox();
            this.ckb_8_3 = new CheckBox();
            this.ckb_8_2 = new CheckBox();
            this.ckb_8_1 = new CheckBox();
            this.tabPage9 = new TabPage();
            this.label9 = new Label();
            this.ckb_9_8 = new CheckBox();
            this.ckb_9_7 = new CheckBox();
            this.ckb_9_6 = new CheckBox();
            this.ckb_9_5 = new CheckBox();
            this.ckb_9_4 = new CheckBox();
            this.ckb_9_3 = new CheckBox();
            this.ckb_9_2 = new CheckBox();
            this.ckb_9_1 = new CheckBox();
            this.btnOK = new Button();
            this.pictureBox1 = new PictureBox();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage9.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Controls.Add(this.tabPage9);
            this.tabControl1.Location = new Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(717, 349);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = SystemColors.ControlDark;
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.ckb_1_8);
            this.tabPage1.Controls.Add(this.ckb_1_7);
            this.tabPage1.Controls.Add(this.ckb_1_6);
            this.tabPage1.Controls.Add(this.ckb_1_5);
            this.tabPage1.Controls.Add(this.ckb_1_4);
            this.tabPage1.Controls.Add(this.ckb_1_3);
            this.tabPage1.Controls.Add(this.ckb_1_2);
            this.tabPage1.Controls.Add(this.ckb_1_1);
            this.tabPage1.ForeColor = Color.Yellow;
            this.tabPage1.Location = new Point(4, 28);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(709, 317);
            this.tabPage1.TabIndex = 1;
            this.tabPage1.Text = "Zone-1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Cambria", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(540, 40);
            this.label1.Name = "label1";
            this.label1.Size = new Size(123, 37);
            this.label1.TabIndex = 9;
            this.label1.Text = "ZONE 1";
            // 
            // ckb_1_8
            // 
            this.ckb_1_8.Location = new Point(31, 249);
            this.ckb_1_8.Name = "ckb_1_8";
            this.ckb_1_8.Size = new Size(648, 23);
            this.ckb_1_8.TabIndex = 2;
            this.ckb_1_8.Text = "8. Port #1 Timeout";
            this.ckb_1_8.UseVisualStyleBackColor = true;
            // 
            // ckb_1_7
            // 
            this.ckb_1_7.Location = new Point(31, 220);
            this.ckb_1_7.Name = "ckb_1_7";
            this.ckb_1_7.Size = new Size(648, 23);
            this.ckb_1_7.TabIndex = 3;
            this.ckb_1_7.Text = "7. Port #1 DTMF Muting";
            this.ckb_1_7.UseVisualStyleBackColor = true;
            // 
            // ckb_1_6
            // 
            this.ckb_1_6.Location = new Point(31, 191);
            this.ckb_1_6.Name = "ckb_1_6";
            this.ckb_1_6.Size = new Size(648, 23);
            this.ckb_1_6.TabIndex = 4;
            this.ckb_1_6.Text = "6. Port #1 Courtesy Tone";
            this.ckb_1_6.UseVisualStyleBackColor = true;
            // 
            // ckb_1_5
            // 
            this.ckb_1_5.Location = new Point(31, 162);
            this.ckb_1_5.Name = "ckb_1_5";
            this.ckb_1_5.Size = new Size(648, 23);
            this.ckb_1_5.TabIndex = 5;
            this.ckb_1_5.Text = "5. Port #1 Transmitter Hang Time";
            this.ckb_1_5.UseVisualStyleBackColor = true;
            // 
            // ckb_1_4
            // 
            this.ckb_1_4.Location = new Point(31, 133);
            this.ckb_1_4.Name = "ckb_1_4";
            this.ckb_1_4.Size = new Size(648, 23);
            this.ckb_1_4.TabIndex = 6;
            this.ckb_1_4.Text = "4. Port #1 Turn On Delay";
            this.ckb_1_4.UseVisualStyleBackColor = true;
            // 
            // ckb_1_3
            // 
            this.ckb_1_3.Location = new Point(31, 104);
            this.ckb_1_3.Name = "ckb_1_3";
            this.ckb_1_3.Size = new Size(648, 23);
            this.ckb_1_3.TabIndex = 7;
            this.ckb_1_3.Text = "3. Port #1 Receiver";
            this.ckb_1_3.UseVisualStyleBackColor = true;
            // 
            // ckb_1_2
            // 
            this.ckb_1_2.Location = new Point(31, 75);
            this.ckb_1_2.Name = "ckb_1_2";
            this.ckb_1_2.Size = new Size(648, 23);
            this.ckb_1_2.TabIndex = 8;
            this.ckb_1_2.Text = "2. Port #1 CTCSS";
            this.ckb_1_2.UseVisualStyleBackColor = true;
            // 
            // ckb_1_1
            // 
            this.ckb_1_1.Location = new Point(31, 46);
            this.ckb_1_1.Name = "ckb_1_1";
            this.ckb_1_1.Size = new Size(648, 23);
            this.ckb_1_1.TabIndex = 1;
            this.ckb_1_1.Text = "1. Port #1 Transmit Enable";
            this.ckb_1_1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = SystemColors.ControlDark;
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.ckb_2_8);
            this.tabPage2.Controls.Add(this.ckb_2_7);
            this.tabPage2.Controls.Add(this.ckb_2_6);
            this.tabPage2.Controls.Add(this.ckb_2_5);
            this.tabPage2.Controls.Add(this.ckb_2_4);
            this.tabPage2.Controls.Add(this.ckb_2_3);
            this.tabPage2.Controls.Add(this.ckb_2_2);
            this.tabPage2.Controls.Add(this.ckb_2_1);
            this.tabPage2.ForeColor = Color.Yellow;
            this.tabPage2.Location = new Point(4, 28);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new Size(709, 317);
            this.tabPage2.TabIndex = 2;
            this.tabPage2.Text = "Zone-2";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Cambria", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(540, 40);
            this.label2.Name = "label2";
            this.label2.Size = new Size(123, 37);
            this.label2.TabIndex = 10;
            this.label2.Text = "ZONE 2";
            // 
            // ckb_2_8
            // 
            this.ckb_2_8.Location = new Point(31, 249);
            this.ckb_2_8.Name = "ckb_2_8";
            this.ckb_2_8.Size = new Size(458, 23);
            this.ckb_2_8.TabIndex = 1;
            this.ckb_2_8.Text = "8. Port #2 Timeout";
            this.ckb_2_8.UseVisualStyleBackColor = true;
            // 
            // ckb_2_7
            // 
            this.ckb_2_7.Location = new Point(31, 220);
            this.ckb_2_7.Name = "ckb_2_7";
            this.ckb_2_7.Size = new Size(495, 23);
            this.ckb_2_7.TabIndex = 2;
            this.ckb_2_7.Text = "7. Port #2 DTMF Muting";
            this.ckb_2_7.UseVisualStyleBackColor = true;
            // 
            // ckb_2_6
            // 
            this.ckb_2_6.Location = new Point(31, 191);
            this.ckb_2_6.Name = "ckb_2_6";
            this.ckb_2_6.Size = new Size(505, 23);
            this.ckb_2_6.TabIndex = 3;
            this.ckb_2_6.Text = "6. Port #2 Auto Disconnect";
            this.ckb_2_6.UseVisualStyleBackColor = true;
            // 
            // ckb_2_5
            // 
            this.ckb_2_5.Location = new Point(31, 162);
            this.ckb_2_5.Name = "ckb_2_5";
            this.ckb_2_5.Size = new Size(501, 23);
            this.ckb_2_5.TabIndex = 4;
            this.ckb_2_5.Text = "5. Port #2 EchoLink Control";
            this.ckb_2_5.UseVisualStyleBackColor = true;
            // 
            // ckb_2_4
            // 
            this.ckb_2_4.Location = new Point(31, 133);
            this.ckb_2_4.Name = "ckb_2_4";
            this.ckb_2_4.Size = new Size(520, 23);
            this.ckb_2_4.TabIndex = 5;
            this.ckb_2_4.Text = "4. Port #2 Turn On Delay";
            this.ckb_2_4.UseVisualStyleBackColor = true;
            // 
            // ckb_2_3
            // 
            this.ckb_2_3.Location = new Point(31, 104);
            this.ckb_2_3.Name = "ckb_2_3";
            this.ckb_2_3.Size = new Size(512, 23);
            this.ckb_2_3.TabIndex = 6;
            this.ckb_2_3.Text = "3. Port #2 Receiver";
            this.ckb_2_3.UseVisualStyleBackColor = true;
            // 
            // ckb_2_2
            // 
            this.ckb_2_2.Location = new Point(31, 75);
            this.ckb_2_2.Name = "ckb_2_2";
            this.ckb_2_2.Size = new Size(523, 23);
            this.ckb_2_2.TabIndex = 7;
            this.ckb_2_2.Text = "2. Port #2 CTCSS";
            this.ckb_2_2.UseVisualStyleBackColor = true;
            // 
            // ckb_2_1
            // 
            this.ckb_2_1.Location = new Point(31, 46);
            this.ckb_2_1.Name = "ckb_2_1";
            this.ckb_2_1.Size = new Size(462, 23);
            this.ckb_2_1.TabIndex = 8;
            this.ckb_2_1.Text = "1. Port #2 Transmit Enable";
            this.ckb_2_1.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = SystemColors.ControlDark;
            this.tabPage3.Controls.Add(this.label3);
            this.tabPage3.Controls.Add(this.ckb_3_8);
            this.tabPage3.Controls.Add(this.ckb_3_7);
            this.tabPage3.Controls.Add(this.ckb_3_6);
            this.tabPage3.Controls.Add(this.ckb_3_5);
            this.tabPage3.Controls.Add(this.ckb_3_4);
            this.tabPage3.Controls.Add(this.ckb_3_3);
            this.tabPage3.Controls.Add(this.ckb_3_2);
            this.tabPage3.Controls.Add(this.ckb_3_1);
            this.tabPage3.ForeColor = Color.Yellow;
            this.tabPage3.Location = new Point(4, 28);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new Size(709, 317);
            this.tabPage3.TabIndex = 3;
            this.tabPage3.Text = "Zone-3";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Cambria", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(540, 40);
            this.label3.Name = "label3";
            this.label3.Size = new Size(123, 37);
            this.label3.TabIndex = 10;
            this.label3.Text = "ZONE 3";
            // 
            // ckb_3_8
            // 
            this.ckb_3_8.Location = new Point(31, 249);
            this.ckb_3_8.Name = "ckb_3_8";
            this.ckb_3_8.Size = new Size(461, 23);
            this.ckb_3_8.TabIndex = 1;
            this.ckb_3_8.Text = "8. Port #3 Timeout";
            this.ckb_3_8.UseVisualStyleBackColor = true;
            // 
            // ckb_3_7
            // 
            this.ckb_3_7.Location = new Point(31, 220);
            this.ckb_3_7.Name = "ckb_3_7";
            this.ckb_3_7.Size = new Size(498, 23);
            this.ckb_3_7.TabIndex = 2;
            this.ckb_3_7.Text = "7. Port #3 DTMF Muting";
            this.ckb_3_7.UseVisualStyleBackColor = true;
            // 
            // ckb_3_6
            // 
            this.ckb_3_6.Location = new Point(31, 191);
            this.ckb_3_6.Name = "ckb_3_6";
            this.ckb_3_6.Size = new Size(508, 23);
            this.ckb_3_6.TabIndex = 3;
            this.ckb_3_6.Text = "6. Port #3 Auto Disconnect";
            this.ckb_3_6.UseVisualStyleBackColor = true;
            // 
            // ckb_3_5
            // 
            this.ckb_3_5.Location = new Point(31, 162);
            this.ckb_3_5.Name = "ckb_3_5";
            this.ckb_3_5.Size = new Size(504, 23);
            this.ckb_3_5.TabIndex = 4;
            this.ckb_3_5.Text = "5. Port #3 EchoLink Control";
            this.ckb_3_5.UseVisualStyleBackColor = true;
            // 
            // ckb_3_4
            // 
            this.ckb_3_4.Location = new Point(31, 133);
            this.ckb_3_4.Name = "ckb_3_4";
            this.ckb_3_4.Size = new Size(523, 23);
            this.ckb_3_4.TabIndex = 5;
            this.ckb_3_4.Text = "4. Port #3 Turn On Delay";
            this.ckb_3_4.UseVisualStyleBackColor = true;
            // 
            // ckb_3_3
            // 
            this.ckb_3_3.Location = new Point(31, 104);
            this.ckb_3_3.Name = "ckb_3_3";
            this.ckb_3_3.Size = new Size(515, 23);
            this.ckb_3_3.TabIndex = 6;
            this.ckb_3_3.Text = "3. Port #3 Receiver";
            this.ckb_3_3.UseVisualStyleBackColor = true;
            // 
            // ckb_3_2
            // 
            this.ckb_3_2.Location = new Point(31, 75);
            this.ckb_3_2.Name = "ckb_3_2";
            this.ckb_3_2.Size = new Size(526, 23);
            this.ckb_3_2.TabIndex = 7;
            this.ckb_3_2.Text = "2. Port #3 CTCSS";
            this.ckb_3_2.UseVisualStyleBackColor = true;
            // 
            // ckb_3_1
            // 
            this.ckb_3_1.Location = new Point(31, 46);
            this.ckb_3_1.Name = "ckb_3_1";
            this.ckb_3_1.Size = new Size(465, 23);
            this.ckb_3_1.TabIndex = 8;
            this.ckb_3_1.Text = "1. Port #3 Transmit";
            this.ckb_3_1.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = SystemColors.ControlDark;
            this.tabPage4.Controls.Add(this.label4);
            this.tabPage4.Controls.Add(this.ckb_4_8);
            this.tabPage4.Controls.Add(this.ckb_4_7);
            this.tabPage4.Controls.Add(this.ckb_4_6);
            this.tabPage4.Controls.Add(this.ckb_4_5);
            this.tabPage4.Controls.Add(this.ckb_4_4);
            this.tabPage4.Controls.Add(this.ckb_4_3);
            this.tabPage4.Controls.Add(this.ckb_4_2);
            this.tabPage4.Controls.Add(this.ckb_4_1);
            this.tabPage4.ForeColor = Color.Yellow;
            this.tabPage4.Location = new Point(4, 28);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new Size(709, 317);
            this.tabPage4.TabIndex = 4;
            this.tabPage4.Text = "Zone-4";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Cambria", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(540, 40);
            this.label4.Name = "label4";
            this.label4.Size = new Size(123, 37);
            this.label4.TabIndex = 10;
            this.label4.Text = "ZONE 4";
            // 
            // ckb_4_8
            // 
            this.ckb_4_8.Location = new Point(31, 249);
            this.ckb_4_8.Name = "ckb_4_8";
            this.ckb_4_8.Size = new Size(575, 23);
            this.ckb_4_8.TabIndex = 1;
            this.ckb_4_8.Text = "8. Grandfather Clock Sleep Mode";
            this.ckb_4_8.UseVisualStyleBackColor = true;
            // 
            // ckb_4_7
            // 
            this.ckb_4_7.Location = new Point(31, 220);
            this.ckb_4_7.Name = "ckb_4_7";
            this.ckb_4_7.Size = new Size(575, 23);
            this.ckb_4_7.TabIndex = 2;
            this.ckb_4_7.Text = "7. Grandfather Clock";
            this.ckb_4_7.UseVisualStyleBackColor = true;
            // 
            // ckb_4_6
            // 
            this.ckb_4_6.Location = new Point(31, 191);
            this.ckb_4_6.Name = "ckb_4_6";
            this.ckb_4_6.Size = new Size(575, 23);
            this.ckb_4_6.TabIndex = 3;
            this.ckb_4_6.Text = "6. Reserved";
            this.ckb_4_6.UseVisualStyleBackColor = true;
            // 
            // ckb_4_5
            // 
            this.ckb_4_5.Location = new Point(31, 162);
            this.ckb_4_5.Name = "ckb_4_5";
            this.ckb_4_5.Size = new Size(501, 23);
            this.ckb_4_5.TabIndex = 4;
            this.ckb_4_5.Text = "5. Scheduler Enable";
            this.ckb_4_5.UseVisualStyleBackColor = true;
            // 
            // ckb_4_4
            // 
            this.ckb_4_4.Location = new Point(31, 133);
            this.ckb_4_4.Name = "ckb_4_4";
            this.ckb_4_4.Size = new Size(501, 23);
            this.ckb_4_4.TabIndex = 5;
            this.ckb_4_4.Text = "4. Port #3 Macro Control";
            this.ckb_4_4.UseVisualStyleBackColor = true;
            // 
            // ckb_4_3
            // 
            this.ckb_4_3.Location = new Point(31, 104);
            this.ckb_4_3.Name = "ckb_4_3";
            this.ckb_4_3.Size = new Size(501, 23);
            this.ckb_4_3.TabIndex = 6;
            this.ckb_4_3.Text = "3. Port #3 Control Operator";
            this.ckb_4_3.UseVisualStyleBackColor = true;
            // 
            // ckb_4_2
            // 
            this.ckb_4_2.Location = new Point(31, 75);
            this.ckb_4_2.Name = "ckb_4_2";
            this.ckb_4_2.Size = new Size(637, 23);
            this.ckb_4_2.TabIndex = 7;
            this.ckb_4_2.Text = "2. Port #2 Macro Control";
            this.ckb_4_2.UseVisualStyleBackColor = true;
            // 
            // ckb_4_1
            // 
            this.ckb_4_1.Location = new Point(31, 46);
            this.ckb_4_1.Name = "ckb_4_1";
            this.ckb_4_1.Size = new Size(639, 23);
            this.ckb_4_1.TabIndex = 8;
            this.ckb_4_1.Text = "1. Port #2 Control Operator";
            this.ckb_4_1.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = SystemColors.ControlDark;
            this.tabPage5.Controls.Add(this.label5);
            this.tabPage5.Controls.Add(this.ckb_5_8);
            this.tabPage5.Controls.Add(this.ckb_5_7);
            this.tabPage5.Controls.Add(this.ckb_5_6);
            this.tabPage5.Controls.Add(this.ckb_5_5);
            this.tabPage5.Controls.Add(this.ckb_5_4);
            this.tabPage5.Controls.Add(this.ckb_5_3);
            this.tabPage5.Controls.Add(this.ckb_5_2);
            this.tabPage5.Controls.Add(this.ckb_5_1);
            this.tabPage5.ForeColor = Color.Yellow;
            this.tabPage5.Location = new Point(4, 28);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new Size(709, 317);
            this.tabPage5.TabIndex = 5;
            this.tabPage5.Text = "Zone-5";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Cambria", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(540, 40);
            this.label5.Name = "label5";
            this.label5.Size = new Size(123, 37);
            this.label5.TabIndex = 10;
            this.label5.Text = "ZONE 5";
            // 
            // ckb_5_8
            // 
            this.ckb_5_8.Location = new Point(31, 249);
            this.ckb_5_8.Name = "ckb_5_8";
            this.ckb_5_8.Size = new Size(571, 23);
            this.ckb_5_8.TabIndex = 1;
            this.ckb_5_8.Text = "8. Reserved";
            this.ckb_5_8.UseVisualStyleBackColor = true;
            // 
            // ckb_5_7
            // 
            this.ckb_5_7.Location = new Point(31, 220);
            this.ckb_5_7.Name = "ckb_5_7";
            this.ckb_5_7.Size = new Size(571, 23);
            this.ckb_5_7.TabIndex = 2;
            this.ckb_5_7.Text = "7. Reserved";
            this.ckb_5_7.UseVisualStyleBackColor = true;
            // 
            // ckb_5_6
            // 
            this.ckb_5_6.Location = new Point(31, 191);
            this.ckb_5_6.Name = "ckb_5_6";
            this.ckb_5_6.Size = new Size(571, 23);
            this.ckb_5_6.TabIndex = 3;
            this.ckb_5_6.Text = "6. Reserved";
            this.ckb_5_6.UseVisualStyleBackColor = true;
            // 
            // ckb_5_5
            // 
            this.ckb_5_5.Location = new Point(31, 162);
            this.ckb_5_5.Name = "ckb_5_5";
            this.ckb_5_5.Size = new Size(571, 23);
            this.ckb_5_5.TabIndex = 4;
            this.ckb_5_5.Text = "5. User Logic Input #5";
            this.ckb_5_5.UseVisualStyleBackColor = true;
            // 
            // ckb_5_4
            // 
            this.ckb_5_4.Location = new Point(31, 133);
            this.ckb_5_4.Name = "ckb_5_4";
            this.ckb_5_4.Size = new Size(620, 23);
            this.ckb_5_4.TabIndex = 5;
            this.ckb_5_4.Text = "4. User Logic Input #4";
            this.ckb_5_4.UseVisualStyleBackColor = true;
            // 
            // ckb_5_3
            // 
            this.ckb_5_3.Location = new Point(31, 104);
            this.ckb_5_3.Name = "ckb_5_3";
            this.ckb_5_3.Size = new Size(620, 23);
            this.ckb_5_3.TabIndex = 6;
            this.ckb_5_3.Text = "3. User Logic Input #3";
            this.ckb_5_3.UseVisualStyleBackColor = true;
            // 
            // ckb_5_2
            // 
            this.ckb_5_2.Location = new Point(31, 75);
            this.ckb_5_2.Name = "ckb_5_2";
            this.ckb_5_2.Size = new Size(620, 23);
            this.ckb_5_2.TabIndex = 7;
            this.ckb_5_2.Text = "2. User Logic Input #2";
            this.ckb_5_2.UseVisualStyleBackColor = true;
            // 
            // ckb_5_1
            // 
            this.ckb_5_1.Location = new Point(31, 46);
            this.ckb_5_1.Name = "ckb_5_1";
            this.ckb_5_1.Size = new Size(620, 23);
            this.ckb_5_1.TabIndex = 8;
            this.ckb_5_1.Text = "1. User Logic Input #1";
            this.ckb_5_1.UseVisualStyleBackColor = true;
            // 
            // tabPage6
            // 
            this.tabPage6.BackColor = SystemColors.ControlDark;
            this.tabPage6.Controls.Add(this.label6);
            this.tabPage6.Controls.Add(this.ckb_6_8);
            this.tabPage6.Controls.Add(this.ckb_6_7);
            this.tabPage6.Controls.Add(this.ckb_6_6);
            this.tabPage6.Controls.Add(this.ckb_6_5);
            this.tabPage6.Controls.Add(this.ckb_6_4);
            this.tabPage6.Controls.Add(this.ckb_6_3);
            this.tabPage6.Controls.Add(this.ckb_6_2);
            this.tabPage6.Controls.Add(this.ckb_6_1);
            this.tabPage6.ForeColor = Color.Yellow;
            this.tabPage6.Location = new Point(4, 28);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new Size(709, 317);
            this.tabPage6.TabIndex = 6;
            this.tabPage6.Text = "Zone-6";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Cambria", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new Point(540, 40);
            this.label6.Name = "label6";
            this.label6.Size = new Size(123, 37);
            this.label6.TabIndex = 10;
            this.label6.Text = "ZONE 6";
            // 
            // ckb_6_8
            // 
            this.ckb_6_8.Location = new Point(31, 249);
            this.ckb_6_8.Name = "ckb_6_8";
            this.ckb_6_8.Size = new Size(642, 23);
            this.ckb_6_8.TabIndex = 1;
            this.ckb_6_8.Text = "8. Reserved";
            this.ckb_6_8.UseVisualStyleBackColor = true;
            // 
            // ckb_6_7
            // 
            this.ckb_6_7.Location = new Point(31, 220);
            this.ckb_6_7.Name = "ckb_6_7";
            this.ckb_6_7.Size = new Size(642, 23);
            this.ckb_6_7.TabIndex = 2;
            this.ckb_6_7.Text = "7. Reserved";
            this.ckb_6_7.UseVisualStyleBackColor = true;
            // 
            // ckb_6_6
            // 
            this.ckb_6_6.Location = new Point(31, 191);
            this.ckb_6_6.Name = "ckb_6_6";
            this.ckb_6_6.Size = new Size(574, 23);
            this.ckb_6_6.TabIndex = 3;
            this.ckb_6_6.Text = "6. Reserved";
            this.ckb_6_6.UseVisualStyleBackColor = true;
            // 
            // ckb_6_5
            // 
            this.ckb_6_5.Location = new Point(31, 162);
            this.ckb_6_5.Name = "ckb_6_5";
            this.ckb_6_5.Size = new Size(574, 23);
            this.ckb_6_5.TabIndex = 4;
            this.ckb_6_5.Text = "5. User Output Switch #5";
            this.ckb_6_5.UseVisualStyleBackColor = true;
            // 
            // ckb_6_4
            // 
            this.ckb_6_4.Location = new Point(31, 133);
            this.ckb_6_4.Name = "ckb_6_4";
            this.ckb_6_4.Size = new Size(574, 23);
            this.ckb_6_4.TabIndex = 5;
            this.ckb_6_4.Text = "4. User Output Switch #4";
            this.ckb_6_4.UseVisualStyleBackColor = true;
            // 
            // ckb_6_3
            // 
            this.ckb_6_3.Location = new Point(31, 104);
            this.ckb_6_3.Name = "ckb_6_3";
            this.ckb_6_3.Size = new Size(593, 23);
            this.ckb_6_3.TabIndex = 6;
            this.ckb_6_3.Text = "3. User Output Switch #3";
            this.ckb_6_3.UseVisualStyleBackColor = true;
            // 
            // ckb_6_2
            // 
            this.ckb_6_2.Location = new Point(31, 75);
            this.ckb_6_2.Name = "ckb_6_2";
            this.ckb_6_2.Size = new Size(593, 23);
            this.ckb_6_2.TabIndex = 7;
            this.ckb_6_2.Text = "2. User Output Switch #2";
            this.ckb_6_2.UseVisualStyleBackColor = true;
            // 
            // ckb_6_1
            // 
            this.ckb_6_1.Location = new Point(31, 46);
            this.ckb_6_1.Name = "ckb_6_1";
            this.ckb_6_1.Size = new Size(593, 23);
            this.ckb_6_1.TabIndex = 8;
            this.ckb_6_1.Text = "1. User Output Switch #1";
            this.ckb_6_1.UseVisualStyleBackColor = true;
            // 
            // tabPage7
            // 
            this.tabPage7.BackColor = SystemColors.ControlDark;
            this.tabPage7.Controls.Add(this.label7);
            this.tabPage7.Controls.Add(this.ckb_7_8);
            this.tabPage7.Controls.Add(this.ckb_7_7);
            this.tabPage7.Controls.Add(this.ckb_7_6);
            this.tabPage7.Controls.Add(this.ckb_7_5);
            this.tabPage7.Controls.Add(this.ckb_7_4);
            this.tabPage7.Controls.Add(this.ckb_7_3);
            this.tabPage7.Controls.Add(this.ckb_7_2);
            this.tabPage7.Controls.Add(this.ckb_7_1);
            this.tabPage7.ForeColor = Color.Yellow;
            this.tabPage7.Location = new Point(4, 28);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new Size(709, 317);
            this.tabPage7.TabIndex = 7;
            this.tabPage7.Text = "Zone-7";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Cambria", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new Point(540, 40);
            this.label7.Name = "label7";
            this.label7.Size = new Size(123, 37);
            this.label7.TabIndex = 10;
            this.label7.Text = "ZONE 7";
            // 
            // ckb_7_8
            // 
            this.ckb_7_8.Location = new Point(31, 249);
            this.ckb_7_8.Name = "ckb_7_8";
            this.ckb_7_8.Size = new Size(446, 23);
            this.ckb_7_8.TabIndex = 1;
            this.ckb_7_8.Text = "8. Timed Message #4";
            this.ckb_7_8.UseVisualStyleBackColor = true;
            // 
            // ckb_7_7
            // 
            this.ckb_7_7.Location = new Point(31, 220);
            this.ckb_7_7.Name = "ckb_7_7";
            this.ckb_7_7.Size = new Size(533, 23);
            this.ckb_7_7.TabIndex = 2;
            this.ckb_7_7.Text = "7. Timed Message #3";
            this.ckb_7_7.UseVisualStyleBackColor = true;
            // 
            // ckb_7_6
            // 
            this.ckb_7_6.Location = new Point(31, 191);
            this.ckb_7_6.Name = "ckb_7_6";
            this.ckb_7_6.Size = new Size(580, 23);
            this.ckb_7_6.TabIndex = 3;
            this.ckb_7_6.Text = "6. Timed Message #2";
            this.ckb_7_6.UseVisualStyleBackColor = true;
            // 
            // ckb_7_5
            // 
            this.ckb_7_5.Location = new Point(31, 162);
            this.ckb_7_5.Name = "ckb_7_5";
            this.ckb_7_5.Size = new Size(601, 23);
            this.ckb_7_5.TabIndex = 4;
            this.ckb_7_5.Text = "5. Timed Message #1";
            this.ckb_7_5.UseVisualStyleBackColor = true;
            // 
            // ckb_7_4
            // 
            this.ckb_7_4.Location = new Point(31, 133);
            this.ckb_7_4.Name = "ckb_7_4";
            this.ckb_7_4.Size = new Size(591, 23);
            this.ckb_7_4.TabIndex = 5;
            this.ckb_7_4.Text = "4. Transmitter Drop Message #2";
            this.ckb_7_4.UseVisualStyleBackColor = true;
            // 
            // ckb_7_3
            // 
            this.ckb_7_3.Location = new Point(31, 104);
            this.ckb_7_3.Name = "ckb_7_3";
            this.ckb_7_3.Size = new Size(591, 23);
            this.ckb_7_3.TabIndex = 6;
            this.ckb_7_3.Text = "3. Transmitter Drop Message #1";
            this.ckb_7_3.UseVisualStyleBackColor = true;
            // 
            // ckb_7_2
            // 
            this.ckb_7_2.Location = new Point(31, 75);
            this.ckb_7_2.Name = "ckb_7_2";
            this.ckb_7_2.Size = new Size(615, 23);
            this.ckb_7_2.TabIndex = 7;
            this.ckb_7_2.Text = "2. Repeater CW ID";
            this.ckb_7_2.UseVisualStyleBackColor = true;
            // 
            // ckb_7_1
            // 
            this.ckb_7_1.Location = new Point(31, 46);
            this.ckb_7_1.Name = "ckb_7_1";
            this.ckb_7_1.Size = new Size(615, 23);
            this.ckb_7_1.TabIndex = 8;
            this.ckb_7_1.Text = "1. Repeater Voice ID";
            this.ckb_7_1.UseVisualStyleBackColor = true;
            // 
            // tabPage8
            // 
            this.tabPage8.BackColor = SystemColors.ControlDark;
            this.tabPage8.Controls.Add(this.label8);
            this.tabPage8.Controls.Add(this.ckb_8_8);
            this.tabPage8.Controls.Add(this.ckb_8_7);
            this.tabPage8.Controls.Add(this.ckb_8_6);
            this.tabPage8.Controls.Add(this.ckb_8_5);
            this.tabPage8.Controls.Add(this.ckb_8_4);
            this.tabPage8.Controls.Add(this.ckb_8_3);
            this.tabPage8.Controls.Add(this.ckb_8_2);
            this.tabPage8.Controls.Add(this.ckb_8_1);
            this.tabPage8.ForeColor = Color.Yellow;
            this.tabPage8.Location = new Point(4, 28);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new Size(709, 317);
            this.tabPage8.TabIndex = 8;
            this.tabPage8.Text = "Zone-8";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Cambria", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new Point(540, 40);
            this.label8.Name = "label8";
            this.label8.Size = new Size(123, 37);
            this.label8.TabIndex = 10;
            this.label8.Text = "ZONE 8";
            // 
            // ckb_8_8
            // 
            this.ckb_8_8.Location = new Point(31, 249);
            this.ckb_8_8.Name = "ckb_8_8";
            this.ckb_8_8.Size = new Size(656, 23);
            this.ckb_8_8.TabIndex = 1;
            this.ckb_8_8.Text = "8. Reserved";
            this.ckb_8_8.UseVisualStyleBackColor = true;
            // 
            // ckb_8_7
            // 
            this.ckb_8_7.Location = new Point(31, 220);
            this.ckb_8_7.Name = "ckb_8_7";
            this.ckb_8_7.Size = new Size(656, 23);
            this.ckb_8_7.TabIndex = 2;
            this.ckb_8_7.Text = "7. Digital Audio WAV Player (All Ports)";
            this.ckb_8_7.UseVisualStyleBackColor = true;
            // 
            // ckb_8_6
            // 
            this.ckb_8_6.Location = new Point(31, 191);
            this.ckb_8_6.Name = "ckb_8_6";
            this.ckb_8_6.Size = new Size(656, 23);
            this.ckb_8_6.TabIndex = 3;
            this.ckb_8_6.Text = "6. Two-Tone Paging Request (All Ports)";
            this.ckb_8_6.UseVisualStyleBackColor = true;
            // 
            // ckb_8_5
            // 
            this.ckb_8_5.Location = new Point(31, 162);
            this.ckb_8_5.Name = "ckb_8_5";
            this.ckb_8_5.Size = new Size(656, 23);
            this.ckb_8_5.TabIndex = 4;
            this.ckb_8_5.Text = "5. Voice Message Demo Request (All Ports)";
            this.ckb_8_5.UseVisualStyleBackColor = true;
            // 
            // ckb_8_4
            // 
            this.ckb_8_4.Location = new Point(31, 133);
            this.ckb_8_4.Name = "ckb_8_4";
            this.ckb_8_4.Size = new Size(656, 23);
            this.ckb_8_4.TabIndex = 5;
            this.ckb_8_4.Text = "4. DTMF Keypad Test (All Ports)";
            this.ckb_8_4.UseVisualStyleBackColor = true;
            // 
            // ckb_8_3
            // 
            this.ckb_8_3.Location = new Point(31, 104);
            this.ckb_8_3.Name = "ckb_8_3";
            this.ckb_8_3.Size = new Size(656, 23);
            this.ckb_8_3.TabIndex = 6;
            this.ckb_8_3.Text = "3. Time Of Day Request (All Ports)";
            this.ckb_8_3.UseVisualStyleBackColor = true;
            // 
            // ckb_8_2
            // 
            this.ckb_8_2.Location = new Point(31, 75);
            this.ckb_8_2.Name = "ckb_8_2";
            this.ckb_8_2.Size = new Size(656, 23);
            this.ckb_8_2.TabIndex = 7;
            this.ckb_8_2.Text = "2. DTMF Access (All Ports)";
            this.ckb_8_2.UseVisualStyleBackColor = true;
            // 
            // ckb_8_1
            // 
            this.ckb_8_1.Location = new Point(31, 46);
            this.ckb_8_1.Name = "ckb_8_1";
            this.ckb_8_1.Size = new Size(656, 23);
            this.ckb_8_1.TabIndex = 8;
            this.ckb_8_1.Text = "1. Forced DTMF Entry (All Ports)";
            this.ckb_8_1.UseVisualStyleBackColor = true;
            // 
            // tabPage9
            // 
            this.tabPage9.BackColor = SystemColors.ControlDark;
            this.tabPage9.Controls.Add(this.label9);
            this.tabPage9.Controls.Add(this.ckb_9_8);
            this.tabPage9.Controls.Add(this.ckb_9_7);
            this.tabPage9.Controls.Add(this.ckb_9_6);
            this.tabPage9.Controls.Add(this.ckb_9_5);
            this.tabPage9.Controls.Add(this.ckb_9_4);
            this.tabPage9.Controls.Add(this.ckb_9_3);
            this.tabPage9.Controls.Add(this.ckb_9_2);
            this.tabPage9.Controls.Add(this.ckb_9_1);
            this.tabPage9.ForeColor = Color.Yellow;
            this.tabPage9.Location = new Point(4, 28);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Size = new Size(709, 317);
            this.tabPage9.TabIndex = 9;
            this.tabPage9.Text = "Zone-9";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Cambria", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new Point(540, 40);
            this.label9.Name = "label9";
            this.label9.Size = new Size(123, 37);
            this.label9.TabIndex = 10;
            this.label9.Text = "ZONE 9";
            // 
            // ckb_9_8
            // 
            this.ckb_9_8.Location = new Point(31, 249);
            this.ckb_9_8.Name = "ckb_9_8";
            this.ckb_9_8.Size = new Size(634, 23);
            this.ckb_9_8.TabIndex = 1;
            this.ckb_9_8.Text = "8.  Reserved";
            this.ckb_9_8.UseVisualStyleBackColor = true;
            // 
            // ckb_9_7
            // 
            this.ckb_9_7.Location = new Point(31, 220);
            this.ckb_9_7.Name = "ckb_9_7";
            this.ckb_9_7.Size = new Size(634, 23);
            this.ckb_9_7.TabIndex = 2;
            this.ckb_9_7.Text = "7.  Reserved";
            this.ckb_9_7.UseVisualStyleBackColor = true;
            // 
            // ckb_9_6
            // 
            this.ckb_9_6.Location = new Point(31, 191);
            this.ckb_9_6.Name = "ckb_9_6";
            this.ckb_9_6.Size = new Size(631, 23);
            this.ckb_9_6.TabIndex = 3;
            this.ckb_9_6.Text = "6. Reserved";
            this.ckb_9_6.UseVisualStyleBackColor = true;
            // 
            // ckb_9_5
            // 
            this.ckb_9_5.Location = new Point(31, 162);
            this.ckb_9_5.Name = "ckb_9_5";
            this.ckb_9_5.Size = new Size(634, 23);
            this.ckb_9_5.TabIndex = 4;
            this.ckb_9_5.Text = "5.  Reserved";
            this.ckb_9_5.UseVisualStyleBackColor = true;
            // 
            // ckb_9_4
            // 
            this.ckb_9_4.Location = new Point(31, 133);
            this.ckb_9_4.Name = "ckb_9_4";
            this.ckb_9_4.Size = new Size(634, 23);
            this.ckb_9_4.TabIndex = 5;
            this.ckb_9_4.Text = "4.  Reserved";
            this.ckb_9_4.UseVisualStyleBackColor = true;
            // 
            // ckb_9_3
            // 
            this.ckb_9_3.Location = new Point(31, 104);
            this.ckb_9_3.Name = "ckb_9_3";
            this.ckb_9_3.Size = new Size(634, 23);
            this.ckb_9_3.TabIndex = 6;
            this.ckb_9_3.Text = "3.  Reserved";
            this.ckb_9_3.UseVisualStyleBackColor = true;
            // 
            // ckb_9_2
            // 
            this.ckb_9_2.Location = new Point(31, 75);
            this.ckb_9_2.Name = "ckb_9_2";
            this.ckb_9_2.Size = new Size(634, 23);
            this.ckb_9_2.TabIndex = 7;
            this.ckb_9_2.Text = "2.  Reserved";
            this.ckb_9_2.UseVisualStyleBackColor = true;
            // 
            // ckb_9_1
            // 
            this.ckb_9_1.Location = new Point(31, 46);
            this.ckb_9_1.Name = "ckb_9_1";
            this.ckb_9_1.Size = new Size(634, 23);
            this.ckb_9_1.TabIndex = 8;
            this.ckb_9_1.Text = "1.  Reserved";
            this.ckb_9_1.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(593, 370);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(125, 37);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new Point(16, 373);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(32, 32);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // Zones
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.ControlLight;
            this.ClientSize = new Size(741, 417);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tabControl1);
            this.Font = new Font("Cambria", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Zones";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "CAT-800 Zone Channels";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
