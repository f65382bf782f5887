/*
 * Drives the System Configuration dialog: each test starts the program, some with -engineer, opens
 * the dialog from the main window and reads or sets its controls by name through TestHelper.
 * Saving with OK is expected to write the configuration record as 70 doubles to
 * Variables.memoryUSB and to the device, and the tests read those slots back; Slots turns a run of
 * slots into text, one character per slot. Message boxes are recorded in H.Messages as
 * caption|text, and H.Answer gives the reply to a Yes/No question. At start the device record is
 * all zeros, so slot 0 is 0 and the program treats the device as holding no record.
 */
using System;
using System.Windows.Forms;
using Global;
using NUnit.Framework;
using H = Q6000.Tests.TestHelper;

namespace Q6000.Tests
{
    [TestFixture, RequiresSTA]
    public class SystemConfigurationTests
    {
        /// <summary>
        /// Holds the dialog opened last; Control and IsOpen always refer to it.
        /// </summary>
        dlgSystemConfiguration dialog;

        /// <summary>
        /// No SetUp: each test starts the program itself, so it can pass -engineer or change
        /// Variables before the dialog opens.
        /// </summary>
        [TearDown]
        public void Close()
        {
            H.StopProgram();
        }

        void OpenDialog()
        {
            dialog = H.Open<dlgSystemConfiguration>("btnSystemConfiguration");
        }

        T Control<T>(string name) where T : Control
        {
            return H.Get<T>(dialog, name);
        }

        bool IsOpen()
        {
            // A closed dialog drops out of OpenForms, so the lookup by its Name no longer finds
            // this dialog and the result is false.
            return Application.OpenForms[dialog.Name] == dialog;
        }

        /// <summary>Starts the program with a saved record on the device and opens the dialog.</summary>
        void OpenWithSavedRecord(params string[] args)
        {
            H.StartProgram(args);
            OpenDialog();
            H.Click(dialog, "OK_Button");
            OpenDialog();
        }

        string Slots(int first, int count)
        {
            string text = string.Empty;
            for (int i = first; i < first + count; i++)
            {
                // Each slot holds one character code as a double, cast to int and then to char;
                // for example 66.0 gives 'B'.
                text += (char)(int)Variables.memoryUSB[i];
            }
            return text;
        }

        [Test]
        public void OpensFromTheStoredRecordAndHidesTheMainWindow()
        {
            H.StartProgram("-engineer");
            OpenDialog();
            // Opening the dialog has hidden the main window.
            Assert.IsFalse(Variables.mainForm.Visible);
            Assert.AreEqual("100000", Control<TextBox>("txtSerialNumber").Text);
            Assert.AreEqual("Belbedor", Control<ComboBox>("cboModelName").Text);
            Assert.AreEqual("Q6000C", Control<ComboBox>("cboModelNumber").Text);
            // Defaults come from a new Control_Parameter; the target 0.674 is shown with four
            // decimals, "0.6740".
            Assert.AreEqual("0.6740", Control<TextBox>("txtTarget_1").Text);
            Assert.AreEqual("STANDIN001", Control<TextBox>("txtSerialNumberUSB").Text);
            Assert.IsTrue(Control<TextBox>("txtIntegrationTime360_Eng").ReadOnly);
            Assert.IsTrue(Control<Button>("btnEraseUSB").Visible);
            // With no record on the device there is nothing to erase, but OK is enabled so the
            // empty device can be given a record.
            Assert.IsFalse(Control<Button>("btnEraseUSB").Enabled, "erase with an empty record");
            Assert.IsTrue(Control<Button>("OK_Button").Enabled, "save with an empty record");
        }

        [Test]
        public void WithARecordEraseIsOfferedInEngineerModeOnly()
        {
            OpenWithSavedRecord("-engineer");
            // With a record, erase is enabled in engineer mode, and OK is off because nothing
            // differs from the stored record.
            Assert.IsTrue(Control<Button>("btnEraseUSB").Enabled);
            Assert.IsFalse(Control<Button>("OK_Button").Enabled);

            OpenWithSavedRecord();
            // Without the -engineer switch the erase button is hidden altogether.
            Assert.IsFalse(Control<Button>("btnEraseUSB").Visible);
        }

