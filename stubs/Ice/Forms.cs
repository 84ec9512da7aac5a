// Stand-in for the ERP client framework's form, panels and bound controls. On Load the base form
// binds each control with an EpiBinding ("view.column", or a view name for grids) to the
// transaction's views, and it routes the toolbar's clicks to the form's handlers.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.Searches;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

namespace Ice.Lib.Framework
{
    public class Win2WebArgs
    {
    }

    public class EpiRetrievalSequencer
    {
        public EpiRetrievalSequencer(EpiTransaction trans)
        {
        }
    }

    /// <summary>
    /// A control that the base form binds to a column (or a grid to a view).
    /// </summary>
    internal interface IEpiBound
    {
        string EpiBinding { get; }

        void Bind(EpiTransaction trans, EpiDataView view, string column);
    }

    public class EpiBaseForm : Form
    {
        private readonly EpiTransaction baseTrans;

        public EpiBaseForm()
        {
        }

        public EpiBaseForm(EpiTransaction trans)
        {
            baseTrans = trans;
        }

        public object LaunchFormOpts { get; set; }

        public string EpiGuid { get; set; }

        /// <summary>
        /// Takes the form's toolbars: its clicks go to the form's handlers, and the File menu
        /// gets the host's Clear and Save Process Task tools.
        /// </summary>
        protected void SetupToolbarImages(UltraToolbarsManager manager)
        {
            ButtonTool clear = new ButtonTool("ClearTool");
            clear.SharedProps.Caption = "C&lear";
            ButtonTool process = new ButtonTool("ProcessTool");
            process.SharedProps.Caption = "Save Process &Task";
            manager.Tools.AddRange(new ToolBase[] { clear, process });
            ((PopupMenuTool)manager.Tools["FileMenu"]).Tools.AddRange(new ToolBase[] { new ButtonTool("ClearTool"), new ButtonTool("ProcessTool") });
            manager.ToolClick += (sender, e) => ToolClick(e.Tool.Key);
        }

        private void ToolClick(string key)
        {
            try
            {
                switch (key)
                {
                case "NewTool": OnClickNew(); break;
                case "DeleteTool": OnClickDelete(); break;
                case "SaveTool": OnClickSave(); break;
                case "UndoTool": OnClickUndo(); break;
                case "PrimarySearchTool": OnClickSearch(new SearchOptions()); break;
                case "ClearTool": OnClickClear(); break;
                case "ExitTool": Close(); break;
                default: OnClickMiscTool(key); break;
                }
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            if (baseTrans != null)
            {
                Bind(this);
            }
            base.OnLoad(e);
            try
            {
                SetDisplay();
                OnFormLoaded();
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }
        }

        private void Bind(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                IEpiBound bound = control as IEpiBound;
                string binding = bound == null ? null : bound.EpiBinding;
                if (!string.IsNullOrEmpty(binding))
                {
                    string[] parts = binding.Split('.');
                    EpiDataView view = baseTrans.View(parts[0]);
                    if (view != null)
                    {
                        bound.Bind(baseTrans, view, parts.Length > 1 ? parts[1] : null);
                        baseTrans.BoundControls.Add(control);
                    }
                }
                Bind(control);
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            if (baseTrans != null)
            {
                baseTrans.Dispose();
            }
        }

        protected virtual void SetDisplay()
        {
        }

        protected virtual void OnFormLoaded()
        {
        }

        protected virtual void OnClickNew()
        {
        }

        protected virtual void OnClickNew(string newButtonText)
        {
        }

        protected virtual void OnClickDelete()
        {
        }

        protected virtual void OnClickSave()
        {
        }

        protected virtual void OnClickUndo()
        {
        }

        protected virtual void OnClickSearch(SearchOptions options)
        {
        }

        protected virtual void OnClickClear()
        {
        }

        protected virtual void OnClickMiscTool(string ToolKey)
        {
        }
    }

    public class EpiBasePanel : UserControl
    {
        public string EpiGuid { get; set; }

        public UltraDockManager TabDockManager { get; set; }
    }

    /// <summary>
    /// A panel whose dock manager shows its panes as tabs.
    /// </summary>
    public class EpiDockManagerPanel : EpiBasePanel
    {
        protected UltraDockManager baseDockManager;

        public EpiDockManagerPanel()
        {
            baseDockManager = new UltraDockManager();
            baseDockManager.HostControl = this;
        }

        public string EpiSelectedSheet { get; set; }

        internal UltraDockManager DockManager
        {
            get { return baseDockManager; }
        }
    }

    public class EpiButton : Button, IEpiBound
    {
        public string EpiBinding { get; set; }

        public string DBColumn { get; set; }

        public string EpiGuid { get; set; }

        public Infragistics.Win.DefaultableBoolean UseOsThemes { get; set; }

        void IEpiBound.Bind(EpiTransaction trans, EpiDataView view, string column)
        {
            Click += (s, e) => trans.ButtonClick(EpiBinding);
        }
    }

    public class EpiLabel : Label
    {
        public Infragistics.Win.Appearance Appearance { get; set; }

        public string EpiGuid { get; set; }
    }

