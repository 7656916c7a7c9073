/*
 * One immutable entry of the flow-meter catalogue. The constructor fixes the sensor number,
 * description, default FCAL and meter type, and the properties only read them back. PLUtility
 * builds its catalogue from these entries and looks them up by SensorNumber or SensorDescription.
 */
namespace DalleRex.PrimeLogControl.Sensors
{
    /// <summary>
    /// One entry of the flow-meter catalogue.
    /// </summary>
    public class sFlowMeter
    {
        private int m_nSensorNumber;
        private string m_strSensorDescription;
        private float m_fDefaultFCAL;
        private int m_nMeterType;

        /// <summary>
        /// a_nMeterType is stored unchecked; PLUtility passes 1 for pulse meters and 2 for serial
        /// integrators.
        /// </summary>
        public sFlowMeter(int a_nSensorNumber, string a_strSensorDescription, float a_fDefaultFCAL, int a_nMeterType)
        {
            m_nSensorNumber = a_nSensorNumber;
            m_strSensorDescription = a_strSensorDescription;
            m_fDefaultFCAL = a_fDefaultFCAL;
            m_nMeterType = a_nMeterType;
        }

        public int SensorNumber
        {
            get
            {
                return m_nSensorNumber;
            }
        }

        public string SensorDescription
        {
            get
            {
                return m_strSensorDescription;
            }
        }

        public float DefaultFCAL
        {
            get
            {
                return m_fDefaultFCAL;
            }
        }

        /// <summary>
        /// 1 for a pulse meter, 2 for a serial integrator meter.
        /// </summary>
        public int MeterType
        {
            get
            {
                return m_nMeterType;
            }
        }
    }
}
