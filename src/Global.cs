/*
 * Shared state and helpers of the client, used by the Kinetics Editor and the System Configuration
 * dialog. Variables holds what the screens read and write; Functions holds the log, the entry
 * check and the configuration record helpers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Global
{
    /// <summary>
    /// One stage of a kinetics procedure: a reading every interval, repeated repeatation times.
    /// </summary>
    public struct Kinetics_Method
    {
        public int interval;
        public int repeatation;
    }

    /// <summary>
    /// A timed measurement procedure as kept in a .ksp file.
    /// </summary>
    public class Kinetics_Procedure
    {
        public string name;
        public string description;
        public Microsoft.VisualBasic.DateInterval timeInterval = Microsoft.VisualBasic.DateInterval.Second;
        public int stages;
        public List<Kinetics_Method> method = new List<Kinetics_Method>();
        public int waves;
        public List<int> wavelength = new List<int>();
    }

    /// <summary>
    /// The wavelength range the instrument measures, in nm.
    /// </summary>
    public struct Wave_Window
    {
        public int MinWave;
        public int MaxWave;
    }

    /// <summary>
    /// The instrument's configuration record; a new one holds the default record.
    /// </summary>
    public class Control_Parameter
    {
        public int ControlVersion = 607;
        public int PCBVersion = 61;
        public string FirmwareVersion = "1.4.3";
        public string SystemModelName = "Belbedor";
        public string SystemModelNumber = "Q6000C";
        public string SystemSerialNumber = "100000";
        public DateTime DateCalibrated = DateTime.Today;
        public DateTime DateManufactured = DateTime.Today;
        public int continuousStrobeDelay = 5000;
        public float waveBeingShifted = 0;
        public int IntegrationTime360 = 10000;
        public int IntegrationTime850 = 10000;
        public float CCE05mm = 1;
        public float CCE02mm = 1;
        public float CCE005mm = 1;
        public float CCECuvette = 1;
        public float targetAbsorbance_1mm = 0.674f;
        public bool isAutoDetectMode = false;
        public float FixedOpticPath = 0.25f;

        /// <summary>A copy of the record, which a failed save puts back.</summary>
        public Control_Parameter Copy()
        {
            return (Control_Parameter)MemberwiseClone();
        }
    }

    /// <summary>
    /// Values measured by the service engineer, shown read-only in System Configuration.
    /// </summary>
    public struct Engineer_Data
    {
        public string usbSerialNumber;
        public int lightIntegrationTime360;
        public int lightIntegrationTime850;
    }

    public static class Variables
    {
        public static string strTestMode = string.Empty;
        public static string nameCurrentClass = string.Empty;
        public static string nameCurrentMethod = string.Empty;
        public static Icon icon = SystemIcons.Application;
        public static Form mainForm;

        public static string kspPath = string.Empty;
        public static string kspPath_Current = string.Empty;
        public static Kinetics_Procedure kineticsProcedure = new Kinetics_Procedure();
        public static bool isModified_CKSP = false;
        public static Wave_Window myWindow = new Wave_Window { MinWave = 200, MaxWave = 1000 };

        public static Control_Parameter controlParameter = new Control_Parameter();
        public static double[] memoryUSB = new double[70];
        public static string firmware = string.Empty;
        public static bool isFormLoading = false;
        public static bool isDemoSystem = false;
        public static int numberMeasurementsAllowed = 0;
        public static string strModelName = controlParameter.SystemModelName;
        public static string strModelNumber = controlParameter.SystemModelNumber;
        public static bool isWithoutCuvette = false;
        public static bool isWithoutMotor = true;
        public static Engineer_Data engineerData = new Engineer_Data { usbSerialNumber = string.Empty, lightIntegrationTime360 = 12000, lightIntegrationTime850 = 8000 };
        public static bool isEngineerMode = false;
        public static bool noUSBdata = false;
        public static bool wrongUSBdata = false;
        public static OmniDriver.Wrapper wrapper;
        public static double Intercept = 0;
        public static double InterceptUSB = 0;
    }

    public static class Functions
    {
        /// <summary>
        /// Writes a time-stamped line naming the current class to the trace listeners.
        /// </summary>
        public static void LOG(string text)
        {
            System.Diagnostics.Trace.WriteLine(DateTime.Now.ToString("s") + " " + Variables.nameCurrentClass + ": " + text);
        }

        /// <summary>
        /// An empty box shows an "Entry Error" naming the field, takes the focus and gives false.
        /// </summary>
        public static bool IsPresent(TextBox textBox, string name)
        {
            if (textBox.Text == string.Empty)
            {
                MessageBox.Show(name + " is a required field.", "Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                textBox.Select();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Puts the default configuration record back; appName names the caller in the log.
        /// </summary>
        public static void SystemConfiguration_SetDefault(string appName)
        {
            Variables.controlParameter = new Control_Parameter();
            Variables.strModelName = Variables.controlParameter.SystemModelName;
            Variables.strModelNumber = Variables.controlParameter.SystemModelNumber;
            LOG(appName + ": configuration set to default");
        }

        /// <summary>
        /// Applies the saved record to spectrometer 0.
        /// </summary>
        public static void Apply_Control_Parameters()
        {
            Variables.wrapper.setIntegrationTime(0, Variables.controlParameter.IntegrationTime360);
            LOG("control parameters applied");
        }
    }
}
