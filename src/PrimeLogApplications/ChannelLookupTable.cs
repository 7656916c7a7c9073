/*
 * Shows a channel's height-to-flow lookup table as an editable grid, with one combo box each for
 * height units and flow units. PopulateControl must run first: it stores the channel, fills both
 * combos from that channel's PrimeLogControl.LookupTable, and builds 128 Item rows of text for the
 * grid. SetTable runs when the control is validated and writes the edited text back into the
 * stored table, then recounts its entries. Each combo change writes its unit straight into the
 * stored table, and a flow change also raises FlowUnitsChangeEventHandler with the unit text.
 */
using System;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Resources;
using System.Reflection;
using System.Globalization;
using System.Threading;

using System.Windows.Forms;

using DalleRex.CommonData;
using DalleRex.CommonLib;
using DalleRex.PrimeLogControl;


namespace DalleRex
{
	namespace PrimeLogApplications
	{

		/// <summary>
		/// User control for dispolaying the lookup table
		/// </summary>
		public class LookupTable : System.Windows.Forms.UserControl
		{
			private System.Windows.Forms.DataGridTableStyle		dataGridTableStyle1;
			private System.Windows.Forms.DataGridTextBoxColumn	dataGridTextBoxColumn1;
			/// <summary>
			/// The 128 Item rows the grid shows. It is null until PopulateControl runs, and
			/// SetTable reads the edited values back from it by position.
			/// </summary>
			internal System.Collections.ArrayList				m_objTextItem;
			
			private System.Windows.Forms.DataGrid			dataGrid1;
			private System.Windows.Forms.Label labelHeight;
			private System.Windows.Forms.Label labelFlow;
			private System.Windows.Forms.GroupBox groupBoxUnits;
			private System.Windows.Forms.ComboBox comboHeight;
			private System.Windows.Forms.ComboBox comboFlow;
			/// <summary>
			/// Every handler casts this channel's AnaSensor.Application to
			/// PrimeLogControl.LookupTable. It is null until PopulateControl runs.
			/// </summary>
			private DalleRex.PrimeLogControl.Channel					m_objChannel;
			private System.ComponentModel.Container components = null;
			/// <summary>
			/// Shared by all instances. Column names and row cells are both looked up through it
			/// with the same keys, so the two always agree.
			/// </summary>
			private static System.Resources.ResourceManager resourceManager = new System.Resources.ResourceManager("PrimeLogApplications.Language", System.Reflection.Assembly.GetExecutingAssembly());

			/// <summary>
			/// Event for change in units
			/// </summary>
			public event FlowUnitsChangeEventHandler FlowUnitsChangeEventHandler;

			public LookupTable()
			{
				// This method updates the Thread's CurrentUICulture property with the CurrentUICulture
				Thread.CurrentThread.CurrentUICulture = CultureInfo.CurrentCulture;

				// This call is required by the Windows.Forms Designer.
				InitializeComponent();
			}

		
			/// <summary> 
			/// Clean up any resources being used.
			/// </summary>
			protected override void Dispose( bool disposing )
			{
				if( disposing )
				{
					if(components != null)
					{
						components.Dispose();
					}
				}
				base.Dispose( disposing );
			}


			#region Component Designer generated code
			
