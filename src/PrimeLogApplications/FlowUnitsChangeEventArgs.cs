/*
 * Carries a flow-units change to FlowUnitsChangeEventHandler subscribers. The constructor stores
 * the new flow and volume units together with the previous pair, and read-only properties return
 * them as given. Nothing here compares old and new, so handlers decide for themselves whether
 * anything differs.
 */
namespace DalleRex.PrimeLogApplications
{
    public delegate void FlowUnitsChangeEventHandler(object sender, FlowUnitsChangeEventArgs e);

    public partial class FlowUnitsChangeEventArgs : BaseEventArgs
    {
        private string m_flowUnits;
        private string m_oldFlowUnits;
        private string m_oldVolumeUnits;
        private string m_volumeUnits;

        /// <summary>
        /// Argument order is new flow, new volume, old flow, old volume; because all four are
        /// strings, a swapped call still compiles.
        /// </summary>
        public FlowUnitsChangeEventArgs(string a_flowUnits, string a_volumeUnits, string a_oldFlowUnits, string a_oldVolumeUnits)
        {
            this.m_flowUnits = a_flowUnits;
            this.m_volumeUnits = a_volumeUnits;
            this.m_oldFlowUnits = a_oldFlowUnits;
            this.m_oldVolumeUnits = a_oldVolumeUnits;
        }

        public string flowUnits
        {
            get
            {
                return this.m_flowUnits;
            }
        }

        public string oldFlowUnits
        {
            get
            {
                return this.m_oldFlowUnits;
            }
        }

        public string oldVolumeUnits
        {
            get
            {
                return this.m_oldVolumeUnits;
            }
        }

        public string volumeUnits
        {
            get
            {
                return this.m_volumeUnits;
            }
        }
    }
}
