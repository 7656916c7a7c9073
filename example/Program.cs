/*
 * Builds the example's only window: a tab control filling the form, with one tab for each settings
 * panel. Each panel is created, put into its own tab page by AddTab, and then given a newly
 * constructed document to fill from and edit. All edits stay in those in-memory objects.
 * Application.Run then shows the form and runs the message loop until the window is closed.
 */
using System;
using System.Windows.Forms;

namespace DalleRex.PrimeLogApplications.Example
{
	/// <summary>
	/// Does the host setup program's part: one window with a tab for each panel, each panel
	/// filled from a new document that it then edits.
	/// </summary>
	public class Program
	{
		/// <summary>
		/// Windows Forms needs the UI thread to run in a single-threaded apartment.
		/// </summary>
		[STAThread]
		public static void Main()
		{
			// Called before any control is created, so that the controls draw with the system's
			// visual styles.
			Application.EnableVisualStyles();

			TabControl objTabs = new TabControl();
			objTabs.Dock = DockStyle.Fill;

			FlowMeter objFlowMeter = new FlowMeter();
			AddTab(objTabs, "Flow meter", objFlowMeter);
			// false gives the whole meter catalogue; the tests show that true keeps only channel
			// B's pulse meters.
			objFlowMeter.PopulateControl(new DalleRex.PrimeLogControl.FlowMeter(), false);

			DalleRex.PrimeLogControl.Channel objChannel = new DalleRex.PrimeLogControl.Channel();
			// The lookup panel is given the channel rather than the table, so a LookupTable is
			// attached to the channel's analogue sensor first.
			objChannel.AnaSensor.Application = new DalleRex.PrimeLogControl.LookupTable();
			LookupTable objLookupTable = new LookupTable();
			AddTab(objTabs, "Lookup table", objLookupTable);
			objLookupTable.PopulateControl(objChannel);

			RectWeir objRectWeir = new RectWeir();
			AddTab(objTabs, "Rectangular weir", objRectWeir);
			objRectWeir.PopulateControl(new DalleRex.PrimeLogControl.RectangularWeir());

			ConstRectWeir objConstRectWeir = new ConstRectWeir();
			AddTab(objTabs, "Constricted weir", objConstRectWeir);
			objConstRectWeir.PopulateControl(new DalleRex.PrimeLogControl.ConstrictedRectangularWeir());

			VNotchWeir objVNotchWeir = new VNotchWeir();
			AddTab(objTabs, "V-notch weir", objVNotchWeir);
			objVNotchWeir.PopulateControl(new DalleRex.PrimeLogControl.VNotchWeir());

			VenturiChannel objVenturiChannel = new VenturiChannel();
			AddTab(objTabs, "Venturi", objVenturiChannel);
			objVenturiChannel.PopulateControl(new DalleRex.PrimeLogControl.VenturiChannel());

			PolynomialFormula objPolynomialFormula = new PolynomialFormula();
			AddTab(objTabs, "Polynomial", objPolynomialFormula);
			objPolynomialFormula.PopulateControl(new DalleRex.PrimeLogControl.PolynomialFormula());

			Pump objPump = new Pump();
			AddTab(objTabs, "Pump", objPump);
			objPump.PopulateControl(new DalleRex.PrimeLogControl.Pump());

			OverflowSensor objOverflowSensor = new OverflowSensor();
			AddTab(objTabs, "Overflow", objOverflowSensor);
			objOverflowSensor.PopulateControl(new DalleRex.PrimeLogControl.OverflowSensor());

			RainGauge objRainGauge = new RainGauge();
			AddTab(objTabs, "Rain gauge", objRainGauge);
			objRainGauge.PopulateControl(new DalleRex.PrimeLogControl.RainGauge());

			Form objForm = new Form();
			objForm.Text = "PrimeLogApplications example";
			objForm.ClientSize = new System.Drawing.Size(760, 360);
			objForm.Controls.Add(objTabs);
			Application.Run(objForm);
		}

		/// <summary>
		/// Wraps a panel in a new tab page titled a_strTitle and appends it, so tabs appear in the
		/// order of the calls.
		/// </summary>
		private static void AddTab(TabControl a_objTabs, string a_strTitle, Control a_objPanel)
		{
			TabPage objPage = new TabPage(a_strTitle);
			objPage.Controls.Add(a_objPanel);
			a_objTabs.TabPages.Add(objPage);
		}
	}
}
