/*
 * Hosts the tool's tabbed dialog, which works in one of two modes fixed at construction: a
 * settings mode that saves each feature page's settings, and a run mode whose check boxes pick
 * which recognition and planning steps run on the active document. One CWUtilsManager is shared
 * with every user control page. In run mode it loads the saved run choices, InitializeComponent
 * applies them to the check boxes, and the check-box handlers add or remove the matching tab
 * pages. At load, tabs that fit neither the mode nor the document's unit system are removed, and
 * OK saves or runs before closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;



namespace CWTBMUI
{
    class MainForm : Form
    {

        #region Private Member Variables
        /// <summary>
        /// Passed to every user control page that InitializeComponent builds, so the form and the
        /// pages share one instance; the form reads and writes the run choices through it and asks
        /// it whether the active document is metric.
        /// </summary>
        CWTBMUtils.CWUtilsManager m_CWUtilsMngr;
        /// <summary>
        /// Fixed for the form's lifetime; decides whether saved run choices are loaded, which tabs
        /// stay at load and what OK does.
        /// </summary>
        SyvaLiaTBMUtils.TBMAutomationMode m_eTBM_Current_Mode;
        TabControl m_MainFormTabControl;
        /// <summary>
        /// The tab pages are kept as fields so the check-box handlers can remove a page from the
        /// tab control and later insert the same page again.
        /// </summary>
        TabPage m_RunTabPage;
        TabPage m_ToleranceRangeTabPageMM;
        TabPage m_ToleranceRangeTabPageINCH;
        TabPage m_ISO286TabPage;
        TabPage m_MultiSurfaceTabPage;
        GroupBox gbOptions;
        GroupBox gbRunProcess;
        CheckBox cbMultisurfaceFeatColor;
        CheckBox cbMultisurfaceFeat;
        CheckBox cbISO286;
        CheckBox cbTolerance;
        CheckBox cbGTP;
        CheckBox cbSortOp;
        CheckBox cbGOP;
        CheckBox cbAFR;
        CheckBox cbMachineToMean;
        Button about;
        Button CloseBtn;
        Button btnOK;
        /// <summary>
        /// One tolerance page per unit system: InitializeComponent builds the inch one with false
        /// and the mm one with true. In run mode only the page for the document's unit stays in the
        /// tab control.
        /// </summary>
        CWToleranceUserControlPage m_ToleranceUserControlPageINCH;
        CWToleranceUserControlPage m_ToleranceUserControlPageMM;
        CWISOUserControlPage m_ISOUserControlPage;
        CWMultiSurfaceUserControlPage m_MultiSurfaceUserControlPage;
        Button btnHelp;
        /// <summary>
        /// Its HelpNamespace is reset at load to the full path of the help file, and ShowHelp
        /// passes that path as the file to open.
        /// </summary>
        HelpProvider helpProvider1;
        IContainer components = null;
        #endregion        
           

        #region Constructor
        /// <summary>
        /// The saved run data is read before InitializeComponent because the last step of
        /// InitializeComponent, UpdateStatusOfRunCheckBoxes, copies the manager's run values into
        /// the check boxes. Icon is set afterwards so it replaces the icon that InitializeComponent
        /// loads from resources.
        /// </summary>
        public MainForm(SyvaLiaTBMUtils.TBMAutomationMode eTBM_Mode)
        {
            m_CWUtilsMngr = new CWTBMUtils.CWUtilsManager();
            m_eTBM_Current_Mode = eTBM_Mode;

            if (m_eTBM_Current_Mode == SyvaLiaTBMUtils.TBMAutomationMode.TBM_MODE_RUN)
                InitialiseRunTab();

            InitializeComponent();
            Icon = Properties.Resources.SW_icon;
        }
        #endregion

        /// <summary>
        /// Runs after InitializeComponent has applied the run choices, so the tabs removed here for
        /// mode or unit come on top of any that unchecked options already removed.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            string assemblyPath =  System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location); //get executing location                        
            string help_CHM_File = System.IO.Path.Combine(assemblyPath, "TBM.chm"); //append chm file to executing location
            // Replaces the bare file name set in InitializeComponent with the file beside the
            // running assembly.
            this.helpProvider1.HelpNamespace = help_CHM_File;

            if (m_eTBM_Current_Mode == SyvaLiaTBMUtils.TBMAutomationMode.TBM_MODE_SETTINGS)
            {
                Text = CWTBMUI.Properties.Resources.CW_SWCAM_SETTING_FORM_NAME;
                // Without the Run tab the option check boxes cannot be changed; they keep the
                // designer's checked state, since UpdateStatusOfRunCheckBoxes returns early
                // outside run mode.
                m_MainFormTabControl.Controls.Remove(m_RunTabPage);
                // Mono keeps the page that takes the removed selected page's place hidden.
                m_MainFormTabControl.SelectedTab.Show();
            }
            else
            {
                Text = CWTBMUI.Properties.Resources.CW_SWCAM_RUN_FORM_NAME;
                if (m_CWUtilsMngr.GetIsDocUnitMetric())
                {
                    
                    //inches form not to be loaded for metric part document starts
                    m_MainFormTabControl.Controls.Remove(m_ToleranceRangeTabPageINCH);                    
                    //inches form not to be loaded for metric part document ends
                }
                else
                {
                    //while metric form not to be loaded for inches part document starts

                    m_MainFormTabControl.Controls.Remove(m_ISO286TabPage);
                    // ISO 286 is unavailable for inch documents: its tab goes and its check box is
                    // disabled, though the box may still show checked. Run's ISO 286 step and
                    // OnRecognizeFeatures check the unit again themselves.
                    cbISO286.Enabled = false;
                    m_MainFormTabControl.Controls.Remove(m_ToleranceRangeTabPageMM);

                    //while metric form not to be loaded for inches part document ends
                }
            }  
            
            Activate();

            // Only leaf controls still reachable from the form get the font. Pages removed above
            // are no longer children and are not walked, so if a handler inserts one later its
            // controls keep their earlier font.
            GetAllControls(this).ForEach(k => k.Font = new Font("Segoe UI",8));
        }

        /// <summary>
        /// Depth-first walk that adds a control only when it has no children. Containers such as
        /// tab pages and group boxes are entered but never added. The same list is passed through
        /// every call and returned. For example, the Run tab yields its nine check boxes but
        /// neither group box.
        /// </summary>
        private List<Control> GetAllControls(Control container, List<Control> list)
        {
            foreach (Control c in container.Controls)
            {

                if (c.Controls.Count > 0)
                    list = GetAllControls(c, list);
                else
                    list.Add(c);
            }

            return list;
        }

        private List<Control> GetAllControls(Control container)
        {
            
            return GetAllControls(container, new List<Control>());
        } //  GetAllControls(MainForm)
        

        /// <summary>
        /// In run mode, OK and Close are shown only while the tab captioned Run is selected, so a
        /// run can start only from that tab. In settings mode this returns at once and the buttons
        /// stay visible on every tab.
        /// </summary>
        private void m_MainFormTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_eTBM_Current_Mode != SyvaLiaTBMUtils.TBMAutomationMode.TBM_MODE_RUN)
                return;
            if (this.m_MainFormTabControl.SelectedTab.Text.Equals("Run"))
            {
                this.btnOK.Visible = true;
                this.CloseBtn.Visible = true;
            }
            else
            {
                this.btnOK.Visible = false;
                this.CloseBtn.Visible = false;
            }
        }

        /// <summary>
        /// Inserting at index 1 puts the tolerance page right after the Run tab. Only the page for
        /// the document's unit is added or removed. Unchecking also clears and disables Machine to
        /// mean, a box that InitializeComponent hides.
        /// </summary>
        private void cbTolerance_CheckedChanged(object sender, EventArgs e)
        {
            CheckState chkState = this.cbTolerance.CheckState;
            int InsertIndex = 1;

            if (chkState.Equals(CheckState.Checked))
            {
                cbMachineToMean.Enabled = true;
                if (m_CWUtilsMngr.GetIsDocUnitMetric())
                {
                    m_MainFormTabControl.TabPages.Insert(InsertIndex, m_ToleranceRangeTabPageMM);
                }
                else
                {
                    m_MainFormTabControl.TabPages.Insert(InsertIndex, m_ToleranceRangeTabPageINCH);
                }
            }
            else if (chkState.Equals(CheckState.Unchecked))
            {
                cbMachineToMean.Enabled = false;
                cbMachineToMean.Checked = false;
                if (m_CWUtilsMngr.GetIsDocUnitMetric())
                    m_MainFormTabControl.Controls.Remove(m_ToleranceRangeTabPageMM);
                else
                    m_MainFormTabControl.Controls.Remove(m_ToleranceRangeTabPageINCH);
            }

        }

       

        /// <summary>
        /// Picks an index that keeps the order Run, tolerance, ISO 286, multisurface. With three
        /// pages (Run, tolerance, multisurface) it inserts at 2. With two pages it inserts at 1 if
        /// the multisurface page holds index 1, otherwise at 2, after the tolerance page. With only
        /// Run it inserts at 1.
        /// </summary>
        private void cbISO286_CheckedChanged(object sender, EventArgs e)
        {
            CheckState chkState = this.cbISO286.CheckState;
            int InsertIndex = m_MainFormTabControl.TabPages.Count;

            if (InsertIndex == 3) //three tabs already and insert at end, then don't insert at end -> insert at index 2
                InsertIndex = 2;
            else if (InsertIndex == 1)
                InsertIndex = 1;
            else if (InsertIndex == 2)
            {
                int index = m_MainFormTabControl.TabPages.IndexOf(m_MultiSurfaceTabPage);
                if (index == 1)
                    InsertIndex = 1;
            }

            if (chkState.Equals(CheckState.Checked))
            {
                m_MainFormTabControl.TabPages.Insert(InsertIndex, m_ISO286TabPage);                
            }
            else if (chkState.Equals(CheckState.Unchecked))
                m_MainFormTabControl.Controls.Remove(m_ISO286TabPage);

        }

        /// <summary>
        /// The multisurface page is always appended last. Unchecking also clears and disables the
        /// color option, in the same way the tolerance handler treats Machine to mean.
        /// </summary>
        private void cbMultisurfaceFeat_CheckedChanged(object sender, EventArgs e)
        {
            CheckState chkState = this.cbMultisurfaceFeat.CheckState;
            int InsertIndex = m_MainFormTabControl.TabPages.Count;

            if (chkState.Equals(CheckState.Checked))
            {
                cbMultisurfaceFeatColor.Enabled = true;
                m_MainFormTabControl.TabPages.Insert(InsertIndex, m_MultiSurfaceTabPage);
            }
            else if (chkState.Equals(CheckState.Unchecked))
            {
                m_MainFormTabControl.Controls.Remove(m_MultiSurfaceTabPage);
                cbMultisurfaceFeatColor.Enabled = false;
                cbMultisurfaceFeatColor.Checked = false;
            }

        }

        private void CloseBtn_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// In settings mode all four pages save their settings, both unit tolerance pages included.
        /// In run mode the check-box states are first handed to the manager and written out, and
        /// only then does Run read the run values back through GetRunValues. The form closes in
        /// either mode.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (m_eTBM_Current_Mode == SyvaLiaTBMUtils.TBMAutomationMode.TBM_MODE_SETTINGS)
            {
                m_ToleranceUserControlPageINCH.UpdateSettingsGlobalData();
                m_ToleranceUserControlPageMM.UpdateSettingsGlobalData();
                m_ISOUserControlPage.UpdateSettingsGlobalData();
                m_MultiSurfaceUserControlPage.UpdateSettingsGlobalData();
            }
            else if (m_eTBM_Current_Mode == SyvaLiaTBMUtils.TBMAutomationMode.TBM_MODE_RUN)
            {
                this.SetCurrentRuntabStatus();
                m_CWUtilsMngr.WriteRunINIData();
                Run();
            }
            Close();
        } //  btnOK_Click(MainForm)


        /// <summary>
        /// Steps run in a fixed order. Feature recognition comes first and refreshes the tolerance
        /// and ISO page lists from its result. The multisurface, tolerance and ISO 286 steps
        /// follow, then operation plan, sorting and toolpath. Tolerance uses only the page for the
        /// document's unit, and ISO 286 runs only for metric documents.
        /// </summary>
        private void Run()
        {

            bool DoTolerance = false;
            bool DoMachine2Mean = false;
            bool DoISO286 = false;
            bool DoMultisurfaceFeatures = false;
            bool DoAFR = false;
            bool DoGOP = false;
            bool DoGTP = false;
            bool bIsSort = false;
            bool bDoMSColor = false;

            m_CWUtilsMngr.GetRunValues(ref DoTolerance, ref DoMachine2Mean, ref DoISO286, ref DoMultisurfaceFeatures, ref DoAFR, ref DoGOP, ref DoGTP, ref bIsSort, ref bDoMSColor);

            if (DoAFR)
            {
                if (m_CWUtilsMngr != null)
                {
                    m_CWUtilsMngr.ActiveDocEMF();
                    if (m_CWUtilsMngr.GetIsDocUnitMetric())
                        m_ToleranceUserControlPageMM.RunListUpdate();
                    else
                        m_ToleranceUserControlPageINCH.RunListUpdate();
                    // The ISO list is refreshed here whatever the document's unit.
                    m_ISOUserControlPage.RunListUpdate();
                }

            } //DoAFR


            // The color choice and whether recognition was selected are both passed to the
            // multisurface page.
            if (DoMultisurfaceFeatures)
                m_MultiSurfaceUserControlPage.UpdateRunGlobalData(bDoMSColor, DoAFR);

            if (DoTolerance)
            {
                if (m_CWUtilsMngr.GetIsDocUnitMetric())
                    m_ToleranceUserControlPageMM.RunTBMTolerance();
                else
                    m_ToleranceUserControlPageINCH.RunTBMTolerance();                
            }


            if (DoISO286)
            {
                if (m_CWUtilsMngr.GetIsDocUnitMetric())
                    m_ISOUserControlPage.UpdateRunGlobalData();
            }

            // Operation plan, sorting and toolpath generation run last, in this order, each only
            // if chosen.
            if (m_CWUtilsMngr != null)
            {
                if (DoGOP)
                    m_CWUtilsMngr.ActiveDocGOP();
                if (bIsSort)
                    m_CWUtilsMngr.ActiveDocSortOperations();
                if (DoGTP)
                    m_CWUtilsMngr.ActiveDocGTP();
            }
        } //  Run(MainForm)

#region Restore Utility and Related Function

        /// <summary>
        /// Loads the saved run choices into the manager. The constructor calls it only in run mode,
        /// before any control exists.
        /// </summary>
        private void InitialiseRunTab()
        {
            if (m_eTBM_Current_Mode == SyvaLiaTBMUtils.TBMAutomationMode.TBM_MODE_RUN)
                m_CWUtilsMngr.ReadRunINIData();
            
        } //  InitialiseRunTab(MainForm)

        /// <summary>
        /// Hands the nine check-box states to the manager in the same order that GetRunValues
        /// returns them: tolerance, machine to mean, ISO 286, multisurface, recognition, operation
        /// plan, toolpath, sort, color.
        /// </summary>
        private void SetCurrentRuntabStatus()
        {
            m_CWUtilsMngr.SetValues(cbTolerance.Checked, cbMachineToMean.Checked, cbISO286.Checked, cbMultisurfaceFeat.Checked, cbAFR.Checked,
                                    cbGOP.Checked, cbGTP.Checked, cbSortOp.Checked, cbMultisurfaceFeatColor.Checked);
        } //  SetCurrentRuntabStatus(MainForm)

        /// <summary>
        /// Called at the end of InitializeComponent, after the CheckedChanged handlers are
        /// attached. A value that turns a box from its designer default of checked to unchecked
        /// fires the handler and removes that tab page, while a box that stays checked fires
        /// nothing. Each parent option is set before its dependent box, because unchecking
        /// tolerance or multisurface clears Machine to mean or the color box, and the following
        /// lines then restore those from the saved values.
        /// </summary>
        private void UpdateStatusOfRunCheckBoxes()
        {
            if (m_CWUtilsMngr == null || m_eTBM_Current_Mode != SyvaLiaTBMUtils.TBMAutomationMode.TBM_MODE_RUN)
                return;
            bool DoTolerance = false;
            bool DoMachine2Mean = false;
            bool DoISO286 = false;
            bool DoMultisurfaceFeatures = false;
            bool DoAFR = false;
            bool DoGOP = false;
            bool DoGTP = false;
            bool bIsSort = false;
            bool bDoMSColor = false;

            m_CWUtilsMngr.GetRunValues(ref DoTolerance, ref DoMachine2Mean, ref DoISO286, ref DoMultisurfaceFeatures, ref DoAFR, ref DoGOP, ref DoGTP, ref bIsSort, ref bDoMSColor);

            cbTolerance.Checked = DoTolerance;
            // Convert.ToInt16 maps false to 0 and true to 1, the values of CheckState.Unchecked
            // and CheckState.Checked.
            cbTolerance.CheckState = (CheckState)(Convert.ToInt16(DoTolerance));

            cbMachineToMean.Checked = DoMachine2Mean;
            cbMachineToMean.CheckState = (CheckState)(Convert.ToInt16(DoMachine2Mean));

            cbISO286.Checked = DoISO286;
            cbISO286.CheckState = (CheckState)(Convert.ToInt16(DoISO286));

            cbMultisurfaceFeat.Checked = DoMultisurfaceFeatures;
            cbMultisurfaceFeat.CheckState = (CheckState)(Convert.ToInt16(DoMultisurfaceFeatures));

            cbMultisurfaceFeatColor.Checked = bDoMSColor;
            cbMultisurfaceFeatColor.CheckState = (CheckState)(Convert.ToInt16(bDoMSColor));

            cbAFR.Checked = DoAFR;
            cbAFR.CheckState = (CheckState)(Convert.ToInt16(DoAFR));

            cbGOP.Checked = DoGOP;
            cbGOP.CheckState = (CheckState)(Convert.ToInt16(DoGOP));

            cbSortOp.Checked = bIsSort;
            cbSortOp.CheckState = (CheckState)(Convert.ToInt16(bIsSort));

            cbGTP.Checked = DoGTP;
            cbGTP.CheckState = (CheckState)(Convert.ToInt16(DoGTP));
        }

#endregion

        /// <summary>
        /// The dialog is modal and centered on this form. A form shown with ShowDialog is not
        /// disposed when it closes, hence the explicit Dispose.
        /// </summary>
        private void about_Click(object sender, EventArgs e)
        {
            AboutDialog aboutDialog = new AboutDialog();            
            aboutDialog.StartPosition = FormStartPosition.CenterParent;            
            aboutDialog.ShowDialog();
            aboutDialog.Dispose();
        } //  about_Click(MainForm)

        /// <summary>
        /// OK, Close and the window's own close box all lead here, so the utility is told whenever
        /// this form closes.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            SyvaLiaTBMUtils.TBMUtility.MainFormClosed();
        }

        /// <summary>
        /// Recognizes features on demand, then refreshes the tolerance page for the document's unit
        /// and, for metric documents only, the ISO page. Automatic Feature Recognition is unchecked
        /// first, so if OK follows, the choice handed to the manager leaves that step off.
        /// </summary>
        internal void OnRecognizeFeatures()
        {
            cbAFR.Checked = false;
            Cursor.Current = Cursors.WaitCursor;
            m_CWUtilsMngr.ActiveDocEMF();
            if (m_CWUtilsMngr.GetIsDocUnitMetric())
                m_ToleranceUserControlPageMM.UpdateData();
            else
                m_ToleranceUserControlPageINCH.UpdateData();
            
            if (m_CWUtilsMngr.GetIsDocUnitMetric())
                m_ISOUserControlPage.UpdateData();

        }

        #region Tbm.chm specific function

        /// <summary>
        /// The caption's help button and the Help button both open the topic for the selected tab.
        /// </summary>
        private void MainForm_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ShowHelp();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            ShowHelp();
        }

        private void ShowHelp()
        {
            // The topic is passed as the keyword: that overload opens the topic as the
            // navigator one does, and it is the one that Mono's help hands to its viewer.
            // Each tab caption maps to a help topic. Run mode and settings mode use different
            // topic folders, and the mm and inch tolerance tabs share one topic. A caption that
            // matches no topic opens no help.
            if (m_eTBM_Current_Mode == SyvaLiaTBMUtils.TBMAutomationMode.TBM_MODE_RUN)
            {
                if (this.m_MainFormTabControl.SelectedTab.Text.Equals("Run"))
                    Help.ShowHelp(this, this.helpProvider1.HelpNamespace, @"TBM-Run_Dialog_Box/Run_Tab_of_TBM_Run_Dialog_Box.htm");
                if (this.m_MainFormTabControl.SelectedTab.Text.Equals("Tolerance Range ( mm )"))
                    Help.ShowHelp(this, this.helpProvider1.HelpNamespace, @"TBM-Run_Dialog_Box/Tolerance_Range_tab_of_TBM_Run_Dialog_Box.htm");
                if (this.m_MainFormTabControl.SelectedTab.Text.Equals("Tolerance Range ( inch )"))
                    Help.ShowHelp(this, this.helpProvider1.HelpNamespace, @"TBM-Run_Dialog_Box/Tolerance_Range_tab_of_TBM_Run_Dialog_Box.htm");
                if (this.m_MainFormTabControl.SelectedTab.Text.Equals("ISO 286"))
                    Help.ShowHelp(this, this.helpProvider1.HelpNamespace, @"TBM-Run_Dialog_Box/ISO_286_tab_of_TBM_Run_Dialog_Box.htm");
                if (this.m_MainFormTabControl.SelectedTab.Text.Equals("Multisurface Features"))
                    Help.ShowHelp(this, this.helpProvider1.HelpNamespace, @"TBM-Run_Dialog_Box/Multisurface_Features_tab_of_TBM_Run_Dialog_Box.htm");
            }

            // Settings mode has no Run tab, so it has no Run topic.
            if (m_eTBM_Current_Mode == SyvaLiaTBMUtils.TBMAutomationMode.TBM_MODE_SETTINGS)
            {
               
                if (this.m_MainFormTabControl.SelectedTab.Text.Equals("Tolerance Range ( mm )"))
                    Help.ShowHelp(this, this.helpProvider1.HelpNamespace, @"TBM-Settings_Dialog_Box/Tolerance_Range_Tab_of_TBM_Settings_Dialog_box.htm");
                if (this.m_MainFormTabControl.SelectedTab.Text.Equals("Tolerance Range ( inch )"))
                    Help.ShowHelp(this, this.helpProvider1.HelpNamespace, @"TBM-Settings_Dialog_Box/Tolerance_Range_Tab_of_TBM_Settings_Dialog_box.htm");
                if (this.m_MainFormTabControl.SelectedTab.Text.Equals("ISO 286"))
                    Help.ShowHelp(this, this.helpProvider1.HelpNamespace, @"TBM-Settings_Dialog_Box/ISO_286_tab_of_TBM_Setings_Dialog_Box.htm");
                if (this.m_MainFormTabControl.SelectedTab.Text.Equals("Multisurface Features"))
                    Help.ShowHelp(this, this.helpProvider1.HelpNamespace, @"TBM-Settings_Dialog_Box/Multisurface_Features_tab_of_TBM_Settings_Dialog_Box.htm");

            }
        }
                
        #endregion

        //---------------------------------------------------------------------------
        //       InitializeComponent code from here
        //---------------------------------------------------------------------------

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>

        private void InitializeComponent()
        {           
            m_ToleranceUserControlPageINCH = new CWTBMUI.CWToleranceUserControlPage(false, m_eTBM_Current_Mode, m_CWUtilsMngr); 
            m_ToleranceUserControlPageMM = new CWTBMUI.CWToleranceUserControlPage(true, m_eTBM_Current_Mode, m_CWUtilsMngr);           
            m_MultiSurfaceUserControlPage = new CWTBMUI.CWMultiSurfaceUserControlPage(m_eTBM_Current_Mode, m_CWUtilsMngr);
            m_ISOUserControlPage = new CWTBMUI.CWISOUserControlPage(m_eTBM_Current_Mode, m_CWUtilsMngr);

            ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
            m_MainFormTabControl = new TabControl();
            m_RunTabPage = new TabPage();
            this.gbRunProcess = new System.Windows.Forms.GroupBox();
            this.cbGTP = new System.Windows.Forms.CheckBox();
            this.cbSortOp = new System.Windows.Forms.CheckBox();
            this.cbGOP = new System.Windows.Forms.CheckBox();
            this.cbAFR = new System.Windows.Forms.CheckBox();
            this.gbOptions = new System.Windows.Forms.GroupBox();
            this.cbMachineToMean = new System.Windows.Forms.CheckBox();
            this.cbMultisurfaceFeatColor = new System.Windows.Forms.CheckBox();
            this.cbMultisurfaceFeat = new System.Windows.Forms.CheckBox();
            this.cbISO286 = new System.Windows.Forms.CheckBox();
            this.cbTolerance = new System.Windows.Forms.CheckBox();

            m_ToleranceRangeTabPageMM = new TabPage();
            m_ToleranceRangeTabPageINCH = new TabPage();            
            m_ISO286TabPage = new TabPage();
            m_MultiSurfaceTabPage = new TabPage();
            CloseBtn = new System.Windows.Forms.Button();
            btnOK = new System.Windows.Forms.Button();
            about = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            m_MainFormTabControl.SuspendLayout();
            m_RunTabPage.SuspendLayout();
            this.gbRunProcess.SuspendLayout();
            this.gbOptions.SuspendLayout();            
            m_ISO286TabPage.SuspendLayout();            
            m_MultiSurfaceTabPage.SuspendLayout();
            SuspendLayout();



            // 
            // m_MainFormTabControl
            // 
            this.m_MainFormTabControl.Controls.Add(this.m_RunTabPage);
            this.m_MainFormTabControl.Controls.Add(this.m_ToleranceRangeTabPageMM);
            this.m_MainFormTabControl.Controls.Add(this.m_ToleranceRangeTabPageINCH);            
            this.m_MainFormTabControl.Controls.Add(this.m_ISO286TabPage);
            this.m_MainFormTabControl.Controls.Add(this.m_MultiSurfaceTabPage);
            this.m_MainFormTabControl.Location = new System.Drawing.Point(7, 7);
            this.m_MainFormTabControl.Name = "m_MainFormTabControl";
            this.m_MainFormTabControl.SelectedIndex = 0;
            this.m_MainFormTabControl.Size = new System.Drawing.Size(471, 563);
            this.m_MainFormTabControl.TabIndex = 0;
            this.m_MainFormTabControl.SelectedIndexChanged += new System.EventHandler(this.m_MainFormTabControl_SelectedIndexChanged);
            // 
            // m_RunTabPage
            // 
            this.m_RunTabPage.Controls.Add(this.gbRunProcess);
            this.m_RunTabPage.Controls.Add(this.gbOptions);
            this.m_RunTabPage.Location = new System.Drawing.Point(4, 22);
            this.m_RunTabPage.Name = "m_RunTabPage";
            this.m_RunTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.m_RunTabPage.Size = new System.Drawing.Size(463, 537);
            this.m_RunTabPage.TabIndex = 0;
            this.m_RunTabPage.Text = "Run";
            this.m_RunTabPage.UseVisualStyleBackColor = true;
            // 
            // gbRunProcess
            // 
            this.gbRunProcess.Controls.Add(this.cbGTP);
            this.gbRunProcess.Controls.Add(this.cbSortOp);
            this.gbRunProcess.Controls.Add(this.cbGOP);
            this.gbRunProcess.Controls.Add(this.cbAFR);
            this.gbRunProcess.Location = new System.Drawing.Point(18, 176);
            this.gbRunProcess.Name = "gbRunProcess";
            this.gbRunProcess.Size = new System.Drawing.Size(426, 169);
            this.gbRunProcess.TabIndex = 1;
            this.gbRunProcess.TabStop = false;
            this.gbRunProcess.Text = "Run following process";
            // 
            // cbGTP
            // 
            this.cbGTP.AutoSize = true;
            this.cbGTP.Checked = true;
            this.cbGTP.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbGTP.Location = new System.Drawing.Point(24, 129);
            this.cbGTP.Name = "cbGTP";
            this.cbGTP.Size = new System.Drawing.Size(115, 17);
            this.cbGTP.TabIndex = 5;
            this.cbGTP.Text = "Generate Toolpath";
            this.cbGTP.UseVisualStyleBackColor = true;
            // 
            // cbSortOp
            // 
            this.cbSortOp.AutoSize = true;
            this.cbSortOp.Checked = true;
            this.cbSortOp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSortOp.Location = new System.Drawing.Point(24, 96);
            this.cbSortOp.Name = "cbSortOp";
            this.cbSortOp.Size = new System.Drawing.Size(94, 17);
            this.cbSortOp.TabIndex = 4;
            this.cbSortOp.Text = "Sort Operation";
            this.cbSortOp.UseVisualStyleBackColor = true;
            // 
            // cbGOP
            // 
            this.cbGOP.AutoSize = true;
            this.cbGOP.Checked = true;
            this.cbGOP.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbGOP.Location = new System.Drawing.Point(24, 64);
            this.cbGOP.Name = "cbGOP";
            this.cbGOP.Size = new System.Drawing.Size(143, 17);
            this.cbGOP.TabIndex = 3;
            this.cbGOP.Text = "Generate Operation Plan";
            this.cbGOP.UseVisualStyleBackColor = true;
            // 
            // cbAFR
            // 
            this.cbAFR.AutoSize = true;
            this.cbAFR.Checked = true;
            this.cbAFR.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAFR.Location = new System.Drawing.Point(24, 31);
            this.cbAFR.Name = "cbAFR";
            this.cbAFR.Size = new System.Drawing.Size(172, 17);
            this.cbAFR.TabIndex = 2;
            this.cbAFR.Text = "Automatic Feature Recognition";
            this.cbAFR.UseVisualStyleBackColor = true;
            // 
            // gbOptions
            // 
            this.gbOptions.Controls.Add(this.cbISO286);
            this.gbOptions.Controls.Add(this.cbMachineToMean);
            this.gbOptions.Controls.Add(this.cbMultisurfaceFeatColor);
            this.gbOptions.Controls.Add(this.cbMultisurfaceFeat);
            this.gbOptions.Controls.Add(this.cbTolerance);
            this.gbOptions.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbOptions.Location = new System.Drawing.Point(18, 16);
            this.gbOptions.Name = "gbOptions";
            this.gbOptions.Size = new System.Drawing.Size(426, 144);
            this.gbOptions.TabIndex = 0;
            this.gbOptions.TabStop = false;
            this.gbOptions.Text = "Options";
            // 
            // cbMachineToMean
            // 
            this.cbMachineToMean.AutoSize = true;
            this.cbMachineToMean.Checked = true;
            this.cbMachineToMean.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbMachineToMean.Location = new System.Drawing.Point(43, 54);
            this.cbMachineToMean.Name = "cbMachineToMean";
            this.cbMachineToMean.Size = new System.Drawing.Size(108, 17);
            this.cbMachineToMean.TabIndex = 5;
            this.cbMachineToMean.Text = "Machine to mean";
            this.cbMachineToMean.UseVisualStyleBackColor = true;
            this.cbMachineToMean.Visible = false;
            // 
            // cbMultisurfaceFeatColor
            // 
            this.cbMultisurfaceFeatColor.AutoSize = true;
            this.cbMultisurfaceFeatColor.Checked = true;
            this.cbMultisurfaceFeatColor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbMultisurfaceFeatColor.Location = new System.Drawing.Point(43, 111);
            this.cbMultisurfaceFeatColor.Name = "cbMultisurfaceFeatColor";
            this.cbMultisurfaceFeatColor.Size = new System.Drawing.Size(190, 17);
            this.cbMultisurfaceFeatColor.TabIndex = 4;
            this.cbMultisurfaceFeatColor.Text = "Apply color to multisurface features";
            this.cbMultisurfaceFeatColor.UseVisualStyleBackColor = true;
            // 
            // cbMultisurfaceFeat
            // 
            this.cbMultisurfaceFeat.AutoSize = true;
            this.cbMultisurfaceFeat.Checked = true;
            this.cbMultisurfaceFeat.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbMultisurfaceFeat.Location = new System.Drawing.Point(24, 85);
            this.cbMultisurfaceFeat.Name = "cbMultisurfaceFeat";
            this.cbMultisurfaceFeat.Size = new System.Drawing.Size(289, 17);
            this.cbMultisurfaceFeat.TabIndex = 2;
            this.cbMultisurfaceFeat.Text = "Recognize multisurface features based on surface finish";
            this.cbMultisurfaceFeat.UseVisualStyleBackColor = true;
            this.cbMultisurfaceFeat.CheckedChanged += new System.EventHandler(this.cbMultisurfaceFeat_CheckedChanged);
            // 
            // cbISO286
            // 
            this.cbISO286.AutoSize = true;
            this.cbISO286.Checked = true;
            this.cbISO286.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbISO286.Location = new System.Drawing.Point(24, 54);
            this.cbISO286.Name = "cbISO286";
            this.cbISO286.Size = new System.Drawing.Size(181, 17);
            this.cbISO286.TabIndex = 1;
            this.cbISO286.Text = "Recognize ISO 286 limits and fits";
            this.cbISO286.UseVisualStyleBackColor = true;
            this.cbISO286.CheckedChanged += new System.EventHandler(this.cbISO286_CheckedChanged);
            // 
            // cbTolerance
            // 
            this.cbTolerance.AutoSize = true;
            this.cbTolerance.Checked = true;
            this.cbTolerance.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbTolerance.Location = new System.Drawing.Point(24, 28);
            this.cbTolerance.Name = "cbTolerance";
            this.cbTolerance.Size = new System.Drawing.Size(154, 17);
            this.cbTolerance.TabIndex = 0;
            this.cbTolerance.Text = "Recognize tolerance range";
            this.cbTolerance.UseVisualStyleBackColor = true;
            this.cbTolerance.CheckedChanged += new System.EventHandler(this.cbTolerance_CheckedChanged);
              
            // 
            // m_ToleranceRangeTabPageMM
            // 
            this.m_ToleranceRangeTabPageMM.Controls.Add(m_ToleranceUserControlPageMM);
            this.m_ToleranceRangeTabPageMM.Location = new System.Drawing.Point(4, 22);
            this.m_ToleranceRangeTabPageMM.Name = "m_ToleranceRangeTabPageMM";
            this.m_ToleranceRangeTabPageMM.Padding = new System.Windows.Forms.Padding(3);
            this.m_ToleranceRangeTabPageMM.Size = new System.Drawing.Size(463, 537);
            this.m_ToleranceRangeTabPageMM.TabIndex = 1;
            this.m_ToleranceRangeTabPageMM.Text = "Tolerance Range ( mm )";
            this.m_ToleranceRangeTabPageMM.UseVisualStyleBackColor = true;
            // 
            // m_ToleranceRangeTabPageINCH
            // 
            this.m_ToleranceRangeTabPageINCH.Controls.Add(m_ToleranceUserControlPageINCH);
            this.m_ToleranceRangeTabPageINCH.Location = new System.Drawing.Point(4, 22);
            this.m_ToleranceRangeTabPageINCH.Name = "m_ToleranceRangeTabPageINCH";
            this.m_ToleranceRangeTabPageINCH.Padding = new System.Windows.Forms.Padding(3);
            this.m_ToleranceRangeTabPageINCH.Size = new System.Drawing.Size(463, 537);
            this.m_ToleranceRangeTabPageINCH.TabIndex = 1;
            this.m_ToleranceRangeTabPageINCH.Text = "Tolerance Range ( inch )";
            this.m_ToleranceRangeTabPageINCH.UseVisualStyleBackColor = true;
            // 
            // m_ISO286TabPage
            // 
            this.m_ISO286TabPage.Controls.Add(m_ISOUserControlPage);
            this.m_ISO286TabPage.Location = new System.Drawing.Point(4, 22);
            this.m_ISO286TabPage.Name = "m_ISO286TabPage";
            this.m_ISO286TabPage.Padding = new System.Windows.Forms.Padding(3);
            this.m_ISO286TabPage.Size = new System.Drawing.Size(463, 537);
            this.m_ISO286TabPage.TabIndex = 2;
            this.m_ISO286TabPage.Text = "ISO 286";
            this.m_ISO286TabPage.UseVisualStyleBackColor = true;
            // 
            // m_MultiSurfaceTabPage
            // 
            this.m_MultiSurfaceTabPage.Controls.Add(this.m_MultiSurfaceUserControlPage);
            this.m_MultiSurfaceTabPage.Location = new System.Drawing.Point(4, 22);
            this.m_MultiSurfaceTabPage.Name = "m_MultiSurfaceTabPage";
            this.m_MultiSurfaceTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.m_MultiSurfaceTabPage.Size = new System.Drawing.Size(463, 537);
            this.m_MultiSurfaceTabPage.TabIndex = 2;
            this.m_MultiSurfaceTabPage.Text = "Multisurface Features";
            this.m_MultiSurfaceTabPage.UseVisualStyleBackColor = true;
            // 
            // CloseBtn
            // 
            CloseBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            CloseBtn.Location = new System.Drawing.Point(322, 576);
            CloseBtn.Name = "CloseBtn";
            CloseBtn.Size = new System.Drawing.Size(75, 23);
            CloseBtn.TabIndex = 10;
            CloseBtn.Text = "Close";
            CloseBtn.UseVisualStyleBackColor = true;
            CloseBtn.Click += new System.EventHandler(this.CloseBtn_Click);
            // 
            // btnOK
            // 
            btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            btnOK.Location = new System.Drawing.Point(235, 576);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(75, 23);
            btnOK.TabIndex = 9;
            btnOK.Text = "OK";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // about
            //
            about.Location = new System.Drawing.Point(7, 576);
            about.Name = "about";
            about.Size = new System.Drawing.Size(75, 23);
            about.TabIndex = 11;
            about.Text = "About...";
            about.UseVisualStyleBackColor = true;
            about.Click += new System.EventHandler(this.about_Click);
            // 
            // btnHelp
            // 
            this.helpProvider1.SetHelpKeyword(this.btnHelp, "");
            this.helpProvider1.SetHelpNavigator(this.btnHelp, System.Windows.Forms.HelpNavigator.Topic);
            this.helpProvider1.SetHelpString(this.btnHelp, "");
            this.btnHelp.Location = new System.Drawing.Point(403, 576);
            this.btnHelp.Name = "btnHelp";
            this.helpProvider1.SetShowHelp(this.btnHelp, true);
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 12;
            this.btnHelp.Text = "Help";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = "TBM.chm";
            // 
            // MainForm
            // 
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;            
            MaximizeBox = false;
            MinimizeBox = false;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(484, 605);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.about);
            Controls.Add(CloseBtn);
            Controls.Add(btnOK);
            Controls.Add(m_MainFormTabControl);
            this.HelpButton = true;
            this.helpProvider1.SetHelpKeyword(this, "");
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.helpProvider1.SetHelpString(this, "");
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            Name = "MainForm";
            this.helpProvider1.SetShowHelp(this, true);
            StartPosition = FormStartPosition.CenterScreen;
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.MainForm_HelpButtonClicked);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            Load += new EventHandler(this.MainForm_Load);
            m_MainFormTabControl.ResumeLayout(false);
            this.m_RunTabPage.ResumeLayout(false);
            this.gbRunProcess.ResumeLayout(false);
            this.gbRunProcess.PerformLayout();
            this.gbOptions.ResumeLayout(false);
            this.gbOptions.PerformLayout();
            m_ISO286TabPage.ResumeLayout(false);
            m_ISO286TabPage.PerformLayout();            
            m_MultiSurfaceTabPage.ResumeLayout(false);
            m_MultiSurfaceTabPage.PerformLayout();
            this.ResumeLayout(false);

            UpdateStatusOfRunCheckBoxes();
        }            
    }
}
