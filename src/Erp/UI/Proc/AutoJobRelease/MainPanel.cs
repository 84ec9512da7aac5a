/*
 * Hosts two tabs in a bottom-docked tab group of the inherited baseDockManager: "selection" with a
 * DetailPanel and "filter" with a FilterPanel. Both child panels use that manager as
 * TabDockManager and scroll automatically.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Erp.UI.Proc.AutoJobRelease
{
	/// <summary>
	/// Main panel that displays Selection and Filter detail.
	/// </summary>
	public class MainPanel : Ice.Lib.Framework.EpiDockManagerPanel
	{
		public DetailPanel detailPanel1;
		public FilterPanel filterPanel1;
		private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow3;
		private System.ComponentModel.Container components;

		/// <summary>
		/// Constructor. NOTE: The constructor should be used by the application framework. Controls should never be instantiated directly.
		/// </summary>
		public MainPanel()
		{
			InitializeComponent();
			// Runs after InitializeComponent, which sets the nested filterPanel1's sheet to null,
			// while this panel gets an empty string.
			EpiSelectedSheet = "";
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
		/// The detail window is placed at x 0 and the filter window at x -10000, so the selection
		/// tab is the one on-screen at start.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedBottom, new System.Guid("35fa1ea0-a23a-44aa-8da5-2705ffeb17aa"));
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("04e07e0e-cdb5-4642-a56f-33b79c3377bb"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("35fa1ea0-a23a-44aa-8da5-2705ffeb17aa"), -1);
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainPanel));
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("c4e9c137-eac6-4124-b7d4-87644207d0d3"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("35fa1ea0-a23a-44aa-8da5-2705ffeb17aa"), -1);
			this.detailPanel1 = new DetailPanel();
			this.filterPanel1 = new FilterPanel();
			this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
			this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
			this.dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
			((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
			this.windowDockingArea1.SuspendLayout();
			this.dockableWindow2.SuspendLayout();
			this.dockableWindow3.SuspendLayout();
			this.SuspendLayout();
			// 
			// baseDockManager
			// 
			this.baseDockManager.DefaultGroupSettings.TabLocation = (Infragistics.Win.UltraWinDock.Location)1;
			this.baseDockManager.DefaultGroupSettings.TabStyle = (Infragistics.Win.UltraWinTabs.TabStyle)1;
			this.baseDockManager.DefaultPaneSettings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
			dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
			dockableControlPane1.Control = this.detailPanel1;
			dockableControlPane1.Key = "selection";
			dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(32, 112, 64, 72);
			dockableControlPane1.Size = new System.Drawing.Size(480, 328);
			resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
			dockableControlPane2.Control = this.filterPanel1;
			dockableControlPane2.Key = "filter";
			dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(208, 184, 80, 56);
			dockableControlPane2.Size = new System.Drawing.Size(480, 328);
			resources.ApplyResources(dockableControlPane2, "dockableControlPane2");
			dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
				dockableControlPane1,
				dockableControlPane2});
			dockAreaPane1.Size = new System.Drawing.Size(480, 352);
			dockAreaPane1.UnfilledSize = new System.Drawing.Size(100, 100);
			this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
				dockAreaPane1});
			this.baseDockManager.UseDefaultContextMenus = true;
			// 
			// detailPanel1
			// 
			this.detailPanel1.AutoScroll = true;
			this.detailPanel1.EpiGuid = "a315b3ef-3ceb-4901-9911-72b75a9c1636";
			this.detailPanel1.Location = new System.Drawing.Point(0, 2);
			this.detailPanel1.Name = "detailPanel1";
			this.detailPanel1.Size = new System.Drawing.Size(480, 326);
			this.detailPanel1.TabDockManager = this.baseDockManager;
			this.detailPanel1.TabIndex = 15;
			// 
			// filterPanel1
			// 
			this.filterPanel1.AutoScroll = true;
			this.filterPanel1.EpiGuid = "ef05d0b8-309c-44b3-9b87-abf734c92f6b";
			this.filterPanel1.EpiSelectedSheet = null;
			this.filterPanel1.Location = new System.Drawing.Point(0, 2);
			this.filterPanel1.Name = "filterPanel1";
			this.filterPanel1.Size = new System.Drawing.Size(480, 326);
			this.filterPanel1.TabDockManager = this.baseDockManager;
			this.filterPanel1.TabIndex = 18;
			// 
			// windowDockingArea1
			// 
			this.windowDockingArea1.Controls.Add(this.dockableWindow2);
			this.windowDockingArea1.Controls.Add(this.dockableWindow3);
			this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.windowDockingArea1.Location = new System.Drawing.Point(0, 0);
			this.windowDockingArea1.Name = "windowDockingArea1";
			this.windowDockingArea1.Owner = this.baseDockManager;
			this.windowDockingArea1.Size = new System.Drawing.Size(480, 352);
			this.windowDockingArea1.TabIndex = 49;
			// 
			// dockableWindow2
			// 
			this.dockableWindow2.Controls.Add(this.detailPanel1);
			this.dockableWindow2.Location = new System.Drawing.Point(0, 24);
			this.dockableWindow2.Name = "dockableWindow2";
			this.dockableWindow2.Owner = this.baseDockManager;
			this.dockableWindow2.Size = new System.Drawing.Size(480, 328);
			this.dockableWindow2.TabIndex = 50;
			// 
			// dockableWindow3
			// 
			this.dockableWindow3.Controls.Add(this.filterPanel1);
			this.dockableWindow3.Location = new System.Drawing.Point(-10000, 24);
			this.dockableWindow3.Name = "dockableWindow3";
			this.dockableWindow3.Owner = this.baseDockManager;
			this.dockableWindow3.Size = new System.Drawing.Size(480, 328);
			this.dockableWindow3.TabIndex = 51;
			// 
			// MainPanel
			// 
			this.Controls.Add(this.windowDockingArea1);
			this.Name = "MainPanel";
			this.Size = new System.Drawing.Size(480, 352);
			this.Controls.SetChildIndex(this.windowDockingArea1, 0);
			((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
			this.windowDockingArea1.ResumeLayout(false);
			this.dockableWindow2.ResumeLayout(false);
			this.dockableWindow3.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
