/*
 * Lets a user view, check and write an instrument's configuration record, which lives in
 * Variables.controlParameter and is mirrored into the double array Variables.memoryUSB, the array
 * sent to the spectrometer as its irradiance calibration factors. Load copies controlParameter
 * into the controls while Variables.isFormLoading keeps the change handlers quiet, then calls
 * Track_Changes, which enables Save only when some control differs from controlParameter. Key and
 * text handlers filter typing in the numeric boxes and re-run Track_Changes. Save runs Validation,
 * which sets the close gate mbln_isClose, and then Save_Configuration, which packs each field into
 * fixed slots of memoryUSB and writes the whole array in one call. The closing handler refuses to
 * close while the gate is false, and Delete zeroes the array and writes that instead.
 */
using System;
using System.Windows.Forms;
using System.Reflection;

using Global;

namespace Q6000
{
    public partial class dlgSystemConfiguration : Form
    {

        /// <summary>
        /// Gate read by the closing handler: the form may close only while this is true. Validation
        /// sets it from its checks, and Cancel sets it before asking the user. A No answer to
        /// Cancel's question, or a failed Save_Configuration, sets it back to false.
        /// </summary>
        bool mbln_isClose = false;
        /// <summary>
        /// The layout is built first, then the shared title suffix, icon and current-class name are
        /// applied.
        /// </summary>
        public dlgSystemConfiguration()
        {
            InitializeComponent();

            Text += Variables.strTestMode;

            Variables.nameCurrentClass = GetType().Name;
            this.Icon = Variables.icon;
            // Raised here and lowered only at the end of the Load handler, so every change handler
            // that returns early on this flag ignores the values Load writes into the controls.
            Variables.isFormLoading = true;
        }

        /// <summary>
        /// Every close passes through here, whether from Save, Cancel or the title-bar button.
        /// While the gate is false the close is cancelled and the dialog stays open, which is how a
        /// failed validation keeps the user on the form. When the gate is true, the main form is
        /// shown again as this one goes away.
        /// </summary>
        private void dlgSystemConfiguration_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (mbln_isClose)
            {
                Variables.mainForm.Show();
            }
            e.Cancel = !mbln_isClose;
        }