			private void InitializeComponent()
			{
				System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LookupTable));
				this.dataGrid1 = new System.Windows.Forms.DataGrid();
				this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
				this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
				this.labelHeight = new System.Windows.Forms.Label();
				this.labelFlow = new System.Windows.Forms.Label();
				this.groupBoxUnits = new System.Windows.Forms.GroupBox();
				this.comboFlow = new System.Windows.Forms.ComboBox();
				this.comboHeight = new System.Windows.Forms.ComboBox();
				((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
				this.groupBoxUnits.SuspendLayout();
				this.SuspendLayout();
				// 
				// dataGrid1
				// 
				this.dataGrid1.AccessibleDescription = null;
				this.dataGrid1.AccessibleName = null;
				resources.ApplyResources(this.dataGrid1, "dataGrid1");
				this.dataGrid1.BackgroundImage = null;
				this.dataGrid1.CaptionFont = null;
				this.dataGrid1.CaptionVisible = false;
				this.dataGrid1.DataMember = "";
				this.dataGrid1.Font = null;
				this.dataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
				this.dataGrid1.Name = "dataGrid1";
				this.dataGrid1.PreferredColumnWidth = 50;
				this.dataGrid1.RowHeadersVisible = false;
				this.dataGrid1.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle1});
				// 
				// dataGridTableStyle1
				// 
				this.dataGridTableStyle1.AllowSorting = false;
				this.dataGridTableStyle1.DataGrid = this.dataGrid1;
				this.dataGridTableStyle1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn1});
				this.dataGridTableStyle1.HeaderFont = null;
				this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
				resources.ApplyResources(this.dataGridTableStyle1, "dataGridTableStyle1");
				this.dataGridTableStyle1.RowHeadersVisible = false;
				// 
				// dataGridTextBoxColumn1
				// 
				resources.ApplyResources(this.dataGridTextBoxColumn1, "dataGridTextBoxColumn1");
				this.dataGridTextBoxColumn1.Format = "";
				this.dataGridTextBoxColumn1.FormatInfo = null;
				// 
				// labelHeight
				// 
				this.labelHeight.AccessibleDescription = null;
				this.labelHeight.AccessibleName = null;
				resources.ApplyResources(this.labelHeight, "labelHeight");
				this.labelHeight.Font = null;
				this.labelHeight.Name = "labelHeight";
				// 
				// labelFlow
				// 
				this.labelFlow.AccessibleDescription = null;
				this.labelFlow.AccessibleName = null;
				resources.ApplyResources(this.labelFlow, "labelFlow");
				this.labelFlow.Font = null;
				this.labelFlow.Name = "labelFlow";
				// 
				// groupBoxUnits
				// 
				this.groupBoxUnits.AccessibleDescription = null;
				this.groupBoxUnits.AccessibleName = null;
				resources.ApplyResources(this.groupBoxUnits, "groupBoxUnits");
				this.groupBoxUnits.BackgroundImage = null;
				this.groupBoxUnits.Controls.Add(this.labelFlow);
				this.groupBoxUnits.Controls.Add(this.comboFlow);
				this.groupBoxUnits.Controls.Add(this.labelHeight);
				this.groupBoxUnits.Controls.Add(this.comboHeight);
				this.groupBoxUnits.FlatStyle = System.Windows.Forms.FlatStyle.System;
				this.groupBoxUnits.Font = null;
				this.groupBoxUnits.Name = "groupBoxUnits";
				this.groupBoxUnits.TabStop = false;
				// 
				// comboFlow
				// 
				this.comboFlow.AccessibleDescription = null;
				this.comboFlow.AccessibleName = null;
				resources.ApplyResources(this.comboFlow, "comboFlow");
				this.comboFlow.BackgroundImage = null;
				this.comboFlow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
				this.comboFlow.Font = null;
				this.comboFlow.Name = "comboFlow";
				this.comboFlow.SelectedIndexChanged += new System.EventHandler(this.comboFlow_SelectedIndexChanged);
				// 
				// comboHeight
				// 
				this.comboHeight.AccessibleDescription = null;
				this.comboHeight.AccessibleName = null;
				resources.ApplyResources(this.comboHeight, "comboHeight");
				this.comboHeight.BackgroundImage = null;
				this.comboHeight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
				this.comboHeight.Font = null;
				this.comboHeight.Name = "comboHeight";
				this.comboHeight.SelectedIndexChanged += new System.EventHandler(this.comboHeight_SelectedIndexChanged);
				// 
				// LookupTable
				// 
				this.AccessibleDescription = null;
				this.AccessibleName = null;
				resources.ApplyResources(this, "$this");
				this.BackgroundImage = null;
				this.Controls.Add(this.dataGrid1);
				this.Controls.Add(this.groupBoxUnits);
				this.Name = "LookupTable";
				this.Validated += new System.EventHandler(this.SetTable);
				((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
				this.groupBoxUnits.ResumeLayout(false);
				this.groupBoxUnits.PerformLayout();
				this.ResumeLayout(false);

			}

			#endregion

			/// <summary>
			/// Create the data structure for the grid.
			/// </summary>
			private System.Data.DataTable CreateLookUpTableGrid()
			{
				// Create a new DataTable titled 'LookUp'
				DataTable objLookUpTableGrid = new DataTable("LookUp");  
 
				// Declare DataColumn variable.
				DataColumn objDataColumn;
 
				// Create new DataColumn, set DataType, ColumnName and add to DataTable.    
				objDataColumn							= new DataColumn();
				objDataColumn.DataType					= System.Type.GetType("System.String");
				// The column name is the localized text, so rows must be addressed with GetString
				// of the same key, as the row loop below does.
				objDataColumn.ColumnName				= resourceManager.GetString("srEntry");
				objDataColumn.Caption					= resourceManager.GetString("srEntry");
				// Read-only and unique, so entry numbers cannot be edited or repeated.
				objDataColumn.ReadOnly					= true;
				objDataColumn.Unique					= true;
				objLookUpTableGrid.Columns.Add(objDataColumn);
 
				// Create OK, do the rest
				objDataColumn							= new DataColumn();
				objDataColumn.DataType					= System.Type.GetType("System.String");
				objDataColumn.ColumnName				= resourceManager.GetString("srHeight");
				objDataColumn.Caption					= resourceManager.GetString("srHeight");
				objLookUpTableGrid.Columns.Add(objDataColumn);

				objDataColumn							= new DataColumn();
				objDataColumn.DataType					= System.Type.GetType("System.String");
				objDataColumn.ColumnName				= resourceManager.GetString("srFlow");
				objDataColumn.Caption					= resourceManager.GetString("srFlow");
				objLookUpTableGrid.Columns.Add(objDataColumn);
 
				// Rows are numbered from 1. The int is stored into a string column, so the first
				// row holds "1".
				int nEntry = 1;
				foreach (Item objItem in m_objTextItem)
				{
					// create a new row
					DataRow	objDataRow	= objLookUpTableGrid.NewRow();
					objDataRow[resourceManager.GetString("srEntry")] = nEntry++;
					objDataRow[resourceManager.GetString("srHeight")] = objItem.Height;
					objDataRow[resourceManager.GetString("srFlow")] = objItem.Flow;
					// add the row to the row collection
					objLookUpTableGrid.Rows.Add(objDataRow);
				}

				return objLookUpTableGrid;
			}

			/// <summary>
			///  Populate the user Control
			/// </summary>
			public void PopulateControl(	DalleRex.PrimeLogControl.Channel	a_objChannel)
			{
				// Must be set before the combos get a selected index, because their
				// SelectedIndexChanged handlers read m_objChannel.
				m_objChannel = a_objChannel;

				DalleRex.PrimeLogControl.FormUtilities objCSUtil = new DalleRex.PrimeLogControl.FormUtilities();
				DalleRex.PrimeLogControl.LookupTable objLookupTable = (DalleRex.PrimeLogControl.LookupTable) a_objChannel.AnaSensor.Application;

				//  Create Height Units
				string[] sets = DataUnitsType.GetConvertableUnitsDescriptionList( LoggingFunctionEnum.LFUNC_ULTR ,true );
				objCSUtil.setComboItems(sets.Length, sets, comboHeight);
				DataUnitsType dtHeight = objLookupTable.HeightUnits;
				// Setting SelectedIndex runs comboHeight_SelectedIndexChanged, which writes
				// HeightUnits back from this index.
				comboHeight.SelectedIndex = dtHeight.GetPrimeLogdataUnitIndex( LoggingFunctionEnum.LFUNC_ULTR );
			    
				sets = DataUnitsType.GetConvertableUnitsDescriptionList(LoggingFunctionEnum.LFUNC_FLOW, true);
		    
				//  Create Flow Units
				objCSUtil.setComboItems(sets.Length, sets, comboFlow);
				DataUnitsType dtFlow = objLookupTable.FlowUnits;
				// Likewise runs comboFlow_SelectedIndexChanged, so FlowUnitsChangeEventHandler can
				// fire during population.
				comboFlow.SelectedIndex = dtFlow.GetPrimeLogdataUnitIndex( LoggingFunctionEnum.LFUNC_FLOW );

				//  Create data entries for the table
				m_objTextItem = new ArrayList(128);
				// Always 128 rows, whatever Entries holds. Each value is formatted with four
				// decimals in the current culture, so 1.5 becomes "1.5000" with that culture's
				// decimal separator.
				for (int ii = 0; ii < 128; ii++)
				{
					float fHeight		= objLookupTable.Height[ii];
					float fFlow			= objLookupTable.Flow[ii];
					m_objTextItem.Add(new Item((ii+1).ToString(), fHeight.ToString("F4"), fFlow.ToString("F4")));
				}
				
				dataGrid1.DataSource = CreateLookUpTableGrid();
				
				// Binds the grid to the Item list itself, so cell edits land in each Item's Height
				// and Flow setters, which SetTable later reads.
				dataGrid1.SetDataBinding( m_objTextItem, null );
				// Walks the grid's child controls and hooks keyFPValidate on each DataGridTextBox,
				// so keys typed into a cell go through PWKeyPress.Validate.
				Control ctrGrid = dataGrid1.GetNextControl(null,true);
				while (ctrGrid != null)
				{
					if (ctrGrid.GetType() == typeof(DataGridTextBox))
					{
						ctrGrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keyFPValidate);
					}
					ctrGrid = dataGrid1.GetNextControl(ctrGrid, true);
				}
			}
			  
			/// <summary>
			/// Get the Lookup table values from the grid.
			/// </summary>
			public void SetTable(object sender, System.EventArgs e)
			{
				// Puts the table ArrayList values back into the lookup table document
				int nEntry = 0;
				// Runs when the control is validated. A string that still shows the stored value
				// keeps it, with its decimals past the fourth. Any other is read with either
				// separator, and a cleared cell or a lone sign or separator reads as 0.
				DalleRex.PrimeLogControl.LookupTable objApp = (DalleRex.PrimeLogControl.LookupTable) m_objChannel.AnaSensor.Application;
				foreach (Item objItem in m_objTextItem)
				{
					// Comparing against the same F4 formatting used in PopulateControl means an
					// untouched cell never rewrites its stored float.
					if (objItem.Height != objApp.Height[nEntry].ToString("F4"))
						objApp.Height[nEntry]	= LanguageConversion.NumberSeparatorFloat(objItem.Height);
					if (objItem.Flow != objApp.Flow[nEntry].ToString("F4"))
						objApp.Flow[nEntry]	= LanguageConversion.NumberSeparatorFloat(objItem.Flow);
					nEntry++;
				}
				// Calc the number of entries
				// Find the last entry that is not 0,0
				objApp.Entries = 0;
				// Scans down from the last slot. If only slots 0 to 9 hold a positive height or
				// flow, Entries becomes 10. Zero or negative pairs count as empty, gaps before the
				// last filled slot are still counted, and an all-empty table gives 0.
				for (int ii = 127; ii >= 0; ii--)
				{
					if (objApp.Height[ii] > 0 || objApp.Flow[ii] > 0)
					{
						objApp.Entries = ii + 1;
						break;
					}
				}
			}
			
			/// <summary>
			/// Change the height units
			/// </summary>
			private void comboHeight_SelectedIndexChanged(object sender, System.EventArgs e)
			{
				DalleRex.PrimeLogControl.LookupTable objApp = (DalleRex.PrimeLogControl.LookupTable) m_objChannel.AnaSensor.Application;
				// Maps the combo index back to a unit, using the same LoggingFunctionEnum value
				// that filled the list.
				objApp.HeightUnits = DataUnitsType.FindPrimeLogDataUnit( LoggingFunctionEnum.LFUNC_ULTR, comboHeight.SelectedIndex );
			}
			
			/// <summary>
			/// Change the flow units
			/// </summary>
			private void comboFlow_SelectedIndexChanged(object sender, System.EventArgs e)
			{
				DalleRex.PrimeLogControl.LookupTable objApp = (DalleRex.PrimeLogControl.LookupTable) m_objChannel.AnaSensor.Application;
				objApp.FlowUnits = DataUnitsType.FindPrimeLogDataUnit( LoggingFunctionEnum.LFUNC_FLOW, comboFlow.SelectedIndex );
				// Raised only when someone has subscribed. It carries the selected flow unit's
				// display text, not its index.
				if (FlowUnitsChangeEventHandler != null)
					FlowUnitsChangeEventHandler(this, new FlowUnitsChangeEventArgs(comboFlow.SelectedItem.ToString()));
			}
		
		
			private void keyFPValidate(object sender, System.Windows.Forms.KeyPressEventArgs e)
			{
				// Setting Handled to true drops the key. The sender is cast to TextBox, which
				// DataGridTextBox derives from.
				e.Handled = PWKeyPress.Validate((TextBox) sender, e.KeyChar);
			}
            
		}

		/// <summary>
		/// Event Args for Flow units change
		/// </summary>
		public partial class FlowUnitsChangeEventArgs
		{
			private	string	m_strUnit;
	
			public FlowUnitsChangeEventArgs(string a_strUnit)
			{
				// Holds the flow unit text exactly as shown in the combo box.
				m_strUnit = a_strUnit;
			}
	
			public string Unit
			{
				get
				{
					return m_strUnit;
				}
			}
		}
        
		/// <summary>
		/// One item in the lookup table - There are 128 entries
		/// </summary>
		public class Item
		{
			string m_Entry;
			string m_Height;
			string m_Flow;

			/// <summary>
			/// Constructor
			/// </summary>
			public Item(string a_Entry, string a_Height, string a_Flow)
			{
				{
					// Values are kept as display strings. Entry is fixed, while Height and Flow
					// change through grid binding.
					m_Entry	= a_Entry;
					m_Height = a_Height;
					m_Flow	= a_Flow;
				}
			}

			public string Entry
			{
				get
				{
					return m_Entry;
				}
			}
		
			public string Height
			{
				get
				{
					return m_Height;
				}
			
				set
				{
					// Called by the grid binding when a height cell is edited.
					m_Height = value;
				}
			}
			
			public string Flow
			{
				get
				{
					return m_Flow;
				}
			
				set
				{
					// Called by the grid binding when a flow cell is edited.
					m_Flow = value;
				}
			}
		}
	}
}
