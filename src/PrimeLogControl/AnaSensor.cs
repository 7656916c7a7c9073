namespace DalleRex.PrimeLogControl
{
    /// <summary>
    /// The analogue sensor of a channel, with the application that turns its readings into the
    /// channel's values.
    /// </summary>
    public class AnaSensor
    {
        private object m_objApplication;

        /// <summary>
        /// The application document, such as a LookupTable.
        /// </summary>
        public object Application
        {
            get
            {
                return m_objApplication;
            }
            set
            {
                m_objApplication = value;
            }
        }
    }
}