        [Test]
        public void AnUnreadableRecordShowsTheDefaults()
        {
            H.StartProgram();
            // The device record is still empty here, and the dialog is expected to show the
            // defaults of a new Control_Parameter instead of these altered in-memory values.
            Variables.controlParameter.SystemSerialNumber = "123";
            Variables.controlParameter.PCBVersion = 70;
            OpenDialog();
            Assert.AreEqual("100000", Control<TextBox>("txtSerialNumber").Text);
            Assert.AreEqual("61", Control<TextBox>("txtPCBVersion").Text);
            Assert.AreEqual("Q6000C", Control<ComboBox>("cboModelNumber").Text);
        }

        [Test]
        public void ModelNamePicksTheNumbersAndTheNumberTheMotorControls()
        {
            H.StartProgram();
            OpenDialog();
            // Default number Q6000C: the fixed optic path group is on and auto detect is off.
            Assert.IsTrue(Control<GroupBox>("grpFixedOpticPath").Enabled);
            Assert.IsFalse(Control<CheckBox>("chkAutoDetect").Enabled);

            Control<ComboBox>("cboModelName").SelectedIndex = 1;
            ComboBox numbers = Control<ComboBox>("cboModelNumber");
            // The second name brings its own four numbers, and the first of them is selected.
            Assert.AreEqual(new object[] { "P100B", "P100C", "P100M", "P100CM" }, new System.Collections.ArrayList(numbers.Items).ToArray());
            Assert.AreEqual("P100B", numbers.Text);

            // P100CM enables auto detect and disables the fixed optic path, the opposite of
            // Q6000C.
            numbers.Text = "P100CM";
            Assert.IsTrue(Control<CheckBox>("chkAutoDetect").Enabled);
            Assert.IsFalse(Control<GroupBox>("grpFixedOpticPath").Enabled);

            // A number not in the current name's list is replaced by the list's first number.
            numbers.Text = "Q6000B";
            Assert.AreEqual("P100B", numbers.Text, "a number outside the list");
        }

        [Test]
        public void AStoredNameOutsideTheListShowsTheFirstName()
        {
            H.StartProgram();
            Variables.controlParameter.SystemModelName = "Nobody";
            OpenDialog();
            // A stored name outside the list falls back to the first name and its numbers, whose
            // first entry is SMA5000B.
            Assert.AreEqual("Alrevex", Control<ComboBox>("cboModelName").Text);
            Assert.AreEqual("SMA5000B", Control<ComboBox>("cboModelNumber").Items[0]);
        }

        [Test]
        public void NumberBoxesRefuseOtherKeys()
        {
            H.StartProgram();
            OpenDialog();
            TextBox integer = Control<TextBox>("txtStrobeDelay");
            // With the caret at 0 a '0' would become a leading zero and is refused; at position 2
            // it is accepted.
            integer.SelectionStart = 0;
            Func<string, char, bool> refused = (handler, key) =>
            {
                KeyPressEventArgs e = new KeyPressEventArgs(key);
                // Integer handlers are tried on the strobe delay box and Decimal handlers on the
                // CCE (0.5 mm) box; e.Handled true means the key is refused.
                H.Call(dialog, handler, handler.StartsWith("Integer") ? integer : Control<TextBox>("txtCCE_05mm"), e);
                return e.Handled;
            };
            Assert.IsFalse(refused("Integer_TextBox_KeyPress", '7'));
            // Backspace (8) always passes, so the user can still delete.
            Assert.IsFalse(refused("Integer_TextBox_KeyPress", (char)8));
            Assert.IsTrue(refused("Integer_TextBox_KeyPress", 'a'));
            Assert.IsTrue(refused("Integer_TextBox_KeyPress", '.'));
            Assert.IsTrue(refused("Integer_TextBox_KeyPress", '0'), "leading zero");
            integer.SelectionStart = 2;
            Assert.IsFalse(refused("Integer_TextBox_KeyPress", '0'));

            Assert.IsFalse(refused("Decimal_TextBox_KeyPress", '5'));
            Assert.IsTrue(refused("Decimal_TextBox_KeyPress", 'x'));
            // The CCE box already shows 1.000, so a second decimal point is refused.
            Assert.IsTrue(refused("Decimal_TextBox_KeyPress", '.'), "second point in 1.000");
        }

