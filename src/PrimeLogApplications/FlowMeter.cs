using System;
using System.Globalization;
using System.Threading;
using System.ComponentModel;
using System.Windows.Forms;

using DalleRex;
using DalleRex.CommonData;
using DalleRex.CommonLib;
using DalleRex.PrimeLogControl;
using DalleRex.PrimeLogControl.Sensors;

namespace DalleRex
{
	namespace PrimeLogApplications
	{
		/// <summary> 
		/// Summary description for FlowMeter.
		/// </summary>
		public class FlowMeter : System.Windows.Forms.UserControl
		{
			internal DalleRex.PrimeLogControl.FlowMeter	m_flowMeter;
			private System.Windows.Forms.Label		labelMeterType;
			internal System.Windows.Forms.ComboBox	comboMeterType;
			private System.Windows.Forms.Label		labelFCal;
			private System.Windows.Forms.ComboBox   comboFCal;
			internal bool							m_bolFromEvent;
			private System.Windows.Forms.TextBox textFlowTotalIndex;
			private System.Windows.Forms.Label labelFlowTotalIndex;
			private System.Windows.Forms.Label label1;
			private System.Windows.Forms.Label labelFCALUnits;
			private System.Windows.Forms.CheckBox chkLowFlows;
			private System.Windows.Forms.Label lblInformation;
			private System.ComponentModel.Container components = null;
			private System.Windows.Forms.ComboBox comboFCALUnits;
			public bool ShowEvents = false;
		        // Create an instance of the FormUtilities class. 
		        private DalleRex.PrimeLogControl.FormUtilities m_CSUtil = new DalleRex.PrimeLogControl.FormUtilities();

		        /// <summary>
		        /// Sets the UI culture before InitializeComponent so the localized resources
		        /// applied there follow the current culture.
		        /// </summary>
		        public FlowMeter()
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
			        if ( disposing )
			        {
				        if (components != null) 
				        {
					        components.Dispose();
				        }
			        }
			        base.Dispose( disposing );
        		}

		        #region Component Designer generated code

