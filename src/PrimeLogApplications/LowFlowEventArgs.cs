/*
 * Packages a low-flow notification for LowFlowEventHandler subscribers: an integer meter index and
 * a boolean state. Both are fixed at construction and exposed read-only, with no range check on
 * the index.
 */
namespace DalleRex.PrimeLogApplications
{
    public delegate void LowFlowEventHandler(object sender, LowFlowEventArgs e);

    public partial class LowFlowEventArgs : BaseEventArgs
    {
        private int m_imeter;
        private bool m_value;

        public LowFlowEventArgs(int a_imeter, bool a_value)
        {
            this.m_imeter = a_imeter;
            this.m_value = a_value;
        }

        public int imeter
        {
            get
            {
                return this.m_imeter;
            }
        }

        public bool value
        {
            get
            {
                return this.m_value;
            }
        }
    }
}