        [Test]
        public void AChangeAgainstTheRecordEnablesSave()
        {
            OpenWithSavedRecord();
            Button save = Control<Button>("OK_Button");
            Assert.IsFalse(save.Enabled);
            // Typing 6000 enables OK, and typing back 5000, the stored value, disables it again:
            // the comparison is against the record, not against earlier edits.
            H.Type(dialog, "txtStrobeDelay", "6000");
            Assert.IsTrue(save.Enabled);
            H.Type(dialog, "txtStrobeDelay", "5000");
            Assert.IsFalse(save.Enabled);
            Control<DateTimePicker>("dtpDateCalibrated").Value = DateTime.Today.AddDays(-1);
            Assert.IsTrue(save.Enabled);
        }

        [Test]
        public void SaveWritesTheRecordToTheDeviceAndAppliesIt()
        {
            H.StartProgram();
            // Set before opening; the expected Intercept is this value plus the typed wave shift:
            // 200.0 + 1.5 = 201.5.
            Variables.InterceptUSB = 200.0;
            OpenDialog();
            H.Type(dialog, "txtSerialNumber", "123456");
            H.Type(dialog, "txtStrobeDelay", "6000");
            H.Type(dialog, "txtWaveBeingShifted", "1.5");
            H.Type(dialog, "txtIntegrationTime360", "20000");
            H.Click(dialog, "OK_Button");

            Assert.IsFalse(IsOpen());
            Assert.IsTrue(Variables.mainForm.Visible);
            // A valid save raises no message and closes the dialog.
            Assert.AreEqual(new string[0], H.Messages.ToArray());
            // Slot 0 holds ControlVersion, 607; name, number and serial follow padded with spaces
            // to 20, 10 and 10 slots, the firmware "1.4.3" sits as 1, 4, 3 in slots 42 to 44, and
            // the 360 integration time in slot 51.
            Assert.AreEqual(607, Variables.memoryUSB[0]);
            Assert.AreEqual("Belbedor".PadRight(20), Slots(1, 20));
            Assert.AreEqual("Q6000C    ", Slots(21, 10));
            Assert.AreEqual("123456    ", Slots(31, 10));
            Assert.AreEqual(new double[] { 1, 4, 3 }, new[] { Variables.memoryUSB[42], Variables.memoryUSB[43], Variables.memoryUSB[44] });
            Assert.AreEqual(20000, Variables.memoryUSB[51]);
            Assert.AreEqual('F', (char)Variables.memoryUSB[64]);
            // The device is expected to hold the same 70 values, with the strobe delay and
            // integration time 360 applied to spectrometer 0.
            Assert.AreEqual(Variables.memoryUSB, Variables.wrapper.getFeatureControllerIrradianceCalibrationFactor(0).getIrradianceCalibrationFactors());
            Assert.AreEqual(6000, Variables.wrapper.getFeatureControllerContinuousStrobe(0).getContinuousStrobeDelay());
            Assert.AreEqual(20000, Variables.wrapper.getIntegrationTime(0));
            Assert.AreEqual(201.5, Variables.Intercept);
            Assert.IsFalse(Variables.noUSBdata);

            // Reopening reads the saved values back, and OK is off because they match the record.
            OpenDialog();
            Assert.AreEqual("123456", Control<TextBox>("txtSerialNumber").Text);
            Assert.AreEqual("6000", Control<TextBox>("txtStrobeDelay").Text);
            Assert.IsFalse(Control<Button>("OK_Button").Enabled);
        }

