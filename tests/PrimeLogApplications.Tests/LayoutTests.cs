/*
 * Checks that each setup panel, once filled from a new document and shown in a form, lays out its
 * controls with a nonzero size, inside the panel's client area and without overlapping. The test
 * fills all ten panels first. It then hosts them one at a time and passes each to AssertLaidOut,
 * which descends into group boxes.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace DalleRex.PrimeLogApplications.Tests
{
    public class LayoutTests
    {
        /// <summary>
        /// Every panel, filled from a new document, shows each of its controls with a size of its
        /// own, inside the panel and clear of the others.
        /// </summary>
        [Fact]
        public void EveryPanelOpensWithItsControlsLaidOut()
        {
            DalleRex.PrimeLogControl.Channel objChannel = new DalleRex.PrimeLogControl.Channel();
            // The lookup-table panel is filled from a channel rather than from a table, so the
            // channel's analog sensor needs a lookup-table application before that panel is
            // populated below.
            objChannel.AnaSensor.Application = new DalleRex.PrimeLogControl.LookupTable();
            FlowMeter objFlowMeter = new FlowMeter();
            LookupTable objLookupTable = new LookupTable();
            RectWeir objRectWeir = new RectWeir();
            ConstRectWeir objConstRectWeir = new ConstRectWeir();
            VNotchWeir objVNotchWeir = new VNotchWeir();
            VenturiChannel objVenturiChannel = new VenturiChannel();
            PolynomialFormula objPolynomialFormula = new PolynomialFormula();
            Pump objPump = new Pump();
            OverflowSensor objOverflowSensor = new OverflowSensor();
            RainGauge objRainGauge = new RainGauge();
            objFlowMeter.PopulateControl(new DalleRex.PrimeLogControl.FlowMeter(), false);
            objLookupTable.PopulateControl(objChannel);
            objRectWeir.PopulateControl(new DalleRex.PrimeLogControl.RectangularWeir());
            objConstRectWeir.PopulateControl(new DalleRex.PrimeLogControl.ConstrictedRectangularWeir());
            objVNotchWeir.PopulateControl(new DalleRex.PrimeLogControl.VNotchWeir());
            objVenturiChannel.PopulateControl(new DalleRex.PrimeLogControl.VenturiChannel());
            objPolynomialFormula.PopulateControl(new DalleRex.PrimeLogControl.PolynomialFormula());
            objPump.PopulateControl(new DalleRex.PrimeLogControl.Pump());
            objOverflowSensor.PopulateControl(new DalleRex.PrimeLogControl.OverflowSensor());
            objRainGauge.PopulateControl(new DalleRex.PrimeLogControl.RainGauge());
            foreach (Control objPanel in new Control[] { objFlowMeter, objLookupTable, objRectWeir, objConstRectWeir, objVNotchWeir,
                objVenturiChannel, objPolynomialFormula, objPump, objOverflowSensor, objRainGauge })
            {
                // Hosting shows the form, so layout runs with real sizes. Disposing the host
                // disposes the form and the panel inside it before the next panel is hosted.
                using (PanelHost objHost = new PanelHost(objPanel))
                {
                    AssertLaidOut(objPanel);
                }
            }
        }

        /// <summary>
        /// Child bounds are in the parent's client coordinates, so the allowed area starts at (0,0)
        /// and has the parent's client size. Group boxes are checked the same way against their own
        /// client area.
        /// </summary>
        private static void AssertLaidOut(Control a_objParent)
        {
            Rectangle objInside = new Rectangle(Point.Empty, a_objParent.ClientSize);
            foreach (Control objControl in a_objParent.Controls)
            {
                // Hidden controls, DataGridTextBox and ScrollBar children are skipped as the
                // control under test. A visible, named one still counts as the other control in
                // the overlap check.
                if (!objControl.Visible || objControl is DataGridTextBox || objControl is ScrollBar)
                    continue;
                Assert.True(objControl.Width > 0 && objControl.Height > 0, objControl.Name);
                Assert.True(objInside.Contains(objControl.Bounds), objControl.Name);
                // The other control is compared only when it is visible and has a name. A named
                // and an unnamed control are still compared when the unnamed one is under test,
                // but two unnamed controls never are.
                foreach (Control objOther in a_objParent.Controls)
                {
                    if (objOther != objControl && objOther.Visible && objOther.Name != "")
                        Assert.False(objControl.Bounds.IntersectsWith(objOther.Bounds), objControl.Name + " " + objOther.Name);
                }
                // Only group boxes are descended into, so children of other containers are not
                // checked.
                if (objControl is GroupBox)
                    AssertLaidOut(objControl);
            }
        }
    }
}
