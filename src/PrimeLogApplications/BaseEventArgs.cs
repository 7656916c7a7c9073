namespace DalleRex.PrimeLogApplications
{
    /// <summary>
    /// Common base of the event payloads that the panels hand to their host.
    /// </summary>
    public class BaseEventArgs : System.EventArgs
    {
    }
}
