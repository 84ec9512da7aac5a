/*
 * Collects filter and schedule parameters for a process run and submits it from the toolbar, with
 * all data held by the form's Transaction. The clone constructor hands the part, plant,
 * product-group and planner grids to shared handlers, so grid inserts and deletes run through the
 * transaction instead of the grid. OnFormLoaded fills parameters from the launch options and then
 * loads plants, and SetDisplay fills the schedule and date-token combos. Each ReportParmsView
 * notification rewrites four summary text boxes to say whether some or all entries are selected.
 * GenerateTool runs the transaction's "Generate" method directly, and ProcessTool saves a process
 * task.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

using Ice;
using Ice.UI.FormFunctions;
using Ice.Lib;
using Ice.Lib.Framework;
using Ice.Lib.Searches;
using Ice.Common;
using Ice.Core;
using Erp.BO;

namespace Erp.UI.Proc.AutoJobRelease {
    /// <summary>
    /// Desc: Form AutoJobReleaseForm
    /// </summary>
    public class AutoJobReleaseForm : Ice.Lib.Framework.EpiBaseForm {
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar baseStatusBar;
        private Infragistics.Win.UltraWinDock.UltraDockManager baseDockManager;
        private System.ComponentModel.IContainer components ;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow3;
        private EpiRetrievalSequencer retrieverSet;
        private MainPanel mainPanel1;
        /// <summary>
        /// Set only by the EpiTransaction constructor, from its argument; every handler and
        /// override below reaches data through it.
        /// </summary>
        private Transaction trans;
        private DataTable dtSortBy;
        /// <summary>
        /// Shared scratch table that SetupCombos passes to both the From and To date-token combo
        /// fills.
        /// </summary>
        private DataTable dtTokenDate;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _TemplateReportFormUnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _TemplateReportFormUnpinnedTabAreaRight;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _TemplateReportFormUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _TemplateReportFormUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.AutoHideControl _TemplateReportFormAutoHideControl;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ReportForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager baseToolbarsManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ReportForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ReportForm_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ReportForm_Toolbars_Dock_Area_Top;
        private System.Data.DataTable dtArchiveList;
        
        /// <summary> 
        /// Constructor for a new launch
        /// </summary>
        /// <param name="args">Composite callpack for launching the form on server.</param>
        public AutoJobReleaseForm(Ice.Lib.Framework.Win2WebArgs args)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
     
        /// <summary>
        /// Constructor for a clone launch
        /// </summary>
        public AutoJobReleaseForm(Ice.Lib.Framework.EpiTransaction iTrans) : base(iTrans) {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            
            // The cast requires the EpiTransaction passed in to be this namespace's Transaction;
            // any other type throws InvalidCastException here.
            trans = (Transaction)iTrans;
            // This must follow InitializeComponent, which creates the "sbpStatus" panel; status
            // text the transaction pushes, such as in OnClickMiscTool, appears in this panel.
            trans.StatusPanel = this.baseStatusBar.Panels["sbpStatus"];
            base.SetupToolbarImages(baseToolbarsManager);
            // The transaction gets direct references to the part and plant grids and their list
            // buttons, so it can work with these controls itself.
            trans.partGrid = mainPanel1.filterPanel1.partPanel1.grdPartList;
            trans.partButton = mainPanel1.filterPanel1.partPanel1.btnPartList;
            trans.plantGrid = mainPanel1.filterPanel1.plantPanel1.grdPlant;
            trans.plantButton = mainPanel1.filterPanel1.plantPanel1.btnPlantList;
            
            // All four grids share the same three handlers; each handler works out the grid from
            // sender or acts through trans, so a fifth grid needs only these three subscriptions.
            mainPanel1.filterPanel1.partPanel1.grdPartList.BeforeRowInsert += 
            new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(this.beforeRowInsert);
            mainPanel1.filterPanel1.partPanel1.grdPartList.KeyDown += 
            new KeyEventHandler(this.grid_KeyDown);
            mainPanel1.filterPanel1.partPanel1.grdPartList.AfterRowsDeleted += 
            new System.EventHandler(this.grid_AfterRowsDeleted);
            mainPanel1.filterPanel1.plantPanel1.grdPlant.BeforeRowInsert += 
            new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(this.beforeRowInsert);
            mainPanel1.filterPanel1.plantPanel1.grdPlant.KeyDown += 
            new KeyEventHandler(this.grid_KeyDown);
            mainPanel1.filterPanel1.plantPanel1.grdPlant.AfterRowsDeleted += 
            new System.EventHandler(this.grid_AfterRowsDeleted);
            mainPanel1.filterPanel1.prodGrupPanel1.grdProdGrup.BeforeRowInsert += 
            new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(this.beforeRowInsert);
            mainPanel1.filterPanel1.prodGrupPanel1.grdProdGrup.KeyDown += 
            new KeyEventHandler(this.grid_KeyDown);
            mainPanel1.filterPanel1.prodGrupPanel1.grdProdGrup.AfterRowsDeleted += 
            new System.EventHandler(this.grid_AfterRowsDeleted);
            mainPanel1.filterPanel1.plannerPanel1.grdPlanner.BeforeRowInsert += 
            new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(this.beforeRowInsert);
            mainPanel1.filterPanel1.plannerPanel1.grdPlanner.KeyDown += 
            new KeyEventHandler(this.grid_KeyDown);
            mainPanel1.filterPanel1.plannerPanel1.grdPlanner.AfterRowsDeleted += 
            new System.EventHandler(this.grid_AfterRowsDeleted);
            
            // The sequencer is built on the same transaction.
            retrieverSet = new Ice.Lib.Framework.EpiRetrievalSequencer(trans);
            this.dtSortBy = new DataTable();
            this.dtTokenDate = new DataTable();
            this.dtArchiveList = new DataTable();
            
            // View notifications drive ReportParmsView_EpiViewNotification, which keeps the four
            // "some/all selected" texts in step with the data.
            trans.ReportParmsView.EpiViewNotification += new EpiViewNotification(this.ReportParmsView_EpiViewNotification);
            // Only the part and plant grids route deletions through grid_BeforeRowsDeleted; the
            // product-group and planner grids subscribe only to AfterRowsDeleted.
            mainPanel1.filterPanel1.partPanel1.grdPartList.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grid_BeforeRowsDeleted);
            mainPanel1.filterPanel1.plantPanel1.grdPlant.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grid_BeforeRowsDeleted);
             
            
      }

        /// <summary>
        /// Parameters come first, then base.OnFormLoaded, then LoadPlant. ReportArgs loads the
        /// saved parameters of an agent schedule task, and ProcessArgs loads those of a process
        /// task definition.
        /// </summary>
        protected override void OnFormLoaded() {
            if (LaunchFormOpts != null && LaunchFormOpts is Ice.UI.FormFunctions.ReportArgs){
                Ice.UI.FormFunctions.ReportArgs reportArgs = (Ice.UI.FormFunctions.ReportArgs)LaunchFormOpts;
                trans.GetParamsFromAgent(reportArgs.agentID,reportArgs.angetSchedNum,reportArgs.agentTaskNum);
            }

            if(this.LaunchFormOpts != null && this.LaunchFormOpts is Ice.UI.FormFunctions.ProcessArgs) {
                Ice.UI.FormFunctions.ProcessArgs pcsArgs = (Ice.UI.FormFunctions.ProcessArgs)this.LaunchFormOpts;
                trans.GetParamTaskDef(pcsArgs.processCompany,pcsArgs.processSystemCode,pcsArgs.processID,pcsArgs.taskNum);
            }

            // Runs after the parameters are in place, so base load logic sees the restored values
            // rather than defaults.
            base.OnFormLoaded();
            // Plants load last, after the parameter load and the base form load.
            trans.LoadPlant();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            // Each handler attached in the constructor is removed, plus the Load handler from
            // InitializeComponent. Removal with a new delegate instance works because delegates
            // compare equal on target and method.
            if( disposing ) {
                try {
                   
            mainPanel1.filterPanel1.prodGrupPanel1.grdProdGrup.BeforeRowInsert -= 
            new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(this.beforeRowInsert);
            mainPanel1.filterPanel1.prodGrupPanel1.grdProdGrup.KeyDown -= 
            new KeyEventHandler(this.grid_KeyDown);
            mainPanel1.filterPanel1.prodGrupPanel1.grdProdGrup.AfterRowsDeleted -= 
            new System.EventHandler(this.grid_AfterRowsDeleted);
            mainPanel1.filterPanel1.plannerPanel1.grdPlanner.BeforeRowInsert -= 
            new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(this.beforeRowInsert);
            mainPanel1.filterPanel1.plannerPanel1.grdPlanner.KeyDown -= 
            new KeyEventHandler(this.grid_KeyDown);
            mainPanel1.filterPanel1.plannerPanel1.grdPlanner.AfterRowsDeleted -= 
            new System.EventHandler(this.grid_AfterRowsDeleted);
            mainPanel1.filterPanel1.plantPanel1.grdPlant.BeforeRowsDeleted -= 
            new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grid_BeforeRowsDeleted);
            mainPanel1.filterPanel1.partPanel1.grdPartList.BeforeRowsDeleted -= 
            new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grid_BeforeRowsDeleted);
            this.Load -= 
            new EventHandler(this.ReportForm_Load);
            
                    trans.ReportParmsView.EpiViewNotification -= new EpiViewNotification(this.ReportParmsView_EpiViewNotification);
                    mainPanel1.filterPanel1.plantPanel1.grdPlant.AfterRowsDeleted -= 
                    new System.EventHandler(this.grid_AfterRowsDeleted);
                    mainPanel1.filterPanel1.plantPanel1.grdPlant.KeyDown -= 
                    new KeyEventHandler(this.grid_KeyDown);
                    mainPanel1.filterPanel1.plantPanel1.grdPlant.BeforeRowInsert -= 
                    new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(this.beforeRowInsert);
                    mainPanel1.filterPanel1.partPanel1.grdPartList.AfterRowsDeleted -= 
                    new System.EventHandler(this.grid_AfterRowsDeleted);
                    mainPanel1.filterPanel1.partPanel1.grdPartList.KeyDown -= 
                    new KeyEventHandler(this.grid_KeyDown);
                    mainPanel1.filterPanel1.partPanel1.grdPartList.BeforeRowInsert -= 
                    new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(this.beforeRowInsert);
                     
                    
                }
                catch {
                    // A failure while detaching shows a message with the form name instead of
                    // throwing, and components are still disposed afterwards.
                    EpiMessageBox.Show(EpiString.GetString("EventDeregError")+ this.Name);
                }
                if( components != null ) {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutoJobReleaseForm));
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinDock.DockAreaPane dockableControlPaneAbovePane2 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedBottom, new System.Guid("811f1476-c9d0-4968-9de4-c7b829f3617b"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("a662f961-2922-4afd-996c-7688cf68a06f"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("811f1476-c9d0-4968-9de4-c7b829f3617b"), -1);
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool38 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool39 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool40 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool41 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool43 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool46 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Standard Tools");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool103 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool105 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool111 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool112 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool126 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GenerateTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool107 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool108 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool109 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar3 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Navigation Toolbar");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GenerateTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool newTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool saveTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool deleteTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool exitTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool cutTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool copyTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool pasteTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool aboutTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool printTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool printPreviewTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool47 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
            Infragistics.Win.UltraWinToolbars.StateButtonTool customizeTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool saveCustomTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool transUIUtilTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool refreshTranslationTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool optionsTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool resetLayoutsTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool saveCustomTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool6 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool logoTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("logoTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool transUIUtilTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool refreshTranslationTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool optionsTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool primarySearchTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrimarySearchTool");
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool resetLayoutsTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool48 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("NewMenuTool");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("NavigationTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool49 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool50 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool51 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool savemenutool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SaveMenuTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnUndo = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool generateTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GenerateTool");
            this.mainPanel1 = new MainPanel();
            this.baseStatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.baseDockManager = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._TemplateReportFormUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._TemplateReportFormUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._TemplateReportFormUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._TemplateReportFormUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._TemplateReportFormAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.baseToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ReportForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ReportForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ReportForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ReportForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.baseStatusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).BeginInit();
            this.SuspendLayout();
            // 
            // mainPanel1
            // 
            this.mainPanel1.AutoScroll = true;
            this.mainPanel1.EpiGuid = "1dff11bc-3024-4d17-acfc-b7af287e274b";
            this.mainPanel1.EpiSelectedSheet = null;
            this.mainPanel1.Location = new System.Drawing.Point(0, 19);
            this.mainPanel1.Name = "mainPanel1";
            this.mainPanel1.Size = new System.Drawing.Size(535, 374);
            this.mainPanel1.TabIndex = 41;
            // 
            // baseStatusBar
            // 
            this.baseStatusBar.Location = new System.Drawing.Point(0, 481);
            this.baseStatusBar.Name = "baseStatusBar";
            ultraStatusPanel1.Key = "sbpStatus";
            ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            resources.ApplyResources(ultraStatusPanel1, "ultraStatusPanel1");
            ultraStatusPanel2.Key = "sbpCompany";
            ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            resources.ApplyResources(ultraStatusPanel2, "ultraStatusPanel2");
            ultraStatusPanel3.Key = "sbpDate";
            ultraStatusPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel3.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Date;
            resources.ApplyResources(ultraStatusPanel3, "ultraStatusPanel3");
            ultraStatusPanel4.Key = "sbpTime";
            ultraStatusPanel4.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel4.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Time;
            resources.ApplyResources(ultraStatusPanel4, "ultraStatusPanel4");
            this.baseStatusBar.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3,
            ultraStatusPanel4});
            this.baseStatusBar.Size = new System.Drawing.Size(535, 20);
            this.baseStatusBar.TabIndex = 0;
            // 
            // baseDockManager
            // 
            dockableControlPaneAbovePane2.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockableControlPane1.Control = this.mainPanel1;
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(360, 136, 624, 328);
            dockableControlPane1.Size = new System.Drawing.Size(536, 364);
            resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
            dockableControlPaneAbovePane2.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
            dockableControlPaneAbovePane2.Size = new System.Drawing.Size(535, 393);
            dockableControlPaneAbovePane2.UnfilledSize = new System.Drawing.Size(536, 429);
            this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockableControlPaneAbovePane2});
            this.baseDockManager.HostControl = this;
            this.baseDockManager.LayoutStyle = Infragistics.Win.UltraWinDock.DockAreaLayoutStyle.FillContainer;
            this.baseDockManager.ShowCloseButton = false;
            // 
            // _TemplateReportFormUnpinnedTabAreaLeft
            // 
            this._TemplateReportFormUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._TemplateReportFormUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._TemplateReportFormUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 88);
            this._TemplateReportFormUnpinnedTabAreaLeft.Name = "_TemplateReportFormUnpinnedTabAreaLeft";
            this._TemplateReportFormUnpinnedTabAreaLeft.Owner = this.baseDockManager;
            this._TemplateReportFormUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 393);
            this._TemplateReportFormUnpinnedTabAreaLeft.TabIndex = 6;
            // 
            // _TemplateReportFormUnpinnedTabAreaRight
            // 
            this._TemplateReportFormUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._TemplateReportFormUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._TemplateReportFormUnpinnedTabAreaRight.Location = new System.Drawing.Point(535, 88);
            this._TemplateReportFormUnpinnedTabAreaRight.Name = "_TemplateReportFormUnpinnedTabAreaRight";
            this._TemplateReportFormUnpinnedTabAreaRight.Owner = this.baseDockManager;
            this._TemplateReportFormUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 393);
            this._TemplateReportFormUnpinnedTabAreaRight.TabIndex = 7;
            // 
            // _TemplateReportFormUnpinnedTabAreaTop
            // 
            this._TemplateReportFormUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._TemplateReportFormUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._TemplateReportFormUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 88);
            this._TemplateReportFormUnpinnedTabAreaTop.Name = "_TemplateReportFormUnpinnedTabAreaTop";
            this._TemplateReportFormUnpinnedTabAreaTop.Owner = this.baseDockManager;
            this._TemplateReportFormUnpinnedTabAreaTop.Size = new System.Drawing.Size(535, 0);
            this._TemplateReportFormUnpinnedTabAreaTop.TabIndex = 8;
            // 
            // _TemplateReportFormUnpinnedTabAreaBottom
            // 
            this._TemplateReportFormUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._TemplateReportFormUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._TemplateReportFormUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 481);
            this._TemplateReportFormUnpinnedTabAreaBottom.Name = "_TemplateReportFormUnpinnedTabAreaBottom";
            this._TemplateReportFormUnpinnedTabAreaBottom.Owner = this.baseDockManager;
            this._TemplateReportFormUnpinnedTabAreaBottom.Size = new System.Drawing.Size(535, 0);
            this._TemplateReportFormUnpinnedTabAreaBottom.TabIndex = 9;
            // 
            // _TemplateReportFormAutoHideControl
            // 
            this._TemplateReportFormAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._TemplateReportFormAutoHideControl.Location = new System.Drawing.Point(0, 0);
            this._TemplateReportFormAutoHideControl.Name = "_TemplateReportFormAutoHideControl";
            this._TemplateReportFormAutoHideControl.Owner = this.baseDockManager;
            this._TemplateReportFormAutoHideControl.TabIndex = 10;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow3);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 88);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.baseDockManager;
            this.windowDockingArea1.Size = new System.Drawing.Size(535, 393);
            this.windowDockingArea1.TabIndex = 31;
            // 
            // dockableWindow3
            // 
            this.dockableWindow3.Controls.Add(this.mainPanel1);
            this.dockableWindow3.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow3.Name = "dockableWindow3";
            this.dockableWindow3.Owner = this.baseDockManager;
            this.dockableWindow3.Size = new System.Drawing.Size(535, 393);
            this.dockableWindow3.TabIndex = 40;
            // 
            // baseToolbarsManager
            // 
            this.baseToolbarsManager.DesignerFlags = 1;
            this.baseToolbarsManager.DockWithinContainer = this;
            this.baseToolbarsManager.DockWithinContainerBaseType = typeof(Ice.Lib.Framework.EpiBaseForm);
            this.baseToolbarsManager.ShowFullMenusDelay = 500;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool38,
            popupMenuTool39,
            popupMenuTool40,
            popupMenuTool41,
            popupMenuTool43,
            popupMenuTool46});
            ultraToolbar1.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            resources.ApplyResources(ultraToolbar1, "ultraToolbar1");
            ultraToolbar2.DockedColumn = 0;
            ultraToolbar2.DockedRow = 1;
            ultraToolbar2.FloatingSize = new System.Drawing.Size(210, 22);
            buttonTool111.InstanceProps.IsFirstInGroup = true;
            buttonTool107.InstanceProps.IsFirstInGroup = true;
            ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool103,
            buttonTool105,
            buttonTool111,
            buttonTool112,
            buttonTool126,
            buttonTool107,
            buttonTool108,
            buttonTool109});
            ultraToolbar2.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            resources.ApplyResources(ultraToolbar2, "ultraToolbar2");
            ultraToolbar3.DockedColumn = 1;
            ultraToolbar3.DockedRow = 1;
            ultraToolbar3.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            resources.ApplyResources(ultraToolbar3, "ultraToolbar3");
            this.baseToolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1,
            ultraToolbar2,
            ultraToolbar3});
            popupMenuTool3.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(popupMenuTool3.SharedPropsInternal, "popupMenuTool38.SharedPropsInternal");
            popupMenuTool3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            buttonTool4,
            buttonTool5,
            buttonTool6});
            popupMenuTool3.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool4.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(popupMenuTool4.SharedPropsInternal, "popupMenuTool39.SharedPropsInternal");
            buttonTool7.InstanceProps.IsFirstInGroup = true;
            popupMenuTool4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool7,
            buttonTool8,
            buttonTool9});
            popupMenuTool4.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool5.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(popupMenuTool5.SharedPropsInternal, "popupMenuTool40.SharedPropsInternal");
            popupMenuTool5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool10});
            popupMenuTool5.ForceApplyResources = "SharedPropsInternal";
            appearance15.Image = 0;
            newTool1.SharedPropsInternal.AppearancesLarge.Appearance = appearance15;
            appearance16.Image = 0;
            newTool1.SharedPropsInternal.AppearancesSmall.Appearance = appearance16;
            resources.ApplyResources(newTool1.SharedPropsInternal, "buttonTool103.SharedPropsInternal");
            newTool1.ForceApplyResources = "SharedPropsInternal";
            appearance17.Image = 2;
            saveTool1.SharedPropsInternal.AppearancesLarge.Appearance = appearance17;
            appearance18.Image = 2;
            saveTool1.SharedPropsInternal.AppearancesSmall.Appearance = appearance18;
            resources.ApplyResources(saveTool1.SharedPropsInternal, "buttonTool104.SharedPropsInternal");
            saveTool1.ForceApplyResources = "SharedPropsInternal";
            appearance19.Image = 3;
            deleteTool1.SharedPropsInternal.AppearancesLarge.Appearance = appearance19;
            appearance20.Image = 3;
            deleteTool1.SharedPropsInternal.AppearancesSmall.Appearance = appearance20;
            resources.ApplyResources(deleteTool1.SharedPropsInternal, "buttonTool105.SharedPropsInternal");
            deleteTool1.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlDel;
            deleteTool1.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(exitTool1.SharedPropsInternal, "buttonTool106.SharedPropsInternal");
            exitTool1.ForceApplyResources = "SharedPropsInternal";
            appearance21.Image = 4;
            cutTool1.SharedPropsInternal.AppearancesLarge.Appearance = appearance21;
            appearance22.Image = 4;
            cutTool1.SharedPropsInternal.AppearancesSmall.Appearance = appearance22;
            resources.ApplyResources(cutTool1.SharedPropsInternal, "buttonTool107.SharedPropsInternal");
            cutTool1.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
            cutTool1.ForceApplyResources = "SharedPropsInternal";
            appearance23.Image = 5;
            copyTool1.SharedPropsInternal.AppearancesLarge.Appearance = appearance23;
            appearance24.Image = 5;
            copyTool1.SharedPropsInternal.AppearancesSmall.Appearance = appearance24;
            resources.ApplyResources(copyTool1.SharedPropsInternal, "buttonTool108.SharedPropsInternal");
            copyTool1.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            copyTool1.ForceApplyResources = "SharedPropsInternal";
            appearance25.Image = 6;
            pasteTool1.SharedPropsInternal.AppearancesLarge.Appearance = appearance25;
            appearance26.Image = 6;
            pasteTool1.SharedPropsInternal.AppearancesSmall.Appearance = appearance26;
            resources.ApplyResources(pasteTool1.SharedPropsInternal, "buttonTool109.SharedPropsInternal");
            pasteTool1.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
            pasteTool1.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(aboutTool1.SharedPropsInternal, "buttonTool110.SharedPropsInternal");
            aboutTool1.ForceApplyResources = "SharedPropsInternal";
            appearance27.Image = 8;
            printTool1.SharedPropsInternal.AppearancesLarge.Appearance = appearance27;
            appearance28.Image = 8;
            printTool1.SharedPropsInternal.AppearancesSmall.Appearance = appearance28;
            resources.ApplyResources(printTool1.SharedPropsInternal, "buttonTool111.SharedPropsInternal");
            printTool1.ForceApplyResources = "SharedPropsInternal";
            appearance29.Image = 7;
            printPreviewTool1.SharedPropsInternal.AppearancesLarge.Appearance = appearance29;
            appearance30.Image = 7;
            printPreviewTool1.SharedPropsInternal.AppearancesSmall.Appearance = appearance30;
            resources.ApplyResources(printPreviewTool1.SharedPropsInternal, "buttonTool112.SharedPropsInternal");
            printPreviewTool1.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftP;
            printPreviewTool1.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool47.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(popupMenuTool47.SharedPropsInternal, "popupMenuTool41.SharedPropsInternal");
            customizeTool1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.InheritFromTool;
            popupMenuTool47.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            customizeTool1,
            saveCustomTool1,
            transUIUtilTool1,
            refreshTranslationTool1,
            optionsTool1,
            resetLayoutsTool1});
            popupMenuTool47.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(saveCustomTool2.SharedPropsInternal, "buttonTool118.SharedPropsInternal");
            saveCustomTool2.ForceApplyResources = "SharedPropsInternal";
            stateButtonTool6.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.InheritFromTool;
            resources.ApplyResources(stateButtonTool6.SharedPropsInternal, "stateButtonTool6.SharedPropsInternal");
            stateButtonTool6.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(logoTool1.SharedPropsInternal, "buttonTool119.SharedPropsInternal");
            logoTool1.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(transUIUtilTool2.SharedPropsInternal, "buttonTool120.SharedPropsInternal");
            transUIUtilTool2.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(refreshTranslationTool2.SharedPropsInternal, "buttonTool121.SharedPropsInternal");
            refreshTranslationTool2.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(optionsTool2.SharedPropsInternal, "buttonTool122.SharedPropsInternal");
            optionsTool2.ForceApplyResources = "SharedPropsInternal";
            appearance.Image = resources.GetObject("appearance17.Image");
            primarySearchTool1.SharedPropsInternal.AppearancesSmall.Appearance = appearance;
            primarySearchTool1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            resources.ApplyResources(resetLayoutsTool2.SharedPropsInternal, "buttonTool124.SharedPropsInternal");
            resetLayoutsTool2.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool48.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.DoubleArrow;
            resources.ApplyResources(controlContainerTool1.SharedPropsInternal, "controlContainerTool3.SharedPropsInternal");
            controlContainerTool1.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool49.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(popupMenuTool49.SharedPropsInternal, "popupMenuTool43.SharedPropsInternal");
            popupMenuTool49.SharedPropsInternal.Visible = false;
            popupMenuTool49.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool50.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(popupMenuTool50.SharedPropsInternal, "popupMenuTool44.SharedPropsInternal");
            popupMenuTool50.SharedPropsInternal.Visible = false;
            popupMenuTool50.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool51.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(popupMenuTool51.SharedPropsInternal, "popupMenuTool45.SharedPropsInternal");
            popupMenuTool51.SharedPropsInternal.Visible = false;
            popupMenuTool51.ForceApplyResources = "SharedPropsInternal";
            savemenutool.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.DoubleArrow;
            savemenutool.SharedPropsInternal.Visible = false;
            resources.ApplyResources(btnUndo.SharedPropsInternal, "buttonTool125.SharedPropsInternal");
            btnUndo.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlZ;
            btnUndo.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(generateTool1.SharedPropsInternal, "buttonTool126.SharedPropsInternal");
            generateTool1.ForceApplyResources = "SharedPropsInternal";
            this.baseToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool3,
            popupMenuTool4,
            popupMenuTool5,
            newTool1,
            saveTool1,
            deleteTool1,
            exitTool1,
            cutTool1,
            copyTool1,
            pasteTool1,
            aboutTool1,
            printTool1,
            printPreviewTool1,
            popupMenuTool47,
            saveCustomTool2,
            stateButtonTool6,
            logoTool1,
            transUIUtilTool2,
            refreshTranslationTool2,
            optionsTool2,
            primarySearchTool1,
            resetLayoutsTool2,
            popupMenuTool48,
            controlContainerTool1,
            popupMenuTool49,
            popupMenuTool50,
            popupMenuTool51,
            savemenutool,
            btnUndo,
            generateTool1});
            // 
            // _ReportForm_Toolbars_Dock_Area_Top
            // 
            this._ReportForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ReportForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._ReportForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ReportForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ReportForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ReportForm_Toolbars_Dock_Area_Top.Name = "_ReportForm_Toolbars_Dock_Area_Top";
            this._ReportForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(535, 88);
            this._ReportForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.baseToolbarsManager;
            // 
            // _ReportForm_Toolbars_Dock_Area_Bottom
            // 
            this._ReportForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ReportForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._ReportForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ReportForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ReportForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 481);
            this._ReportForm_Toolbars_Dock_Area_Bottom.Name = "_ReportForm_Toolbars_Dock_Area_Bottom";
            this._ReportForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(535, 0);
            this._ReportForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.baseToolbarsManager;
            // 
            // _ReportForm_Toolbars_Dock_Area_Left
            // 
            this._ReportForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ReportForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._ReportForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ReportForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ReportForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 88);
            this._ReportForm_Toolbars_Dock_Area_Left.Name = "_ReportForm_Toolbars_Dock_Area_Left";
            this._ReportForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 393);
            this._ReportForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.baseToolbarsManager;
            // 
            // _ReportForm_Toolbars_Dock_Area_Right
            // 
            this._ReportForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ReportForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ReportForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ReportForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ReportForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(535, 88);
            this._ReportForm_Toolbars_Dock_Area_Right.Name = "_ReportForm_Toolbars_Dock_Area_Right";
            this._ReportForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 393);
            this._ReportForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.baseToolbarsManager;
            // 
            // AutoJobReleaseForm
            // 
            this.ClientSize = new System.Drawing.Size(535, 501);
            this.Controls.Add(this._TemplateReportFormAutoHideControl);
            this.Controls.Add(this.windowDockingArea1);
            this.Controls.Add(this._TemplateReportFormUnpinnedTabAreaTop);
            this.Controls.Add(this._TemplateReportFormUnpinnedTabAreaBottom);
            this.Controls.Add(this._TemplateReportFormUnpinnedTabAreaLeft);
            this.Controls.Add(this._TemplateReportFormUnpinnedTabAreaRight);
            this.Controls.Add(this._ReportForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ReportForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ReportForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.baseStatusBar);
            this.Controls.Add(this._ReportForm_Toolbars_Dock_Area_Top);
            this.EpiGuid = "2dcd1674-5e34-4d98-b493-c75747027376";
            this.Name = "AutoJobReleaseForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.ReportForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.baseStatusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Standard Application Code

        /// <summary>
        /// Main entry point for the application.
        /// </summary>
        [STAThread]
        public static void Main()
        {
        }

        #endregion

        /// <summary>
        /// The overload that takes button text does nothing; the parameterless overload below picks
        /// the list.
        /// </summary>
        protected override void OnClickNew(string newButtonText) {
        }

        /// <summary>
        /// The active sheet key chooses the list that gets a new record; a key other than the four
        /// cases adds nothing, and any exception from GetNewRecord is discarded without a message.
        /// </summary>
        protected override void OnClickNew() {
            try {
                // Example: with the "planner" sheet active, the new record goes into "personList",
                // not a list named after the sheet.
                switch(FormFunctions.GetActiveSheetKey(this.mainPanel1)) {
                case "plant":
                    trans.GetNewRecord("plantList");
                    break;
                case "part":
                    trans.GetNewRecord("partList");
                    break;
                case "planner":
                    trans.GetNewRecord("personList");
                    break;
                case "prodGrup":
                    trans.GetNewRecord("prodGrupList");
                    break;
                }
            }
            catch {
            }
        }


        /// <summary>
        /// Cancelling stops the grid from adding its own row. The transaction then adds the record
        /// to the view named by the grid's EpiBinding, with the Append event set first. An empty
        /// binding adds nothing.
        /// </summary>
        private void beforeRowInsert(object sender, Infragistics.Win.UltraWinGrid.BeforeRowInsertEventArgs e) {
            e.Cancel = true;
            string EpiBinding = "";
            trans.SetCurrentEvent(TransactionEvent.Append);
            EpiBinding=((EpiUltraGrid)sender).EpiBinding;
            if (EpiBinding.Length > 0){
                trans.GetNewRecord(EpiBinding);
            }
        }

        /// <summary>
        /// The grid's own removal is cancelled and trans.Delete() removes the record instead;
        /// Delete takes no row argument, so what it removes depends on the transaction's current
        /// state.
        /// </summary>
        private void grid_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e) {
            e.Cancel = true;
            trans.Delete();
        }

        /// <summary>
        /// Re-notifies the view at its current row and column, which fires
        /// ReportParmsView_EpiViewNotification and refreshes the selection summaries after a
        /// delete.
        /// </summary>
        private void grid_AfterRowsDeleted(object sender, System.EventArgs e){
            trans.ReportParmsView.Notify(new EpiNotifyArgs(this,trans.ReportParmsView.Row,trans.ReportParmsView.Column));
        }

        /// <summary>
        /// Escape in any of the four grids goes to the same Undo as the toolbar's Undo button.
        /// </summary>
        private void grid_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            if (e.KeyCode == Keys.Escape) {
                this.Undo();
            }
        }

        private void Undo(){
        }

       protected override void OnClickUndo() {
            this.Undo();
        }
        protected override void OnClickSave() {
        }
        /// <summary>
        /// Uses the same trans.Delete() path as the grids' BeforeRowsDeleted; exceptions are
        /// discarded.
        /// </summary>
        protected override void OnClickDelete() {
            try {
                trans.Delete();
            }
            catch {
            }
        }
        /// <summary>
        /// Every search from this form runs in ChangeDataSet mode.
        /// </summary>
        protected override void OnClickSearch(SearchOptions options) {
            try {
                options.DataSetMode  = DataSetMode.ChangeDataSet;
            }
            catch {
            }
        }
        /// <summary>
        /// Clear resets the form by asking the transaction for a fresh parameter set.
        /// </summary>
        protected override void OnClickClear() {
            try {
                trans.GetNewParameters();
            }
            catch {
            }
        }
        /// <summary>
        /// SetupCombos()
        /// </summary>
        private void SetupCombos() {
            // The combo lists trans.Schedules, shows SchedDesc and stores AgentSchedNum as the
            // selected value.
            this.mainPanel1.detailPanel1.cboSchedule.DataSource = this.trans.Schedules;
            this.mainPanel1.detailPanel1.cboSchedule.DisplayMember = "SchedDesc";
            this.mainPanel1.detailPanel1.cboSchedule.ValueMember = "AgentSchedNum";
            this.mainPanel1.detailPanel1.cboSchedule.SetColumnFilter("SchedDesc");
            // One "date" token list feeds both date combos, and dtTokenDate is passed to both
            // fills. The calls differ only in the final boolean: true for From, false for To.
            string tokens = this.trans.GetTokenList("date");
            FormFunctions.ComboFillDescrp(tokens, dtTokenDate,this.mainPanel1.detailPanel1.tdtFromDate.CboTokenDate, true);
            FormFunctions.ComboFillDescrp(tokens, dtTokenDate,this.mainPanel1.detailPanel1.tdtToDate.CboTokenDate, false);
            
            //duplicate code, typically run in ViewController
            trans.ReportParmsView.Notify(new EpiNotifyArgs(this,trans.ReportParmsView.Row,trans.ReportParmsView.Column));
       }

       /// <summary>
       /// The base display setup runs first, and the combos are filled again each time SetDisplay
       /// is called.
       /// </summary>
       protected override void SetDisplay() {
            base.SetDisplay();
            this.SetupCombos();
        }

       /// <summary>
       /// The args are ignored; each of the four transaction flags picks the text for its box. For
       /// example, plantSelected true shows "SomeSelected" in txtPlant, and false shows
       /// "AllSelected".
       /// </summary>
       private void ReportParmsView_EpiViewNotification(EpiDataView view, EpiNotifyArgs args) {
           
           if (trans.partSelected) {
               this.mainPanel1.detailPanel1.txtPart.Text = EpiString.GetString("SomeSelected");
           }else{
               this.mainPanel1.detailPanel1.txtPart.Text = EpiString.GetString("AllSelected");
           }

           if (trans.plantSelected) {
               this.mainPanel1.detailPanel1.txtPlant.Text = EpiString.GetString("SomeSelected");
           }else{
               this.mainPanel1.detailPanel1.txtPlant.Text = EpiString.GetString("AllSelected");
           }

           if (trans.prodGrupSelected) {
               this.mainPanel1.detailPanel1.txtProdGrup.Text = EpiString.GetString("SomeSelected");
           }else{
               this.mainPanel1.detailPanel1.txtProdGrup.Text = EpiString.GetString("AllSelected");
           }

           if (trans.plannerSelected) {
               this.mainPanel1.detailPanel1.txtPlanner.Text = EpiString.GetString("SomeSelected");
           }else{
               this.mainPanel1.detailPanel1.txtPlanner.Text = EpiString.GetString("AllSelected");
           }

       }

        /// <summary>
        /// The Delete event is set before the base close runs. A BusinessObjectException thrown
        /// during the base close cancels closing and keeps the form open; other exceptions
        /// propagate.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e) {
            this.trans.SetCurrentEvent(TransactionEvent.Delete);
            try {
                base.OnClosing(e);
            }
            catch(Ice.Common.BusinessObjectException) {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Currently in use for hiding the background color of the toolbars not
        /// used on the report forms.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReportForm_Load(object sender, System.EventArgs e) {
            
            //Custom report form functions should remain in Application level.

            //this function removes the foreground color from the toolbars not
            //used in the report forms.
            Ice.Lib.Report.EpiReportFunctions.AdjustReportToolBar(this.baseToolbarsManager);
            
            //hide standard toolbar items not in use
            this.baseToolbarsManager.Tools["PrintTool"].SharedProps.Visible = false;
            // PrintTool and PrintPreviewTool are hidden by key here, on Load, after
            // AdjustReportToolBar has run.
            this.baseToolbarsManager.Tools["PrintPreviewTool"].SharedProps.Visible = false;
            
        }

        /// <summary>
        /// The base class handles the tool key first, and the switch below then adds the behavior
        /// for "GenerateTool" and "ProcessTool".
        /// </summary>
        protected override void OnClickMiscTool(string ToolKey) {
            base.OnClickMiscTool(ToolKey);
            
            switch (ToolKey) {
            // The "Submitting" status lasts only while RunDirect executes, because the using block
            // disposes it. The "SubmitProcess" status pushed after it has no using block, so it
            // stays shown after the case ends.
            case "GenerateTool":
                using (trans.PushDisposableStatusText(EpiString.GetString("Submitting"), true))
                {
                    trans.RunDirect("Generate");
                }
                trans.PushDisposableStatusText(EpiString.GetString("SubmitProcess"), true);
                break;
            // Saves the current parameters as a process task through the transaction, without
            // submitting a run.
            case "ProcessTool":
                trans.SaveProcessTask();
                break;
            }
        }
    }
}
