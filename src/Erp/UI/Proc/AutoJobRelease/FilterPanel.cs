/*
 * Builds a tabbed panel of four filter sub-panels, keyed "plant", "prodGrup", "planner" and
 * "part", grouped in one bottom-docked tab group of the inherited baseDockManager.
 * InitializeComponent wraps each sub-panel in a dockable control pane and a dockable window inside
 * one fill-docked docking area. Only the plant window starts at x 0; the other three are placed at
 * x -10000.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Erp.UI.Proc.AutoJobRelease
{
	/// <summary>
	/// Panel holding filter controls.
	/// </summary>
	public class FilterPanel : Ice.Lib.Framework.EpiDockManagerPanel
	{
		public plantPanel plantPanel1;
		public partPanel partPanel1;
		private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow3;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow4;
		public prodGrupPanel prodGrupPanel1;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
		public PlannerPanel plannerPanel1;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Constructor. NOTE: The constructor should only be used by the application framework. Controls should never be instantiated directly.
		/// </summary>
		public FilterPanel()
		{
			InitializeComponent();
		}		

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// BeginInit on baseDockManager comes before the pane setup and EndInit after it, so the
		/// dock areas and panes are set up as one batch; only the plant and part panels get
		/// baseDockManager as TabDockManager.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedBottom, new System.Guid("0a3a98a0-7653-4117-b5de-c23a37cf9ab9"));
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("424298bb-3b2b-4451-8bce-e75c25b3e0ce"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("0a3a98a0-7653-4117-b5de-c23a37cf9ab9"), -1);
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterPanel));
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("1d18abb6-b0aa-457d-9307-6696d146c95a"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("0a3a98a0-7653-4117-b5de-c23a37cf9ab9"), -1);
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane3 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("53120440-b2e1-4890-b6e1-8fcf1af071a9"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("0a3a98a0-7653-4117-b5de-c23a37cf9ab9"), -1);
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane4 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("4891cf78-5081-4c5b-885c-49b688a45ab0"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("0a3a98a0-7653-4117-b5de-c23a37cf9ab9"), -1);
			this.plantPanel1 = new plantPanel();
			this.prodGrupPanel1 = new prodGrupPanel();
			this.plannerPanel1 = new PlannerPanel();
			this.partPanel1 = new partPanel();
			this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
			this.dockableWindow4 = new Infragistics.Win.UltraWinDock.DockableWindow();
			this.dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
			this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
			this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
			((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
			this.windowDockingArea1.SuspendLayout();
			this.dockableWindow4.SuspendLayout();
			this.dockableWindow3.SuspendLayout();
			this.dockableWindow1.SuspendLayout();
			this.dockableWindow2.SuspendLayout();
			this.SuspendLayout();
			// 
			// baseDockManager
			// 
			this.baseDockManager.DefaultGroupSettings.TabLocation = (Infragistics.Win.UltraWinDock.Location)1;
			this.baseDockManager.DefaultGroupSettings.TabStyle = (Infragistics.Win.UltraWinTabs.TabStyle)1;
			this.baseDockManager.DefaultPaneSettings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
			dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
			dockableControlPane1.Control = this.plantPanel1;
			dockableControlPane1.Key = "plant";
			dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(48, 160, 96, 64);
			dockableControlPane1.Settings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
			dockableControlPane1.Size = new System.Drawing.Size(624, 304);
			resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
			dockableControlPane2.Control = this.prodGrupPanel1;
			dockableControlPane2.Key = "prodGrup";
			dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(327, 7, 544, 296);
			dockableControlPane2.Settings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
			dockableControlPane2.Size = new System.Drawing.Size(100, 100);
			resources.ApplyResources(dockableControlPane2, "dockableControlPane2");
			dockableControlPane3.Control = this.plannerPanel1;
			dockableControlPane3.Key = "planner";
			dockableControlPane3.OriginalControlBounds = new System.Drawing.Rectangle(258, 6, 544, 296);
			dockableControlPane3.Settings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
			dockableControlPane3.Size = new System.Drawing.Size(100, 100);
			resources.ApplyResources(dockableControlPane3, "dockableControlPane3");
			dockableControlPane4.Control = this.partPanel1;
			dockableControlPane4.Key = "part";
			dockableControlPane4.OriginalControlBounds = new System.Drawing.Rectangle(216, 48, 72, 72);
			dockableControlPane4.Settings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
			dockableControlPane4.Size = new System.Drawing.Size(624, 304);
			resources.ApplyResources(dockableControlPane4, "dockableControlPane4");
			dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
				dockableControlPane1,
				dockableControlPane2,
				dockableControlPane3,
				dockableControlPane4});
			dockAreaPane1.Settings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
			dockAreaPane1.Size = new System.Drawing.Size(624, 328);
			dockAreaPane1.UnfilledSize = new System.Drawing.Size(624, 100);
			this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
				dockAreaPane1});
			// 
			// plantPanel1
			// 
			this.plantPanel1.EpiGuid = "576aaa6e-f7c8-480a-847b-3931bd152367";
			this.plantPanel1.Location = new System.Drawing.Point(0, 2);
			this.plantPanel1.Name = "plantPanel1";
			this.plantPanel1.Size = new System.Drawing.Size(624, 301);
			this.plantPanel1.TabDockManager = this.baseDockManager;
			this.plantPanel1.TabIndex = 16;
			// 
			// prodGrupPanel1
			// 
			this.prodGrupPanel1.EpiGuid = "cb23bee9-7917-4fd2-bb73-7ef26e34c4fe";
			this.prodGrupPanel1.Location = new System.Drawing.Point(0, 2);
			this.prodGrupPanel1.Name = "prodGrupPanel1";
			this.prodGrupPanel1.Size = new System.Drawing.Size(624, 302);
			this.prodGrupPanel1.TabIndex = 60;
			// 
			// plannerPanel1
			// 
			this.plannerPanel1.EpiGuid = "db0f69c5-44aa-482c-8d4d-6efbba271b47";
			this.plannerPanel1.Location = new System.Drawing.Point(0, 2);
			this.plannerPanel1.Name = "plannerPanel1";
			this.plannerPanel1.Size = new System.Drawing.Size(624, 69);
			this.plannerPanel1.TabIndex = 60;
			// 
			// partPanel1
			// 
			this.partPanel1.EpiGuid = "1c630a2f-2323-41b3-8836-b2f0bebd4bf2";
			this.partPanel1.Location = new System.Drawing.Point(0, 2);
			this.partPanel1.Name = "partPanel1";
			this.partPanel1.Size = new System.Drawing.Size(624, 302);
			this.partPanel1.TabDockManager = this.baseDockManager;
			this.partPanel1.TabIndex = 17;
			// 
			// windowDockingArea1
			// 
			this.windowDockingArea1.Controls.Add(this.dockableWindow4);
			this.windowDockingArea1.Controls.Add(this.dockableWindow3);
			this.windowDockingArea1.Controls.Add(this.dockableWindow1);
			this.windowDockingArea1.Controls.Add(this.dockableWindow2);
			this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.windowDockingArea1.Location = new System.Drawing.Point(0, 0);
			this.windowDockingArea1.Name = "windowDockingArea1";
			this.windowDockingArea1.Owner = this.baseDockManager;
			this.windowDockingArea1.Size = new System.Drawing.Size(624, 328);
			this.windowDockingArea1.TabIndex = 59;
			// 
			// dockableWindow4
			// 
			this.dockableWindow4.Controls.Add(this.plantPanel1);
			this.dockableWindow4.Location = new System.Drawing.Point(0, 25);
			this.dockableWindow4.Name = "dockableWindow4";
			this.dockableWindow4.Owner = this.baseDockManager;
			this.dockableWindow4.Size = new System.Drawing.Size(624, 303);
			this.dockableWindow4.TabIndex = 60;
			// 
			// dockableWindow3
			// 
			this.dockableWindow3.Controls.Add(this.prodGrupPanel1);
			this.dockableWindow3.Location = new System.Drawing.Point(-10000, 24);
			this.dockableWindow3.Name = "dockableWindow3";
			this.dockableWindow3.Owner = this.baseDockManager;
			this.dockableWindow3.Size = new System.Drawing.Size(624, 304);
			this.dockableWindow3.TabIndex = 61;
			// 
			// dockableWindow1
			// 
			this.dockableWindow1.Controls.Add(this.plannerPanel1);
			this.dockableWindow1.Location = new System.Drawing.Point(-10000, 24);
			this.dockableWindow1.Name = "dockableWindow1";
			this.dockableWindow1.Owner = this.baseDockManager;
			this.dockableWindow1.Size = new System.Drawing.Size(624, 71);
			this.dockableWindow1.TabIndex = 62;
			// 
			// dockableWindow2
			// 
			this.dockableWindow2.Controls.Add(this.partPanel1);
			this.dockableWindow2.Location = new System.Drawing.Point(-10000, 24);
			this.dockableWindow2.Name = "dockableWindow2";
			this.dockableWindow2.Owner = this.baseDockManager;
			this.dockableWindow2.Size = new System.Drawing.Size(624, 304);
			this.dockableWindow2.TabIndex = 63;
			// 
			// FilterPanel
			// 
			this.Controls.Add(this.windowDockingArea1);
			this.Name = "FilterPanel";
			this.Controls.SetChildIndex(this.windowDockingArea1, 0);
			((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
			this.windowDockingArea1.ResumeLayout(false);
			this.dockableWindow4.ResumeLayout(false);
			this.dockableWindow3.ResumeLayout(false);
			this.dockableWindow1.ResumeLayout(false);
			this.dockableWindow2.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
