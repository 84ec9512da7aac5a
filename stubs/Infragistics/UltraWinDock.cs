// Stand-in for the Infragistics WinForms controls used by the plug-in: the UltraWinDock dock
// manager, its dock areas and panes, and the docking controls the designer creates. A dock area
// with several panes becomes a TabControl, one with a single pane shows that pane's control.

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabs;

namespace Infragistics.Win.UltraWinDock
{
    public enum DockedLocation
    {
        DockedBottom = 4
    }

    /// <summary>Where a group's tabs go; the designer only casts ints to it.</summary>
    public enum Location
    {
        Default
    }

    public enum ChildPaneStyle
    {
        TabGroup
    }

    public enum DockAreaLayoutStyle
    {
        FillContainer
    }

    public class PaneSettings
    {
        public DefaultableBoolean ShowCaption { get; set; }
    }

    public class GroupSettings
    {
        public Location TabLocation { get; set; }
        public TabStyle TabStyle { get; set; }
    }

    public class DockablePaneBase
    {
        public PaneSettings Settings { get; } = new PaneSettings();
        public Size Size { get; set; }
    }

    public class DockAreaPane : DockablePaneBase
    {
        public DockAreaPane(DockedLocation location, Guid id)
        {
        }

        public ChildPaneStyle ChildPaneStyle { get; set; }
        public List<DockablePaneBase> Panes { get; } = new List<DockablePaneBase>();
        public Size UnfilledSize { get; set; }
    }

    /// <summary>A pane showing a control; in a tab group it is shown by a tab page.</summary>
    public class DockableControlPane : DockablePaneBase
    {
        public DockableControlPane(Guid id, Guid floatingParentId, int floatingIndex, Guid dockedParentId, int dockedIndex)
        {
        }

        public Control Control { get; set; }
        public string Key { get; set; }
        public string Text { get; set; }
        public Rectangle OriginalControlBounds { get; set; }

        internal TabPage Page { get; set; }

        /// <summary>Selects the pane's tab, and the tabs holding it.</summary>
        public void Activate()
        {
            for (Control control = Page; control != null; control = control.Parent)
            {
                if (control is TabPage page && page.Parent is TabControl tabs)
                {
                    tabs.SelectedTab = page;
                }
            }
        }
    }

    /// <summary>
    /// Shows its dock areas at EndInit in the WindowDockingArea it owns, or in HostControl when
    /// it owns none.
    /// </summary>
    public class UltraDockManager : Component, ISupportInitialize
    {
        public UltraDockManager()
        {
        }

        public UltraDockManager(IContainer container)
        {
            container.Add(this);
        }

        public List<DockAreaPane> DockAreas { get; } = new List<DockAreaPane>();
        public GroupSettings DefaultGroupSettings { get; } = new GroupSettings();
        public PaneSettings DefaultPaneSettings { get; } = new PaneSettings();
        public Control HostControl { get; set; }
        public DockAreaLayoutStyle LayoutStyle { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool UseDefaultContextMenus { get; set; }

        internal WindowDockingArea WindowDockingArea { get; set; }

        /// <summary>The pane whose tab is selected, or the first pane of the first area.</summary>
        public DockableControlPane ActivePane
        {
            get
            {
                foreach (DockAreaPane area in DockAreas)
                {
                    List<DockableControlPane> panes = area.Panes.OfType<DockableControlPane>().ToList();
                    DockableControlPane selected = panes.FirstOrDefault(p => p.Page?.Parent is TabControl tabs && tabs.SelectedTab == p.Page);
                    if (panes.Count > 0)
                    {
                        return selected ?? panes[0];
                    }
                }
                return null;
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            Control target = (Control)WindowDockingArea ?? HostControl;
            if (target == null)
            {
                return;
            }
            foreach (DockableWindow window in target.Controls.OfType<DockableWindow>().Where(w => w.Owner == this).ToList())
            {
                target.Controls.Remove(window);
            }
            foreach (DockAreaPane area in DockAreas)
            {
                List<DockableControlPane> panes = area.Panes.OfType<DockableControlPane>().Where(p => p.Control != null).ToList();
                if (panes.Count == 1)
                {
                    target.Controls.Add(Fill(panes[0].Control));
                }
                else if (panes.Count > 1)
                {
                    TabControl tabs = new TabControl { Dock = DockStyle.Fill };
                    foreach (DockableControlPane pane in panes)
                    {
                        pane.Page = new TabPage(pane.Text ?? pane.Key) { Name = pane.Key };
                        pane.Page.Controls.Add(Fill(pane.Control));
                        tabs.TabPages.Add(pane.Page);
                    }
                    target.Controls.Add(tabs);
                }
            }
        }

        private static Control Fill(Control control)
        {
            control.Parent?.Controls.Remove(control);
            control.Location = Point.Empty;
            control.Dock = DockStyle.Fill;
            return control;
        }
    }

    /// <summary>The area that shows its owner's dock areas.</summary>
    public class WindowDockingArea : Control
    {
        private UltraDockManager owner;

        public UltraDockManager Owner
        {
            get
            {
                return owner;
            }
            set
            {
                owner = value;
                if (value != null)
                {
                    value.WindowDockingArea = this;
                }
            }
        }
    }

    public class DockableWindow : Control
    {
        public UltraDockManager Owner { get; set; }
    }

    public class UnpinnedTabArea : Control
    {
        public UltraDockManager Owner { get; set; }
    }

    public class AutoHideControl : Control
    {
        public UltraDockManager Owner { get; set; }
    }
}
