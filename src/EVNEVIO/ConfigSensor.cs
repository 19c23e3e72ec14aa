/*
 * Shows a settings form for twelve sensor rows and a few display options, and keeps them in a text
 * file under the user's Documents folder. Each sensor row has an on/off box and two thresholds: an
 * orange one in a yellow box and a red one. These are held in sensorsState, next to the saved*
 * option fields. Save copies the controls into those fields, writes the file and raises
 * LoadConfigSensor. Cancel copies the fields back into the controls. loadConfigSensor reads the
 * file into the fields and then pushes them into the controls. The public accessors read the
 * controls directly, not the fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using EVNEVIO.Properties;
using System.Resources;

namespace EVNEVIO
{
    public class ConfigSensor : Form
    {
        // -------------- DEBUT CODE -------------------- //
        // ---------------------------------------------- //

        #region VARIABLE
        public struct SensorState
        {
            /// <summary>
            /// One entry per sensor, indexed from 0, while the file and the control names number
            /// sensors from 1. sensorsState is a public struct field, so a caller that copies it
            /// gets a new struct, but that copy still shares these three arrays by reference.
            /// </summary>
            public bool[] isActif;
            /// <summary>
            /// Filled from the yellow-backed nudSO boxes, which default to 700 and accept 0 to 4096
            /// in steps of 50.
            /// </summary>
            public int[] limitOrange;
            /// <summary>
            /// Filled from the red-backed nudSR boxes, which default to 1500 and accept the same 0
            /// to 4096 range.
            /// </summary>
            public int[] limitRed;
        }
        /// <summary>
        /// Allocated and seeded by initSensorState in the constructor. It is then rewritten by Save
        /// or loadConfigSensor.
        /// </summary>
        public SensorState sensorsState;

        /// <summary>
        /// Raised by throwEvent at the end of Save, after the file is written, so handlers can read
        /// the new values through the accessors.
        /// </summary>
        public event EventHandler<EventArgs> LoadConfigSensor;

        /// <summary>
        /// A relative name; saveConfigSensor and loadConfigSensor both join it to pathFolder.
        /// </summary>
        private const string configFile = "EVNEVIO_Sensor.cfg";
        /// <summary>
        /// The file goes in a EVNEVIO folder under the user's Documents, which saveConfigSensor
        /// creates when missing.
        /// </summary>
        private readonly string pathFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "EVNEVIO");

        /// <summary>
        /// The values 0, 1 and 2 match the combobox item indexes, so typeMot can map SelectedIndex
        /// straight to a member.
        /// </summary>
        public enum TypeMotorisation
        {
            Avant = 0,
            Milieu,
            Arriere,
        }

        /// <summary>
        /// These fields mirror the last saved or loaded option state. The controls hold the live
        /// edits, and these fields are what Cancel restores and what the file receives. They start
        /// as the designer checks the boxes.
        /// </summary>
        bool savedStopAuto = true;
        bool savedShowObst = true;
        bool savedColEllipse = true;
        bool savedShowYellow = true;
        bool savedShowObst2 = false;
        /// <summary>
        /// Holds the combobox index, not a TypeMotorisation value. It is written to the file as a
        /// plain number and given back to SelectedIndex on restore.
        /// </summary>
        int savedMot = 0;

        /// <summary>
        /// Looks up strings by control key in the resources tied to this form type. setText uses it
        /// at construction and again at Load.
        /// </summary>
        private ResourceManager rm;
        #endregion

        #region METHODES
        /// <summary>
        /// The order matters here. rm must exist before setText uses it. InitializeComponent must
        /// run before initSensorState reads the nud values. Setting SelectedIndex to 0 fires
        /// combxMotorisation_SelectedIndexChanged, which sets the picture for front motorisation.
        /// </summary>
        public ConfigSensor()
        {
            rm = new System.Resources.ResourceManager(typeof(EVNEVIO.ConfigSensor));
            InitializeComponent();
            combxMotorisation.SelectedIndex = 0;
            initSensorState();
            setText();
            
        }

        /// <summary>
        /// Met à jour les textes des controles suivant la langue choisit
        /// </summary>
        private void setText()
        {
            // ResourceManager.GetString resolves with the current UI culture at call time, so each
            // call of setText picks up the culture in force then.
            this.Text               = rm.GetString("$this.Text");
            buttonCancel.Text       = rm.GetString("buttonCancel.Text");
            buttonSave.Text         = rm.GetString("buttonSave.Text");
            cbxColEllipse.Text      = rm.GetString("cbxColEllipse.Text");
            cbxShowObst.Text        = rm.GetString("cbxShowObst.Text");
            cbxShowObst2.Text       = rm.GetString("cbxShowObst2.Text");
            cbxShowYellow.Text      = rm.GetString("cbxShowYellow.Text");
            cbxStopAuto.Text        = rm.GetString("cbxStopAuto.Text");
            // This replaces the existing combobox entries by index, so it relies on
            // InitializeComponent having already added all three items.
            combxMotorisation.Items[0] = rm.GetString("combxMotorisation.Items");
            combxMotorisation.Items[1] = rm.GetString("combxMotorisation.Items1");
            combxMotorisation.Items[2] = rm.GetString("combxMotorisation.Items2");
            labelMotorisation.Text  = rm.GetString("labelMotorisation.Text");
        }

        /// <summary>
        /// Initialise les valeurs des états des capteurs
        /// </summary>
        private void initSensorState()
        {
            // The arrays are sized by EVNEVIO_board.nbSharp, but the lines below index 0 to 11
            // directly. So nbSharp must be at least 12, or an IndexOutOfRangeException is thrown
            // during construction.
            sensorsState.isActif = new bool[EVNEVIO_board.nbSharp];
            sensorsState.limitOrange = new int[EVNEVIO_board.nbSharp];
            sensorsState.limitRed = new int[EVNEVIO_board.nbSharp];
            for (int i = 0; i < sensorsState.isActif.Length; i++)
                sensorsState.isActif[i] = false;

            // Seeds the thresholds from the designer defaults, 700 orange and 1500 red. A later
            // Cancel before any Save or load then restores those defaults.
            sensorsState.limitOrange[0] = (int)nudSO1.Value;
            sensorsState.limitOrange[1] = (int)nudSO2.Value;
            sensorsState.limitOrange[2] = (int)nudSO3.Value;
            sensorsState.limitOrange[3] = (int)nudSO4.Value;
            sensorsState.limitOrange[4] = (int)nudSO5.Value;
            sensorsState.limitOrange[5] = (int)nudSO6.Value;
            sensorsState.limitOrange[6] = (int)nudSO7.Value;
            sensorsState.limitOrange[7] = (int)nudSO8.Value;
            sensorsState.limitOrange[8] = (int)nudSO9.Value;
            sensorsState.limitOrange[9] = (int)nudSO10.Value;
            sensorsState.limitOrange[10] = (int)nudSO11.Value;
            sensorsState.limitOrange[11] = (int)nudSO12.Value;

            sensorsState.limitRed[0] = (int)nudSR1.Value;
            sensorsState.limitRed[1] = (int)nudSR2.Value;
            sensorsState.limitRed[2] = (int)nudSR3.Value;
            sensorsState.limitRed[3] = (int)nudSR4.Value;
            sensorsState.limitRed[4] = (int)nudSR5.Value;
            sensorsState.limitRed[5] = (int)nudSR6.Value;
            sensorsState.limitRed[6] = (int)nudSR7.Value;
            sensorsState.limitRed[7] = (int)nudSR8.Value;
            sensorsState.limitRed[8] = (int)nudSR9.Value;
            sensorsState.limitRed[9] = (int)nudSR10.Value;
            sensorsState.limitRed[10] = (int)nudSR11.Value;
            sensorsState.limitRed[11] = (int)nudSR12.Value;
        }
        #endregion

        #region EVENEMENT
        /// <summary>
        /// The saved fields and sensorsState are all updated before saveConfigSensor, because the
        /// writer reads only the fields and never the controls. The event comes last, so its
        /// handlers see the file already written. For example, ticking sensor 3 with limits 700 and
        /// 1500 puts the line "3 1 700 1500" in the file.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            this.Close();
            savedStopAuto = cbxStopAuto.Checked;
            savedColEllipse = cbxColEllipse.Checked;
            savedShowObst = cbxShowObst.Checked;
            savedShowObst2 = cbxShowObst2.Checked;
            savedShowYellow = cbxShowYellow.Checked;
            savedMot = combxMotorisation.SelectedIndex;
            sensorsState.isActif[0] = cbxS1.Checked;
            sensorsState.isActif[1] = cbxS2.Checked;
            sensorsState.isActif[2] = cbxS3.Checked;
            sensorsState.isActif[3] = cbxS4.Checked;
            sensorsState.isActif[4] = cbxS5.Checked;
            sensorsState.isActif[5] = cbxS6.Checked;
            sensorsState.isActif[6] = cbxS7.Checked;
            sensorsState.isActif[7] = cbxS8.Checked;
            sensorsState.isActif[8] = cbxS9.Checked;
            sensorsState.isActif[9] = cbxS10.Checked;
            sensorsState.isActif[10] = cbxS11.Checked;
            sensorsState.isActif[11] = cbxS12.Checked;
            
            // The decimal NumericUpDown values are cast to int; with an increment of 50 and
            // whole-number defaults they normally hold whole numbers.
            sensorsState.limitOrange[0] = (int)nudSO1.Value;
            sensorsState.limitOrange[1] = (int)nudSO2.Value;
            sensorsState.limitOrange[2] = (int)nudSO3.Value;
            sensorsState.limitOrange[3] = (int)nudSO4.Value;
            sensorsState.limitOrange[4] = (int)nudSO5.Value;
            sensorsState.limitOrange[5] = (int)nudSO6.Value;
            sensorsState.limitOrange[6] = (int)nudSO7.Value;
            sensorsState.limitOrange[7] = (int)nudSO8.Value;
            sensorsState.limitOrange[8] = (int)nudSO9.Value;
            sensorsState.limitOrange[9] = (int)nudSO10.Value;
            sensorsState.limitOrange[10] = (int)nudSO11.Value;
            sensorsState.limitOrange[11] = (int)nudSO12.Value;

            sensorsState.limitRed[0] = (int)nudSR1.Value;
            sensorsState.limitRed[1] = (int)nudSR2.Value;
            sensorsState.limitRed[2] = (int)nudSR3.Value;
            sensorsState.limitRed[3] = (int)nudSR4.Value;
            sensorsState.limitRed[4] = (int)nudSR5.Value;
            sensorsState.limitRed[5] = (int)nudSR6.Value;
            sensorsState.limitRed[6] = (int)nudSR7.Value;
            sensorsState.limitRed[7] = (int)nudSR8.Value;
            sensorsState.limitRed[8] = (int)nudSR9.Value;
            sensorsState.limitRed[9] = (int)nudSR10.Value;
            sensorsState.limitRed[10] = (int)nudSR11.Value;
            sensorsState.limitRed[11] = (int)nudSR12.Value;
            saveConfigSensor();
            throwEvent();
        }

        /// <summary>
        /// The delegate is read once into a local, so a handler removed between the null check and
        /// the call cannot leave a null reference to invoke.
        /// </summary>
        private void throwEvent()
        {
            EventArgs arg = new EventArgs();
            EventHandler<EventArgs> handler = this.LoadConfigSensor;
            if (handler != null)
                handler(this, arg);
        }

        /// <summary>
        /// The controls are put back to the last saved or loaded state, so the next time the form
        /// opens it shows no abandoned edits. The accessors read the controls, so they again report
        /// the saved values afterwards.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
            copieSensorsStateToNUD();
        }

        /// <summary>
        /// Setting Checked or SelectedIndex fires the matching change handlers when the value
        /// actually changes, which also updates the enabled boxes and the picture. cbxShowYellow is
        /// restored before the sensor boxes, so the per-sensor handlers run after it.
        /// NumericUpDown.Value throws ArgumentOutOfRangeException for values outside 0 to 4096.
        /// SelectedIndex throws for savedMot outside -1 to 2.
        /// </summary>
        private void copieSensorsStateToNUD()
        {
            cbxStopAuto.Checked = savedStopAuto;
            cbxColEllipse.Checked = savedColEllipse;
            cbxShowObst.Checked = savedShowObst;
            cbxShowObst2.Checked = savedShowObst2;
            cbxShowYellow.Checked = savedShowYellow;
            combxMotorisation.SelectedIndex = savedMot;

            cbxS1.Checked = sensorsState.isActif[0];
            cbxS2.Checked = sensorsState.isActif[1];
            cbxS3.Checked = sensorsState.isActif[2];
            cbxS4.Checked = sensorsState.isActif[3];
            cbxS5.Checked = sensorsState.isActif[4];
            cbxS6.Checked = sensorsState.isActif[5];
            cbxS7.Checked = sensorsState.isActif[6];
            cbxS8.Checked = sensorsState.isActif[7];
            cbxS9.Checked = sensorsState.isActif[8];
            cbxS10.Checked = sensorsState.isActif[9];
            cbxS11.Checked = sensorsState.isActif[10];
            cbxS12.Checked = sensorsState.isActif[11];

            nudSO1.Value = sensorsState.limitOrange[0];
            nudSO2.Value = sensorsState.limitOrange[1];
            nudSO3.Value = sensorsState.limitOrange[2];
            nudSO4.Value = sensorsState.limitOrange[3];
            nudSO5.Value = sensorsState.limitOrange[4];
            nudSO6.Value = sensorsState.limitOrange[5];
            nudSO7.Value = sensorsState.limitOrange[6];
            nudSO8.Value = sensorsState.limitOrange[7];
            nudSO9.Value = sensorsState.limitOrange[8];
            nudSO10.Value = sensorsState.limitOrange[9];
            nudSO11.Value = sensorsState.limitOrange[10];
            nudSO12.Value = sensorsState.limitOrange[11];

            nudSR1.Value = sensorsState.limitRed[0];
            nudSR2.Value = sensorsState.limitRed[1];
            nudSR3.Value = sensorsState.limitRed[2];
            nudSR4.Value = sensorsState.limitRed[3];
            nudSR5.Value = sensorsState.limitRed[4];
            nudSR6.Value = sensorsState.limitRed[5];
            nudSR7.Value = sensorsState.limitRed[6];
            nudSR8.Value = sensorsState.limitRed[7];
            nudSR9.Value = sensorsState.limitRed[8];
            nudSR10.Value = sensorsState.limitRed[9];
            nudSR11.Value = sensorsState.limitRed[10];
            nudSR12.Value = sensorsState.limitRed[11];
        }

        /// <summary>
        /// The file is written in a fixed order: a header line, five 0/1 option lines (StopAuto,
        /// ColEllipse, ShowObst, ShowObst2, ShowYellow), the motorisation index, one line per
        /// sensor, and then "end". loadConfigSensor reads the lines back in exactly this order, so
        /// the two methods must change together.
        /// </summary>
        private void saveConfigSensor()
        {
            if (!Directory.Exists(pathFolder))
                Directory.CreateDirectory(pathFolder);
            // StreamWriter with a path and no append flag replaces any existing file.
            StreamWriter strW = new StreamWriter(Path.Combine(pathFolder, configFile));
            strW.WriteLine("EVNEVIO Config Sensor");
            if (savedStopAuto)
                strW.WriteLine(1);
            else
                strW.WriteLine(0);
            if (savedColEllipse)
                strW.WriteLine(1);
            else
                strW.WriteLine(0);
            if (savedShowObst)
                strW.WriteLine(1);
            else
                strW.WriteLine(0);
            if (savedShowObst2)
                strW.WriteLine(1);
            else
                strW.WriteLine(0);
            if (savedShowYellow)
                strW.WriteLine(1);
            else
                strW.WriteLine(0);

            strW.WriteLine(savedMot.ToString());

            // Each sensor line is "number active orange red", with the number counted from 1.
            // Sensor index 0 with active false, 700 and 1500 gives "1 0 700 1500".
            for (int i = 0; i < EVNEVIO_board.nbSharp; i++)
            {
                string txt = "";
                txt += (i + 1) + " ";
                if (sensorsState.isActif[i])
                    txt += 1 + " ";
                else
                    txt += 0 + " ";
                txt += sensorsState.limitOrange[i] + " " + sensorsState.limitRed[i];
                strW.WriteLine(txt);
            }
            strW.WriteLine("end");
            strW.Close();
        }

        /// <summary>
        /// Returns false without touching any state when the folder or the file is missing. Returns
        /// false after a bad sensor line, but fields and sensor entries read before it are kept and
        /// pushed to the controls. Returns true once it reaches "end" or the end of the file.
        /// </summary>
        public bool loadConfigSensor()
        {
            if (Directory.Exists(pathFolder) == false)
                return false;
            string path = Path.Combine(pathFolder, configFile);
            if (File.Exists(path))
            {
                int numSensor, orange, red;
                StreamReader strR = new StreamReader(path);
                // The header line is read only to skip it; its text is not checked, and line is
                // overwritten at the first sensor line.
                string line = strR.ReadLine();
                // Any text other than exactly "1", including null when the file ends early, gives
                // false.
                if (strR.ReadLine() == "1")
                    savedStopAuto = true;
                else
                    savedStopAuto = false;
                if (strR.ReadLine() == "1")
                    savedColEllipse = true;
                else
                    savedColEllipse = false;
                if (strR.ReadLine() == "1")
                    savedShowObst = true;
                else
                    savedShowObst = false;
                if (strR.ReadLine() == "1")
                    savedShowObst2 = true;
                else
                    savedShowObst2 = false;
                if (strR.ReadLine() == "1")
                    savedShowYellow = true;
                else
                    savedShowYellow = false;
                // Convert.ToInt32 returns 0 for a null string, so a file that ends here leaves the
                // front motorisation. Non-numeric text throws a FormatException, which this method
                // does not catch.
                savedMot = Convert.ToInt32(strR.ReadLine());
                line = strR.ReadLine();
                // The loop runs until it meets "end" or the end of the file, so sensor lines may
                // come in any order. A repeated sensor number overwrites the earlier one, and a
                // sensor with no line keeps the values it already had.
                while (line != "end" && line != null)
                {
                    // A line with fewer than four space-separated fields makes tabl[2] or tabl[3]
                    // throw IndexOutOfRangeException. That exception is caught below together with
                    // number format errors.
                    string[] tabl = line.Split(' ');
                    try
                    {
                        numSensor = Convert.ToInt32(tabl[0]);
                        orange = Convert.ToInt32(tabl[2]);
                        red = Convert.ToInt32(tabl[3]);
                    }
                    catch
                    {
                        strR.Close();
                        copieSensorsStateToNUD();
                        return false;
                    }
                    // Converts the 1-based file number to an array index. For example, "12"
                    // becomes 11 and is accepted, while "13" becomes 12, fails the range check and
                    // ends the load with false.
                    numSensor--;
                    if (numSensor >= EVNEVIO_board.nbSharp || numSensor < 0)
                    {
                        strR.Close();
                        copieSensorsStateToNUD();
                        return false;
                    }
                    // Only the exact text "0" marks a sensor inactive; any other second field
                    // marks it active.
                    if (tabl[1] == "0")
                        sensorsState.isActif[numSensor] = false;
                    else
                        sensorsState.isActif[numSensor] = true;
                    sensorsState.limitOrange[numSensor] = orange;
                    sensorsState.limitRed[numSensor] = red;
                    line = strR.ReadLine();
                }
                strR.Close();
                copieSensorsStateToNUD();
                return true;
            }
            return false;
        }
        #endregion

        #region EVENEMENT INTERFACE
        /// <summary>
        /// Each of the twelve cbxSn handlers enables sensor n's orange and red boxes while its box
        /// is checked and disables them otherwise. The designer does not disable the nud boxes, so
        /// they stay enabled until a sensor box first changes.
        /// </summary>
        private void cbxS1_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxS1.Checked)
            {
                nudSO1.Enabled = true;
                nudSR1.Enabled = true;
            }
            else
            {
                nudSO1.Enabled = false;
                nudSR1.Enabled = false;
            }
        }

        private void cbxS2_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxS2.Checked)
            {
                nudSO2.Enabled = true;
                nudSR2.Enabled = true;
            }
            else
            {
                nudSO2.Enabled = false;
                nudSR2.Enabled = false;
            }
        }

        private void cbxS3_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxS3.Checked)
            {
                nudSO3.Enabled = true;
                nudSR3.Enabled = true;
            }
            else
            {
                nudSO3.Enabled = false;
                nudSR3.Enabled = false;
            }
        }

        private void cbxS4_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxS4.Checked)
            {
                nudSO4.Enabled = true;
                nudSR4.Enabled = true;
            }
            else
            {
                nudSO4.Enabled = false;
                nudSR4.Enabled = false;
            }
        }

        private void cbxS5_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxS5.Checked)
            {
                nudSO5.Enabled = true;
                nudSR5.Enabled = true;
            }
            else
            {
                nudSO5.Enabled = false;
                nudSR5.Enabled = false;
            }
        }

        private void cbxS6_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxS6.Checked)
            {
                nudSO6.Enabled = true;
                nudSR6.Enabled = true;
            }
            else
            {
                nudSO6.Enabled = false;
                nudSR6.Enabled = false;
            }
        }

        private void cbxS7_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxS7.Checked)
            {
                nudSO7.Enabled = true;
                nudSR7.Enabled = true;
            }
            else
            {
                nudSO7.Enabled = false;
                nudSR7.Enabled = false;
            }
        }

        private void cbxS8_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxS8.Checked)
            {
                nudSO8.Enabled = true;
                nudSR8.Enabled = true;
            }
            else
            {
                nudSO8.Enabled = false;
                nudSR8.Enabled = false;
            }
        }

        private void cbxS9_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxS9.Checked)
            {
                nudSO9.Enabled = true;
                nudSR9.Enabled = true;
            }
            else
            {
                nudSO9.Enabled = false;
                nudSR9.Enabled = false;
            }
        }

        private void cbxS10_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxS10.Checked)
            {
                nudSO10.Enabled = true;
                nudSR10.Enabled = true;
            }
            else
            {
                nudSO10.Enabled = false;
                nudSR10.Enabled = false;
            }
        }

        private void cbxS11_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxS11.Checked)
            {
                nudSO11.Enabled = true;
                nudSR11.Enabled = true;
            }
            else
            {
                nudSO11.Enabled = false;
                nudSR11.Enabled = false;
            }
        }

        private void cbxS12_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxS12.Checked)
            {
                nudSO12.Enabled = true;
                nudSR12.Enabled = true;
            }
            else
            {
                nudSO12.Enabled = false;
                nudSR12.Enabled = false;
            }
        }
        #endregion

        #region ACCESSEUR
        /// <summary>
        /// These properties read the live checkboxes, not the saved fields. After Save or Cancel
        /// both agree, but while the form is being edited the properties report the unsaved edits.
        /// </summary>
        public bool isStopAuto
        {
            get { return cbxStopAuto.Checked; }
        }

        public bool isColEllipse
        {
            get { return cbxColEllipse.Checked; }
        }

        public bool isShowObst
        {
            get { return cbxShowObst.Checked; }
        }
        public bool isShowObst2
        {
            get { return cbxShowObst2.Checked; }
        }

        public bool isShowYellow
        {
            get { return cbxShowYellow.Checked; }
        }

        /// <summary>
        /// Maps the combobox index to the enum. No selection (-1) or any other index falls back to
        /// Avant.
        /// </summary>
        public TypeMotorisation typeMot
        {

            get {
                switch (combxMotorisation.SelectedIndex)
                {
                    case 0:
                        return TypeMotorisation.Avant;
                    case 1:
                        return TypeMotorisation.Milieu;
                    case 2:
                        return TypeMotorisation.Arriere;
                    default:
                        return TypeMotorisation.Avant;
                }
            }
        }
        #endregion

        #region TEST
        /// <summary>
        /// Sets the enabled state of all twelve orange boxes together, whatever each sensor's own
        /// box holds. Whichever handler runs last decides whether an orange box is enabled.
        /// </summary>
        private void cbxShowYellow_CheckedChanged(object sender, EventArgs e)
        {
            nudSO1.Enabled = cbxShowYellow.Checked;
            nudSO2.Enabled = cbxShowYellow.Checked;
            nudSO3.Enabled = cbxShowYellow.Checked;
            nudSO4.Enabled = cbxShowYellow.Checked;
            nudSO5.Enabled = cbxShowYellow.Checked;
            nudSO6.Enabled = cbxShowYellow.Checked;
            nudSO7.Enabled = cbxShowYellow.Checked;
            nudSO8.Enabled = cbxShowYellow.Checked;
            nudSO9.Enabled = cbxShowYellow.Checked;
            nudSO10.Enabled = cbxShowYellow.Checked;
            nudSO11.Enabled = cbxShowYellow.Checked;
            nudSO12.Enabled = cbxShowYellow.Checked;
        }
        #endregion

        /// <summary>
        /// Shows the picture that matches the chosen motorisation. An index outside 0 to 2 leaves
        /// the current image in place.
        /// </summary>
        private void combxMotorisation_SelectedIndexChanged(object sender, EventArgs e)
        {
           switch(combxMotorisation.SelectedIndex)
            {
                case 0:
                    pictureBox1.Image = Resources.faut_roul;
                    break;
                case 1:
                    pictureBox1.Image = Resources.faut_roul_mil;
                    break;
                case 2:
                    pictureBox1.Image = Resources.faut_roul_arr;
                    break;
            }
        }

        /// <summary>
        /// Applies the resource strings again when the form is first shown, after the constructor
        /// has already done it once.
        /// </summary>
        private void ConfigSensor_Load(object sender, EventArgs e)
        {
            setText();
        }
        // -------------- FIN CODE -------------------- //
        // ---------------------------------------------- //

        #region DESIGNER
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.PictureBox pictureBox1;
        /// <summary>
        /// Sensor n uses cbxSn for on/off, nudSOn for the orange limit and nudSRn for the red
        /// limit. Only the cbxSn boxes are wired to CheckedChanged handlers in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.CheckBox cbxS1;
        private System.Windows.Forms.NumericUpDown nudSR1;
        private System.Windows.Forms.NumericUpDown nudSO1;
        private System.Windows.Forms.CheckBox cbxS7;
        private System.Windows.Forms.NumericUpDown nudSO7;
        private System.Windows.Forms.NumericUpDown nudSR7;
        private System.Windows.Forms.NumericUpDown nudSO2;
        private System.Windows.Forms.NumericUpDown nudSR2;
        private System.Windows.Forms.CheckBox cbxS2;
        private System.Windows.Forms.NumericUpDown nudSO8;
        private System.Windows.Forms.NumericUpDown nudSR8;
        private System.Windows.Forms.CheckBox cbxS8;
        private System.Windows.Forms.NumericUpDown nudSO3;
        private System.Windows.Forms.NumericUpDown nudSR3;
        private System.Windows.Forms.CheckBox cbxS3;
        private System.Windows.Forms.NumericUpDown nudSO9;
        private System.Windows.Forms.NumericUpDown nudSR9;
        private System.Windows.Forms.CheckBox cbxS9;
        private System.Windows.Forms.NumericUpDown nudSO4;
        private System.Windows.Forms.NumericUpDown nudSR4;
        private System.Windows.Forms.CheckBox cbxS4;
        private System.Windows.Forms.NumericUpDown nudSO10;
        private System.Windows.Forms.NumericUpDown nudSR10;
        private System.Windows.Forms.CheckBox cbxS10;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonCancel;
        /// <summary>
        /// cbxStopAuto, cbxColEllipse, cbxShowObst and cbxShowYellow start checked in the designer
        /// and cbxShowObst2 starts unchecked, matching the initial saved* values.
        /// </summary>
        private System.Windows.Forms.CheckBox cbxStopAuto;
        private System.Windows.Forms.CheckBox cbxColEllipse;
        private System.Windows.Forms.CheckBox cbxShowObst;
        private System.Windows.Forms.CheckBox cbxS5;
        private System.Windows.Forms.CheckBox cbxS6;
        private System.Windows.Forms.CheckBox cbxS12;
        private System.Windows.Forms.CheckBox cbxS11;
        private System.Windows.Forms.NumericUpDown nudSO12;
        private System.Windows.Forms.NumericUpDown nudSR12;
        private System.Windows.Forms.NumericUpDown nudSO5;
        private System.Windows.Forms.NumericUpDown nudSR5;
        private System.Windows.Forms.NumericUpDown nudSO6;
        private System.Windows.Forms.NumericUpDown nudSR6;
        private System.Windows.Forms.NumericUpDown nudSO11;
        private System.Windows.Forms.NumericUpDown nudSR11;
        private System.Windows.Forms.CheckBox cbxShowYellow;
        private System.Windows.Forms.CheckBox cbxShowObst2;
        private System.Windows.Forms.ComboBox combxMotorisation;
        private System.Windows.Forms.Label labelMotorisation;

        /// <summary>
        /// Releases the components container when disposing, then lets Form release the controls.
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
        /// Creates every control, applies layout and text from the form's resources, sets the nud
        /// defaults that initSensorState later reads, and attaches the change handlers. ControlBox
        /// is false, so the form has no title-bar buttons, and the Save and Cancel buttons are its
        /// on-screen way to close.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigSensor));
            this.cbxS1 = new System.Windows.Forms.CheckBox();
            this.nudSR1 = new System.Windows.Forms.NumericUpDown();
            this.nudSO1 = new System.Windows.Forms.NumericUpDown();
            this.cbxS7 = new System.Windows.Forms.CheckBox();
            this.nudSO7 = new System.Windows.Forms.NumericUpDown();
            this.nudSR7 = new System.Windows.Forms.NumericUpDown();
            this.nudSO2 = new System.Windows.Forms.NumericUpDown();
            this.nudSR2 = new System.Windows.Forms.NumericUpDown();
            this.cbxS2 = new System.Windows.Forms.CheckBox();
            this.nudSO8 = new System.Windows.Forms.NumericUpDown();
            this.nudSR8 = new System.Windows.Forms.NumericUpDown();
            this.cbxS8 = new System.Windows.Forms.CheckBox();
            this.nudSO3 = new System.Windows.Forms.NumericUpDown();
            this.nudSR3 = new System.Windows.Forms.NumericUpDown();
            this.cbxS3 = new System.Windows.Forms.CheckBox();
            this.nudSO9 = new System.Windows.Forms.NumericUpDown();
            this.nudSR9 = new System.Windows.Forms.NumericUpDown();
            this.cbxS9 = new System.Windows.Forms.CheckBox();
            this.nudSO4 = new System.Windows.Forms.NumericUpDown();
            this.nudSR4 = new System.Windows.Forms.NumericUpDown();
            this.cbxS4 = new System.Windows.Forms.CheckBox();
            this.nudSO10 = new System.Windows.Forms.NumericUpDown();
            this.nudSR10 = new System.Windows.Forms.NumericUpDown();
            this.cbxS10 = new System.Windows.Forms.CheckBox();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.cbxStopAuto = new System.Windows.Forms.CheckBox();
            this.cbxColEllipse = new System.Windows.Forms.CheckBox();
            this.cbxShowObst = new System.Windows.Forms.CheckBox();
            this.cbxS5 = new System.Windows.Forms.CheckBox();
            this.cbxS6 = new System.Windows.Forms.CheckBox();
            this.cbxS12 = new System.Windows.Forms.CheckBox();
            this.cbxS11 = new System.Windows.Forms.CheckBox();
            this.nudSO12 = new System.Windows.Forms.NumericUpDown();
            this.nudSR12 = new System.Windows.Forms.NumericUpDown();
            this.nudSO5 = new System.Windows.Forms.NumericUpDown();
            this.nudSR5 = new System.Windows.Forms.NumericUpDown();
            this.nudSO6 = new System.Windows.Forms.NumericUpDown();
            this.nudSR6 = new System.Windows.Forms.NumericUpDown();
            this.nudSO11 = new System.Windows.Forms.NumericUpDown();
            this.nudSR11 = new System.Windows.Forms.NumericUpDown();
            this.cbxShowYellow = new System.Windows.Forms.CheckBox();
            this.cbxShowObst2 = new System.Windows.Forms.CheckBox();
            this.combxMotorisation = new System.Windows.Forms.ComboBox();
            this.labelMotorisation = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.nudSR1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSO1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSO7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSR7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSO2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSR2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSO8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSR8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSO3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSR3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSO9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSR9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSO4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSR4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSO10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSR10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSO12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSR12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSO5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSR5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSO6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSR6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSO11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSR11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();

            resources.ApplyResources(this.cbxS1, "cbxS1");
            this.cbxS1.Name = "cbxS1";
            this.cbxS1.UseVisualStyleBackColor = true;
            this.cbxS1.CheckedChanged += new System.EventHandler(this.cbxS1_CheckedChanged);

            this.nudSR1.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.nudSR1, "nudSR1");
            this.nudSR1.ForeColor = System.Drawing.SystemColors.InfoText;
            this.nudSR1.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.nudSR1.Maximum = new decimal(new int[] { 4096, 0, 0, 0 });
            this.nudSR1.Name = "nudSR1";
            this.nudSR1.Value = new decimal(new int[] { 1500, 0, 0, 0 });

            this.nudSO1.BackColor = System.Drawing.Color.Yellow;
            resources.ApplyResources(this.nudSO1, "nudSO1");
            this.nudSO1.ForeColor = System.Drawing.SystemColors.InfoText;
            this.nudSO1.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.nudSO1.Maximum = new decimal(new int[] { 4096, 0, 0, 0 });
            this.nudSO1.Name = "nudSO1";
            this.nudSO1.Value = new decimal(new int[] { 700, 0, 0, 0 });

            resources.ApplyResources(this.cbxS7, "cbxS7");
            this.cbxS7.Name = "cbxS7";
            this.cbxS7.UseVisualStyleBackColor = true;
            this.cbxS7.CheckedChanged += new System.EventHandler(this.cbxS7_CheckedChanged);

            this.nudSO7.BackColor = System.Drawing.Color.Yellow;
            resources.ApplyResources(this.nudSO7, "nudSO7");
            this.nudSO7.ForeColor = System.Drawing.SystemColors.InfoText;
            this.nudSO7.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.nudSO7.Maximum = new decimal(new int[] { 4096, 0, 0, 0 });
            this.nudSO7.Name = "nudSO7";
            this.nudSO7.Value = new decimal(new int[] { 700, 0, 0, 0 });

            this.nudSR7.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.nudSR7, "nudSR7");
            this.nudSR7.ForeColor = System.Drawing.SystemColors.InfoText;
            this.nudSR7.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.nudSR7.Maximum = new decimal(new int[] { 4096, 0, 0, 0 });
            this.nudSR7.Name = "nudSR7";
            this.nudSR7.Value = new decimal(new int[] { 1500, 0, 0, 0 });

            this.nudSO2.BackColor = System.Drawing.Color.Yellow;
            resources.ApplyResources(this.nudSO2, "nudSO2");
            this.nudSO2.ForeColor = System.Drawing.SystemColors.InfoText;
            this.nudSO2.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.nudSO2.Maximum = new decimal(new int[] { 4096, 0, 0, 0 });
            this.nudSO2.Name = "nudSO2";
            this.nudSO2.Value = new decimal(new int[] { 700, 0, 0, 0 });

            this.nudSR2.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.nudSR2, "nudSR2");
            this.nudSR2.ForeColor = System.Drawing.SystemColors.InfoText;
            this.nudSR2.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.nudSR2.Maximum = new decimal(new int[] { 4096, 0, 0, 0 });
            this.nudSR2.Name = "nudSR2";
            this.nudSR2.Value = new decimal(new int[] { 1500, 0, 0, 0 });

            resources.ApplyResources(this.cbxS2, "cbxS2");
            this.cbxS2.Name = "cbxS2";
            this.cbxS2.UseVisualStyleBackColor = true;
            this.cbxS2.CheckedChanged += new System.EventHandler(this.cbxS2_CheckedChanged);

            this.nudSO8.BackColor = System.Drawing.Color.Yellow;
            resources.ApplyResources(this.nudSO8, "nudSO8");
            this.nudSO8.ForeColor = System.Drawing.SystemColors.InfoText;
            this.nudSO8.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.nudSO8.Maximum = new decimal(new int[] { 4096, 0, 0, 0 });
            this.nudSO8.Name = "nudSO8";
            this.nudSO8.Value = new decimal(new int[] { 700, 0, 0, 0 });

            this.nudSR8.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.nudSR8, "nudSR8");
            this.nudSR8.ForeColor = System.Drawing.SystemColors.InfoText;
            this.nudSR8.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.nudSR8.Maximum = new decimal(new int[] { 4096, 0, 0, 0 });
            this.nudSR8.Name = "nudSR8";
            this.nudSR8.Value = new decimal(new int[] { 1500, 0, 0, 0 });

            resources.ApplyResources(this.cbxS8, "cbxS8");
            this.cbxS8.Name = "cbxS8";
            this.cbxS8.UseVisualStyleBackColor = true;
            this.cbxS8.CheckedChanged += new System.EventHandler(this.cbxS8_CheckedChanged);

            this.nudSO3.BackColor = System.Drawing.Color.Yellow;
            resources.ApplyResources(this.nudSO3, "nudSO3");
            this.nudSO3.ForeColor = System.Drawing.SystemColors.InfoText;
            this.nudSO3.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.nudSO3.Maximum = new decimal(new int[] { 4096, 0, 0, 0 });
            this.nudSO3.Name = "nudSO3";
            this.nudSO3.Value = new decimal(new int[] { 700, 0, 0, 0 });

            this.nudSR3.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.nudSR3, "nudSR3");
            this.nudSR3.ForeColor = System.Drawing.SystemColors.InfoText;
            this.nudSR3.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.nudSR3.Maximum = new decimal(new int[] { 4096, 0, 0, 0 });
            this.nudSR3.Name = "nudSR3";
            this.nudSR3.Value = new decimal(new int[] { 1500, 0, 0, 0 });

            resources.ApplyResources(this.cbxS3, "cbxS3");
            this.cbxS3.Name = "cbxS3";
            this.cbxS3.UseVisualStyleBackColor = true;
            this.cbxS3.CheckedChanged += new System.EventHandler(this.cbxS3_CheckedChanged);

            this.nudSO9.BackColor = System.Drawing.Color.Yellow;
            resources.ApplyResources(this.nudSO9, "nudSO9");
            this.nudSO9.ForeColor = System.Drawing.SystemColors.InfoText;
            this.nudSO9.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.nudSO9.Maximum = new decimal(new int[] { 4096, 0, 0, 0 });
            this.nudSO9.Name = "nudSO9";
            this.nudSO9.Value = new decimal(new int[] { 700, 0, 0, 0 });

            this.nudSR9.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.nudSR9, "nudSR9");
            this.nudSR9.ForeColor = System.Drawing.SystemColors.InfoText;
            this.nudSR9.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.nudSR9.Maximum = new decimal(new int[] { 4096, 0, 0, 0 });
            this.nudSR9.Name = "nudSR9";
            this.nudSR9.Value = new decimal(new int[] { 1500, 0, 0, 0 });

            resources.ApplyResources(this.cbxS9, "cbxS9");
            this.cbxS9.Name = "cbxS9";
            this.cbxS9.UseVisualStyleBackColor = true;
            this.cbxS9.CheckedChanged += new System.EventHandler(this.cbxS9_CheckedChanged);

            this.nudSO4.BackColor = System.Drawing.Color.Yellow;
            resources.ApplyResources(this.nudSO4, "nudSO4");
            this.nudSO4.ForeColor = System.Drawing.SystemColors.InfoText;
            this.nudSO4.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.nudSO4.Maximum = new decimal(new int[] { 4096, 0, 0, 0 });
            this.nudSO4.Name = "nudSO4";
            this.nudSO4.Value = new decimal(new int[] { 700, 0, 0, 0 });

            this.nudSR4.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.nudSR4, "nudSR4");
            this.nudSR4.ForeColor = System.Drawing.SystemColors.InfoText;
            this.nudSR4.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.nudSR4.Maximum = new decimal(new int[] { 4096, 0, 0, 0 });
            this.nudSR4.Name = "nudSR4";
            this.nudSR4.Value = new decimal(new int[] { 1500, 0, 0, 0 });

            resources.ApplyResources(this.cbxS4, "cbxS4");
            this.cbxS4.Name = "cbxS4";
            this.cbxS4.UseVisualStyleBackColor = true;
            this.cbxS4.CheckedChanged += new System.EventHandler(this.cbxS4_CheckedChanged);

            this.nudSO10.BackColor = System.Drawing.Color.Yellow;
            resources.ApplyResources(this.nudSO10, "nudSO10");
            this.nudSO10.ForeColor = System.Drawing.SystemColors.InfoText;
            this.nudSO10.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.nudSO10.Maximum = new decimal(new int[] { 4096, 0, 0, 0 });
            this.nudSO10.Name = "nudSO10";
            this.nudSO10.Value = new decimal(new int[] { 700, 0, 0, 0 });

            this.nudSR10.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.nudSR10, "nudSR10");
            this.nudSR10.ForeColor = System.Drawing.SystemColors.InfoText;
            this.nudSR10.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.nudSR10.Maximum = new decimal(new int[] { 4096, 0, 0, 0 });
            this.nudSR10.Name = "nudSR10";
            this.nudSR10.Value = new decimal(new int[] { 1500, 0, 0, 0 });

            resources.ApplyResources(this.cbxS10, "cbxS10");
            this.cbxS10.Name = "cbxS10";
            this.cbxS10.UseVisualStyleBackColor = true;
            this.cbxS10.CheckedChanged += new System.EventHandler(this.cbxS10_CheckedChanged);

            resources.ApplyResources(this.buttonSave, "buttonSave");
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);

            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);

            resources.ApplyResources(this.cbxStopAuto, "cbxStopAuto");
            this.cbxStopAuto.Checked = true;
            this.cbxStopAuto.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxStopAuto.Name = "cbxStopAuto";
            this.cbxStopAuto.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.cbxColEllipse, "cbxColEllipse");
            this.cbxColEllipse.Checked = true;
            this.cbxColEllipse.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxColEllipse.Name = "cbxColEllipse";
            this.cbxColEllipse.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.cbxShowObst, "cbxShowObst");
            this.cbxShowObst.Checked = true;
            this.cbxShowObst.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxShowObst.Name = "cbxShowObst";
            this.cbxShowObst.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.cbxS5, "cbxS5");
            this.cbxS5.Name = "cbxS5";
            this.cbxS5.UseVisualStyleBackColor = true;
            this.cbxS5.CheckedChanged += new System.EventHandler(this.cbxS5_CheckedChanged);

            resources.ApplyResources(this.cbxS6, "cbxS6");
            this.cbxS6.Name = "cbxS6";
            this.cbxS6.UseVisualStyleBackColor = true;
            this.cbxS6.CheckedChanged += new System.EventHandler(this.cbxS6_CheckedChanged);

            resources.ApplyResources(this.cbxS12, "cbxS12");
            this.cbxS12.Name = "cbxS12";
            this.cbxS12.UseVisualStyleBackColor = true;
            this.cbxS12.CheckedChanged += new System.EventHandler(this.cbxS12_CheckedChanged);

            resources.ApplyResources(this.cbxS11, "cbxS11");
            this.cbxS11.Name = "cbxS11";
            this.cbxS11.UseVisualStyleBackColor = true;
            this.cbxS11.CheckedChanged += new System.EventHandler(this.cbxS11_CheckedChanged);

            this.nudSO12.BackColor = System.Drawing.Color.Yellow;
            resources.ApplyResources(this.nudSO12, "nudSO12");
            this.nudSO12.ForeColor = System.Drawing.SystemColors.InfoText;
            this.nudSO12.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.nudSO12.Maximum = new decimal(new int[] { 4096, 0, 0, 0 });
            this.nudSO12.Name = "nudSO12";
            this.nudSO12.Value = new decimal(new int[] { 700, 0, 0, 0 });

            this.nudSR12.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.nudSR12, "nudSR12");
            this.nudSR12.ForeColor = System.Drawing.SystemColors.InfoText;
            this.nudSR12.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.nudSR12.Maximum = new decimal(new int[] { 4096, 0, 0, 0 });
            this.nudSR12.Name = "nudSR12";
            this.nudSR12.Value = new decimal(new int[] { 1500, 0, 0, 0 });

            this.nudSO5.BackColor = System.Drawing.Color.Yellow;
            resources.ApplyResources(this.nudSO5, "nudSO5");
            this.nudSO5.ForeColor = System.Drawing.SystemColors.InfoText;
            this.nudSO5.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.nudSO5.Maximum = new decimal(new int[] { 4096, 0, 0, 0 });
            this.nudSO5.Name = "nudSO5";
            this.nudSO5.Value = new decimal(new int[] { 700, 0, 0, 0 });

            this.nudSR5.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.nudSR5, "nudSR5");
            this.nudSR5.ForeColor = System.Drawing.SystemColors.InfoText;
            this.nudSR5.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.nudSR5.Maximum = new decimal(new int[] { 4096, 0, 0, 0 });
            this.nudSR5.Name = "nudSR5";
            this.nudSR5.Value = new decimal(new int[] { 1500, 0, 0, 0 });

            this.nudSO6.BackColor = System.Drawing.Color.Yellow;
            resources.ApplyResources(this.nudSO6, "nudSO6");
            this.nudSO6.ForeColor = System.Drawing.SystemColors.InfoText;
            this.nudSO6.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.nudSO6.Maximum = new decimal(new int[] { 4096, 0, 0, 0 });
            this.nudSO6.Name = "nudSO6";
            this.nudSO6.Value = new decimal(new int[] { 700, 0, 0, 0 });

            this.nudSR6.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.nudSR6, "nudSR6");
            this.nudSR6.ForeColor = System.Drawing.SystemColors.InfoText;
            this.nudSR6.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.nudSR6.Maximum = new decimal(new int[] { 4096, 0, 0, 0 });
            this.nudSR6.Name = "nudSR6";
            this.nudSR6.Value = new decimal(new int[] { 1500, 0, 0, 0 });

            this.nudSO11.BackColor = System.Drawing.Color.Yellow;
            resources.ApplyResources(this.nudSO11, "nudSO11");
            this.nudSO11.ForeColor = System.Drawing.SystemColors.InfoText;
            this.nudSO11.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.nudSO11.Maximum = new decimal(new int[] { 4096, 0, 0, 0 });
            this.nudSO11.Name = "nudSO11";
            this.nudSO11.Value = new decimal(new int[] { 700, 0, 0, 0 });

            this.nudSR11.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.nudSR11, "nudSR11");
            this.nudSR11.ForeColor = System.Drawing.SystemColors.InfoText;
            this.nudSR11.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.nudSR11.Maximum = new decimal(new int[] { 4096, 0, 0, 0 });
            this.nudSR11.Name = "nudSR11";
            this.nudSR11.Value = new decimal(new int[] { 1500, 0, 0, 0 });

            resources.ApplyResources(this.cbxShowYellow, "cbxShowYellow");
            this.cbxShowYellow.Checked = true;
            this.cbxShowYellow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxShowYellow.Name = "cbxShowYellow";
            this.cbxShowYellow.UseVisualStyleBackColor = true;
            this.cbxShowYellow.CheckedChanged += new System.EventHandler(this.cbxShowYellow_CheckedChanged);

            resources.ApplyResources(this.cbxShowObst2, "cbxShowObst2");
            this.cbxShowObst2.Name = "cbxShowObst2";
            this.cbxShowObst2.UseVisualStyleBackColor = true;

            this.combxMotorisation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combxMotorisation.FormattingEnabled = true;
            this.combxMotorisation.Items.AddRange(new object[] {
            resources.GetString("combxMotorisation.Items"),
            resources.GetString("combxMotorisation.Items1"),
            resources.GetString("combxMotorisation.Items2")});
            resources.ApplyResources(this.combxMotorisation, "combxMotorisation");
            this.combxMotorisation.Name = "combxMotorisation";
            this.combxMotorisation.SelectedIndexChanged += new System.EventHandler(this.combxMotorisation_SelectedIndexChanged);

            resources.ApplyResources(this.labelMotorisation, "labelMotorisation");
            this.labelMotorisation.Name = "labelMotorisation";

            this.pictureBox1.Image = EVNEVIO.Properties.Resources.faut_roul;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;

            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.labelMotorisation);
            this.Controls.Add(this.combxMotorisation);
            this.Controls.Add(this.cbxShowObst2);
            this.Controls.Add(this.cbxShowYellow);
            this.Controls.Add(this.nudSO11);
            this.Controls.Add(this.nudSR11);
            this.Controls.Add(this.nudSO6);
            this.Controls.Add(this.nudSR6);
            this.Controls.Add(this.nudSO5);
            this.Controls.Add(this.nudSR5);
            this.Controls.Add(this.nudSO12);
            this.Controls.Add(this.nudSR12);
            this.Controls.Add(this.cbxS11);
            this.Controls.Add(this.cbxS12);
            this.Controls.Add(this.cbxS6);
            this.Controls.Add(this.cbxS5);
            this.Controls.Add(this.cbxShowObst);
            this.Controls.Add(this.cbxColEllipse);
            this.Controls.Add(this.cbxStopAuto);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.nudSO10);
            this.Controls.Add(this.nudSR10);
            this.Controls.Add(this.cbxS10);
            this.Controls.Add(this.nudSO4);
            this.Controls.Add(this.nudSR4);
            this.Controls.Add(this.cbxS4);
            this.Controls.Add(this.nudSO9);
            this.Controls.Add(this.nudSR9);
            this.Controls.Add(this.cbxS9);
            this.Controls.Add(this.nudSO3);
            this.Controls.Add(this.nudSR3);
            this.Controls.Add(this.cbxS3);
            this.Controls.Add(this.nudSO8);
            this.Controls.Add(this.nudSR8);
            this.Controls.Add(this.cbxS8);
            this.Controls.Add(this.nudSO2);
            this.Controls.Add(this.nudSR2);
            this.Controls.Add(this.cbxS2);
            this.Controls.Add(this.nudSO7);
            this.Controls.Add(this.nudSR7);
            this.Controls.Add(this.cbxS7);
            this.Controls.Add(this.nudSO1);
            this.Controls.Add(this.nudSR1);
            this.Controls.Add(this.cbxS1);
            this.Controls.Add(this.pictureBox1);
            this.Name = "ConfigSensor";
            this.Load += new System.EventHandler(this.ConfigSensor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudSR1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSO1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSO7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSR7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSO2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSR2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSO8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSR8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSO3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSR3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSO9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSR9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSO4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSR4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSO10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSR10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSO12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSR12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSO5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSR5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSO6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSR6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSO11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSR11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
