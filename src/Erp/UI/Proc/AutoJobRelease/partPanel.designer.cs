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

public class partPanel : Ice.Lib.Framework.EpiBasePanel
{
   public Ice.Lib.Framework.EpiUltraGrid grdPartList;
   private Erp.BO.PartListDataSet partListDataSet1;
   public Ice.Lib.Framework.EpiButton btnPartList;
   private System.ComponentModel.Container components;

   public partPanel()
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
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("PartList", -1);
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(partPanel));
      Infragistics.Win.UltraWinGrid.UltraGridColumn PartList_Company = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Company");
      Infragistics.Win.UltraWinGrid.UltraGridColumn PartList_PartNum = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartNum");
      Infragistics.Win.UltraWinGrid.UltraGridColumn PartList_PartDescription = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartDescription");
      Infragistics.Win.UltraWinGrid.UltraGridColumn PartList_RowIdent = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowIdent");
      Infragistics.Win.UltraWinGrid.UltraGridColumn PartList_RowMod = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
      Infragistics.Win.UltraWinGrid.UltraGridColumn PartList_DBRowIdent = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DBRowIdent");
      this.grdPartList = new Ice.Lib.Framework.EpiUltraGrid();
      this.partListDataSet1 = new Erp.BO.PartListDataSet();
      this.btnPartList = new Ice.Lib.Framework.EpiButton();
      ((System.ComponentModel.ISupportInitialize)(this.grdPartList)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.partListDataSet1)).BeginInit();
      this.SuspendLayout();
      // 
      // grdPartList
      // 
      this.grdPartList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.grdPartList.BaseCurrencyCols = new string[0];
      this.grdPartList.Cursor = System.Windows.Forms.Cursors.Arrow;
      this.grdPartList.DataSource = this.partListDataSet1.PartList;
      this.grdPartList.DisabledColumns = new string[0];
      PartList_Company.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
      PartList_Company.Header.VisiblePosition = 0;
      PartList_Company.Hidden = true;
      PartList_PartNum.Header.VisiblePosition = 1;
      PartList_PartDescription.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
      PartList_PartDescription.Header.VisiblePosition = 2;
      PartList_PartDescription.Width = 273;
      PartList_RowIdent.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
      PartList_RowIdent.Header.VisiblePosition = 3;
      PartList_RowIdent.Hidden = true;
      PartList_RowMod.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
      PartList_RowMod.Header.VisiblePosition = 4;
      PartList_RowMod.Hidden = true;
      PartList_DBRowIdent.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
      PartList_DBRowIdent.Header.VisiblePosition = 5;
      PartList_DBRowIdent.Hidden = true;
      ultraGridBand1.Columns.AddRange(new object[] {
            PartList_Company,
            PartList_PartNum,
            PartList_PartDescription,
            PartList_RowIdent,
            PartList_RowMod,
            PartList_DBRowIdent});
      this.grdPartList.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
      this.grdPartList.DisplayLayout.MaxBandDepth = 1;
      this.grdPartList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
      this.grdPartList.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
      this.grdPartList.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
      this.grdPartList.DocCurrencyCols = new string[0];
      this.grdPartList.EpiBinding = "partList";
      this.grdPartList.EpiGuid = "89198019-4da1-436c-847a-284f3a2f62fc";
      this.grdPartList.Location = new System.Drawing.Point(8, 32);
      this.grdPartList.Name = "grdPartList";
      this.grdPartList.PreserveColSettings = new string[0];
      this.grdPartList.Size = new System.Drawing.Size(526, 256);
      this.grdPartList.TabIndex = 71;
      // 
      // partListDataSet1
      // 
      this.partListDataSet1.DataSetName = "PartListDataSet";
      this.partListDataSet1.Locale = new System.Globalization.CultureInfo("en-US");
      this.partListDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
      // 
      // btnPartList
      // 
      this.btnPartList.DBColumn = "PartList";
      this.btnPartList.EpiBinding = "ReportParam.PartList";
      this.btnPartList.EpiGuid = "74b7a960-ccd7-41ab-a893-7641e7f182ae";
      this.btnPartList.Location = new System.Drawing.Point(8, 7);
      this.btnPartList.Name = "btnPartList";
      this.btnPartList.Size = new System.Drawing.Size(112, 22);
      this.btnPartList.TabIndex = 85;
      resources.ApplyResources(this.btnPartList, "btnPartList");
      this.btnPartList.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
      // 
      // partPanel
      // 
      this.Controls.Add(this.btnPartList);
      this.Controls.Add(this.grdPartList);
      this.Name = "partPanel";
      this.Size = new System.Drawing.Size(544, 296);
      this.Controls.SetChildIndex(this.grdPartList, 0);
      this.Controls.SetChildIndex(this.btnPartList, 0);
      ((System.ComponentModel.ISupportInitialize)(this.grdPartList)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.partListDataSet1)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

   }
   #endregion
}
}
