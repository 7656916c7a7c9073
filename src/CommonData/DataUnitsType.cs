using System;
using System.Collections;

namespace DalleRex.CommonData
{
    /// <summary>
    /// One unit with its descriptions and its factor to the base unit of its group: metres for
    /// height, litres per second for flow, pulses for volume.
    /// </summary>
    public class DataUnitsType
    {
        private enum UnitGroup { Height, Flow, Volume }

        private class UnitInfo
        {
            internal UnitGroup m_eGroup;
            internal string m_strShort;
            internal string m_strLong;
            internal double m_dFactor;

            internal UnitInfo(UnitGroup a_eGroup, string a_strShort, string a_strLong, double a_dFactor)
            {
                m_eGroup = a_eGroup;
                m_strShort = a_strShort;
                m_strLong = a_strLong;
                m_dFactor = a_dFactor;
            }
        }

        // Indexed by DataUnitsEnum; within a group the order is the order of the lists shown to
        // the user.
        private static readonly UnitInfo[] s_aUnits = new UnitInfo[]
        {
            new UnitInfo(UnitGroup.Height, "m", "metres", 1.0),
            new UnitInfo(UnitGroup.Height, "cm", "centimetres", 0.01),
            new UnitInfo(UnitGroup.Height, "mm", "millimetres", 0.001),
            new UnitInfo(UnitGroup.Height, "ft", "feet", 0.3048),
            new UnitInfo(UnitGroup.Height, "in", "inches", 0.0254),
            new UnitInfo(UnitGroup.Flow, "l/s", "litres per second", 1.0),
            new UnitInfo(UnitGroup.Flow, "m3/h", "cubic metres per hour", 1000.0 / 3600.0),
            new UnitInfo(UnitGroup.Flow, "USgpm", "US gallons per minute", 3.785411784 / 60.0),
            new UnitInfo(UnitGroup.Flow, "cfs", "cubic feet per second", 28.316846592),
            new UnitInfo(UnitGroup.Volume, "pulses", "pulses", 1.0),
            new UnitInfo(UnitGroup.Volume, "m3", "cubic metres", 1000.0),
            new UnitInfo(UnitGroup.Volume, "ft3", "cubic feet", 28.316846592)
        };

        private DataUnitsEnum m_eUnits;

        public DataUnitsType(DataUnitsEnum a_eUnits)
        {
            m_eUnits = a_eUnits;
        }

        public string ShortDescription
        {
            get
            {
                return s_aUnits[(int) m_eUnits].m_strShort;
            }
        }

        public static explicit operator DataUnitsEnum(DataUnitsType a_objUnits)
        {
            return a_objUnits.m_eUnits;
        }

        private static UnitGroup GroupOf(LoggingFunctionEnum a_eFunction)
        {
            return (a_eFunction == LoggingFunctionEnum.LFUNC_FLOW) ? UnitGroup.Flow : UnitGroup.Height;
        }

        /// <summary>
        /// The units of a function's group, in list order.
        /// </summary>
        private static DataUnitsEnum[] UnitsOf(LoggingFunctionEnum a_eFunction)
        {
            ArrayList objUnits = new ArrayList();
            for (int ii = 0; ii < s_aUnits.Length; ii++)
            {
                if (s_aUnits[ii].m_eGroup == GroupOf(a_eFunction))
                    objUnits.Add((DataUnitsEnum) ii);
            }
            return (DataUnitsEnum[]) objUnits.ToArray(typeof(DataUnitsEnum));
        }

        /// <summary>
        /// The descriptions of the units a function's values can be converted between, long or
        /// short, in list order.
        /// </summary>
        public static string[] GetConvertableUnitsDescriptionList(LoggingFunctionEnum a_eFunction, bool a_bolLong)
        {
            DataUnitsEnum[] aeUnits = UnitsOf(a_eFunction);
            string[] astrDescriptions = new string[aeUnits.Length];
            for (int ii = 0; ii < aeUnits.Length; ii++)
            {
                UnitInfo objInfo = s_aUnits[(int) aeUnits[ii]];
                astrDescriptions[ii] = a_bolLong ? objInfo.m_strLong : objInfo.m_strShort;
            }
            return astrDescriptions;
        }

        /// <summary>
        /// This unit's index in the function's list, or -1 when it is not of that function.
        /// </summary>
        public int GetPrimeLogdataUnitIndex(LoggingFunctionEnum a_eFunction)
        {
            return Array.IndexOf(UnitsOf(a_eFunction), m_eUnits);
        }

        /// <summary>
        /// The unit at an index of the function's list.
        /// </summary>
        public static DataUnitsType FindPrimeLogDataUnit(LoggingFunctionEnum a_eFunction, int a_nIndex)
        {
            return new DataUnitsType(UnitsOf(a_eFunction)[a_nIndex]);
        }

        /// <summary>
        /// Converts a value between two units of the same group.
        /// </summary>
        public static double ConvertUnits(double a_dValue, DataUnitsEnum a_eFrom, DataUnitsEnum a_eTo)
        {
            return a_dValue * s_aUnits[(int) a_eFrom].m_dFactor / s_aUnits[(int) a_eTo].m_dFactor;
        }
    }
}