        /// <summary>
        /// Integration limits come from the device, 3000 to 65000000 microseconds, so 2999 and
        /// 65000001 are each one step outside; "12345" is one digit short of a six-digit serial,
        /// and "." cannot be parsed as a number.
        /// </summary>
        [TestCase("txtPCBVersion", "0", "Entry Error|PCB Version can not be 0.")]
        [TestCase("mtxFirmwareVersion", "0.4.3", "Entry Error|Firmware Version cannot not start with 0.")]
        [TestCase("mtxFirmwareVersion", "1. .3", "Entry Error|All fields of Firmware Version are required.")]
        [TestCase("txtSerialNumber", "12345", "Entry Error|Serial Number is not correct.")]
        [TestCase("txtStrobeDelay", "0", "Entry Error|Strobe Delay can not be 0.")]
        [TestCase("txtIntegrationTime360", "2999", "Entry Error|Integration Time 360 is out of range (3000 - 65000000).")]
        [TestCase("txtIntegrationTime850", "65000001", "Entry Error|Integration Time 850 is out of range (3000 - 65000000).")]
        [TestCase("txtCCE_05mm", "0", "Entry Error|CCE (0.5 mm) can not be 0.")]
        [TestCase("txtTarget_1", "0", "Entry Error|Target (1 mm) can not be 0.")]
        [TestCase("txtTarget_1", ".", "Error|Target (1 mm) -- ")]
        public void ValidationRefusesTheFieldAndKeepsTheDialogOpen(string field, string text, string message)
        {
            H.StartProgram();
            OpenDialog();
            H.Type(dialog, field, text);
            H.Click(dialog, "OK_Button");
            Assert.IsTrue(IsOpen());
            // The last message is the one the OK click raised.
            StringAssert.StartsWith(message, H.Messages[H.Messages.Count - 1]);
            // Slot 0 on the device is still 0, so a refused field wrote nothing.
            Assert.AreEqual(0, Variables.wrapper.getFeatureControllerIrradianceCalibrationFactor(0).getIrradianceCalibrationFactors()[0]);
        }

        [Test]
        public void AFailedSaveSaysSoAndKeepsTheDialogAndTheRecord()
        {
            H.StartProgram();
            OpenDialog();
            H.Type(dialog, "txtPCBVersion", "62");
            // 62 is a valid PCB version, but "abc" cannot be read as the wave shift, so the save
            // fails after PCBVersion may already have been changed.
            H.Type(dialog, "txtWaveBeingShifted", "abc");
            H.Click(dialog, "OK_Button");
            Assert.IsTrue(IsOpen());
            StringAssert.StartsWith("Error|The configuration data have not been saved.", H.Messages[H.Messages.Count - 1]);
            // The record is expected back at its values before the save, PCBVersion 61, and
            // neither memoryUSB nor the device holds a record.
            Assert.AreEqual(61, Variables.controlParameter.PCBVersion);
            Assert.AreEqual(0, Variables.memoryUSB[0]);
            Assert.AreEqual(0, Variables.wrapper.getFeatureControllerIrradianceCalibrationFactor(0).getIrradianceCalibrationFactors()[0]);
        }

        [Test]
        public void AnEmptyFieldNamesItselfAtOnce()
        {
            H.StartProgram();
            OpenDialog();
            // Emptying a required box raises its message without any click on OK, and focus
            // returns to that box.
            H.Type(dialog, "txtCCE_Cuvette", "");
            Assert.AreEqual("Entry Error|CCE (Cuvette) is a required field.", H.Messages[0]);
            Assert.AreEqual(Control<TextBox>("txtCCE_Cuvette"), dialog.ActiveControl);
        }

        [Test]
        public void CancelWithChangesAsksAndNoKeepsTheDialog()
        {
            OpenWithSavedRecord();
            // With no changes Cancel closes at once and asks nothing.
            H.Click(dialog, "Cancel_Button");
            Assert.IsFalse(IsOpen(), "no changes, no question");
            Assert.AreEqual(0, H.Messages.Count);

            OpenDialog();
            H.Type(dialog, "txtStrobeDelay", "6000");
            // With a change Cancel asks first; answering No keeps the dialog open.
            H.Answer = DialogResult.No;
            H.Click(dialog, "Cancel_Button");
            StringAssert.StartsWith("Warning|The configuration data have been modified.", H.Messages[0]);
            Assert.IsTrue(IsOpen());

            H.Answer = DialogResult.Yes;
            H.Click(dialog, "Cancel_Button");
            Assert.IsFalse(IsOpen());
            Assert.IsTrue(Variables.mainForm.Visible);
            // Answering Yes closes the dialog and discards the edit: the strobe delay stays 5000.
            Assert.AreEqual(5000, Variables.controlParameter.continuousStrobeDelay);
        }

