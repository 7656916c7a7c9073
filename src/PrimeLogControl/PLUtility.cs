using DalleRex.PrimeLogControl.Sensors;

namespace DalleRex.PrimeLogControl
{
    /// <summary>
    /// The flow-meter catalogue and the FCAL values the logger takes.
    /// </summary>
    public class PLUtility
    {
        /// <summary>Meter type of the pulse meters, which channel B also takes.</summary>
        public const int PulseMeter = 1;
        /// <summary>Meter type of the serial integrator meters.</summary>
        private const int SerialIntegratorMeter = 2;

        private static PLUtility s_objInstance = new PLUtility();

        // Sensor numbers start at 1; 0 means no meter. The serial integrator meters stand in the
        // order of the SerialIntegratorMeter enum of PrimeLogApplications.
        private sFlowMeter[] m_aobjFlowMeter = new sFlowMeter[]
        {
            new sFlowMeter(1, "Reed switch pulse meter", 1.0f, PulseMeter),
            new sFlowMeter(2, "Woltman pulse meter", 10.0f, PulseMeter),
            new sFlowMeter(3, "Socam Meinecke OPTO", 0.25f, PulseMeter),
            new sFlowMeter(4, "Electromagnetic pulse meter", 100.0f, PulseMeter),
            new sFlowMeter(5, "Magflow serial integrator", 1.0f, SerialIntegratorMeter),
            new sFlowMeter(6, "Ultrasonic serial integrator", 1.0f, SerialIntegratorMeter)
        };

        private float[] m_afLoggerMeterFCal = new float[]
        {
            0.1f, 0.25f, 0.5f, 1.0f, 2.5f, 5.0f, 10.0f, 25.0f, 50.0f, 100.0f, 250.0f, 500.0f, 1000.0f
        };

        public static PLUtility Instance
        {
            get
            {
                return s_objInstance;
            }
        }

        public sFlowMeter[] FlowMeter
        {
            get
            {
                return m_aobjFlowMeter;
            }
        }

        public float[] LoggerMeterFCal
        {
            get
            {
                return m_afLoggerMeterFCal;
            }
        }

        /// <summary>
        /// The catalogue entry with this sensor number, or null.
        /// </summary>
        public sFlowMeter FlowMeterUsingSensorNumber(int a_nSensorNumber)
        {
            foreach (sFlowMeter objMeter in m_aobjFlowMeter)
            {
                if (objMeter.SensorNumber == a_nSensorNumber)
                    return objMeter;
            }
            return null;
        }

        /// <summary>
        /// The description of the meter with this sensor number, or "" when there is none.
        /// </summary>
        public string FlowMeterName(int a_nSensorNumber)
        {
            sFlowMeter objMeter = FlowMeterUsingSensorNumber(a_nSensorNumber);
            return (objMeter != null) ? objMeter.SensorDescription : "";
        }

        /// <summary>
        /// The sensor number of the meter with this description, or 0 when there is none.
        /// </summary>
        public int FlowMeterNameToSensorNumber(string a_strName)
        {
            foreach (sFlowMeter objMeter in m_aobjFlowMeter)
            {
                if (objMeter.SensorDescription == a_strName)
                    return objMeter.SensorNumber;
            }
            return 0;
        }

        /// <summary>
        /// The meter type of the catalogue entry at this index.
        /// </summary>
        public int IndexToMeterType(int a_nIndex)
        {
            return m_aobjFlowMeter[a_nIndex].MeterType;
        }

        /// <summary>
        /// True for the Socam and Meinecke OPTO sensors, which channel B does not take.
        /// </summary>
        public bool SocamMeineckeOPTOSensor(string a_strDescription)
        {
            return (a_strDescription.StartsWith("Socam") || a_strDescription.StartsWith("Meinecke"))
                && a_strDescription.IndexOf("OPTO") >= 0;
        }
    }
}
