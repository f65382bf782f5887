/*
 * Starts the client: fills the shared state, attaches spectrometer 0 (the stand-in driver in
 * stubs/), reads its configuration record and opens the main window. The switch -engineer starts
 * engineer mode.
 */
using System;
using System.Windows.Forms;

using Global;

namespace Q6000
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Start(args);
            Application.Run(Variables.mainForm);
        }

        /// <summary>
        /// Everything Main does before the message loop; the tests start the program through it.
        /// </summary>
        internal static void Start(string[] args)
        {
            Variables.isEngineerMode = Array.IndexOf(args, "-engineer") >= 0;

            Variables.wrapper = new OmniDriver.Wrapper();
            Variables.engineerData.usbSerialNumber = Variables.wrapper.getSerialNumber(0);
            // Slot 0 holds the control version of a stored record; 0 means the device holds none.
            Variables.memoryUSB = Variables.wrapper.getFeatureControllerIrradianceCalibrationFactor(0).getIrradianceCalibrationFactors();
            Variables.noUSBdata = Variables.memoryUSB[0] == 0;

            Variables.mainForm = new frmMain();
        }
    }
}
