/*
 * Tests the weir, Venturi-channel and polynomial panels: typed values reach the document, boxes
 * redisplay with two decimals, and a read-only box shows maximum head over crest height. The last
 * test also covers the pump and rain gauge. It sets every float property of a document by
 * reflection and calls the panel's PopulateControl overload for that document type. It then enters
 * each box's own text back to check that display rounding never changes the document.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using DalleRex.PrimeLogControl;
using Xunit;

namespace DalleRex.PrimeLogApplications.Tests
{
    public class WeirTests
    {
        [Fact]
        public void RectangularWeirTakesATypedValueAndShowsHMaxOverP()
        {
            RectangularWeir objWeir = new RectangularWeir();
            objWeir.MaxHead = 0.6f;
            RectWeir objPanel = new RectWeir();
            using (PanelHost objHost = new PanelHost(objPanel))
            {
                objPanel.PopulateControl(objWeir);
                // With a maximum head of 0.6, a crest height of "0,3" gives 0.6 / 0.3 = 2, shown
                // as "2.00".
                objHost.Enter("textp", "0,3");
                Assert.Equal(0.3f, objWeir.CrestHeight);
                Assert.Equal("0.30", objHost["textp"].Text);
                Assert.Equal("2.00", objHost["textHMax_p"].Text);
            }
        }

        [Fact]
        public void ConstrictedRectangularWeirTakesATypedValueAndShowsHMaxOverP()
        {
            ConstrictedRectangularWeir objWeir = new ConstrictedRectangularWeir();
            // A maximum head of 0.25 over this crest height of 0.5 gives "0.50". The typed notch
            // width 0.255 is stored in full but shown as "0.26".
            objWeir.CrestHeight = 0.5f;
            ConstRectWeir objPanel = new ConstRectWeir();
            using (PanelHost objHost = new PanelHost(objPanel))
            {
                objPanel.PopulateControl(objWeir);
                objHost.Enter("textbb", "0.255");
                objHost.Enter("textHMax", "0.25");
                Assert.Equal(0.255f, objWeir.NotchWidth);
                Assert.Equal(0.25f, objWeir.MaxHead);
                Assert.Equal("0.26", objHost["textbb"].Text);
                Assert.Equal("0.50", objHost["textHMax_p"].Text);
            }
        }

        [Fact]
        public void VNotchWeirTakesATypedValueAndShowsHMaxOverP()
        {
            DalleRex.PrimeLogControl.VNotchWeir objWeir = new DalleRex.PrimeLogControl.VNotchWeir();
            // The maximum head of 0.3 typed below, over this crest height of 0.2, gives 1.5, shown
            // as "1.50".
            objWeir.CrestHeight = 0.2f;
            VNotchWeir objPanel = new VNotchWeir();
            using (PanelHost objHost = new PanelHost(objPanel))
            {
                objPanel.PopulateControl(objWeir);
                objHost.Enter("textTheta", "90");
                objHost.Enter("textHMax", "0.3");
                Assert.Equal(90f, objWeir.NotchAngle);
                Assert.Equal("90.00", objHost["textTheta"].Text);
                Assert.Equal("1.50", objHost["textHMax_p"].Text);
            }
        }

        [Fact]
        public void VenturiChannelTakesATypedValue()
        {
            DalleRex.PrimeLogControl.VenturiChannel objChannel = new DalleRex.PrimeLogControl.VenturiChannel();
            VenturiChannel objPanel = new VenturiChannel();
            using (PanelHost objHost = new PanelHost(objPanel))
            {
                objPanel.PopulateControl(objChannel);
                objHost.Enter("textCd", "0.985");
                // The document keeps 0.985; only the box rounds it to "0.99".
                Assert.Equal(0.985f, objChannel.CoeffWallFric);
                Assert.Equal("0.99", objHost["textCd"].Text);
            }
        }

        [Fact]
        public void PolynomialFormulaTakesATypedValue()
        {
            DalleRex.PrimeLogControl.PolynomialFormula objFormula = new DalleRex.PrimeLogControl.PolynomialFormula();
            PolynomialFormula objPanel = new PolynomialFormula();
            using (PanelHost objHost = new PanelHost(objPanel))
            {
                objPanel.PopulateControl(objFormula);
                objHost.Enter("textn", "-1.5");
                // A leading minus is accepted, so N can be negative.
                Assert.Equal(-1.5f, objFormula.N);
                Assert.Equal("-1.50", objHost["textn"].Text);
            }
        }

        [Fact]
        public void AnEmptyBoxKeepsTheValueALoneSignIsZeroAndAZeroCrestLeavesHMaxOverPEmpty()
        {
            RectangularWeir objWeir = new RectangularWeir();
            objWeir.Width = 1.25f;
            objWeir.MaxHead = 0.5f;
            RectWeir objPanel = new RectWeir();
            using (PanelHost objHost = new PanelHost(objPanel))
            {
                objPanel.PopulateControl(objWeir);
                // The crest height is left unset, and the ratio box is expected to be empty rather
                // than show a quotient.
                Assert.Equal("", objHost["textHMax_p"].Text);
                // An empty box keeps the width and refills the box with it, while a lone minus
                // sign stores 0.
                objHost.Enter("textb", "");
                Assert.Equal(1.25f, objWeir.Width);
                Assert.Equal("1.25", objHost["textb"].Text);
                objHost.Enter("textb", "-");
                Assert.Equal(0f, objWeir.Width);
            }
        }

        [Fact]
        public void LeavingABoxUntouchedKeepsTheDecimalsItDoesNotShow()
        {
            // Each panel is paired with the document type whose PopulateControl overload fills it.
            AssertUntouchedBoxesKeepTheirValues(new RectWeir(), new RectangularWeir());
            AssertUntouchedBoxesKeepTheirValues(new ConstRectWeir(), new ConstrictedRectangularWeir());
            AssertUntouchedBoxesKeepTheirValues(new VNotchWeir(), new DalleRex.PrimeLogControl.VNotchWeir());
            AssertUntouchedBoxesKeepTheirValues(new VenturiChannel(), new DalleRex.PrimeLogControl.VenturiChannel());
            AssertUntouchedBoxesKeepTheirValues(new PolynomialFormula(), new DalleRex.PrimeLogControl.PolynomialFormula());
            AssertUntouchedBoxesKeepTheirValues(new Pump(), new DalleRex.PrimeLogControl.Pump());
            AssertUntouchedBoxesKeepTheirValues(new RainGauge(), new DalleRex.PrimeLogControl.RainGauge());
        }

        /// <summary>
        /// Gives each float of the document a third decimal, which the boxes do not show, fills
        /// the panel and tabs through each of its boxes without typing.
        /// </summary>
        private static void AssertUntouchedBoxesKeepTheirValues(Control a_objPanel, object a_objDocument)
        {
            // Only properties declared as float are changed; others keep their defaults.
            PropertyInfo[] aobjFloats = Array.FindAll(a_objDocument.GetType().GetProperties(),
                delegate(PropertyInfo a_objProperty) { return a_objProperty.PropertyType == typeof(float); });
            for (int ii = 0; ii < aobjFloats.Length; ii++)
                aobjFloats[ii].SetValue(a_objDocument, 0.125f + ii, null);
            using (PanelHost objHost = new PanelHost(a_objPanel))
            {
                // GetMethod with the document's exact type selects the overload taking that
                // document.
                a_objPanel.GetType().GetMethod("PopulateControl", new Type[] { a_objDocument.GetType() })
                    .Invoke(a_objPanel, new object[] { a_objDocument });
                // Only the panel's direct children are visited, so boxes inside group boxes are
                // not entered.
                foreach (Control objBox in a_objPanel.Controls)
                {
                    // Each editable text box and each combo box is given its own displayed text
                    // and then left, so validation runs on text holding only two decimals.
                    if ((objBox is TextBox && !((TextBox) objBox).ReadOnly) || objBox is ComboBox)
                        objHost.Enter(objBox.Name, objBox.Text);
                }
                // Exact equality is used, so a change by even one rounding step fails.
                for (int ii = 0; ii < aobjFloats.Length; ii++)
                    Assert.Equal(0.125f + ii, (float) aobjFloats[ii].GetValue(a_objDocument, null));
            }
        }
    }
}