        [Test]
        public void EraseZeroesTheDeviceRecordAndPutsTheDefaultBack()
        {
            H.StartProgram("-engineer");
            OpenDialog();
            H.Type(dialog, "txtStrobeDelay", "6000");
            // Saves a record with delay 6000, so the device holds something to erase.
            H.Click(dialog, "OK_Button");
            OpenDialog();

            H.Answer = DialogResult.No;
            H.Click(dialog, "btnEraseUSB");
            // Answering No leaves the device record in place, slot 0 still 607.
            Assert.AreEqual(607, Variables.wrapper.getFeatureControllerIrradianceCalibrationFactor(0).getIrradianceCalibrationFactors()[0]);

            H.Answer = DialogResult.Yes;
            H.Click(dialog, "btnEraseUSB");
            // Messages[1]: the first erase question was Messages[0] and the save raised none.
            StringAssert.StartsWith("Warning|All the configuration data will be permanently deleted.", H.Messages[1]);
            // Yes zeroes all 70 device slots and puts the default record, delay 5000, back in
            // memory.
            Assert.AreEqual(new double[70], Variables.wrapper.getFeatureControllerIrradianceCalibrationFactor(0).getIrradianceCalibrationFactors());
            Assert.AreEqual(5000, Variables.controlParameter.continuousStrobeDelay);
            Assert.IsTrue(Variables.noUSBdata);
        }

        [Test]
        public void ApplyEngineerDataFillsTheIntegrationTimes()
        {
            OpenWithSavedRecord();
            // The engineer values 12000 and 8000 differ from the stored 10000, so applying them
            // enables OK.
            H.Click(dialog, "btnApplyEngineerData");
            Assert.AreEqual("12000", Control<TextBox>("txtIntegrationTime360").Text);
            Assert.AreEqual("8000", Control<TextBox>("txtIntegrationTime850").Text);
            Assert.IsTrue(Control<Button>("OK_Button").Enabled);
        }

        [Test]
        public void DemoSystemStoresItsCountAndNameAndTheOpticPath()
        {
            H.StartProgram();
            OpenDialog();
            // The allowed measurements box is usable only while the demo box is checked.
            Assert.IsFalse(Control<TextBox>("txtAllowedMeasureTimes").Enabled);
            Control<CheckBox>("chkDemoSystem").Checked = true;
            Assert.IsTrue(Control<TextBox>("txtAllowedMeasureTimes").Enabled);
            H.Type(dialog, "txtAllowedMeasureTimes", "25");
            Control<RadioButton>("opt050mm").PerformClick();
            H.Click(dialog, "OK_Button");

            // The count goes to slot 69, and the name on the device gets "_DEMO" appended while
            // the in-memory record keeps the plain name.
            Assert.AreEqual(25, Variables.memoryUSB[69]);
            Assert.AreEqual("Belbedor_DEMO".PadRight(20), Slots(1, 20));
            Assert.AreEqual("Belbedor", Variables.controlParameter.SystemModelName);
            // The 0.5 mm optic path is stored in slot 67, and the demo flag is set after the save.
            Assert.AreEqual(0.5, Variables.memoryUSB[67]);
            Assert.IsTrue(Variables.isDemoSystem);
        }

        [Test]
        public void AMotorModelKeepsTheStoredOpticPath()
        {
            H.StartProgram();
            OpenDialog();
            Control<RadioButton>("opt050mm").PerformClick();
            // A motor number such as Q6000CM does not store the 0.5 mm chosen earlier: slot 67
            // stays 0 and FixedOpticPath keeps its default 0.25.
            Control<ComboBox>("cboModelNumber").Text = "Q6000CM";
            H.Click(dialog, "OK_Button");
            Assert.AreEqual(0, Variables.memoryUSB[67]);
            Assert.AreEqual(0.25f, Variables.controlParameter.FixedOpticPath);
        }
    }
}
