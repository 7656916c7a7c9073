/*
 * Holds a height-to-flow table in two parallel 128-element arrays, where row i pairs Height[i]
 * with Flow[i], along with the units each column is shown in. The arrays are fixed in size and
 * handed out directly, so callers write rows in place. Entries says how many leading rows count.
 */
using DalleRex.CommonData;

namespace DalleRex.PrimeLogControl
{
    /// <summary>
    /// A table of flow against height with 128 rows; Entries counts the rows in use.
    /// </summary>
    public class LookupTable
    {
        /// <summary>
        /// Allocated once with 128 zeroed rows; the getters return these same arrays, so a write
        /// through Height or Flow changes the table.
        /// </summary>
        private float[] m_afHeight = new float[128];
        private float[] m_afFlow = new float[128];
        private int m_nEntries;
        /// <summary>
        /// The defaults are metres and litres per second, which DataUnitsType gives a factor of 1.0
        /// as the base units of their groups.
        /// </summary>
        private DataUnitsType m_objHeightUnits = new DataUnitsType(DataUnitsEnum.DATAUNITS_METRES);
        private DataUnitsType m_objFlowUnits = new DataUnitsType(DataUnitsEnum.DATAUNITS_LITRES_PER_SECOND);

        public float[] Height
        {
            get
            {
                return m_afHeight;
            }
        }

        public float[] Flow
        {
            get
            {
                return m_afFlow;
            }
        }

        public int Entries
        {
            get
            {
                return m_nEntries;
            }
            set
            {
                m_nEntries = value;
            }
        }

        public DataUnitsType HeightUnits
        {
            get
            {
                return m_objHeightUnits;
            }
            set
            {
                m_objHeightUnits = value;
            }
        }

        public DataUnitsType FlowUnits
        {
            get
            {
                return m_objFlowUnits;
            }
            set
            {
                m_objFlowUnits = value;
            }
        }
    }
}
