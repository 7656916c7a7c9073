/*
 * Gives each channel one analogue sensor, created with it and not replaceable, because the
 * property has no setter.
 */
namespace DalleRex.PrimeLogControl
{
    /// <summary>
    /// One logger channel.
    /// </summary>
    public class Channel
    {
        private AnaSensor m_objAnaSensor = new AnaSensor();

        public AnaSensor AnaSensor
        {
            get
            {
                return m_objAnaSensor;
            }
        }
    }
}
