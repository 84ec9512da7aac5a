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

public class prodGrupPanel : Ice.Lib.Framework.EpiBasePanel
{
   public Ice.Lib.Framework.EpiUltraGrid grdProdGrup;
   private Erp.BO.ProdGrupListDataSet prodGrupListDataSet1;
   public Ice.Lib.Framework.EpiButton btnProdGrupList;
   private System.ComponentModel.Container components;

   public prodGrupPanel()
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
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ProdGrupList", -1);
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(prodGrupPanel));
      Infragistics.Win.UltraWinGrid.UltraGridColumn ProdGrupList_Company = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Company");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ProdGrupList_ProdCode = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProdCode");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ProdGrupList_Description = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ProdGrupList_RowIdent = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowIdent");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ProdGrupList_RowMod = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ProdGrupList_DBRowIdent = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DBRowIdent");
      this.grdProdGrup = new Ice.Lib.Framework.EpiUltraGrid();
      this.prodGrupListDataSet1 = new Erp.BO.ProdGrupListDataSet();
      this.btnProdGrupList = new Ice.Lib.Framework.EpiButton();
      ((System.ComponentModel.ISupportInitialize)(this.grdProdGrup)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.prodGrupListDataSet1)).BeginInit();
      this.SuspendLayout();
      // 
      // grdProdGrup
      // 
      this.grdProdGrup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.grdProdGrup.BaseCurrencyCols = new string[0];
      this.grdProdGrup.Cursor = System.Windows.Forms.Cursors.Arrow;
      this.grdProdGrup.DataSource = this.prodGrupListDataSet1.ProdGrupList;
      this.grdProdGrup.DisabledColumns = new string[0];
      ProdGrupList_Company.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
      ProdGrupList_Company.Header.VisiblePosition = 0;
      ProdGrupList_Company.Hidden = true;
      ProdGrupList_ProdCode.Header.VisiblePosition = 1;
      ProdGrupList_Description.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
      ProdGrupList_Description.Header.VisiblePosition = 2;
      ProdGrupList_Description.Width = 273;
      ProdGrupList_RowIdent.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
      ProdGrupList_RowIdent.Header.VisiblePosition = 3;
      ProdGrupList_RowIdent.Hidden = true;
      ProdGrupList_RowMod.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
      ProdGrupList_RowMod.Header.VisiblePosition = 4;
      ProdGrupList_RowMod.Hidden = true;
      ProdGrupList_DBRowIdent.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
      ProdGrupList_DBRowIdent.Header.VisiblePosition = 5;
      ProdGrupList_DBRowIdent.Hidden = true;
      ultraGridBand1.Columns.AddRange(new object[] {
            ProdGrupList_Company,
            ProdGrupList_ProdCode,
            ProdGrupList_Description,
            ProdGrupList_RowIdent,
            ProdGrupList_RowMod,
            ProdGrupList_DBRowIdent});
      this.grdProdGrup.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
      this.grdProdGrup.DisplayLayout.MaxBandDepth = 1;
      this.grdProdGrup.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
      this.grdProdGrup.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
      this.grdProdGrup.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
      this.grdProdGrup.DocCurrencyCols = new string[0];
      this.grdProdGrup.EpiBinding = "prodGrupList";
      this.grdProdGrup.EpiGuid = "1c5ec533-e998-400c-98d4-a91743cdd20b";
      this.grdProdGrup.Location = new System.Drawing.Point(8, 32);
      this.grdProdGrup.Name = "grdProdGrup";
      this.grdProdGrup.PreserveColSettings = new string[0];
      this.grdProdGrup.Size = new System.Drawing.Size(526, 256);
      this.grdProdGrup.TabIndex = 71;
      // 
      // prodGrupListDataSet1
      // 
      this.prodGrupListDataSet1.DataSetName = "ProdGrupListDataSet";
      this.prodGrupListDataSet1.Locale = new System.Globalization.CultureInfo("en-US");
      this.prodGrupListDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
      // 
      // btnProdGrupList
      // 
      this.btnProdGrupList.DBColumn = "ProdGrupList";
      this.btnProdGrupList.EpiBinding = "ReportParam.ProdGrupList";
      this.btnProdGrupList.EpiGuid = "0afaf16a-ebb8-4cc3-9988-942dd96e9b8a";
      this.btnProdGrupList.Location = new System.Drawing.Point(8, 7);
      this.btnProdGrupList.Name = "btnProdGrupList";
      this.btnProdGrupList.Size = new System.Drawing.Size(112, 22);
      this.btnProdGrupList.TabIndex = 85;
      resources.ApplyResources(this.btnProdGrupList, "btnProdGrupList");
      this.btnProdGrupList.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
      // 
      // prodGrupPanel
      // 
      this.Controls.Add(this.btnProdGrupList);
      this.Controls.Add(this.grdProdGrup);
      this.Name = "prodGrupPanel";
      this.Size = new System.Drawing.Size(544, 296);
      this.Controls.SetChildIndex(this.grdProdGrup, 0);
      this.Controls.SetChildIndex(this.btnProdGrupList, 0);
      ((System.ComponentModel.ISupportInitialize)(this.grdProdGrup)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.prodGrupListDataSet1)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

   }
   #endregion
}
}
