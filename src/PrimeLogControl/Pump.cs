namespace DalleRex.PrimeLogControl
{
    /// <summary>
    /// A pump logged by its running signal: the flow while it runs, and the signal level that means running.
    /// </summary>
    public class Pump
    {
        private float m_fFlowRate;
        private bool m_bolActiveHigh;

        public float FlowRate
        {
            get
            {
                return m_fFlowRate;
            }
            set
            {
                m_fFlowRate = value;
            }
        }

        public bool ActiveHigh
        {
            get
            {
                return m_bolActiveHigh;
            }
            set
            {
                m_bolActiveHigh = value;
            }
        }
    }
}