		        private void InitializeComponent ()
        		{
			        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FlowMeter));
			        this.labelMeterType = new System.Windows.Forms.Label();
			        this.comboMeterType = new System.Windows.Forms.ComboBox();
			        this.labelFCal = new System.Windows.Forms.Label();
			        this.comboFCal = new System.Windows.Forms.ComboBox();
			        this.textFlowTotalIndex = new System.Windows.Forms.TextBox();
			        this.labelFlowTotalIndex = new System.Windows.Forms.Label();
			        this.label1 = new System.Windows.Forms.Label();
			        this.labelFCALUnits = new System.Windows.Forms.Label();
			        this.chkLowFlows = new System.Windows.Forms.CheckBox();
			        this.lblInformation = new System.Windows.Forms.Label();
			        this.comboFCALUnits = new System.Windows.Forms.ComboBox();
			        this.SuspendLayout();
			        // 
			        // labelMeterType
			        // 
			        resources.ApplyResources(this.labelMeterType, "labelMeterType");
			        this.labelMeterType.Name = "labelMeterType";
			        // 
			        // comboMeterType
			        // 
			        this.comboMeterType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			        resources.ApplyResources(this.comboMeterType, "comboMeterType");
			        this.comboMeterType.Name = "comboMeterType";
			        this.comboMeterType.SelectedIndexChanged += new System.EventHandler(this.MeterType_SelectedIndexChanged);
			        // 
			        // labelFCal
			        // 
			        resources.ApplyResources(this.labelFCal, "labelFCal");
			        this.labelFCal.Name = "labelFCal";
			        // 
			        // comboFCal
			        // 
			        resources.ApplyResources(this.comboFCal, "comboFCal");
			        this.comboFCal.Name = "comboFCal";
			        this.comboFCal.Validating += new System.ComponentModel.CancelEventHandler(this.comboFCal_Update);
			        this.comboFCal.SelectedIndexChanged += new System.EventHandler(this.comboFCal_SelectedIndexChanged);
			        this.comboFCal.Leave += new System.EventHandler(this.comboFCal_Leave);
			        this.comboFCal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keyComboFPValidate);
			        this.comboFCal.TextChanged += new System.EventHandler(this.comboFCal_TextChanged);
			        // 
			        // textFlowTotalIndex
			        // 
			        resources.ApplyResources(this.textFlowTotalIndex, "textFlowTotalIndex");
			        this.textFlowTotalIndex.Name = "textFlowTotalIndex";
			        this.textFlowTotalIndex.Validated += new System.EventHandler(this.textFlowTotalIndex_Validated);
			        this.textFlowTotalIndex.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keyTextIntValidate);
			        // 
			        // labelFlowTotalIndex
			        // 
			        resources.ApplyResources(this.labelFlowTotalIndex, "labelFlowTotalIndex");
			        this.labelFlowTotalIndex.Name = "labelFlowTotalIndex";
			        // 
			        // label1
			        // 
			        resources.ApplyResources(this.label1, "label1");
			        this.label1.Name = "label1";
			        this.label1.TextChanged += new System.EventHandler(this.label1_TextChanged);
			        // 
			        // labelFCALUnits
			        // 
			        resources.ApplyResources(this.labelFCALUnits, "labelFCALUnits");
			        this.labelFCALUnits.Name = "labelFCALUnits";
			        // 
			        // chkLowFlows
			        // 
			        resources.ApplyResources(this.chkLowFlows, "chkLowFlows");
			        this.chkLowFlows.Name = "chkLowFlows";
			        this.chkLowFlows.CheckedChanged += new System.EventHandler(this.chkLowFlows_CheckedChanged);
			        // 
			        // lblInformation
			        // 
			        resources.ApplyResources(this.lblInformation, "lblInformation");
			        this.lblInformation.Name = "lblInformation";
			        // 
			        // comboFCALUnits
			        // 
			        this.comboFCALUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			        resources.ApplyResources(this.comboFCALUnits, "comboFCALUnits");
			        this.comboFCALUnits.FormattingEnabled = true;
			        this.comboFCALUnits.Items.AddRange(new object[] {
            resources.GetString("comboFCALUnits.Items"),
            resources.GetString("comboFCALUnits.Items1")});
			        this.comboFCALUnits.Name = "comboFCALUnits";
			        this.comboFCALUnits.SelectedIndexChanged += new System.EventHandler(this.comboFCALUnits_SelectedIndexChanged);
			        // 
			        // FlowMeter
			        // 
			        this.Controls.Add(this.comboFCALUnits);
			        this.Controls.Add(this.lblInformation);
			        this.Controls.Add(this.chkLowFlows);
			        this.Controls.Add(this.labelFCALUnits);
			        this.Controls.Add(this.label1);
			        this.Controls.Add(this.labelFlowTotalIndex);
			        this.Controls.Add(this.textFlowTotalIndex);
			        this.Controls.Add(this.comboFCal);
			        this.Controls.Add(this.labelFCal);
			        this.Controls.Add(this.comboMeterType);
			        this.Controls.Add(this.labelMeterType);
			        resources.ApplyResources(this, "$this");
			        this.Name = "FlowMeter";
			        this.ResumeLayout(false);
			        this.PerformLayout();
		        }

		        #endregion

		        /// <summary>
		        /// Event for change of meter type
		        /// </summary>
		        public event MeterChangeEventHandler MeterChangeEventHandler;

		        /// <summary>
		        /// Event for change of the low flow setting
		        /// </summary>
		        public event LowFlowEventHandler LowFlowEventHandler;

		        // Form Utilities Function. 
		        public void SetFormUtilities( 	DalleRex.PrimeLogControl.FormUtilities	a_objFormUtilities )
		        {
			        m_CSUtil = a_objFormUtilities;
		        }

		        /// <summary>
		        /// Populate this user control from the PrimeLogSettings class
		        /// </summary>
		        public void PopulateControl( DalleRex.PrimeLogControl.FlowMeter a_FlowMeter, bool a_bolChannelB  )
		        {
                    // The description from the sensor record is preferred; the name lookup by
                    // sensor number is used only when no sensor record is found.
                    string strName = "";

                    DalleRex.PrimeLogControl.Sensors.sFlowMeter objSensor = PLUtility.Instance.FlowMeterUsingSensorNumber(a_FlowMeter.SensorNumber);

                    if (objSensor != null)
                    {
                        strName = objSensor.SensorDescription;
                    }
                    else
                    {
                        strName = PLUtility.Instance.FlowMeterName(a_FlowMeter.SensorNumber);
                    }
						
        			// The meter object is kept by reference, so every later edit in this control
        			// writes straight into the caller's settings.
        			m_flowMeter = a_FlowMeter;
				
        			//  Must set so others can tell if it has been configured
        			if ( m_flowMeter.FCAL == 0.0f )
        				m_flowMeter.FCAL = 0.1f;
        			
					PopulateFlowMeterBox(a_bolChannelB);
        			PopulateFCalBox();

					// FindString returns -1 when the name is not listed, and setting -1 leaves no
					// meter type selected.
					int nIndex	= comboMeterType.FindString( strName );
					// Setting the index runs MeterType_SelectedIndexChanged, which rewrites the
					// FCAL text and the flow total index, and can raise MeterChangeEventHandler
					// unless m_bolFromEvent is already set.
					comboMeterType.SelectedIndex = nIndex;
						
				
					chkLowFlows.Checked			= m_flowMeter.LowFlows;
					// Selects an item only when its text equals the F2 form of the FCAL exactly.
					// The FCAL list uses 1 to 3 decimals, so some values select nothing.
					comboFCal.SelectedItem		= m_flowMeter.FCAL.ToString("F2");

                    // The FCAL units box is shown only in this build variant. Otherwise its
                    // SelectedIndex stays unset, and the FCAL text is always taken in the first
                    // units.
                    if (Valmebex.Utilities.ADSUtilities.IsADSVersion())
                    {
                        comboFCALUnits.Visible = comboFCALUnits.Enabled = true;
                        // Must come after the FCAL selection, because UpdateFCALText rewrites the
                        // FCAL text from the stored value in the chosen units.
                        comboFCALUnits.SelectedIndex = m_flowMeter.SelectedFCALUnits;
                        UpdateFCALText();
                    }
		        }

		        /// <summary>
		        /// Update the Flow Total Index UI Units
		        /// </summary>
		        public void UpdateFlowTotalIndexUnits( DalleRex.CommonData.DataUnitsType	a_FlowTotalUnits)
		        {
			        // Setting label1.Text runs label1_TextChanged, which redisplays the stored
			        // index in the new units.
			        m_flowMeter.FlowTotalIndexUnits = a_FlowTotalUnits;
			        label1.Text = m_flowMeter.FlowTotalIndexUnits.ShortDescription;
		        }
        
		        /// <summary>
		        /// Fill the meter type combo box.
		        /// </summary>
                private void PopulateFlowMeterBox(bool a_bolChannelB)
                {
                    int ii;
                    int nCount = 0;

                    // The array is sized for every meter. On channel B only the first nCount slots
                    // are filled and the rest stay null.
                    int nFMArrayCount = PLUtility.Instance.FlowMeter.Length;

                    String[] astrItems = new String[nFMArrayCount];
                    for (ii = 0; ii < nFMArrayCount; ii++)
                    {
                        // On channel B only pulse meters are listed, and of those
                        // the sensors matched by SocamMeineckeOPTOSensor are left out. Channel A
                        // lists every meter.
                        if ((!a_bolChannelB) || (PLUtility.Instance.IndexToMeterType(ii) == PLUtility.PulseMeter))
                        {
                            if (!(a_bolChannelB && PLUtility.Instance.SocamMeineckeOPTOSensor(PLUtility.Instance.FlowMeter[ii].SensorDescription)))
                                astrItems[nCount++] = PLUtility.Instance.FlowMeter[ii].SensorDescription;
                        }
                    }
                    // Only the first nCount entries are passed on, so the null tail is never
                    // shown.
                    m_CSUtil.setComboItems(nCount, astrItems, comboMeterType);
                }
        		
		        /// <summary>
		        /// Fill the FCAL combo box
		        /// </summary>
        		private void PopulateFCalBox()
        		{
                    int ii;
                    int nNum = PLUtility.Instance.LoggerMeterFCal.Length;

                    String[] astrItems = new String[nNum];
                    for (ii = 0; ii < nNum; ii++)
                    {
                        int nPrec = 1;
                        // Decimals shrink as the value grows. Below 10 three are shown, below 100
                        // two, otherwise one: 2.5 shows as "2.500", 25 as "25.00", 250 as "250.0".
                        if (PLUtility.Instance.LoggerMeterFCal[ii] < 10.0)
                            nPrec = 3;
                        else if (PLUtility.Instance.LoggerMeterFCal[ii] < 100.0)
                            nPrec = 2;
                        astrItems[ii] = PLUtility.Instance.LoggerMeterFCal[ii].ToString("F" + nPrec.ToString());
                    }
                    // After the loop ii equals nNum, so every entry is passed.
                    m_CSUtil.setComboItems(ii, astrItems, comboFCal);
                }
        		
		        /// <summary>
		        /// Select a meter type from the combo box
		        /// </summary>
		        private void MeterType_SelectedIndexChanged(object sender, System.EventArgs e)
		        {
			        // Set the sensor number and the FCAL
			        // The FCAL needs to be set first in case we send an OFCAL_CHANGED_EVENT and the new
			        // sensor number is not valid with the old FCAL.
			        string	strName			= comboMeterType.Text;
			        // The sensor number held before the change is kept so a change of meter can be
			        // detected.
			        int		nCurrentSensorNum = m_flowMeter.SensorNumber;
			        float	fCal			= 0.0f;
			
			        m_flowMeter.SensorNumber = PLUtility.Instance.FlowMeterNameToSensorNumber(strName);
			
			        // When the meter changes, fCal takes the DefaultFCAL of the newly chosen
			        // sensor. It stays 0 when no sensor is found. When the meter is unchanged,
			        // the stored FCAL is kept.
			        if (nCurrentSensorNum != m_flowMeter.SensorNumber)
			        {
                        DalleRex.PrimeLogControl.Sensors.sFlowMeter tmpSensor = PLUtility.Instance.FlowMeterUsingSensorNumber(m_flowMeter.SensorNumber);

                        if (tmpSensor != null)
                        {
                            fCal = tmpSensor.DefaultFCAL; 
                        }
			        }
			        else
				        fCal = m_flowMeter.FCAL;
							
			        // The text is in the chosen FCAL units, as UpdateFCALText writes it. Writing it
			        // runs comboFCal_TextChanged, which can flip the low-flow box and so raise
			        // LowFlowEventHandler. m_flowMeter.FCAL itself changes only when
			        // comboFCal_Update later parses the text.
			        comboFCal.Text = FCALText(fCal);
			
			        // FlowTotalIndex is stored in pulses and is converted to the chosen total
			        // units only for display.
			        double totalRollOverValue = m_flowMeter.FlowTotalIndex;

                    label1.Text = m_flowMeter.FlowTotalIndexUnits.ShortDescription;
			        // Refreshing label1 first lets its TextChanged handler fill the index text.
			        // The lines below then overwrite it with the same converted value, formatted
			        // without rounding first.
			        totalRollOverValue = DataUnitsType.ConvertUnits(totalRollOverValue, DataUnitsEnum.DATAUNITS_PULSES_COUNT, (DataUnitsEnum)m_flowMeter.FlowTotalIndexUnits);
			        textFlowTotalIndex.Text = totalRollOverValue.ToString("F0");
			
			        // Guards against re-entry. A listener that changes the meter type while
			        // handling MeterChangeEventHandler does not raise the event again. The flag is
			        // cleared afterwards, so the next user change raises it normally.
			        if (!m_bolFromEvent) 
		            {
				        m_bolFromEvent = true;
				        if (MeterChangeEventHandler != null)
					        MeterChangeEventHandler(this, new MeterChangeEventArgs(m_flowMeter));
                    }
			        m_bolFromEvent = false;
        			
		        }
		        /// <summary>
        		/// Only update when the focus is lost...
		        /// </summary>
		        private void comboFCal_Update(object sender, System.ComponentModel.CancelEventArgs e)
		        {
                    double dbFCAL;
                    // Text that does not parse leaves the stored FCAL unchanged. Validation is
                    // never cancelled, so focus can still leave the box.
                    if (!LanguageConversion.TryNumberSeparatorDouble(comboFCal.Text, out dbFCAL))
                        return;
                    // Text that still shows the stored FCAL, as UpdateFCALText writes it, keeps the
                    // FCAL with the decimals that the box does not show.
                    if (comboFCal.Text == FCALText(m_flowMeter.FCAL))
                        return;
                    // Units index 1 means the text is in the alternate units, so it is converted
                    // back to pulses. The stored FCAL is always in pulses.
                    if (comboFCALUnits.SelectedIndex.Equals(1))
                        dbFCAL = DataUnitsType.ConvertUnits(dbFCAL, DataUnitsEnum.DATAUNITS_C, DataUnitsEnum.DATAUNITS_PULSES_COUNT);
                    m_flowMeter.FCAL = Convert.ToSingle(dbFCAL);
		        }
		        /// <summary>
        		/// Keypress event - Restrict to real numbers. 
		        /// </summary>
		        private void keyComboFPValidate(object sender, System.Windows.Forms.KeyPressEventArgs e)
		        {
			        // PWKeyPress decides which characters are accepted; Handled=true drops the
			        // key.
			        e.Handled = PWKeyPress.Validate((ComboBox) sender, e.KeyChar);
		        }

                private void textFlowTotalIndex_Validated(object sender, System.EventArgs e)
                {
                    double newtotalRollOverValue;
                    if (!double.TryParse(textFlowTotalIndex.Text, out newtotalRollOverValue))
                        return;
                    // Text that still shows the stored index, rounded to whole display units,
                    // keeps the pulses that it does not show.
                    if (Math.Abs(newtotalRollOverValue - DataUnitsType.ConvertUnits(m_flowMeter.FlowTotalIndex, DataUnitsEnum.DATAUNITS_PULSES_COUNT, (DataUnitsEnum)m_flowMeter.FlowTotalIndexUnits)) <= 0.5)
                        return;
                    // Runs on Validated, not on every keystroke. The typed value is converted back
                    // to pulses and rounded to a whole count. Unparseable text leaves the stored
                    // index unchanged.
                    m_flowMeter.FlowTotalIndex = Math.Round(DataUnitsType.ConvertUnits(newtotalRollOverValue, (DataUnitsEnum)m_flowMeter.FlowTotalIndexUnits, DataUnitsEnum.DATAUNITS_PULSES_COUNT));
                }

		        /// <summary>
        		/// Keypress event - Restrict to real numbers. 
		        /// </summary>
		        private void keyTextFPValidate(object sender, System.Windows.Forms.KeyPressEventArgs e)
		        {
			        e.Handled = PWKeyPress.Validate((TextBox) sender, e.KeyChar);
		        }

		        /// <summary>
        		///  Select the Low Flow check box.
		        /// </summary>
		        private void chkLowFlows_CheckedChanged(object sender, System.EventArgs e)
		        {
			        // The stored flag changes before listeners are told, so they can read either
			        // the meter or the event args.
			        m_flowMeter.LowFlows = chkLowFlows.Checked;
			        if (LowFlowEventHandler != null)
				        LowFlowEventHandler(this, new LowFlowEventArgs(m_flowMeter.LowFlows));
		        }

		        /// <summary>
        		/// Keypress event - Restrict to whole numbers. 
		        /// </summary>
		        private void keyTextIntValidate(object sender, System.Windows.Forms.KeyPressEventArgs e)
                {
                    // Validates against the text already in the box, not the box itself.
                    e.Handled = DalleRex.CommonLib.PWKeyPress.Validate(((System.Windows.Forms.TextBox)sender).Text, e.KeyChar, false);
		        }

		        private void comboFCal_SelectedIndexChanged(object sender, System.EventArgs e)
		        {
		        }

		        private void comboFCal_Leave(object sender, System.EventArgs e)
		        {
			        // Needed to make compatible with an MFC enhancement. The user selects a value from a pull down
			        // versus typing a value in. The default FCAL in the document is 0. This is upset by the Setup
			        // screens that can verify if a user has entered an FCAL for a channel.
			        if (comboFCal.SelectedItem == null)
			        {
				        // Applies only to typed text, meaning no list item is selected. A typed
				        // zero becomes 0.1, which keeps the same rule PopulateControl applies to a
				        // zero FCAL.
				        double dValue = 0.0;
				        if (LanguageConversion.TryNumberSeparatorDouble(comboFCal.Text, out dValue))
				        {
					        if (dValue == 0)
						        comboFCal.Text = "0.1";
				        }
			        }
		        }

		        private void comboFCal_TextChanged(object sender, System.EventArgs e)
		        {
                    // The low-flow box follows the FCAL text. It is ticked at 100 pulses or more,
                    // or at the same threshold converted when index 1 is selected. With no units
                    // selected the box is left alone.
                    switch (comboFCALUnits.SelectedIndex)
                    {
                        case 0:
                            {
                                double dValue = 0.0;
                                // Unparseable partial text, such as a lone minus sign while
                                // typing, leaves the box unchanged.
                                if (LanguageConversion.TryNumberSeparatorDouble(comboFCal.Text, out dValue))
                                    chkLowFlows.Checked = dValue >= 100;
                            }
                            break;
                        case 1:
                            {
                                double dValue = 0.0;
                                if (LanguageConversion.TryNumberSeparatorDouble(comboFCal.Text, out dValue))
                                    chkLowFlows.Checked = dValue >= DataUnitsType.ConvertUnits(100.0, DataUnitsEnum.DATAUNITS_PULSES_COUNT, DataUnitsEnum.DATAUNITS_C);
                            }
                            break;
                        default:
                            break;
                    }
                }

                private void comboFCALUnits_SelectedIndexChanged(object sender, EventArgs e)
                {
                    UpdateFCALText();
                }

                private void UpdateFCALText()
                {
                    // The units index is stored even when it is -1. The text is then left as it
                    // was.
                    m_flowMeter.SelectedFCALUnits = comboFCALUnits.SelectedIndex;
                    switch (comboFCALUnits.SelectedIndex)
                    {
                        case 0:
                        case 1:
                            // The stored FCAL stays in pulses; only the shown text is converted.
                            comboFCal.Text = FCALText(m_flowMeter.FCAL);
                            break;
                        default:
                            break;
                    }
                }

                /// <summary>
                /// An FCAL in pulses as the FCAL box shows it: in ft3 when units index 1 is chosen,
                /// else in pulses, with two decimals.
                /// </summary>
                private string FCALText(float a_fCal)
                {
                    return comboFCALUnits.SelectedIndex.Equals(1) ? DataUnitsType.ConvertUnits(a_fCal, DataUnitsEnum.DATAUNITS_PULSES_COUNT, DataUnitsEnum.DATAUNITS_C).ToString("F2") : a_fCal.ToString("F2");
                }

                private void label1_TextChanged(object sender, EventArgs e)
                {
                    // The index text is recomputed whenever the units label changes, rounded to a
                    // whole number in display units.
                    textFlowTotalIndex.Text = Math.Round(DataUnitsType.ConvertUnits(m_flowMeter.FlowTotalIndex, DataUnitsEnum.DATAUNITS_PULSES_COUNT, (DataUnitsEnum)m_flowMeter.FlowTotalIndexUnits)).ToString("F0");
                }
        	}

	        /// <summary>
	        /// Carries the same meter object the control edits, not a copy.
	        /// </summary>
	        public partial class MeterChangeEventArgs
	        {
		        private	DalleRex.PrimeLogControl.FlowMeter	m_objMeter;
	
		        public MeterChangeEventArgs(DalleRex.PrimeLogControl.FlowMeter meter)
		        {
			        m_objMeter = meter;
		        }
	
		        public DalleRex.PrimeLogControl.FlowMeter Meter
		        {
			        get
			        {
				        return m_objMeter;
			        }
		        }
	        }

	        public partial class LowFlowEventArgs
	        {
		        private	bool	m_blnLowFlow;
	
		        public LowFlowEventArgs(bool a_blnLowFlow)
		        {
			        m_blnLowFlow = a_blnLowFlow;
		        }
	
		        public bool LowFlow
		        {
			        get
			        {
				        return m_blnLowFlow;
			        }
		        }
	        }
        }
    }
