/*
 * Drives the flow-meter settings panel inside a PanelHost and checks both what it shows and what
 * it writes into a DalleRex.PrimeLogControl.FlowMeter document. Each test builds a fresh document
 * and panel, calls PopulateControl once the panel is hosted, and then acts through controls found
 * by name. Stored values are checked in pulses, the document's unit, while the panel shows them in
 * the units chosen for display.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DalleRex.CommonData;
using Xunit;

namespace DalleRex.PrimeLogApplications.Tests
{
    public class FlowMeterTests
    {
        /// <summary>
        /// Looks a control up by name through the host's indexer and casts it, so a control of
        /// another type fails with an InvalidCastException.
        /// </summary>
        private static ComboBox Combo(PanelHost a_objHost, string a_strName)
        {
            return (ComboBox) a_objHost[a_strName];
        }

        private static object[] Items(PanelHost a_objHost)
        {
            return SwitchPanelTests.Items(Combo(a_objHost, "comboMeterType"));
        }

        [Fact]
        public void ChannelAListsEveryMeterAndChannelBOnlyPulseMetersWithoutTheOPTOSensor()
        {
            // Channel A is populated with false and channel B with true. B must keep only the
            // pulse meters (MeterType 1), leaving out "Socam Meinecke OPTO".
            FlowMeter objPanelA = new FlowMeter();
            FlowMeter objPanelB = new FlowMeter();
            using (PanelHost objHostA = new PanelHost(objPanelA))
            using (PanelHost objHostB = new PanelHost(objPanelB))
            {
                objPanelA.PopulateControl(new DalleRex.PrimeLogControl.FlowMeter(), false);
                objPanelB.PopulateControl(new DalleRex.PrimeLogControl.FlowMeter(), true);
                Assert.Equal(new object[] { "Reed switch pulse meter", "Woltman pulse meter", "Socam Meinecke OPTO",
                    "Electromagnetic pulse meter", "Magflow serial integrator", "Ultrasonic serial integrator" },
                    Items(objHostA));
                Assert.Equal(new object[] { "Reed switch pulse meter", "Woltman pulse meter", "Electromagnetic pulse meter" },
                    Items(objHostB));
            }
        }

        [Fact]
        public void ChoosingAMeterSetsItsSensorNumberShowsItsDefaultFCALAndTellsTheHostOnce()
        {
            DalleRex.PrimeLogControl.FlowMeter objMeter = new DalleRex.PrimeLogControl.FlowMeter();
            objMeter.SensorNumber = 1;
            FlowMeter objPanel = new FlowMeter();
            List<MeterChangeEventArgs> objEvents = new List<MeterChangeEventArgs>();
            objPanel.MeterChangeEventHandler += delegate(object a_objSender, MeterChangeEventArgs a_objArgs) { objEvents.Add(a_objArgs); };
            using (PanelHost objHost = new PanelHost(objPanel))
            {
                objPanel.PopulateControl(objMeter, false);
                // Clears whatever populating raised, so that only events from the selection are
                // counted.
                objEvents.Clear();
                // Index 1 is the Woltman meter: sensor number 2 and a default FCAL of 10.0, shown
                // as "10.00".
                Combo(objHost, "comboMeterType").SelectedIndex = 1;
                Assert.Equal(2, objMeter.SensorNumber);
                Assert.Equal("10.00", objHost["comboFCal"].Text);
                Assert.Single(objEvents);
                Assert.Same(objMeter, objEvents[0].Meter);
            }
        }

        [Fact]
        public void ATypedFCALIsStoredAndTheLowFlowBoxTellsTheHost()
        {
            DalleRex.PrimeLogControl.FlowMeter objMeter = new DalleRex.PrimeLogControl.FlowMeter();
            FlowMeter objPanel = new FlowMeter();
            List<bool> objLowFlows = new List<bool>();
            objPanel.LowFlowEventHandler += delegate(object a_objSender, LowFlowEventArgs a_objArgs) { objLowFlows.Add(a_objArgs.LowFlow); };
            using (PanelHost objHost = new PanelHost(objPanel))
            {
                objPanel.PopulateControl(objMeter, false);
                objHost.Enter("comboFCal", "2.5");
                Assert.Equal(2.5f, objMeter.FCAL);
                // A comma is taken as the decimal separator, so "10,5" stores 10.5.
                objHost.Enter("comboFCal", "10,5");
                Assert.Equal(10.5f, objMeter.FCAL);
                ((CheckBox) objHost["chkLowFlows"]).Checked = true;
                Assert.True(objMeter.LowFlows);
                Assert.Equal(new bool[] { true }, objLowFlows);
            }
        }

        [Fact]
        public void AFlowTotalIndexIsStoredInPulsesAndShownInTheHostsUnits()
        {
            DalleRex.PrimeLogControl.FlowMeter objMeter = new DalleRex.PrimeLogControl.FlowMeter();
            objMeter.FlowTotalIndex = 2345.0;
            FlowMeter objPanel = new FlowMeter();
            using (PanelHost objHost = new PanelHost(objPanel))
            {
                objPanel.PopulateControl(objMeter, false);
                // The display switches to cubic metres while FlowTotalIndex stays at 2345 pulses,
                // which is 2.345 m3 at 1000 pulses per m3.
                objPanel.UpdateFlowTotalIndexUnits(new DataUnitsType(DataUnitsEnum.DATAUNITS_CUBIC_METRES));
                // Entering "2" must leave 2345 untouched, whereas "3" stores 3 x 1000 = 3000
                // pulses.
                objHost.Enter("textFlowTotalIndex", "2");
                Assert.Equal(2345.0, objMeter.FlowTotalIndex);
                objHost.Enter("textFlowTotalIndex", "3");
                Assert.Equal(3000.0, objMeter.FlowTotalIndex);
                // Back in pulses, the 3000 is shown as a whole number, and label1 takes the unit's
                // short description, "pulses".
                objPanel.UpdateFlowTotalIndexUnits(new DataUnitsType(DataUnitsEnum.DATAUNITS_PULSES_COUNT));
                Assert.Equal("3000", objHost["textFlowTotalIndex"].Text);
                Assert.Equal("pulses", objHost["label1"].Text);
            }
        }

        [Fact]
        public void AZeroFCALBecomesOneTenthAndTextThatIsNoNumberIsNotStored()
        {
            DalleRex.PrimeLogControl.FlowMeter objMeter = new DalleRex.PrimeLogControl.FlowMeter();
            FlowMeter objPanel = new FlowMeter();
            using (PanelHost objHost = new PanelHost(objPanel))
            {
                objPanel.PopulateControl(objMeter, false);
                // PopulateControl gives 0.1 to a document whose FCAL is 0.
                Assert.Equal(0.1f, objMeter.FCAL);
                objHost.Enter("comboFCal", "5");
                // Entering 0 over 5 is turned into 0.1, both on screen and in the document.
                objHost.Enter("comboFCal", "0");
                Assert.Equal("0.1", objHost["comboFCal"].Text);
                Assert.Equal(0.1f, objMeter.FCAL);
                // A lone minus sign holds no number, so the stored FCAL stays at 0.1.
                objHost.Enter("comboFCal", "-");
                Assert.Equal(0.1f, objMeter.FCAL);
            }
        }

        [Fact]
        public void TheADSVariantShowsAndTakesTheFCALInCubicFeet()
        {
            DalleRex.PrimeLogControl.FlowMeter objMeter = new DalleRex.PrimeLogControl.FlowMeter();
            objMeter.FCAL = 200.0f;
            objMeter.SelectedFCALUnits = 1;
            FlowMeter objPanel = new FlowMeter();
            // IsADSVersion is true when ADS_VERSION is "1", so the panel below is populated as the
            // ADS variant.
            Environment.SetEnvironmentVariable("ADS_VERSION", "1");
            try
            {
                using (PanelHost objHost = new PanelHost(objPanel))
                {
                    objPanel.PopulateControl(objMeter, false);
                    Assert.True(objHost["comboFCALUnits"].Visible);
                    // 200 pulses at 28.316846592 pulses per cubic foot is 7.0629 ft3, shown as
                    // "7.06".
                    Assert.Equal("7.06", objHost["comboFCal"].Text);
                    CheckBox objLowFlows = (CheckBox) objHost["chkLowFlows"];
                    Assert.True(objLowFlows.Checked);
                    // Re-entering the shown "7.06" must keep 200, although 7.06 x 28.316846592
                    // would give about 199.92.
                    objHost.Enter("comboFCal", "7.06");
                    Assert.Equal(200.0f, objMeter.FCAL);
                    objHost.Enter("comboFCal", "1");
                    // 1 ft3 is 28.316846592 pulses, compared to 4 decimal places. The low-flow box
                    // is checked at 200 pulses and must be unchecked at this value.
                    Assert.Equal(28.316846f, objMeter.FCAL, 4);
                    Assert.False(objLowFlows.Checked);
                    Combo(objHost, "comboMeterType").SelectedIndex = 1;
                    // The Woltman meter's default of 10 pulses is 10 / 28.316846592 = 0.353 ft3,
                    // shown as "0.35".
                    Assert.Equal("0.35", objHost["comboFCal"].Text);
                }
            }
            finally
            {
                // Cleared even when an assertion fails, so that other tests run as the non-ADS
                // variant.
                Environment.SetEnvironmentVariable("ADS_VERSION", null);
            }
        }
    }
}
