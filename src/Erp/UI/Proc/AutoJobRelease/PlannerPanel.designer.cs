namespace Erp.UI.Proc.AutoJobRelease
{
   using Ice;
   using Ice.Lib;
   using Ice.Lib.Framework;
   using Ice.Lib.Searches;
   using Ice.Core;
   using Ice.UI.FormFunctions;
   using System.Collections.Generic;
   using System.ComponentModel;
   using System.Data;
   using System.Drawing;
   using System.Resources;
   using System.Windows.Forms;
   using Infragistics.Win;
   using Infragistics.Win.UltraWinGrid;

public class PlannerPanel : Ice.Lib.Framework.EpiBasePanel
{
   public Ice.Lib.Framework.EpiUltraGrid grdPlanner;
   private Erp.BO.PersonListDataSet personListDataSet1;
   private Ice.Lib.Framework.EpiButton btnPlannerList;
   private System.ComponentModel.Container components;

   public PlannerPanel()
   {
      InitializeComponent();
   }
   
   /// <summary> 
   /// Clean up any resources being used.
   /// </summary>
   protected override void Dispose( bool disposing )
   {
      if( disposing )
      {
         if( components != null )
            components.Dispose();
      }
      base.Dispose( disposing );
   }

   #region Component Designer generated code
   /// <summary> 
   /// Required method for Designer support - do not modify 
   /// the contents of this method with the code editor.
   /// </summary>
   private void InitializeComponent() {
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("PersonList", -1);
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlannerPanel));
      Infragistics.Win.UltraWinGrid.UltraGridColumn PersonList_Company = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Company");
      Infragistics.Win.UltraWinGrid.UltraGridColumn PersonList_PersonID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PersonID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn PersonList_Name = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
      Infragistics.Win.UltraWinGrid.UltraGridColumn PersonList_InActive = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InActive");
      Infragistics.Win.UltraWinGrid.UltraGridColumn PersonList_EMailAddress = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EMailAddress");
      Infragistics.Win.UltraWinGrid.UltraGridColumn PersonList_SysRowID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRowID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn PersonList_RowIdent = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowIdent");
      Infragistics.Win.UltraWinGrid.UltraGridColumn PersonList_RowMod = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
      Infragistics.Win.UltraWinGrid.UltraGridColumn PersonList_DBRowIdent = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DBRowIdent");
      this.grdPlanner = new Ice.Lib.Framework.EpiUltraGrid();
      this.personListDataSet1 = new Erp.BO.PersonListDataSet();
      this.btnPlannerList = new Ice.Lib.Framework.EpiButton();
      ((System.ComponentModel.ISupportInitialize)(this.grdPlanner)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.personListDataSet1)).BeginInit();
      this.SuspendLayout();
      // 
      // grdPlanner
      // 
      this.grdPlanner.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.grdPlanner.BaseCurrencyCols = new string[0];
      this.grdPlanner.Cursor = System.Windows.Forms.Cursors.Arrow;
      this.grdPlanner.DataSource = this.personListDataSet1.PersonList;
      this.grdPlanner.DisabledColumns = new string[0];
      PersonList_Company.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
      PersonList_Company.Header.VisiblePosition = 0;
      PersonList_Company.Hidden = true;
      PersonList_PersonID.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
      PersonList_PersonID.Header.VisiblePosition = 1;
      PersonList_Name.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
      PersonList_Name.Header.VisiblePosition = 2;
      PersonList_Name.Width = 273;
      PersonList_InActive.Header.VisiblePosition = 3;
      PersonList_EMailAddress.Header.VisiblePosition = 5;
      PersonList_SysRowID.Header.VisiblePosition = 6;
      PersonList_RowIdent.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
      PersonList_RowIdent.Header.VisiblePosition = 4;
      PersonList_RowIdent.Hidden = true;
      PersonList_RowMod.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
      PersonList_RowMod.Header.VisiblePosition = 7;
      PersonList_RowMod.Hidden = true;
      PersonList_DBRowIdent.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
      PersonList_DBRowIdent.Header.VisiblePosition = 8;
      PersonList_DBRowIdent.Hidden = true;
      ultraGridBand1.Columns.AddRange(new object[] {
            PersonList_Company,
            PersonList_PersonID,
            PersonList_Name,
            PersonList_InActive,
            PersonList_EMailAddress,
            PersonList_SysRowID,
            PersonList_RowIdent,
            PersonList_RowMod,
            PersonList_DBRowIdent});
      this.grdPlanner.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
      this.grdPlanner.DisplayLayout.MaxBandDepth = 1;
      this.grdPlanner.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
      this.grdPlanner.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
      this.grdPlanner.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
      this.grdPlanner.DocCurrencyCols = new string[0];
      this.grdPlanner.EpiBinding = "personList";
      this.grdPlanner.EpiGuid = "6e585e4a-9d9a-425d-a328-76e9d73a0cf5";
      this.grdPlanner.Location = new System.Drawing.Point(8, 32);
      this.grdPlanner.Name = "grdPlanner";
      this.grdPlanner.PreserveColSettings = new string[0];
      this.grdPlanner.Size = new System.Drawing.Size(526, 256);
      this.grdPlanner.TabIndex = 71;
      // 
      // personListDataSet1
      // 
      this.personListDataSet1.DataSetName = "PersonListDataSet";
      this.personListDataSet1.Locale = new System.Globalization.CultureInfo("en-US");
      this.personListDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
      // 
      // btnPlannerList
      // 
      this.btnPlannerList.DBColumn = "PlannerList";
      this.btnPlannerList.EpiBinding = "ReportParam.PlannerList";
      this.btnPlannerList.EpiGuid = "2c5ab2bc-d8f2-441b-9579-ff0f8caa3f2d";
      this.btnPlannerList.Location = new System.Drawing.Point(8, 7);
      this.btnPlannerList.Name = "btnPlannerList";
      this.btnPlannerList.Size = new System.Drawing.Size(112, 22);
      this.btnPlannerList.TabIndex = 85;
      resources.ApplyResources(this.btnPlannerList, "btnPlannerList");
      this.btnPlannerList.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
      // 
      // PlannerPanel
      // 
      this.Controls.Add(this.btnPlannerList);
      this.Controls.Add(this.grdPlanner);
      this.Name = "PlannerPanel";
      this.Size = new System.Drawing.Size(544, 296);
      this.Controls.SetChildIndex(this.grdPlanner, 0);
      this.Controls.SetChildIndex(this.btnPlannerList, 0);
      ((System.ComponentModel.ISupportInitialize)(this.grdPlanner)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.personListDataSet1)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

   }
   #endregion
}
}