        private void dlgSystemConfiguration_Load(object sender, EventArgs e)
        {
            // Fills every control from Variables.controlParameter. If any read or conversion
            // throws, the catch fills fixed defaults instead, so the dialog still opens with a
            // complete set of values. Everything after the first try block runs in both cases.
            Variables.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;
            Functions.LOG(Variables.nameCurrentMethod);

            try
            {
                txtControlVersion.Enabled = false;
                // The control version is shown as the fixed value 607 and cannot be edited.
                // Save_Configuration writes 607 whatever this box holds.
                txtControlVersion.Text = "607";
                txtPCBVersion.Text = Variables.controlParameter.PCBVersion.ToString();

                // A non-empty firmware string in Variables takes priority over the stored firmware
                // version.
                if (Variables.firmware == string.Empty)
                {
                    mtxFirmwareVersion.Text = Variables.controlParameter.FirmwareVersion;
                }
                else
                {
                    mtxFirmwareVersion.Text = Variables.firmware;
                }

                cboModelName.Text = Variables.controlParameter.SystemModelName;
                cboModelNumber.Text = Variables.controlParameter.SystemModelNumber;

                // Keeps only the last six characters of the stored serial, so a stored "00123456"
                // becomes "123456". The stored value itself is shortened too, which means
                // Track_Changes compares against the six-character form. A serial shorter than six
                // characters gives Substring a negative start, and that exception lands in the
                // defaults catch.
                Variables.controlParameter.SystemSerialNumber = Variables.controlParameter.SystemSerialNumber.Substring(Variables.controlParameter.SystemSerialNumber.Length - 6);
                txtSerialNumber.Text = Variables.controlParameter.SystemSerialNumber;

                dtpDateCalibrated.Value = Variables.controlParameter.DateCalibrated;
                dtpDateManufactured.Value = Variables.controlParameter.DateManufactured;

                txtStrobeDelay.Text = Variables.controlParameter.continuousStrobeDelay.ToString();
                txtWaveBeingShifted.Text = Variables.controlParameter.waveBeingShifted.ToString();
                txtIntegrationTime360.Text = Variables.controlParameter.IntegrationTime360.ToString();
                txtIntegrationTime850.Text = Variables.controlParameter.IntegrationTime850.ToString();

                // Calibration factors are shown with three decimals and the 1 mm target with four.
                // Track_Changes later parses these texts back and compares them with the stored
                // floats.
                txtCCE_05mm.Text = string.Format("{0:F3}", Variables.controlParameter.CCE05mm);
                txtCCE_02mm.Text = string.Format("{0:F3}", Variables.controlParameter.CCE02mm);
                txtCCE_005mm.Text = string.Format("{0:F3}", Variables.controlParameter.CCE005mm);
                txtCCE_Cuvette.Text = string.Format("{0:F3}", Variables.controlParameter.CCECuvette);

                txtTarget_1.Text = string.Format("{0:F4}" , Variables.controlParameter.targetAbsorbance_1mm);

                chkAutoDetect.Checked = Variables.controlParameter.isAutoDetectMode;

                // Only a stored value of exactly 0.5 selects the 0.5 mm option. Any other value,
                // including 0, is treated as 0.25 mm, and the field is set to match.
                m_FixedOpticPath = Variables.controlParameter.FixedOpticPath;
                if (m_FixedOpticPath == 0.5f)
                {
                    opt050mm.Checked = true;
                }
                else
                {
                    opt025mm.Checked = true;
                    m_FixedOpticPath = 0.25f;
                }
                // A model number with 'M' after its first three characters is treated as
                // motorised, and the fixed optic path is offered only to models without it.
                // Example: for "ABC12M", Substring(3) is "12M", so the group is disabled.
                grpFixedOpticPath.Enabled = !Variables.controlParameter.SystemModelNumber.Substring(3).Contains("M");

                chkDemoSystem.Checked = Variables.isDemoSystem;
                txtAllowedMeasureTimes.Enabled = chkDemoSystem.Checked;
                txtAllowedMeasureTimes.Text = Variables.numberMeasurementsAllowed.ToString();
            }
            catch (Exception)
            {
                // Defaults used when the stored record cannot be shown. The model combo boxes fall
                // back to the names last kept in Variables. IndexOf returns -1, which means no
                // selection, when those names are not in the lists.
                txtControlVersion.Text = "607";
                txtPCBVersion.Text = "61";
                cboModelName.SelectedIndex = cboModelName.Items.IndexOf(Variables.strModelName);
                cboModelNumber.SelectedIndex = cboModelNumber.Items.IndexOf(Variables.strModelNumber);
                txtSerialNumber.Text = "100000";
                mtxFirmwareVersion.Text = "1.4.3";
                txtStrobeDelay.Text = "5000";
                txtWaveBeingShifted.Text = "0";
                txtIntegrationTime360.Text = "10000";
                txtIntegrationTime850.Text = "10000";
                txtCCE_02mm.Text = "1";
                txtCCE_05mm.Text = "1";
                txtCCE_005mm.Text = "1";
                txtCCE_Cuvette.Text = "1";
                txtTarget_1.Text = "0.674";
                chkDemoSystem.Checked = false;
                txtAllowedMeasureTimes.Enabled = chkDemoSystem.Checked;
                txtAllowedMeasureTimes.Text = "0";
            }

            // These flags are computed from controlParameter rather than from the combo box, so
            // they describe the stored record. The cuvette test searches the whole model number
            // for 'C'; the motor test looks only past the first three characters.
            Variables.isWithoutCuvette = !Variables.controlParameter.SystemModelNumber.Contains("C");
            Variables.isWithoutMotor = !Variables.controlParameter.SystemModelNumber.Substring(3).Contains("M");

            // Auto-detect is offered only to motorised models and is unticked otherwise. The
            // optic-path group gets the opposite state, and this assignment is the one in effect
            // once Load finishes, on both the normal and the default path.
            chkAutoDetect.Enabled = !Variables.isWithoutMotor;
            if (!chkAutoDetect.Enabled)
            {
                chkAutoDetect.Checked = false;
            }
            grpFixedOpticPath.Enabled = Variables.isWithoutMotor;

            // Engineer data is shown read-only here. It reaches the editable integration times
            // only through the Apply button.
            txtSerialNumberUSB.Text = Variables.engineerData.usbSerialNumber;
            txtIntegrationTime360_Eng.Text = Variables.engineerData.lightIntegrationTime360.ToString();
            txtIntegrationTime850_Eng.Text = Variables.engineerData.lightIntegrationTime850.ToString();

            // The erase button is visible only in engineer mode.
            btnEraseUSB.Visible = Variables.isEngineerMode;
            try
            {
                // Slot 0 holds the control version written by Save_Configuration and is zeroed by
                // erase, so 0 is read as an empty device record. In that case erase is disabled
                // and Save is offered. With a record present, erase is offered and Save waits for
                // a change. If the array is null or empty, the index throws and erase is disabled.
                if (Variables.memoryUSB[0] == 0)
                {
                    btnEraseUSB.Enabled = false;
                    OK_Button.Enabled = true;
                }
                else
                {
                    btnEraseUSB.Enabled = true;
                    OK_Button.Enabled = false;
                }
            }
            catch (Exception)
            {
                btnEraseUSB.Enabled = false;
            }
            StartPosition = FormStartPosition.CenterScreen;


            // Focus starts on Cancel, so pressing Enter acts on Cancel rather than on Save.
            Cancel_Button.Select();
           
            // Loading ends here. Track_Changes then recomputes whether Save is enabled, replacing
            // the choice made from slot 0 above. Save stays enabled only if some field differs
            // from controlParameter, a conversion fails, or Variables.noUSBdata is set.
            Variables.isFormLoading = false;
            Track_Changes();
        }