    public class EpiGroupBox : GroupBox, ISupportInitialize
    {
        public string EpiGuid { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class EpiTextBox : TextBox, IEpiBound, ISupportInitialize
    {
        private bool refreshing;

        public Infragistics.Win.Appearance Appearance { get; set; }

        public string DBColumn { get; set; }

        public string EpiBinding { get; set; }

        public string EpiGuid { get; set; }

        public string EpiLabel { get; set; }

        void IEpiBound.Bind(EpiTransaction trans, EpiDataView view, string column)
        {
            view.Changed += (s, e) =>
            {
                refreshing = true;
                Text = Convert.ToString(view.GetValue(column));
                refreshing = false;
            };
            TextChanged += (s, e) =>
            {
                if (!refreshing)
                {
                    view.SetValue(column, Text);
                }
            };
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class EpiCheckBox : CheckBox, IEpiBound, ISupportInitialize
    {
        private bool refreshing;

        public Color BackColorInternal
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        public string DBColumn { get; set; }

        public string EpiBinding { get; set; }

        public string EpiGuid { get; set; }

        public string EpiLabel { get; set; }

        void IEpiBound.Bind(EpiTransaction trans, EpiDataView view, string column)
        {
            view.Changed += (s, e) =>
            {
                refreshing = true;
                Checked = view.GetValue(column) is bool && (bool)view.GetValue(column);
                refreshing = false;
            };
            CheckedChanged += (s, e) =>
            {
                if (!refreshing)
                {
                    view.SetValue(column, Checked);
                }
            };
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class EpiUltraCombo : UltraCombo, IEpiBound
    {
        private bool refreshing;

        public string DBColumn { get; set; }

        public string EpiBinding { get; set; }

        public string EpiGuid { get; set; }

        public string EpiLabel { get; set; }

        public bool RetrieveOnActivate { get; set; }

        /// <summary>
        /// Shows only this column of the data source.
        /// </summary>
        public void SetColumnFilter(string column)
        {
            DisplayMember = column;
        }

        void IEpiBound.Bind(EpiTransaction trans, EpiDataView view, string column)
        {
            view.Changed += (s, e) =>
            {
                refreshing = true;
                Value = view.GetValue(column);
                refreshing = false;
            };
            ValueChanged += (s, e) =>
            {
                if (!refreshing && Value != null)
                {
                    view.SetValue(column, Value);
                }
            };
        }
    }

    /// <summary>
    /// A date with an optional date token: the picker's check box off means no date.
    /// </summary>
    public class EpiTokenDate : UserControl, IEpiBound
    {
        private readonly DateTimePicker picker = new DateTimePicker { Format = DateTimePickerFormat.Short, ShowCheckBox = true, Checked = false, Width = 110 };
        private bool refreshing;

        public EpiTokenDate()
        {
            CboTokenDate = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Left = 114, Width = 96 };
            Controls.Add(picker);
            Controls.Add(CboTokenDate);
        }

        public ComboBox CboTokenDate { get; private set; }

        public string DBColumn { get; set; }

        public string EpiBinding { get; set; }

        public string EpiBindingToken { get; set; }

        public string EpiGuid { get; set; }

        public string EpiLabel { get; set; }

        public bool IsBackgroundTransparent { get; set; }

        void IEpiBound.Bind(EpiTransaction trans, EpiDataView view, string column)
        {
            string tokenColumn = EpiBindingToken.Split('.')[1];
            view.Changed += (s, e) =>
            {
                refreshing = true;
                object date = view.GetValue(column);
                picker.Checked = date is DateTime;
                if (date is DateTime)
                {
                    picker.Value = (DateTime)date;
                }
                CboTokenDate.SelectedValue = Convert.ToString(view.GetValue(tokenColumn));
                refreshing = false;
            };
            EventHandler dateChanged = (s, e) =>
            {
                if (!refreshing)
                {
                    view.SetValue(column, picker.Checked ? (object)picker.Value.Date : DBNull.Value);
                }
            };
            picker.ValueChanged += dateChanged;
            picker.Validated += dateChanged;
            CboTokenDate.SelectedIndexChanged += (s, e) =>
            {
                if (!refreshing && CboTokenDate.SelectedValue != null)
                {
                    view.SetValue(tokenColumn, CboTokenDate.SelectedValue.ToString());
                }
            };
        }
    }

    /// <summary>
    /// A grid bound to a view: the row the user works in becomes the view's current row, and
    /// the view becomes the transaction's LastView.
    /// </summary>
    public class EpiUltraGrid : UltraGrid, IEpiBound
    {
        public string[] BaseCurrencyCols { get; set; }

        public string[] DisabledColumns { get; set; }

        public string[] DocCurrencyCols { get; set; }

        public string[] PreserveColSettings { get; set; }

        public string EpiBinding { get; set; }

        public string EpiGuid { get; set; }

        void IEpiBound.Bind(EpiTransaction trans, EpiDataView view, string column)
        {
            DataSource = view.dataView;
            Enter += (s, e) => trans.LastView = view;
            view.EpiViewNotification += (v, a) =>
            {
                DataGridViewCell cell = v.HasRow && v.Row < Rows.Count ? Rows[v.Row].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible) : null;
                if (cell != null && CurrentCell != cell)
                {
                    CurrentCell = cell;
                }
            };
            CurrentCellChanged += (s, e) =>
            {
                if (CurrentCell != null)
                {
                    view.Row = CurrentCell.RowIndex;
                    trans.LastView = view;
                }
            };
        }
    }
}
