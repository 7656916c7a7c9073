/*
 * Tests the pump, overflow-sensor and rain-gauge panels by filling each from a new document and
 * changing its boxes as a user would. It then checks the document and the redisplayed text. Text
 * is typed through PanelHost.Enter, which moves the focus away so validation runs, while combo
 * choices are set by index.
 */
using System.Windows.Forms;
using Xunit;

namespace DalleRex.PrimeLogApplications.Tests
{
    public class SwitchPanelTests
    {
        [Fact]
        public void PumpTakesItsFlowRateAndActiveLevel()
        {
            DalleRex.PrimeLogControl.Pump objPump = new DalleRex.PrimeLogControl.Pump();
            Pump objPanel = new Pump();
            using (PanelHost objHost = new PanelHost(objPanel))
            {
                objPanel.PopulateControl(objPump);
                // The active-level list holds "Low" then "High", so index 1 means active high.
                Assert.Equal(new object[] { "Low", "High" }, Items((ComboBox) objHost["comboActive"]));
                objHost.Enter("textFlowRate", "12,5");
                ((ComboBox) objHost["comboActive"]).SelectedIndex = 1;
                // The comma is read as a decimal point, so "12,5" becomes 12.5 and the box is
                // reformatted to "12.50".
                Assert.Equal(12.5f, objPump.FlowRate);
                Assert.Equal("12.50", objHost["textFlowRate"].Text);
                Assert.True(objPump.ActiveHigh);
            }
        }

        [Fact]
        public void OverflowSensorTakesItsActiveLevel()
        {
            DalleRex.PrimeLogControl.OverflowSensor objSensor = new DalleRex.PrimeLogControl.OverflowSensor();
            objSensor.ActiveHigh = true;
            OverflowSensor objPanel = new OverflowSensor();
            using (PanelHost objHost = new PanelHost(objPanel))
            {
                objPanel.PopulateControl(objSensor);
                ComboBox objActive = (ComboBox) objHost["comboActive"];
                // An ActiveHigh of true shows as "High"; choosing index 0 ("Low") sets it to
                // false.
                Assert.Equal("High", objActive.Text);
                objActive.SelectedIndex = 0;
                Assert.False(objSensor.ActiveHigh);
            }
        }

        [Fact]
        public void RainGaugeTakesTheHeightPerTipChosenFromItsListOrTypedWithEitherSeparator()
        {
            DalleRex.PrimeLogControl.RainGauge objGauge = new DalleRex.PrimeLogControl.RainGauge();
            RainGauge objPanel = new RainGauge();
            using (PanelHost objHost = new PanelHost(objPanel))
            {
                objPanel.PopulateControl(objGauge);
                ComboBox objHeightPerTip = (ComboBox) objHost["cboHeightPerTip"];
                Assert.Equal(new object[] { "0.1", "0.2", "0.5" }, Items(objHeightPerTip));
                // Picking the third entry stores 0.5 and redisplays it to two decimals as "0.50"
                // instead of the listed "0.5".
                objHeightPerTip.SelectedIndex = 2;
                Assert.Equal(0.5f, objGauge.HeightPerTip);
                Assert.Equal("0.50", objHeightPerTip.Text);
                // Typed text is read with either separator, so "0,25" gives 0.25.
                objHost.Enter("cboHeightPerTip", "0,25");
                Assert.Equal(0.25f, objGauge.HeightPerTip);
                objHost.Enter("cboHeightPerTip", ".");
                // A lone separator with no digits is taken as 0.
                Assert.Equal(0f, objGauge.HeightPerTip);
            }
        }

        internal static object[] Items(ComboBox a_objCombo)
        {
            // Copying into a new array lets Assert.Equal compare the items in list order.
            object[] aobjItems = new object[a_objCombo.Items.Count];
            a_objCombo.Items.CopyTo(aobjItems, 0);
            return aobjItems;
        }
    }
}