        private void OK_Button_Click(object sender, EventArgs e)
        {
            // Validation sets the close gate, and the device is written only when validation
            // passes. If Save_Configuration fails, it clears the gate, the follow-up steps are
            // skipped and the dialog stays open.
            Variables.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;

            // Set before validating. If validation fails, the closing handler cancels the close
            // requested below.
            DialogResult = DialogResult.OK;
            Validation();
            if (mbln_isClose)
            {
                pnlMessage.Visible = true;
                // Centres the progress panel across the form and puts its bottom edge at the
                // middle. With Width 800 and the 480-wide panel, Left is (800-480)/2 = 160. With
                // Height 570 and the 120-high panel, Top is 285-120 = 165.
                pnlMessage.Left = (Width - pnlMessage.Width) / 2;
                pnlMessage.Top = (Height / 2) - pnlMessage.Height;
                lblAction.Text = "Save data. Please wait ...";
                // Lets the panel paint before the blocking device write starts.
                Application.DoEvents();
                if (Save_Configuration())
                {
                    Variables.wrongUSBdata = false;

                    // After a successful write, the new strobe delay is pushed to the continuous
                    // strobe feature of spectrometer 0. The intercept is then rebuilt from
                    // Variables.InterceptUSB plus the new shift, so 200.0 + 1.5 gives 201.5.
                    Variables.wrapper.getFeatureControllerContinuousStrobe(0).setContinuousStrobeDelay(Variables.controlParameter.continuousStrobeDelay);

                    Variables.Intercept = Variables.InterceptUSB + Variables.controlParameter.waveBeingShifted;

                    // Runs last, once controlParameter holds every saved value.
                    Functions.Apply_Control_Parameters();
                }
                pnlMessage.Visible = false;
            }
            Close();
        }
        private void Cancel_Button_Click(object sender, EventArgs e)
        {
            // OK_Button.Enabled doubles as the unsaved-changes flag kept by Track_Changes. With
            // changes pending the user must confirm; a No clears the gate and returns, leaving the
            // dialog open.
            DialogResult = DialogResult.Cancel;
            mbln_isClose = true;
            if (OK_Button.Enabled)
            {
                string msgx = "The configuration data have been modified.";
                msgx += "\r\n\n";
                msgx += "Are you sure to close this form without save changes?";
                if (MessageBox.Show(msgx, "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                {
                    mbln_isClose = false;
                    return;
                }
            }
            Close();
        }
        private void btnEraseUSB_Click(object sender, EventArgs e)
        {
            // Asks for confirmation, then zeroes every slot of memoryUSB and writes the zeroed
            // array to the device through the same call Save_Configuration uses.
            // Functions.SystemConfiguration_SetDefault is given this assembly's name.
            // Variables.noUSBdata is set, so Track_Changes then keeps Save enabled.
            Variables.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;


            string msgx = "All the configuration data will be permanently deleted.";
            msgx += " Application will be closed. You need Re-start it again.";
            msgx += "\r\n\n";
            msgx += "Are you sure to delete all those data?";
            if (MessageBox.Show(msgx, "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
            {
                return;
            }


            pnlMessage.Visible = true;
            pnlMessage.Left = (Width - pnlMessage.Width) / 2;
            pnlMessage.Top = (Height / 2) - pnlMessage.Height;
            lblAction.Text = "Delete data. Please wait ...";
            Application.DoEvents();

            // Leaves slot 0 at 0, which Load reads as an empty record the next time the dialog
            // opens.
            Array.Clear(Variables.memoryUSB, 0, Variables.memoryUSB.Length);
            Variables.wrapper.getFeatureControllerIrradianceCalibrationFactor(0).setIrradianceCalibrationFactors(Variables.memoryUSB);

            pnlMessage.Visible = false;

            Functions.SystemConfiguration_SetDefault(Assembly.GetExecutingAssembly().GetName().Name);

            Variables.noUSBdata = true;

            Close();
        }
        private void btnApplyEngineerData_Click(object sender, EventArgs e)
        {
            // Copies the engineer integration times into the editable boxes. Each assignment fires
            // TextBox_TextChanged, so Track_Changes runs and enables Save if the new values differ
            // from the stored ones.
            txtIntegrationTime360.Text = txtIntegrationTime360_Eng.Text;
            txtIntegrationTime850.Text = txtIntegrationTime850_Eng.Text;
        }

        private void cboModelName_KeyDown(object sender, KeyEventArgs e)
        {
            // Swallows every key except the arrow, page, Home and End keys, so the combo box can
            // be moved through but not typed into.
            if (e.KeyCode != Keys.Left
                && e.KeyCode != Keys.Right
                && e.KeyCode != Keys.Up
                && e.KeyCode != Keys.Down
                && e.KeyCode != Keys.PageDown
                && e.KeyCode != Keys.PageUp
                && e.KeyCode != Keys.Home
                && e.KeyCode != Keys.End)
            {
                e.Handled = true;
            }
        }

        private void Value_Changed_Others(object sender, EventArgs e)
        {
            // Shared change handler for the firmware box and both date pickers. It re-runs
            // Track_Changes only once loading has finished and editing is enabled.
            if (Variables.isFormLoading)
            {
                return;
            }
            Variables.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;

            if (mbln_isEditEnabled)
            {
                Track_Changes();
            }
        }
        private void cboModelNumber_Value_Changed_Others(object sender, EventArgs e)
        {
            // Runs when the model number text changes. Text that is not one of the list's items is
            // replaced by the first item. That assignment fires this handler again with valid text
            // before the rest of this call runs.
            if (Variables.isFormLoading)
            {
                return;
            }
            if (cboModelNumber.Items.IndexOf(cboModelNumber.Text) == -1)
            {
                cboModelNumber.SelectedIndex = 0;
            }

            // Auto-detect is allowed only when 'M' appears after the first three characters, and
            // is unticked otherwise; the optic-path group takes the opposite state. Example:
            // "ABC12C" gives Substring "12C", so auto-detect is disabled and unticked, and the
            // optic path can be chosen.
            chkAutoDetect.Enabled = cboModelNumber.Text.Substring(3).Contains("M");
            if (!chkAutoDetect.Enabled)
            {
                chkAutoDetect.Checked = false;
            }
            grpFixedOpticPath.Enabled = !cboModelNumber.Text.Substring(3).Contains("M");

            Track_Changes();
        }
        private void cboModelName_Value_Changed_Others(object sender, EventArgs e)
        {
            // Unlike the other handlers, this one is not skipped during loading, so Load's
            // assignment of the model name already rebuilds the model-number list. Text that is
            // not in the name list is reverted to the index remembered from the last accepted name
            // (0 at first), which re-enters this handler.
            ComboBox cb = (ComboBox)sender;
            if (cb.Items.IndexOf(cb.Text) == -1)
            {
                cb.SelectedIndex = m_indexModelName;
            }

            if (mbln_isEditEnabled)
            {
                // The list is rebuilt from scratch each time. Each of the five names maps to one
                // of four lists of four model numbers, and two of the names share a list.
                cboModelNumber.Items.Clear();

                switch (cboModelName.Text)
                {
                    case "Belbedor":
                    case "Galtadex":
                        cboModelNumber.Items.Add("Q6000B");
                        cboModelNumber.Items.Add("Q6000C");
                        cboModelNumber.Items.Add("Q6000M");
                        cboModelNumber.Items.Add("Q6000CM");
                        break;

                    case "Alrevex":
                        cboModelNumber.Items.Add("SMA5000B");
                        cboModelNumber.Items.Add("SMA5000C");
                        cboModelNumber.Items.Add("SMA5000M");
                        cboModelNumber.Items.Add("SMA5000CM");
                        break;

                    case "Welsalor":
                        cboModelNumber.Items.Add("P100B");
                        cboModelNumber.Items.Add("P100C");
                        cboModelNumber.Items.Add("P100M");
                        cboModelNumber.Items.Add("P100CM");
                        break;

                    case "Torviren":
                        cboModelNumber.Items.Add("MD3000B");
                        cboModelNumber.Items.Add("MD3000C");
                        cboModelNumber.Items.Add("MD3000M");
                        cboModelNumber.Items.Add("MD3000CM");
                        break;
                }

                // Remembered so that a later invalid entry can be reverted to this name.
                m_indexModelName = cb.SelectedIndex;

                // If the current model number is not in the new list, the first entry is selected.
                // That fires the model-number handler, which updates the auto-detect and
                // optic-path controls.
                if (cboModelNumber.Items.IndexOf(cboModelNumber.Text) == -1)
                {
                    cboModelNumber.SelectedIndex = 0;
                }

                Track_Changes();
            }
        }
        /// <summary>
        /// Index of the last accepted model name; it starts at 0.
        /// </summary>
        private int m_indexModelName;

        private void chkAutoDetect_CheckedChanged(object sender, EventArgs e)
        {
            if (Variables.isFormLoading)
            {
                return;
            }
            // Slot 64 holds the auto-detect flag as a character code. When it is NaN, Save is
            // enabled directly without comparing the fields.
            if (double.IsNaN(Variables.memoryUSB[64]))
            {
                OK_Button.Enabled = true;
                return;
            }
            Track_Changes();
        }
        private void chkDemoSystem_CheckedChanged(object sender, EventArgs e)
        {
            if (Variables.isFormLoading)
            {
                return;
            }
            txtAllowedMeasureTimes.Enabled = chkDemoSystem.Checked;
            Track_Changes();
        }

        /// <summary>
        /// Optic path chosen by the radio buttons. It is written to controlParameter and slot 67
        /// only for model numbers without 'M' after the first three characters.
        /// </summary>
        float m_FixedOpticPath = 0.25f;
        private void optFixedOpticPath_Click(object sender, EventArgs e)
        {
            // Both radio buttons share this handler; any sender other than the 0.25 mm button
            // selects 0.5 mm.
            RadioButton optx = (RadioButton)sender;
            if (optx == opt025mm)
            {
                m_FixedOpticPath = 0.25f;
            }
            else
            {
                m_FixedOpticPath = 0.5f;
            }
            Track_Changes();
        }

        private void Decimal_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            Variables.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;

            // Allows characters that Information.IsNumeric accepts, a decimal point and backspace
            // (code 8); everything else is swallowed. A second '.' is swallowed when the text
            // already contains one, so "1.2" cannot become "1.2.".
            if (!Microsoft.VisualBasic.Information.IsNumeric(e.KeyChar))
            {
                if (e.KeyChar.ToString() != "." && e.KeyChar != '.' && e.KeyChar != '\b')
                {
                    e.Handled = true;
                }
            }
            if (e.KeyChar.ToString() == "." && ((TextBox)sender).Text.IndexOf(".") != -1)
            {
                e.Handled = true;
            }
        }
        private void Decimal_TextBox_Leave(object sender, EventArgs e)
        {
            // When focus leaves the box, the text is re-parsed as a float and written back in the
            // float's default form under the current culture, so "1.500" becomes "1.5". Text that
            // raises FormatException, such as an empty box or a lone ".", becomes "1".
            float number;
            try
            {
                number = Convert.ToSingle(((TextBox)sender).Text);
            }
            catch (FormatException)
            {
                number = 1.0f;
            }
            ((TextBox)sender).Text = number.ToString();
        }
        private void Decimal_TextBox_TextChanged(object sender, EventArgs e)
        {
            if (Variables.isFormLoading)
            {
                return;
            }

            if (!mbln_isEditEnabled)
            {
                return;
            }

            try
            {
                Convert.ToSingle(((TextBox)sender).Text);
            }
            catch (FormatException)
            {
            }

            // A text change reaches Track_Changes only after loading, while editing is enabled,
            // and when Functions.IsPresent accepts the box with its Tag as the field name.
            if (mbln_isEditEnabled && Functions.IsPresent((TextBox)sender, ((TextBox)sender).Tag.ToString()))
            {
                Track_Changes();
            }
        }
        private void Integer_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keeps integer boxes to digits and backspace. A '.' passes the first test but is
            // swallowed by the second. A '0' typed at the start of the box is swallowed so the
            // value cannot gain a leading zero: typing 0 into an empty box does nothing, while
            // typing 0 after 5 gives 50.
            if (!Microsoft.VisualBasic.Information.IsNumeric(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != '\b')
            {
                e.Handled = true;
            }

            if (e.KeyChar.ToString() == ".")
            {
                e.Handled = true;
            }

            try
            {
                if (e.KeyChar.ToString() == "0" && ((TextBox)sender).SelectionStart == 0)
                {
                    e.Handled = true;
                }
            }
            catch (Exception)
            {
                e.Handled = true;
            }
        }
        private void Integer_TextBox_KeyUp(object sender, KeyEventArgs e)
        {
            // After each key release the whole text is re-parsed as an Int32 and written back. An
            // emptied box shows 0, and a value beyond the Int32 range, which makes Convert throw,
            // also becomes 0.
            int number =0;
            try
            {
                number = Convert.ToInt32(((TextBox)sender).Text);
            }
            catch (Exception)
            {
                number = 0;
            }

            ((TextBox)sender).Text = number.ToString();
        }
        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            // Change handler for the integer boxes and the version boxes. It uses the same gating
            // as the decimal handler.
            if (Variables.isFormLoading)
            {
                return;
            }

            if (mbln_isEditEnabled && Functions.IsPresent((TextBox)sender, ((TextBox)sender).Tag.ToString()))
            {
                Track_Changes();
            }
        }

        private bool Save_Configuration()
        {
            // Copies each control into controlParameter and into its fixed slot of memoryUSB, then
            // writes the whole array to the device in one call. It fills slots 0, 1-20, 21-30,
            // 31-40, 41-52, 55-58 and 61-64, and also 67 and 69 when they apply; other slots keep
            // what they held. Any exception is shown, puts controlParameter and memoryUSB back as
            // they were, keeps the dialog open and returns false; the device write, which comes
            // last, does not happen.
            Variables.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;

            string valx = string.Empty;
            char[] chrx;
            int ix;
            int jx;
            int kx;
            Control_Parameter t_savedParameter = Variables.controlParameter.Copy();
            double[] t_savedUSB = (double[])Variables.memoryUSB.Clone();

            try
            {
                               
                // Slot 0 is always 607, which also marks the record as present for Load's slot-0
                // test.
                Variables.controlParameter.ControlVersion = 607;
                Variables.memoryUSB[0] = Convert.ToDouble(Variables.controlParameter.ControlVersion);

                
                Variables.controlParameter.SystemModelName = cboModelName.Text.Trim();
                Variables.strModelName = Variables.controlParameter.SystemModelName;

                valx = Variables.strModelName;

                
                // In demo mode the stored name gets the suffix "_DEMO", and slot 69 holds the
                // allowed measurement count. When demo mode is off, slot 69 is left untouched.
                Variables.isDemoSystem = chkDemoSystem.Checked;
                if (Variables.isDemoSystem)
                {
                    valx += "_DEMO";
                    Variables.numberMeasurementsAllowed = Convert.ToInt32(txtAllowedMeasureTimes.Text);
                    Variables.memoryUSB[69] = Convert.ToDouble(Variables.numberMeasurementsAllowed);
                }
                
                
                // Names are stored as one character code per slot, padded with spaces to 20
                // characters. Example: the name "AB" in demo mode becomes "AB_DEMO" plus 13
                // spaces, so slots 1-7 get 65, 66, 95, 68, 69, 77 and 79, and slots 8-20 get 32.
                // Text longer than 20 characters is cut to its first 20, which can drop the
                // suffix.
                chrx = valx.Trim().PadRight(20, ' ').ToCharArray();
                for (ix = 0; ix < 20; ix++)
                {
                    Variables.memoryUSB[ix + 1] = Convert.ToDouble(Convert.ToInt32(chrx[ix]));
                }


                Variables.controlParameter.SystemModelNumber = cboModelNumber.Text.Trim();
                Variables.strModelNumber = Variables.controlParameter.SystemModelNumber;

                // The model number fills slots 21-30 the same way, padded or cut to 10 characters.
                chrx = Variables.strModelNumber.PadRight(10, ' ').ToCharArray();
                for (jx = 0; jx < 10; jx++)
                {
                    Variables.memoryUSB[jx + 21] = Convert.ToDouble(Convert.ToInt32(chrx[jx]));
                }


                Variables.controlParameter.SystemSerialNumber = txtSerialNumber.Text.Trim();

                // The serial number uses slots 31-40. Validation has already required exactly six
                // characters, so the last four slots hold spaces (32).
                chrx = Variables.controlParameter.SystemSerialNumber.PadRight(10, ' ').ToCharArray();
                for (kx = 0; kx < 10; kx++)
                {
                    Variables.memoryUSB[kx + 31] = Convert.ToDouble(Convert.ToInt32(chrx[kx]));
                }

                Variables.controlParameter.PCBVersion = Convert.ToInt32(txtPCBVersion.Text.Trim());
                Variables.memoryUSB[41] = Convert.ToDouble(Variables.controlParameter.PCBVersion);

                // Spaces left by unfilled mask positions are removed before splitting on '.', and
                // each part goes to its own slot, so "1.4.3" puts 1, 4 and 3 in slots 42-44. A
                // missing part makes the indexing throw, and the save returns false.
                Variables.controlParameter.FirmwareVersion = mtxFirmwareVersion.Text.Replace(" ", "");
                string[] arrFirmwareVersion = Variables.controlParameter.FirmwareVersion.Split('.');
                Variables.memoryUSB[42] = Convert.ToDouble(arrFirmwareVersion[0]);
                Variables.memoryUSB[43] = Convert.ToDouble(arrFirmwareVersion[1]);
                Variables.memoryUSB[44] = Convert.ToDouble(arrFirmwareVersion[2]);

                // Each date is stored as year, month and day in three slots: 45-47 for manufacture
                // and 48-50 for calibration. The time of day is not kept.
                Variables.controlParameter.DateManufactured = dtpDateManufactured.Value;
                Variables.memoryUSB[45] = Convert.ToDouble(Variables.controlParameter.DateManufactured.Year);
                Variables.memoryUSB[46] = Convert.ToDouble(Variables.controlParameter.DateManufactured.Month);
                Variables.memoryUSB[47] = Convert.ToDouble(Variables.controlParameter.DateManufactured.Day);

                Variables.controlParameter.DateCalibrated = dtpDateCalibrated.Value;
                Variables.memoryUSB[48] = Convert.ToDouble(Variables.controlParameter.DateCalibrated.Year);
                Variables.memoryUSB[49] = Convert.ToDouble(Variables.controlParameter.DateCalibrated.Month);
                Variables.memoryUSB[50] = Convert.ToDouble(Variables.controlParameter.DateCalibrated.Day);

                Variables.controlParameter.IntegrationTime360 = Convert.ToInt32(txtIntegrationTime360.Text.Trim());
                Variables.memoryUSB[51] = Convert.ToDouble(Variables.controlParameter.IntegrationTime360);

                Variables.controlParameter.IntegrationTime850 = Convert.ToInt32(txtIntegrationTime850.Text.Trim());
                Variables.memoryUSB[52] = Convert.ToDouble(Variables.controlParameter.IntegrationTime850);

                // CCE02mm, CCE05mm, CCE005mm and CCECuvette go to slots 55-58 in that order, and
                // the 1 mm target goes to slot 61. The floats are widened to double.
                Variables.controlParameter.CCE02mm = Convert.ToSingle(txtCCE_02mm.Text.Trim());
                Variables.memoryUSB[55] = Convert.ToDouble(Variables.controlParameter.CCE02mm);

                Variables.controlParameter.CCE05mm = Convert.ToSingle(txtCCE_05mm.Text.Trim());
                Variables.memoryUSB[56] = Convert.ToDouble(Variables.controlParameter.CCE05mm);

                Variables.controlParameter.CCE005mm = Convert.ToSingle(txtCCE_005mm.Text.Trim());
                Variables.memoryUSB[57] = Convert.ToDouble(Variables.controlParameter.CCE005mm);

                Variables.controlParameter.CCECuvette = Convert.ToSingle(txtCCE_Cuvette.Text.Trim());
                Variables.memoryUSB[58] = Convert.ToDouble(Variables.controlParameter.CCECuvette);

                Variables.controlParameter.targetAbsorbance_1mm = Convert.ToSingle(txtTarget_1.Text.Trim());
                Variables.memoryUSB[61] = Convert.ToDouble(Variables.controlParameter.targetAbsorbance_1mm);

                Variables.controlParameter.continuousStrobeDelay = Convert.ToInt32(txtStrobeDelay.Text.Trim());
                Variables.memoryUSB[62] = Convert.ToDouble(Variables.controlParameter.continuousStrobeDelay);

                Variables.controlParameter.waveBeingShifted = Convert.ToSingle(txtWaveBeingShifted.Text.Trim());
                Variables.memoryUSB[63] = Variables.controlParameter.waveBeingShifted;

                // Auto-detect is stored in slot 64 as the character code of 'T' (84) or 'F' (70).
                Variables.controlParameter.isAutoDetectMode = chkAutoDetect.Checked;
                if (Variables.controlParameter.isAutoDetectMode)
                {
                    Variables.memoryUSB[64] = Convert.ToDouble(Convert.ToInt32('T'));
                }
                else
                {
                    Variables.memoryUSB[64] = Convert.ToDouble(Convert.ToInt32('F'));
                }

                // For model numbers with 'M' after the first three characters,
                // controlParameter.FixedOpticPath and slot 67 keep their previous values.
                if (!cboModelNumber.Text.Substring(3).Contains("M"))
                {
                    Variables.controlParameter.FixedOpticPath = m_FixedOpticPath;
                    Variables.memoryUSB[67] = Convert.ToDouble(m_FixedOpticPath);
                }

                // Writes the whole array to spectrometer 0 through the OmniDriver irradiance
                // calibration factor feature. This is the step that puts the record on the device.
                Variables.wrapper.getFeatureControllerIrradianceCalibrationFactor(0).setIrradianceCalibrationFactors(Variables.memoryUSB);
                
                // The flags are refreshed from the saved model number. A model without a motor has
                // isAutoDetectMode cleared in controlParameter; this happens after the write, so
                // slot 64 is not affected.
                Variables.isWithoutCuvette = !Variables.controlParameter.SystemModelNumber.Substring(3).Contains("C");
                Variables.isWithoutMotor = !Variables.controlParameter.SystemModelNumber.Substring(3).Contains("M");
                if(Variables.isWithoutMotor)
                {
                    Variables.controlParameter.isAutoDetectMode = false;
                }

                // Clearing noUSBdata stops Track_Changes from forcing Save on.
                Variables.noUSBdata = false;
                
            }
            catch (Exception exp)
            {
                Variables.controlParameter = t_savedParameter;
                Variables.memoryUSB = t_savedUSB;
                MessageBox.Show("The configuration data have not been saved.\r\n\n" + exp.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mbln_isClose = false;
                return false;
            }

            return true;
        }

        private void Track_Changes()
        {
            // Decides whether Save is enabled. Save starts disabled and is enabled at the first
            // control whose value differs from controlParameter, and the checks stop there. Any
            // conversion that throws also enables it: an emptied integration-time box makes
            // Convert.ToUInt32("") throw FormatException. noUSBdata forces Save on. The optic path
            // counts only for models without 'M' after the first three characters, and the demo
            // count only while demo mode is ticked.
            Variables.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;

            if (Variables.isFormLoading)
            {
                return;
            }

            if (!mbln_isEditEnabled)
            {
                return;
            }

            // Starting disabled means an unchanged form leaves Save off, which Cancel reads as
            // nothing to lose.
            OK_Button.Enabled = false;

            try
            {

                if (Variables.controlParameter.ControlVersion != Convert.ToInt16(txtControlVersion.Text))
                {
                    OK_Button.Enabled = true;
                    return;
                }
                if (Variables.controlParameter.CCE02mm != Convert.ToSingle(txtCCE_02mm.Text))
                {
                    OK_Button.Enabled = true;
                    return;
                }
                if (Variables.controlParameter.CCE05mm != Convert.ToSingle(txtCCE_05mm.Text))
                {
                    OK_Button.Enabled = true;
                    return;
                }
                if (Variables.controlParameter.CCE005mm != Convert.ToSingle(txtCCE_005mm.Text))
                {
                    OK_Button.Enabled = true;
                    return;
                }
                if (Variables.controlParameter.CCECuvette != Convert.ToSingle(txtCCE_Cuvette.Text))
                {
                    OK_Button.Enabled = true;
                    return;
                }
                if (Variables.controlParameter.continuousStrobeDelay != Convert.ToUInt32(txtStrobeDelay.Text))
                {
                    OK_Button.Enabled = true;
                    return;
                }
                if (Variables.controlParameter.waveBeingShifted != Convert.ToSingle(txtWaveBeingShifted.Text))
                {
                    OK_Button.Enabled = true;
                    return;
                }
                if (Variables.controlParameter.ControlVersion != Convert.ToUInt32(txtControlVersion.Text))
                {
                    OK_Button.Enabled = true;
                    return;
                }
                if (Variables.controlParameter.DateCalibrated != dtpDateCalibrated.Value)
                {
                    OK_Button.Enabled = true;
                    return;
                }
                if (Variables.controlParameter.DateManufactured != dtpDateManufactured.Value)
                {
                    OK_Button.Enabled = true;
                    return;
                }
                if (Variables.controlParameter.ControlVersion != Convert.ToUInt32(txtControlVersion.Text))
                {
                    OK_Button.Enabled = true;
                    return;
                }
                // Firmware is compared as text, so the stored string must match the masked box's
                // text exactly.
                if (Variables.controlParameter.FirmwareVersion != mtxFirmwareVersion.Text)
                {
                    OK_Button.Enabled = true;
                    return;
                }
                if (Variables.controlParameter.IntegrationTime360 != Convert.ToUInt32(txtIntegrationTime360.Text))
                {
                    OK_Button.Enabled = true;
                    return;
                }
                if (Variables.controlParameter.IntegrationTime850 != Convert.ToUInt32(txtIntegrationTime850.Text))
                {
                    OK_Button.Enabled = true;
                    return;
                }
                if (Variables.controlParameter.PCBVersion != Convert.ToUInt32(txtPCBVersion.Text))
                {
                    OK_Button.Enabled = true;
                    return;
                }
                if (Variables.controlParameter.SystemModelName != cboModelName.Text)
                {
                    OK_Button.Enabled = true;
                    return;
                }
                if (Variables.controlParameter.SystemModelNumber != cboModelNumber.Text)
                {
                    OK_Button.Enabled = true;
                    return;
                }
                // Compared with the six-character serial that Load stored back.
                if (Variables.controlParameter.SystemSerialNumber != txtSerialNumber.Text)
                {
                    OK_Button.Enabled = true;
                    return;
                }
                if (Variables.controlParameter.targetAbsorbance_1mm != Convert.ToSingle(txtTarget_1.Text))
                {
                    OK_Button.Enabled = true;
                    return;
                }
                if (chkAutoDetect.Checked != Variables.controlParameter.isAutoDetectMode)
                {
                    OK_Button.Enabled = true;
                    return;
                }
                if (Variables.noUSBdata)
                {
                    OK_Button.Enabled = true;
                    return;
                }
                if (Variables.controlParameter.FixedOpticPath != m_FixedOpticPath && !cboModelNumber.Text.Substring(3).Contains("M"))
                {
                    OK_Button.Enabled = true;
                    return;
                }
                if (Variables.isDemoSystem != chkDemoSystem.Checked)
                {
                    OK_Button.Enabled = true;
                    return;
                }
                if (Variables.numberMeasurementsAllowed != Convert.ToUInt32(txtAllowedMeasureTimes.Text) && chkDemoSystem.Checked)
                {
                    OK_Button.Enabled = true;
                    return;
                }
            }
            catch (Exception)
            {
                OK_Button.Enabled = true;
            }
        }

        private void Validation()
        {
            // Checks fields in screen order and stops at the first problem. It shows an Entry
            // Error message, focuses the field and leaves the close gate false. Each field must
            // first pass Functions.IsPresent with its Tag as the name, and then its own numeric
            // rule. A conversion or device call that throws is reported with the current field's
            // Tag and also leaves the gate false.
            Variables.nameCurrentMethod = MethodBase.GetCurrentMethod().Name;

            string controlx = string.Empty;
            string msgx = string.Empty;

            try
            {
                controlx = txtControlVersion.Tag.ToString();
                mbln_isClose = Functions.IsPresent(txtControlVersion, controlx);
                if (!mbln_isClose)
                {
                    return;
                }
                

                // Control and PCB versions, strobe delay, the four CCE factors and the target must
                // all be non-zero. Text that does not parse throws into the catch instead of
                // reaching this test.
                if (Convert.ToInt32(txtControlVersion.Text) == 0)
                {
                    msgx = txtControlVersion.Tag + " can not be 0.";
                    MessageBox.Show(msgx, "Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtControlVersion.Select();
                    txtControlVersion.SelectAll();
                    mbln_isClose = false;
                    return;
                }

                controlx = txtPCBVersion.Tag.ToString();
                mbln_isClose = Functions.IsPresent(txtPCBVersion, controlx);
                if (!mbln_isClose)
                {
                    return;
                }
                
                if (Convert.ToInt32(txtPCBVersion.Text) == 0)
                {
                    msgx = txtPCBVersion.Tag + " can not be 0.";
                    MessageBox.Show(msgx, "Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtPCBVersion.Select();
                    txtPCBVersion.SelectAll();
                    mbln_isClose = false;
                    return;
                }

                controlx = mtxFirmwareVersion.Tag.ToString();
                // Splitting the "0.0.0" mask text on '.' gives three parts, and an unfilled digit
                // shows up as a blank part. The selection offsets 0, 2 and 4 are the positions of
                // the three digits. A first part of "0" is rejected, so "0.4.3" fails.
                string[] arrx = mtxFirmwareVersion.Text.Split('.');
                if (arrx[0].Trim() == string.Empty)
                {
                    msgx = "All fields of " + mtxFirmwareVersion.Tag + " are required.";
                    MessageBox.Show(msgx, "Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    mtxFirmwareVersion.Select();
                    mtxFirmwareVersion.SelectionStart = 0;
                    mtxFirmwareVersion.SelectionLength = 1;
                    mbln_isClose = false;
                    return;
                }
                if (arrx[0] == "0")
                {
                    msgx = mtxFirmwareVersion.Tag + " cannot not start with 0.";
                    MessageBox.Show(msgx, "Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    mtxFirmwareVersion.Select();
                    mtxFirmwareVersion.SelectionStart = 0;
                    mtxFirmwareVersion.SelectionLength = 1;
                    mbln_isClose = false;
                    return;
                }
                if (arrx[1].Trim() == string.Empty)
                {
                    msgx = "All fields of " + mtxFirmwareVersion.Tag + " are required.";
                    MessageBox.Show(msgx, "Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    mtxFirmwareVersion.Select();
                    mtxFirmwareVersion.SelectionStart = 2;
                    mtxFirmwareVersion.SelectionLength = 1;
                    mbln_isClose = false;
                    return;
                }
                if (arrx[2].Trim() == string.Empty)
                {
                    msgx = "All fields of " + mtxFirmwareVersion.Tag + " are required.";
                    MessageBox.Show(msgx, "Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    mtxFirmwareVersion.Select();
                    mtxFirmwareVersion.SelectionStart = 4;
                    mtxFirmwareVersion.SelectionLength = 1;
                    mbln_isClose = false;
                    return;
                }

                controlx = txtSerialNumber.Tag.ToString();
                mbln_isClose = Functions.IsPresent(txtSerialNumber, controlx);
                if (!mbln_isClose)
                {
                    return;
                }
                
                // The serial must be exactly six characters with no leading or trailing spaces, so
                // "12345" and " 12345" both fail.
                if (6 != txtSerialNumber.Text.Length || 6 != txtSerialNumber.Text.Trim().Length)
                {
                    msgx = "Serial Number is not correct.";
                    MessageBox.Show(msgx, "Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtSerialNumber.Select();
                    mbln_isClose = false;
                    return;
                }

                mbln_isClose = Functions.IsPresent(txtStrobeDelay, txtStrobeDelay.Tag.ToString());
                if (!mbln_isClose)
                {
                    return;
                }
                
                if (Convert.ToInt32(txtStrobeDelay.Text) == 0)
                {
                    msgx = txtStrobeDelay.Tag + " can not be 0.";
                    MessageBox.Show(msgx, "Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtStrobeDelay.Select();
                    txtStrobeDelay.SelectAll();
                    mbln_isClose = false;
                    return;
                }


                controlx = txtWaveBeingShifted.Tag.ToString();
                mbln_isClose = Functions.IsPresent(txtWaveBeingShifted, controlx);
                if (!mbln_isClose)
                {
                    return;
                }

                controlx = txtIntegrationTime360.Tag.ToString();
                mbln_isClose = Functions.IsPresent(txtIntegrationTime360, controlx);
                if (!mbln_isClose)
                {
                    return;
                }

                // Both integration times must lie within the minimum and maximum reported by
                // spectrometer 0, ends included.
                int integrationTime = Convert.ToInt32(txtIntegrationTime360.Text);
                if (integrationTime < Variables.wrapper.getMinimumIntegrationTime(0) || integrationTime > Variables.wrapper.getMaximumIntegrationTime(0))
                {
                    msgx = string.Format(txtIntegrationTime360.Tag + " is out of range ({0} - {1}).", Variables.wrapper.getMinimumIntegrationTime(0), Variables.wrapper.getMaximumIntegrationTime(0));
                    MessageBox.Show(msgx, "Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtIntegrationTime360.Select();
                    txtIntegrationTime360.SelectAll();
                    mbln_isClose = false;
                    return;
                }


                controlx = txtIntegrationTime850.Tag.ToString();
                mbln_isClose = Functions.IsPresent(txtIntegrationTime850, controlx);
                if (!mbln_isClose)
                {
                    return;
                }

                integrationTime = Convert.ToInt32(txtIntegrationTime850.Text);
                if (integrationTime < Variables.wrapper.getMinimumIntegrationTime(0) || integrationTime > Variables.wrapper.getMaximumIntegrationTime(0))
                {
                    msgx = string.Format(txtIntegrationTime850.Tag + " is out of range ({0} - {1}).", Variables.wrapper.getMinimumIntegrationTime(0), Variables.wrapper.getMaximumIntegrationTime(0));
                    MessageBox.Show(msgx, "Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtIntegrationTime850.Select();
                    txtIntegrationTime850.SelectAll();
                    mbln_isClose = false;
                    return;
                }

                controlx = txtCCE_05mm.Tag.ToString();
                mbln_isClose = Functions.IsPresent(txtCCE_05mm, controlx);
                if (!mbln_isClose)
                {
                    return;
                }
                
                if (Convert.ToSingle(txtCCE_05mm.Text) == 0)
                {
                    msgx = txtCCE_05mm.Tag + " can not be 0.";
                    MessageBox.Show(msgx, "Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtCCE_05mm.Select();
                    txtCCE_05mm.SelectAll();
                    mbln_isClose = false;
                    return;
                }

                controlx = txtCCE_02mm.Tag.ToString();
                mbln_isClose = Functions.IsPresent(txtCCE_02mm, controlx);
                if (!mbln_isClose)
                {
                    return;
                }
                
                if (Convert.ToSingle(txtCCE_02mm.Text) == 0)
                {
                    msgx = txtCCE_02mm.Tag + " can not be 0.";
                    MessageBox.Show(msgx, "Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtCCE_02mm.Select();
                    txtCCE_02mm.SelectAll();
                    mbln_isClose = false;
                    return;
                }

                controlx = txtCCE_005mm.Tag.ToString();
                mbln_isClose = Functions.IsPresent(txtCCE_005mm, controlx);
                if (!mbln_isClose)
                {
                    return;
                }
                
                if (Convert.ToSingle(txtCCE_005mm.Text) == 0)
                {
                    msgx = txtCCE_005mm.Tag + " can not be 0.";
                    MessageBox.Show(msgx, "Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtCCE_005mm.Select();
                    txtCCE_005mm.SelectAll();
                    mbln_isClose = false;
                    return;
                }

                controlx = txtCCE_Cuvette.Tag.ToString();
                mbln_isClose = Functions.IsPresent(txtCCE_Cuvette, controlx);
                if (!mbln_isClose)
                {
                    return;
                }
                
                if (Convert.ToSingle(txtCCE_Cuvette.Text) == 0)
                {
                    msgx = txtCCE_Cuvette.Tag + " can not be 0.";
                    MessageBox.Show(msgx, "Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtCCE_Cuvette.Select();
                    txtCCE_Cuvette.SelectAll();
                    mbln_isClose = false;
                    return;
                }

                controlx = txtTarget_1.Tag.ToString();
                mbln_isClose = Functions.IsPresent(txtTarget_1, controlx);
                if (!mbln_isClose)
                {
                    return;
                }
                
                if (Convert.ToSingle(txtTarget_1.Text) == 0)
                {
                    msgx = txtTarget_1.Tag + " can not be 0.";
                    MessageBox.Show(msgx, "Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtTarget_1.Select();
                    txtTarget_1.SelectAll();
                    mbln_isClose = false;
                    return;
                }

            }
            catch (Exception exp)
            {
                msgx = controlx + " -- " + exp.Message;
                MessageBox.Show(msgx, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mbln_isClose = false;
            }
        }

        private void mtxFirmwareVersion_Leave(object sender, EventArgs e)
        {
            // Removes the spaces left by unfilled mask positions when the box loses focus.
            mtxFirmwareVersion.Text = mtxFirmwareVersion.Text.Replace(" ","");
        }
    }
}
