namespace DalleRex.CommonData
{
    /// <summary>
    /// What a logger channel measures; each function has its own group of units.
    /// </summary>
    public enum LoggingFunctionEnum
    {
        /// <summary>Height, such as an ultrasonic level.</summary>
        LFUNC_ULTR,
        /// <summary>Flow rate.</summary>
        LFUNC_FLOW
    }
}
