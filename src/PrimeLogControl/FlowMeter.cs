using DalleRex.CommonData;

namespace DalleRex.PrimeLogControl
{
    /// <summary>
    /// A flow meter on a logger channel. FCAL and the flow total index are kept in pulses.
    /// </summary>
    public class FlowMeter
    {
        private int m_nSensorNumber;
        private float m_fFCAL;
        private bool m_bolLowFlows;
        private double m_dFlowTotalIndex;
        private DataUnitsType m_objFlowTotalIndexUnits = new DataUnitsType(DataUnitsEnum.DATAUNITS_PULSES_COUNT);
        private int m_nSelectedFCALUnits;

        /// <summary>
        /// The catalogue's sensor number; 0 while no meter is chosen.
        /// </summary>
        public int SensorNumber
        {
            get
            {
                return m_nSensorNumber;
            }
            set
            {
                m_nSensorNumber = value;
            }
        }

        public float FCAL
        {
            get
            {
                return m_fFCAL;
            }
            set
            {
                m_fFCAL = value;
            }
        }

        public bool LowFlows
        {
            get
            {
                return m_bolLowFlows;
            }
            set
            {
                m_bolLowFlows = value;
            }
        }

        public double FlowTotalIndex
        {
            get
            {
                return m_dFlowTotalIndex;
            }
            set
            {
                m_dFlowTotalIndex = value;
            }
        }

        /// <summary>
        /// The units the flow total index is shown in.
        /// </summary>
        public DataUnitsType FlowTotalIndexUnits
        {
            get
            {
                return m_objFlowTotalIndexUnits;
            }
            set
            {
                m_objFlowTotalIndexUnits = value;
            }
        }

        /// <summary>
        /// The index of the units the FCAL is shown in: 0 pulses, 1 cubic feet.
        /// </summary>
        public int SelectedFCALUnits
        {
            get
            {
                return m_nSelectedFCALUnits;
            }
            set
            {
                m_nSelectedFCALUnits = value;
            }
        }
    }
}
