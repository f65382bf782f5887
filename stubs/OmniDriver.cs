/*
 * Stand-in for the spectrometer driver (the OmniDriver wrapper that the code names). It is not the
 * driver: no spectrometer is attached here, so this class plays one spectrometer that keeps in
 * memory what is written to it (the calibration record, the strobe delay and the integration
 * time) and gives it back when read. Only the members that the client calls are here.
 */
namespace OmniDriver
{
    public class Wrapper
    {
        ContinuousStrobe strobe = new ContinuousStrobe();
        IrradianceCalibrationFactor calibration = new IrradianceCalibrationFactor();
        int integrationTime = 10000;

        public ContinuousStrobe getFeatureControllerContinuousStrobe(int spectrometerIndex)
        {
            return strobe;
        }

        public IrradianceCalibrationFactor getFeatureControllerIrradianceCalibrationFactor(int spectrometerIndex)
        {
            return calibration;
        }

        /// <summary>Shortest integration time of the stand-in spectrometer, in microseconds.</summary>
        public int getMinimumIntegrationTime(int spectrometerIndex)
        {
            return 3000;
        }

        /// <summary>Longest integration time of the stand-in spectrometer, in microseconds.</summary>
        public int getMaximumIntegrationTime(int spectrometerIndex)
        {
            return 65000000;
        }

        public void setIntegrationTime(int spectrometerIndex, int microseconds)
        {
            integrationTime = microseconds;
        }

        public int getIntegrationTime(int spectrometerIndex)
        {
            return integrationTime;
        }

        public string getSerialNumber(int spectrometerIndex)
        {
            return "STANDIN001";
        }
    }

    public class ContinuousStrobe
    {
        int delay;

        public void setContinuousStrobeDelay(int microseconds)
        {
            delay = microseconds;
        }

        public int getContinuousStrobeDelay()
        {
            return delay;
        }
    }

    /// <summary>The device's record memory: 70 factors, all 0 while nothing has been written.</summary>
    public class IrradianceCalibrationFactor
    {
        double[] factors = new double[70];

        public void setIrradianceCalibrationFactors(double[] values)
        {
            factors = (double[])values.Clone();
        }

        public double[] getIrradianceCalibrationFactors()
        {
            return (double[])factors.Clone();
        }
    }
}
