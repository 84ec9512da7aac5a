using Ice.Lib.Framework;

namespace Erp.UI.Proc.AutoJobRelease
{
    public class DetailPanel : EpiBasePanel
    {
        private EpiGroupBox grpFilter;
        public EpiTextBox txtPart;
        public EpiTextBox txtPlant;
        private EpiLabel lblParts;
        private EpiLabel lblPlant;
        private EpiGroupBox grpDates;
        private EpiGroupBox grbSched;
        public EpiButton btnLogFile;
        public EpiTextBox txtLog;
        private EpiLabel lblRecurring;
        public EpiUltraCombo cboSchedule;
        private EpiCheckBox chkRecurring;
        private EpiLabel lblSchedule;
        private EpiLabel lblToDate;
        private EpiLabel lblFromDate;
        private EpiLabel lblPlanners;
        private EpiLabel lblProdGrups;
        public EpiTextBox txtPlanner;
        public EpiTextBox txtProdGrup;
        private EpiGroupBox grpOptions;
        private EpiCheckBox chkMassPrint;
        private EpiLabel lblMassPrint;
        public EpiTokenDate tdtFromDate;
        public EpiTokenDate tdtToDate;
        private System.ComponentModel.IContainer components = null;

        public DetailPanel()
        {
            InitializeComponent();
        }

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailPanel));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            this.grpFilter = new Ice.Lib.Framework.EpiGroupBox();
            this.txtPlanner = new Ice.Lib.Framework.EpiTextBox();
            this.txtProdGrup = new Ice.Lib.Framework.EpiTextBox();
            this.lblPlanners = new Ice.Lib.Framework.EpiLabel();
            this.lblProdGrups = new Ice.Lib.Framework.EpiLabel();
            this.lblParts = new Ice.Lib.Framework.EpiLabel();
            this.txtPart = new Ice.Lib.Framework.EpiTextBox();
            this.txtPlant = new Ice.Lib.Framework.EpiTextBox();
            this.lblPlant = new Ice.Lib.Framework.EpiLabel();
            this.grpDates = new Ice.Lib.Framework.EpiGroupBox();
            this.lblToDate = new Ice.Lib.Framework.EpiLabel();
            this.lblFromDate = new Ice.Lib.Framework.EpiLabel();
            this.grbSched = new Ice.Lib.Framework.EpiGroupBox();
            this.btnLogFile = new Ice.Lib.Framework.EpiButton();
            this.txtLog = new Ice.Lib.Framework.EpiTextBox();
            this.lblRecurring = new Ice.Lib.Framework.EpiLabel();
            this.cboSchedule = new Ice.Lib.Framework.EpiUltraCombo();
            this.chkRecurring = new Ice.Lib.Framework.EpiCheckBox();
            this.lblSchedule = new Ice.Lib.Framework.EpiLabel();
            this.grpOptions = new Ice.Lib.Framework.EpiGroupBox();
            this.chkMassPrint = new Ice.Lib.Framework.EpiCheckBox();
            this.lblMassPrint = new Ice.Lib.Framework.EpiLabel();
            this.tdtFromDate = new Ice.Lib.Framework.EpiTokenDate();
            this.tdtToDate = new Ice.Lib.Framework.EpiTokenDate();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).BeginInit();
            this.grpFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlanner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProdGrup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDates)).BeginInit();
            this.grpDates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grbSched)).BeginInit();
            this.grbSched.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecurring)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOptions)).BeginInit();
            this.grpOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMassPrint)).BeginInit();
            this.SuspendLayout();
            // 
            // grpFilter
            // 
            this.grpFilter.Controls.Add(this.txtPlanner);
            this.grpFilter.Controls.Add(this.txtProdGrup);
            this.grpFilter.Controls.Add(this.lblPlanners);
            this.grpFilter.Controls.Add(this.lblProdGrups);
            this.grpFilter.Controls.Add(this.lblParts);
            this.grpFilter.Controls.Add(this.txtPart);
            this.grpFilter.Controls.Add(this.txtPlant);
            this.grpFilter.Controls.Add(this.lblPlant);
            this.grpFilter.EpiGuid = "b6a92785-32bc-4d92-a116-a81e5032316c";
            this.grpFilter.Location = new System.Drawing.Point(6, 154);
            this.grpFilter.Name = "grpFilter";
            this.grpFilter.Size = new System.Drawing.Size(522, 131);
            this.grpFilter.TabIndex = 2;
            resources.ApplyResources(this.grpFilter, "grpFilter");
            // 
            // txtPlanner
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.txtPlanner.Appearance = appearance1;
            this.txtPlanner.AutoSize = false;
            this.txtPlanner.EpiGuid = "1a51b81a-257c-455a-8c15-71ae1d01a16c";
            this.txtPlanner.EpiLabel = "lblPlanners";
            this.txtPlanner.Location = new System.Drawing.Point(244, 70);
            this.txtPlanner.Name = "txtPlanner";
            this.txtPlanner.ReadOnly = true;
            this.txtPlanner.Size = new System.Drawing.Size(136, 21);
            this.txtPlanner.TabIndex = 5;
            resources.ApplyResources(this.txtPlanner, "txtPlanner");
            // 
            // txtProdGrup
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.txtProdGrup.Appearance = appearance2;
            this.txtProdGrup.AutoSize = false;
            this.txtProdGrup.EpiGuid = "25da8f23-a949-48c1-ac16-61ad3ebfa91f";
            this.txtProdGrup.EpiLabel = "lblProdGrups";
            this.txtProdGrup.Location = new System.Drawing.Point(244, 44);
            this.txtProdGrup.Name = "txtProdGrup";
            this.txtProdGrup.ReadOnly = true;
            this.txtProdGrup.Size = new System.Drawing.Size(136, 21);
            this.txtProdGrup.TabIndex = 3;
            resources.ApplyResources(this.txtProdGrup, "txtProdGrup");
            // 
            // lblPlanners
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.lblPlanners.Appearance = appearance3;
            this.lblPlanners.EpiGuid = "429023f7-8903-42a4-8c43-79f835b79a4b";
            this.lblPlanners.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblPlanners.Location = new System.Drawing.Point(122, 71);
            this.lblPlanners.Name = "lblPlanners";
            this.lblPlanners.Size = new System.Drawing.Size(120, 20);
            this.lblPlanners.TabIndex = 4;
            resources.ApplyResources(this.lblPlanners, "lblPlanners");
            // 
            // lblProdGrups
            // 
            resources.ApplyResources(appearance4, "appearance4");
            this.lblProdGrups.Appearance = appearance4;
            this.lblProdGrups.EpiGuid = "48055cea-972d-470d-978f-b8e1e28dd7da";
            this.lblProdGrups.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblProdGrups.Location = new System.Drawing.Point(122, 45);
            this.lblProdGrups.Name = "lblProdGrups";
            this.lblProdGrups.Size = new System.Drawing.Size(122, 20);
            this.lblProdGrups.TabIndex = 2;
            resources.ApplyResources(this.lblProdGrups, "lblProdGrups");
            // 
            // lblParts
            // 
            resources.ApplyResources(appearance5, "appearance5");
            this.lblParts.Appearance = appearance5;
            this.lblParts.EpiGuid = "d7f96527-b3c4-45d4-a918-91efdf82f531";
            this.lblParts.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblParts.Location = new System.Drawing.Point(154, 96);
            this.lblParts.Name = "lblParts";
            this.lblParts.Size = new System.Drawing.Size(88, 20);
            this.lblParts.TabIndex = 6;
            resources.ApplyResources(this.lblParts, "lblParts");
            // 
            // txtPart
            // 
            resources.ApplyResources(appearance6, "appearance6");
            this.txtPart.Appearance = appearance6;
            this.txtPart.AutoSize = false;
            this.txtPart.EpiGuid = "aac182d5-82bb-473a-a0d4-02c2d1d005f3";
            this.txtPart.EpiLabel = "lblParts";
            this.txtPart.Location = new System.Drawing.Point(244, 96);
            this.txtPart.Name = "txtPart";
            this.txtPart.ReadOnly = true;
            this.txtPart.Size = new System.Drawing.Size(136, 20);
            this.txtPart.TabIndex = 7;
            resources.ApplyResources(this.txtPart, "txtPart");
            // 
            // txtPlant
            // 
            resources.ApplyResources(appearance7, "appearance7");
            this.txtPlant.Appearance = appearance7;
            this.txtPlant.AutoSize = false;
            this.txtPlant.EpiGuid = "968fbf82-075e-4309-a0c5-4135f97f3223";
            this.txtPlant.EpiLabel = "lblPlant";
            this.txtPlant.Location = new System.Drawing.Point(244, 19);
            this.txtPlant.Name = "txtPlant";
            this.txtPlant.ReadOnly = true;
            this.txtPlant.Size = new System.Drawing.Size(136, 20);
            this.txtPlant.TabIndex = 1;
            resources.ApplyResources(this.txtPlant, "txtPlant");
            // 
            // lblPlant
            // 
            resources.ApplyResources(appearance8, "appearance8");
            this.lblPlant.Appearance = appearance8;
            this.lblPlant.EpiGuid = "52e8b4d4-5b7c-486f-b55f-10f01675bbce";
            this.lblPlant.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblPlant.Location = new System.Drawing.Point(154, 19);
            this.lblPlant.Name = "lblPlant";
            this.lblPlant.Size = new System.Drawing.Size(88, 20);
            this.lblPlant.TabIndex = 0;
            resources.ApplyResources(this.lblPlant, "lblPlant");
            // 
            // grpDates
            // 
            this.grpDates.Controls.Add(this.tdtToDate);
            this.grpDates.Controls.Add(this.tdtFromDate);
            this.grpDates.Controls.Add(this.lblToDate);
            this.grpDates.Controls.Add(this.lblFromDate);
            this.grpDates.EpiGuid = "e67f0198-2fbc-49a8-b06b-515bb0ce3b1a";
            this.grpDates.Location = new System.Drawing.Point(6, 6);
            this.grpDates.Name = "grpDates";
            this.grpDates.Size = new System.Drawing.Size(522, 78);
            this.grpDates.TabIndex = 0;
            resources.ApplyResources(this.grpDates, "grpDates");
            // 
            // lblToDate
            // 
            resources.ApplyResources(appearance9, "appearance9");
            this.lblToDate.Appearance = appearance9;
            this.lblToDate.EpiGuid = "5da61b7a-5a19-4598-876f-3a52cebed571";
            this.lblToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblToDate.Location = new System.Drawing.Point(118, 46);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(120, 20);
            this.lblToDate.TabIndex = 2;
            resources.ApplyResources(this.lblToDate, "lblToDate");
            // 
            // lblFromDate
            // 
            resources.ApplyResources(appearance10, "appearance10");
            this.lblFromDate.Appearance = appearance10;
            this.lblFromDate.EpiGuid = "bb820dac-463d-41ab-b85b-e2779b526fc1";
            this.lblFromDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblFromDate.Location = new System.Drawing.Point(118, 20);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(120, 20);
            this.lblFromDate.TabIndex = 1;
            resources.ApplyResources(this.lblFromDate, "lblFromDate");
            // 
            // grbSched
            // 
            this.grbSched.Controls.Add(this.btnLogFile);
            this.grbSched.Controls.Add(this.txtLog);
            this.grbSched.Controls.Add(this.lblRecurring);
            this.grbSched.Controls.Add(this.cboSchedule);
            this.grbSched.Controls.Add(this.chkRecurring);
            this.grbSched.Controls.Add(this.lblSchedule);
            this.grbSched.EpiGuid = "e8da209d-fcf0-4d8b-8735-8ecdf56c7cfe";
            this.grbSched.Location = new System.Drawing.Point(6, 293);
            this.grbSched.Name = "grbSched";
            this.grbSched.Size = new System.Drawing.Size(522, 81);
            this.grbSched.TabIndex = 3;
            // 
            // btnLogFile
            // 
            this.btnLogFile.DBColumn = "LogFilenameBtn";
            this.btnLogFile.EpiBinding = "ReportParam.LogFilenameBtn";
            this.btnLogFile.EpiGuid = "a7edb268-8f7b-44eb-a20d-b97d8b44a3cc";
            this.btnLogFile.Location = new System.Drawing.Point(68, 43);
            this.btnLogFile.Name = "btnLogFile";
            this.btnLogFile.Size = new System.Drawing.Size(122, 22);
            this.btnLogFile.TabIndex = 4;
            resources.ApplyResources(this.btnLogFile, "btnLogFile");
            // 
            // txtLog
            // 
            resources.ApplyResources(appearance11, "appearance11");
            this.txtLog.Appearance = appearance11;
            this.txtLog.AutoSize = false;
            this.txtLog.DBColumn = "LogFile";
            this.txtLog.EpiBinding = "ReportParam.LogFile";
            this.txtLog.EpiGuid = "332063f8-babb-488b-9d63-42bfbc6adfca";
            this.txtLog.EpiLabel = "btnLogFile";
            this.txtLog.Location = new System.Drawing.Point(194, 46);
            this.txtLog.Name = "txtLog";
            this.txtLog.Size = new System.Drawing.Size(228, 21);
            this.txtLog.TabIndex = 5;
            // 
            // lblRecurring
            // 
            resources.ApplyResources(appearance12, "appearance12");
            this.lblRecurring.Appearance = appearance12;
            this.lblRecurring.EpiGuid = "f19c0ea3-293c-4bf3-b172-ae7d749e053f";
            this.lblRecurring.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecurring.Location = new System.Drawing.Point(400, 24);
            this.lblRecurring.Name = "lblRecurring";
            this.lblRecurring.Size = new System.Drawing.Size(75, 16);
            this.lblRecurring.TabIndex = 3;
            resources.ApplyResources(this.lblRecurring, "lblRecurring");
            // 
            // cboSchedule
            // 
            this.cboSchedule.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cboSchedule.DBColumn = "AgentSchedNum";
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridBand1.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand1.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboSchedule.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cboSchedule.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.cboSchedule.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cboSchedule.EpiBinding = "ReportParam.AgentSchedNum";
            this.cboSchedule.EpiGuid = "b5457582-002c-449e-967c-0379907fe5ec";
            this.cboSchedule.EpiLabel = "lblSchedule";
            this.cboSchedule.Location = new System.Drawing.Point(194, 18);
            this.cboSchedule.Name = "cboSchedule";
            this.cboSchedule.RetrieveOnActivate = false;
            this.cboSchedule.Size = new System.Drawing.Size(186, 22);
            this.cboSchedule.TabIndex = 1;
            // 
            // chkRecurring
            // 
            this.chkRecurring.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkRecurring.DBColumn = "RecurringTask";
            this.chkRecurring.EpiBinding = "ReportParam.RecurringTask";
            this.chkRecurring.EpiGuid = "d5930179-ea2b-43af-99a7-354478efb868";
            this.chkRecurring.EpiLabel = "lblRecurring";
            this.chkRecurring.Location = new System.Drawing.Point(384, 24);
            this.chkRecurring.Name = "chkRecurring";
            this.chkRecurring.Size = new System.Drawing.Size(16, 16);
            this.chkRecurring.TabIndex = 2;
            this.chkRecurring.Text = "";
            // 
            // lblSchedule
            // 
            resources.ApplyResources(appearance13, "appearance13");
            this.lblSchedule.Appearance = appearance13;
            this.lblSchedule.EpiGuid = "dd3c1abb-7a0c-4816-9c13-aadb9401eeff";
            this.lblSchedule.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblSchedule.Location = new System.Drawing.Point(61, 18);
            this.lblSchedule.Name = "lblSchedule";
            this.lblSchedule.Size = new System.Drawing.Size(127, 20);
            this.lblSchedule.TabIndex = 0;
            resources.ApplyResources(this.lblSchedule, "lblSchedule");
            // 
            // grpOptions
            // 
            this.grpOptions.Controls.Add(this.chkMassPrint);
            this.grpOptions.Controls.Add(this.lblMassPrint);
            this.grpOptions.EpiGuid = "a93e1a8d-5068-44bc-95c9-51690ce4f4f7";
            this.grpOptions.Location = new System.Drawing.Point(6, 92);
            this.grpOptions.Name = "grpOptions";
            this.grpOptions.Size = new System.Drawing.Size(522, 56);
            this.grpOptions.TabIndex = 1;
            resources.ApplyResources(this.grpOptions, "grpOptions");
            // 
            // chkMassPrint
            // 
            this.chkMassPrint.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkMassPrint.DBColumn = "SelectForMassPrint";
            this.chkMassPrint.EpiBinding = "ReportParam.SelectForMassPrint";
            this.chkMassPrint.EpiGuid = "aaf6d46c-78ac-4038-a60a-fe05e000c548";
            this.chkMassPrint.EpiLabel = "lblMassPrint";
            this.chkMassPrint.Location = new System.Drawing.Point(245, 24);
            this.chkMassPrint.Name = "chkMassPrint";
            this.chkMassPrint.Size = new System.Drawing.Size(16, 17);
            this.chkMassPrint.TabIndex = 1;
            this.chkMassPrint.Text = "";
            resources.ApplyResources(this.chkMassPrint, "chkMassPrint");
            // 
            // lblMassPrint
            // 
            resources.ApplyResources(appearance14, "appearance14");
            this.lblMassPrint.Appearance = appearance14;
            this.lblMassPrint.EpiGuid = "df7f2428-acaf-4632-a3c8-5dce93f584cc";
            this.lblMassPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblMassPrint.Location = new System.Drawing.Point(41, 24);
            this.lblMassPrint.Name = "lblMassPrint";
            this.lblMassPrint.Size = new System.Drawing.Size(197, 20);
            this.lblMassPrint.TabIndex = 0;
            resources.ApplyResources(this.lblMassPrint, "lblMassPrint");
            // 
            // tdtFromDate
            // 
            this.tdtFromDate.BackColor = System.Drawing.Color.Transparent;
            this.tdtFromDate.DBColumn = null;
            this.tdtFromDate.EpiBinding = "ReportParam.FromStartDate";
            this.tdtFromDate.EpiBindingToken = "ReportParam.FromStartDateToken";
            this.tdtFromDate.EpiGuid = "5635af1e-b257-42d1-bf1e-8569b0817302";
            this.tdtFromDate.EpiLabel = "lblFromDate";
            this.tdtFromDate.IsBackgroundTransparent = true;
            this.tdtFromDate.Location = new System.Drawing.Point(244, 20);
            this.tdtFromDate.Name = "tdtFromDate";
            this.tdtFromDate.Size = new System.Drawing.Size(211, 21);
            this.tdtFromDate.TabIndex = 0;
            // 
            // tdtToDate
            // 
            this.tdtToDate.BackColor = System.Drawing.Color.Transparent;
            this.tdtToDate.DBColumn = null;
            this.tdtToDate.EpiBinding = "ReportParam.ToStartDate";
            this.tdtToDate.EpiBindingToken = "ReportParam.ToStartDateToken";
            this.tdtToDate.EpiGuid = "b59e3a83-3cbf-4850-816a-6c0febf181a3";
            this.tdtToDate.EpiLabel = "lblToDate";
            this.tdtToDate.IsBackgroundTransparent = true;
            this.tdtToDate.Location = new System.Drawing.Point(244, 46);
            this.tdtToDate.Name = "tdtToDate";
            this.tdtToDate.Size = new System.Drawing.Size(211, 21);
            this.tdtToDate.TabIndex = 3;
            // 
            // DetailPanel
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.grpOptions);
            this.Controls.Add(this.grbSched);
            this.Controls.Add(this.grpFilter);
            this.Controls.Add(this.grpDates);
            this.Name = "DetailPanel";
            this.Size = new System.Drawing.Size(534, 387);
            this.Controls.SetChildIndex(this.grpDates, 0);
            this.Controls.SetChildIndex(this.grpFilter, 0);
            this.Controls.SetChildIndex(this.grbSched, 0);
            this.Controls.SetChildIndex(this.grpOptions, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).EndInit();
            this.grpFilter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPlanner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProdGrup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDates)).EndInit();
            this.grpDates.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grbSched)).EndInit();
            this.grbSched.ResumeLayout(false);
            this.grbSched.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecurring)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOptions)).EndInit();
            this.grpOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkMassPrint)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
