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

public class plantPanel : Ice.Lib.Framework.EpiBasePanel
{
   public Ice.Lib.Framework.EpiUltraGrid grdPlant;
   private Erp.BO.PlantListDataSet plantListDataSet1;
   public Ice.Lib.Framework.EpiButton btnPlantList;
   private System.ComponentModel.Container components;

   public plantPanel()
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
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("PlantList", -1);
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(plantPanel));
      Infragistics.Win.UltraWinGrid.UltraGridColumn PlantList_Company = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Company");
      Infragistics.Win.UltraWinGrid.UltraGridColumn PlantList_Plant = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Plant");
      Infragistics.Win.UltraWinGrid.UltraGridColumn PlantList_Name = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
      Infragistics.Win.UltraWinGrid.UltraGridColumn PlantList_RowIdent = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowIdent");
      Infragistics.Win.UltraWinGrid.UltraGridColumn PlantList_RowMod = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
      Infragistics.Win.UltraWinGrid.UltraGridColumn PlantList_DBRowIdent = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DBRowIdent");
      this.grdPlant = new Ice.Lib.Framework.EpiUltraGrid();
      this.plantListDataSet1 = new Erp.BO.PlantListDataSet();
      this.btnPlantList = new Ice.Lib.Framework.EpiButton();
      ((System.ComponentModel.ISupportInitialize)(this.grdPlant)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.plantListDataSet1)).BeginInit();
      this.SuspendLayout();
      // 
      // grdPlant
      // 
      this.grdPlant.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.grdPlant.BaseCurrencyCols = new string[0];
      this.grdPlant.Cursor = System.Windows.Forms.Cursors.Arrow;
      this.grdPlant.DataSource = this.plantListDataSet1.PlantList;
      this.grdPlant.DisabledColumns = new string[0];
      PlantList_Company.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
      PlantList_Company.Header.VisiblePosition = 0;
      PlantList_Company.Hidden = true;
      PlantList_Plant.Header.VisiblePosition = 1;
      PlantList_Name.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
      PlantList_Name.Header.VisiblePosition = 2;
      PlantList_Name.Width = 273;
      PlantList_RowIdent.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
      PlantList_RowIdent.Header.VisiblePosition = 3;
      PlantList_RowIdent.Hidden = true;
      PlantList_RowMod.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
      PlantList_RowMod.Header.VisiblePosition = 4;
      PlantList_RowMod.Hidden = true;
      PlantList_DBRowIdent.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
      PlantList_DBRowIdent.Header.VisiblePosition = 5;
      PlantList_DBRowIdent.Hidden = true;
      ultraGridBand1.Columns.AddRange(new object[] {
            PlantList_Company,
            PlantList_Plant,
            PlantList_Name,
            PlantList_RowIdent,
            PlantList_RowMod,
            PlantList_DBRowIdent});
      this.grdPlant.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
      this.grdPlant.DisplayLayout.MaxBandDepth = 1;
      this.grdPlant.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
      this.grdPlant.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
      this.grdPlant.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
      this.grdPlant.DocCurrencyCols = new string[0];
      this.grdPlant.EpiBinding = "plantList";
      this.grdPlant.EpiGuid = "05e93586-6d6a-4c76-8db4-3d8d10cf61c6";
      this.grdPlant.Location = new System.Drawing.Point(8, 32);
      this.grdPlant.Name = "grdPlant";
      this.grdPlant.PreserveColSettings = new string[0];
      this.grdPlant.Size = new System.Drawing.Size(526, 256);
      this.grdPlant.TabIndex = 71;
      // 
      // plantListDataSet1
      // 
      this.plantListDataSet1.DataSetName = "PlantListDataSet";
      this.plantListDataSet1.Locale = new System.Globalization.CultureInfo("en-US");
      this.plantListDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
      // 
      // btnPlantList
      // 
      this.btnPlantList.DBColumn = "PlantList";
      this.btnPlantList.EpiBinding = "ReportParam.PlantList";
      this.btnPlantList.EpiGuid = "787a3496-b689-4f8e-be02-5f703ea96764";
      this.btnPlantList.Location = new System.Drawing.Point(8, 7);
      this.btnPlantList.Name = "btnPlantList";
      this.btnPlantList.Size = new System.Drawing.Size(112, 22);
      this.btnPlantList.TabIndex = 85;
      resources.ApplyResources(this.btnPlantList, "btnPlantList");
      this.btnPlantList.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
      // 
      // plantPanel
      // 
      this.Controls.Add(this.btnPlantList);
      this.Controls.Add(this.grdPlant);
      this.Name = "plantPanel";
      this.Size = new System.Drawing.Size(544, 296);
      this.Controls.SetChildIndex(this.grdPlant, 0);
      this.Controls.SetChildIndex(this.btnPlantList, 0);
      ((System.ComponentModel.ISupportInitialize)(this.grdPlant)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.plantListDataSet1)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

   }
   #endregion
}
}
