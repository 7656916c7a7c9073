namespace DalleRex.PrimeLogApplications
{
    /// <summary>
    /// The serial integrator meters of the flow-meter catalogue, in catalogue order from 0.
    /// </summary>
    public enum SerialIntegratorMeter
    {
        MAGFLOW_INTEGRATOR = 0,
        ULTRASONIC_INTEGRATOR = 1
    }
}
