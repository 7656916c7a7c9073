/*
 * Describes a meter change for MeterChangeEventHandler subscribers, pairing the new integer index
 * and float value with the old ones. All four are captured once in the constructor and exposed
 * read-only. Only the serial-number text is computed on access rather than stored.
 */
namespace DalleRex.PrimeLogApplications
{
    public delegate void MeterChangeEventHandler(object sender, MeterChangeEventArgs e);

    public partial class MeterChangeEventArgs : BaseEventArgs
    {
        private int m_imeter;
        private float m_meter;
        private int m_oldimeter;
        private float m_oldMeter;

        public MeterChangeEventArgs(int a_imeter, float a_meter, int a_oldimeter, float a_oldMeter)
        {
            this.m_imeter = a_imeter;
            this.m_meter = a_meter;
            this.m_oldimeter = a_oldimeter;
            this.m_oldMeter = a_oldMeter;
        }

        public int imeter
        {
            get
            {
                return this.m_imeter;
            }
        }

        public float meter
        {
            get
            {
                return this.m_meter;
            }
        }

        public int oldimeter
        {
            get
            {
                return this.m_oldimeter;
            }
        }

        public float oldMeter
        {
            get
            {
                return this.m_oldMeter;
            }
        }

        public string serialno
        {
            get
            {
                // Derived on each read by casting the new index, not the old one, to
                // SerialIntegratorMeter and calling ToString.
                return ((SerialIntegratorMeter) this.m_imeter).ToString();
            }
        }
    }
}
