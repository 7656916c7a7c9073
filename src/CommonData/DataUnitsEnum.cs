namespace DalleRex.CommonData
{
    /// <summary>
    /// Every unit a value can be kept or shown in.
    /// </summary>
    public enum DataUnitsEnum
    {
        // Height
        DATAUNITS_METRES,
        DATAUNITS_CENTIMETRES,
        DATAUNITS_MILLIMETRES,
        DATAUNITS_FEET,
        DATAUNITS_INCHES,
        // Flow
        DATAUNITS_LITRES_PER_SECOND,
        DATAUNITS_CUBIC_METRES_PER_HOUR,
        DATAUNITS_US_GALLONS_PER_MINUTE,
        DATAUNITS_CUBIC_FEET_PER_SECOND,
        // Volume, for FCAL and flow totals: a pulse counts as one litre
        DATAUNITS_PULSES_COUNT,
        DATAUNITS_CUBIC_METRES,
        /// <summary>Cubic feet.</summary>
        DATAUNITS_C
    }
}
