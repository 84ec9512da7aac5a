// Stand-in for the Infragistics WinForms controls used by the plug-in: the UltraWinToolbars
// toolbars manager, its toolbars, tools and dock areas, shown as a MenuStrip (the "MainMenu"
// toolbar) and ToolStrips (the other toolbars) in the top dock area.

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    /// <summary>
    /// Imitates the toolbars manager with plain WinForms strips. EndInit does nothing here; the
    /// strips are built when the top dock area's control is created while it holds no controls and
    /// has a manager. Each shown item is paired with its shared tool, so a click raises ToolClick
    /// with that tool, and setting SharedProps.Visible runs the visibility pass again over every
    /// shown item.
    /// </summary>
    public enum DockedPosition
    {
        Top,
        Bottom,
        Left,
        Right
    }

    public enum ToolDisplayStyle
    {
        Default,
        ImageOnlyOnToolbars
    }

    public enum DropDownArrowStyle
    {
        Default,
        Standard,
        DoubleArrow
    }

    public enum StateButtonMenuDisplayStyle
    {
        Default,
        InheritFromTool
    }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool)
        {
            Tool = tool;
        }

        public ToolBase Tool { get; }
    }

    public class AppearanceHolder
    {
        public Appearance Appearance { get; set; }
    }

    /// <summary>What all instances of a tool share. Visible is live on the shown items.</summary>
    public class SharedProps
    {
        private bool visible = true;

        public string Caption { get; set; }
        public Shortcut Shortcut { get; set; }
        public ToolDisplayStyle DisplayStyle { get; set; }
        public AppearanceHolder AppearancesLarge { get; } = new AppearanceHolder();
        public AppearanceHolder AppearancesSmall { get; } = new AppearanceHolder();

        public bool Visible
        {
            get
            {
                return visible;
            }
            set
            {
                visible = value;
                VisibleChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal event EventHandler VisibleChanged;
    }

    public class InstanceProps
    {
        public bool IsFirstInGroup { get; set; }
    }

    public abstract class ToolBase
    {
        protected ToolBase(string key)
        {
            Key = key;
        }

        public string Key { get; }
        public SharedProps SharedProps { get; } = new SharedProps();
        public InstanceProps InstanceProps { get; } = new InstanceProps();
        public string ForceApplyResources { get; set; }

        public SharedProps SharedPropsInternal
        {
            get { return SharedProps; }
        }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key)
        {
        }
    }

    public class StateButtonTool : ToolBase
    {
        public StateButtonTool(string key, string customizerCaption) : base(key)
        {
        }

        public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }
    }

    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key)
        {
        }

        public ToolsCollection Tools { get; } = new ToolsCollection();
        public DropDownArrowStyle DropDownArrowStyle { get; set; }
    }

    public class ControlContainerTool : ToolBase
    {
        public ControlContainerTool(string key) : base(key)
        {
        }
    }

    public class ToolsCollection : List<ToolBase>
    {
        /// <summary>The tool with that key, or null.</summary>
        public ToolBase this[string key]
        {
            get { return Find(t => t.Key == key); }
        }
    }

    public class ToolbarSettings
    {
        public DefaultableBoolean AllowCustomize { get; set; }
    }

    public class UltraToolbar
    {
        public UltraToolbar(string key)
        {
            Key = key;
        }

        public string Key { get; }
        public string Text { get; set; }
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        public Size FloatingSize { get; set; }
        public ToolsCollection NonInheritedTools { get; } = new ToolsCollection();
        public ToolbarSettings Settings { get; } = new ToolbarSettings();
        public bool Visible { get; set; } = true;
    }

    /// <summary>
    /// Holds the toolbars and the shared tool definitions; builds the strips in its top dock area
    /// when that area is created and raises ToolClick with the shared tool.
    /// </summary>
    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        private readonly List<KeyValuePair<ToolStripItem, ToolBase>> shown = new List<KeyValuePair<ToolStripItem, ToolBase>>();

        public UltraToolbarsManager(IContainer container)
        {
            container.Add(this);
        }

        public event ToolClickEventHandler ToolClick;

        public List<UltraToolbar> Toolbars { get; } = new List<UltraToolbar>();
        public ToolsCollection Tools { get; } = new ToolsCollection();
        public int DesignerFlags { get; set; }
        public Control DockWithinContainer { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public int ShowFullMenusDelay { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        /// <summary>Puts a MenuStrip for "MainMenu" and a ToolStrip for each other toolbar with tools into the area.</summary>
        internal void BuildStrips(UltraToolbarsDockArea area)
        {
            List<ToolStrip> strips = new List<ToolStrip>();
            foreach (UltraToolbar toolbar in Toolbars.Where(t => t.Visible && t.NonInheritedTools.Count > 0).OrderBy(t => t.DockedRow).ThenBy(t => t.DockedColumn))
            {
                bool menu = toolbar.Key == "MainMenu";
                ToolStrip strip = menu ? new MenuStrip() : new ToolStrip();
                strip.Name = toolbar.Key;
                strip.Text = toolbar.Text;
                strip.Dock = DockStyle.Top;
                AddItems(strip.Items, toolbar.NonInheritedTools, menu);
                strips.Add(strip);
            }
            // The last control added docks first, so the first row is added last to be on top.
            for (int i = strips.Count - 1; i >= 0; i--)
            {
                area.Controls.Add(strips[i]);
            }
            foreach (SharedProps props in shown.Select(p => p.Value.SharedProps).Distinct())
            {
                props.VisibleChanged += (sender, e) => UpdateVisibility();
            }
            UpdateVisibility();
            area.Height = strips.Sum(s => s.Height);
        }

        private void AddItems(ToolStripItemCollection items, ToolsCollection tools, bool menu)
        {
            foreach (ToolBase instance in tools)
            {
                ToolBase tool = Tools[instance.Key] ?? instance;
                string caption = tool.SharedProps.Caption ?? tool.Key;
                ToolStripItem item;
                if (tool is PopupMenuTool popup)
                {
                    ToolStripDropDownItem dropDown = menu ? (ToolStripDropDownItem)new ToolStripMenuItem(caption) : new ToolStripDropDownButton(caption);
                    AddItems(dropDown.DropDownItems, popup.Tools, true);
                    item = dropDown;
                }
                else
                {
                    item = menu ? (ToolStripItem)new ToolStripMenuItem(caption) : new ToolStripButton(caption);
                    item.Click += (sender, e) => ToolClick?.Invoke(this, new ToolClickEventArgs(tool));
                }
                item.Name = tool.Key;
                if (instance.InstanceProps.IsFirstInGroup && items.Count > 0)
                {
                    items.Add(new ToolStripSeparator());
                }
                items.Add(item);
                shown.Add(new KeyValuePair<ToolStripItem, ToolBase>(item, tool));
            }
        }

        private void UpdateVisibility()
        {
            foreach (KeyValuePair<ToolStripItem, ToolBase> pair in shown)
            {
                pair.Key.Visible = IsShown(pair.Value);
            }
        }

        /// <summary>A tool is shown when visible; a popup menu also needs a shown tool of its own.</summary>
        private bool IsShown(ToolBase tool)
        {
            PopupMenuTool popup = tool as PopupMenuTool;
            return tool.SharedProps.Visible && (popup == null || popup.Tools.Any(t => IsShown(Tools[t.Key] ?? t)));
        }
    }

    /// <summary>A docked area of the form; the top one holds the manager's strips.</summary>
    public class UltraToolbarsDockArea : Control
    {
        private DockedPosition dockedPosition;

        public UltraToolbarsManager ToolbarsManager { get; set; }

        public DockedPosition DockedPosition
        {
            get
            {
                return dockedPosition;
            }
            set
            {
                dockedPosition = value;
                Dock = value == DockedPosition.Top ? DockStyle.Top : value == DockedPosition.Bottom ? DockStyle.Bottom : value == DockedPosition.Left ? DockStyle.Left : DockStyle.Right;
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (dockedPosition == DockedPosition.Top && ToolbarsManager != null && Controls.Count == 0)
            {
                ToolbarsManager.BuildStrips(this);
            }
        }
    }
}
