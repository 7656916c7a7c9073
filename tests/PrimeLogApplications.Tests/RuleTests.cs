/*
 * Tests rules that need no form. These are how meter change arguments name their serial meter,
 * which key presses a numeric box rejects, reading either decimal separator under any culture, and
 * unit conversion with its list indexes. The culture test restores the thread's original culture
 * in a finally block, so later tests run under the culture they started with.
 */
using System.Globalization;
using System.Threading;
using DalleRex.CommonData;
using DalleRex.CommonLib;
using Xunit;

namespace DalleRex.PrimeLogApplications.Tests
{
    public class RuleTests
    {
        [Fact]
        public void SerialnoNamesTheSerialIntegratorMeterOfItsIndex()
        {
            // Index 1 is expected to give the fixed name; any other index, such as 7, gives its
            // own number as text.
            Assert.Equal("ULTRASONIC_INTEGRATOR", new MeterChangeEventArgs(1, 0f, 0, 0f).serialno);
            Assert.Equal("7", new MeterChangeEventArgs(7, 0f, 0, 0f).serialno);
        }

        [Fact]
        public void KeyPressPassesDigitsAndOneSeparatorOrMinusSign()
        {
            // True means the key is rejected. Digits and backspace pass. A separator passes only
            // when the third argument is true and the text has none yet, so ',' is rejected after
            // "1.2". A minus passes on "12" but not on "-1", and letters are rejected.
            Assert.False(PWKeyPress.Validate("12", '3', false));
            Assert.False(PWKeyPress.Validate("12", '\b', false));
            Assert.False(PWKeyPress.Validate("12", ',', true));
            Assert.False(PWKeyPress.Validate("12", '-', false));
            Assert.True(PWKeyPress.Validate("1.2", ',', true));
            Assert.True(PWKeyPress.Validate("-1", '-', true));
            Assert.True(PWKeyPress.Validate("12", 'a', true));
            Assert.True(PWKeyPress.Validate("12", '.', false));
        }

        [Fact]
        public void NumberSeparatorFloatReadsEitherSeparatorWhateverTheCulture()
        {
            CultureInfo objCulture = Thread.CurrentThread.CurrentCulture;
            try
            {
                foreach (string strCulture in new string[] { "en-US", "de-DE" })
                {
                    Thread.CurrentThread.CurrentCulture = new CultureInfo(strCulture);
                    // Under both en-US and de-DE, '.' and ',' are each read as the decimal point,
                    // so "-1,5" gives -1.5 and not -15.
                    Assert.Equal(1.5f, LanguageConversion.NumberSeparatorFloat("1.5"));
                    Assert.Equal(-1.5f, LanguageConversion.NumberSeparatorFloat("-1,5"));
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = objCulture;
            }
        }

        [Fact]
        public void UnitsConvertThereAndBackAndTheirListIndexesAgree()
        {
            // One litre per second is 3.6 cubic metres per hour. The 9 is the number of decimal
            // places compared, which also applies to the inches-to-centimetres round trip
            // returning 2.5.
            Assert.Equal(3.6, DataUnitsType.ConvertUnits(1.0, DataUnitsEnum.DATAUNITS_LITRES_PER_SECOND, DataUnitsEnum.DATAUNITS_CUBIC_METRES_PER_HOUR), 9);
            Assert.Equal(2.5, DataUnitsType.ConvertUnits(DataUnitsType.ConvertUnits(2.5, DataUnitsEnum.DATAUNITS_INCHES, DataUnitsEnum.DATAUNITS_CENTIMETRES), DataUnitsEnum.DATAUNITS_CENTIMETRES, DataUnitsEnum.DATAUNITS_INCHES), 9);
            foreach (LoggingFunctionEnum eFunction in new LoggingFunctionEnum[] { LoggingFunctionEnum.LFUNC_ULTR, LoggingFunctionEnum.LFUNC_FLOW })
            {
                // For each function, a unit's position in the short-description list must find
                // that unit, must be the index the unit reports back, and must hold its short
                // description.
                string[] astrShort = DataUnitsType.GetConvertableUnitsDescriptionList(eFunction, false);
                for (int ii = 0; ii < astrShort.Length; ii++)
                {
                    DataUnitsType objUnits = DataUnitsType.FindPrimeLogDataUnit(eFunction, ii);
                    Assert.Equal(ii, objUnits.GetPrimeLogdataUnitIndex(eFunction));
                    Assert.Equal(astrShort[ii], objUnits.ShortDescription);
                }
            }
            // A unit missing from a function's list, here feet for flow, reports index -1.
            Assert.Equal(-1, new DataUnitsType(DataUnitsEnum.DATAUNITS_FEET).GetPrimeLogdataUnitIndex(LoggingFunctionEnum.LFUNC_FLOW));
        }
    }
}
