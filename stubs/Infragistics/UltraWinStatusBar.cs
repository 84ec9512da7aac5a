// Stand-in for the Infragistics WinForms controls used by the plug-in: the UltraWinStatusBar
// status bar and its keyed panels, replaced by a StatusStrip with one label per panel.

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
    public enum PanelSizingMode
    {
        Automatic,
        Spring
    }

    public enum PanelStyle
    {
        Text,
        Date,
        Time
    }

    /// <summary>A panel of the bar, shown by its label; Date and Time panels show the current date or time.</summary>
    public class UltraStatusPanel
    {
        private string text;
        private PanelStyle style;
        private PanelSizingMode sizingMode;

        internal ToolStripStatusLabel Label { get; } = new ToolStripStatusLabel { TextAlign = ContentAlignment.MiddleLeft };

        public string Key
        {
            get { return Label.Name; }
            set { Label.Name = value; }
        }

        public string Text
        {
            get
            {
                return text;
            }
            set
            {
                text = value;
                Refresh();
            }
        }

        public PanelStyle Style
        {
            get
            {
                return style;
            }
            set
            {
                style = value;
                Refresh();
            }
        }

        public PanelSizingMode SizingMode
        {
            get
            {
                return sizingMode;
            }
            set
            {
                sizingMode = value;
                Label.Spring = value == PanelSizingMode.Spring;
            }
        }

        public int Width
        {
            get { return Label.Width; }
            set { Label.Width = value; }
        }

        private void Refresh()
        {
            // Date and Time text is captured only when Text or Style is set and never advances
            // afterwards in this stub, unlike the Infragistics panels, which keep showing the
            // current date and time.
            Label.Text = style == PanelStyle.Date ? DateTime.Now.ToShortDateString()
                : style == PanelStyle.Time ? DateTime.Now.ToShortTimeString()
                : text;
        }
    }

    public class UltraStatusPanelsCollection
    {
        private readonly UltraStatusBar bar;
        private readonly List<UltraStatusPanel> panels = new List<UltraStatusPanel>();

        internal UltraStatusPanelsCollection(UltraStatusBar bar)
        {
            this.bar = bar;
        }

        /// <summary>The panel with that key, or null.</summary>
        public UltraStatusPanel this[string key]
        {
            get { return panels.Find(p => p.Key == key); }
        }

        public void AddRange(UltraStatusPanel[] newPanels)
        {
            foreach (UltraStatusPanel panel in newPanels)
            {
                panels.Add(panel);
                bar.Items.Add(panel.Label);
            }
        }
    }

    /// <summary>A StatusStrip whose panels are labels.</summary>
    public class UltraStatusBar : StatusStrip, ISupportInitialize
    {
        public UltraStatusBar()
        {
            Panels = new UltraStatusPanelsCollection(this);
        }

        public UltraStatusPanelsCollection Panels { get; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
