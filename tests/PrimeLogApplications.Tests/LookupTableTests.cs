/*
 * Tests the lookup-table panel against a table reached through a channel's analog sensor. It
 * checks grid edits written back on validation, unit choices stored on the table and announced to
 * the host, and the count of entries. xUnit builds a new instance for each test, so each test gets
 * its own table, channel and panel.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DalleRex.CommonData;
using DalleRex.PrimeLogControl;
using Xunit;

namespace DalleRex.PrimeLogApplications.Tests
{
    public class LookupTableTests
    {
        private DalleRex.PrimeLogControl.LookupTable m_objTable = new DalleRex.PrimeLogControl.LookupTable();
        private Channel m_objChannel = new Channel();
        private LookupTable m_objPanel = new LookupTable();

        public LookupTableTests()
        {
            // The panel receives the channel, so the table reaches it only through this link.
            m_objChannel.AnaSensor.Application = m_objTable;
        }

        [Fact]
        public void EditedRowsAreWrittenBackWhenThePanelIsValidated()
        {
            m_objTable.Height[0] = 1.5f;
            m_objTable.Flow[0] = 2f;
            // Row 1 has a height with five decimals, which the grid shows to four. The test
            // expects this unedited row to keep its full value.
            m_objTable.Height[1] = 0.12345f;
            using (PanelHost objHost = new PanelHost(m_objPanel))
            {
                m_objPanel.PopulateControl(m_objChannel);
                DataGrid objGrid = (DataGrid) objHost["dataGrid1"];
                // The grid has 128 rows however many entries exist. Column 0 numbers the rows from
                // 1, so the last shows "128", and column 1 shows the height to four decimals.
                Assert.Equal(128, objGrid.BindingContext[objGrid.DataSource].Count);
                Assert.Equal("1.5000", objGrid[0, 1]);
                Assert.Equal("128", objGrid[127, 0]);
                objGrid[2, 1] = "0.25";
                objGrid[2, 2] = "12";
                // Blanking row 0's flow is expected to write back 0.
                objGrid[0, 2] = "";
                ((Form) m_objPanel.Parent).ValidateChildren();
                Assert.Equal(0f, m_objTable.Flow[0]);
                Assert.Equal(0.12345f, m_objTable.Height[1]);
                Assert.Equal(0.25f, m_objTable.Height[2]);
                Assert.Equal(12f, m_objTable.Flow[2]);
                // Entries is the count up to the last row with a positive value. Row 2 is that
                // row, giving 3, even though row 0's flow is now 0.
                Assert.Equal(3, m_objTable.Entries);
            }
        }

        [Fact]
        public void ChangingUnitsSetsTheDocumentAndTellsTheHostTheFlowUnit()
        {
            List<string> objUnits = new List<string>();
            using (PanelHost objHost = new PanelHost(m_objPanel))
            {
                m_objPanel.PopulateControl(m_objChannel);
                // The handler is attached after PopulateControl, so events raised while the panel
                // is being filled are not recorded.
                m_objPanel.FlowUnitsChangeEventHandler += delegate(object a_objSender, FlowUnitsChangeEventArgs a_objArgs) { objUnits.Add(a_objArgs.Unit); };
                ((ComboBox) objHost["comboFlow"]).SelectedIndex = 1;
                ((ComboBox) objHost["comboHeight"]).SelectedIndex = 2;
                // The table stores units as values cast to DataUnitsEnum. List index 1 for flow is
                // expected to be cubic metres per hour, and index 2 for height millimetres.
                Assert.Equal(DataUnitsEnum.DATAUNITS_CUBIC_METRES_PER_HOUR, (DataUnitsEnum) m_objTable.FlowUnits);
                Assert.Equal(DataUnitsEnum.DATAUNITS_MILLIMETRES, (DataUnitsEnum) m_objTable.HeightUnits);
                // Only the flow change raises the event, once, with the unit's long description.
                Assert.Equal(new string[] { "cubic metres per hour" }, objUnits);
            }
        }

        [Fact]
        public void EntriesCountsUpToTheLastPositiveRow()
        {
            // Row 4 has a positive flow and row 9 a negative height, so Entries is expected to be
            // 5. The negative value does not count.
            m_objTable.Flow[4] = 3f;
            m_objTable.Height[9] = -1f;
            using (PanelHost objHost = new PanelHost(m_objPanel))
            {
                m_objPanel.PopulateControl(m_objChannel);
                // After each populate, SetTable with null arguments is expected to recount Entries
                // from the rows.
                m_objPanel.SetTable(null, null);
                Assert.Equal(5, m_objTable.Entries);
                // With row 4 cleared, only the negative height remains, so Entries drops to 0.
                m_objTable.Flow[4] = 0f;
                m_objPanel.PopulateControl(m_objChannel);
                m_objPanel.SetTable(null, null);
                Assert.Equal(0, m_objTable.Entries);
            }
        }
    }
}
