// Stand-in for the Infragistics WinForms controls used by the plug-in: the UltraWinGrid grid and
// combo (UltraGrid, UltraCombo and their layout, band and column settings), replaced by a
// DataGridView and a ComboBox.

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public enum HeaderClickAction
    {
        Default,
        SortSingle
    }

    public enum ViewStyle
    {
        SingleBand
    }

    public enum ViewStyleBand
    {
        Horizontal
    }

    public enum UltraComboStyle
    {
        DropDown,
        DropDownList
    }

    public delegate void BeforeRowInsertEventHandler(object sender, BeforeRowInsertEventArgs e);

    public delegate void BeforeRowsDeletedEventHandler(object sender, BeforeRowsDeletedEventArgs e);

    public class BeforeRowInsertEventArgs : CancelEventArgs
    {
    }

    public class BeforeRowsDeletedEventArgs : CancelEventArgs
    {
        public BeforeRowsDeletedEventArgs(bool displayPromptMsg)
        {
            DisplayPromptMsg = displayPromptMsg;
        }

        public bool DisplayPromptMsg { get; set; }
    }

    public class UltraGridOverride
    {
        public HeaderClickAction HeaderClickAction { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
    }

    /// <summary>Layout of a grid or combo; only its first band's columns are used.</summary>
    public class UltraGridLayout
    {
        public List<UltraGridBand> BandsSerializer { get; } = new List<UltraGridBand>();
        public int MaxBandDepth { get; set; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public ViewStyle ViewStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
    }

    public class UltraGridBand
    {
        public UltraGridBand(string key, int parentIndex)
        {
            Key = key;
        }

        public string Key { get; }
        public UltraGridColumnsCollection Columns { get; } = new UltraGridColumnsCollection();
        public bool ColHeadersVisible { get; set; } = true;
        public UltraGridOverride Override { get; } = new UltraGridOverride();
    }

    public class UltraGridColumnsCollection : List<UltraGridColumn>
    {
        public void AddRange(object[] columns)
        {
            AddRange(columns.Cast<UltraGridColumn>());
        }
    }

    public class UltraGridColumnHeader
    {
        public int VisiblePosition { get; set; }
    }

    public class UltraGridColumn
    {
        public UltraGridColumn(string key)
        {
            Key = key;
        }

        public string Key { get; }
        public AutoCompleteMode AutoCompleteMode { get; set; }
        public UltraGridColumnHeader Header { get; } = new UltraGridColumnHeader();
        public bool Hidden { get; set; }
        public int Width { get; set; }
    }

    /// <summary>The grid's selection: Rows are the grid's selected rows.</summary>
    public class Selected
    {
        private readonly DataGridView grid;

        internal Selected(DataGridView grid)
        {
            this.grid = grid;
        }

        public DataGridViewSelectedRowCollection Rows
        {
            get { return grid.SelectedRows; }
        }
    }

    /// <summary>
    /// A DataGridView showing its data source's rows in columns it makes itself, in the first
    /// band's VisiblePosition order with the band's Hidden and Width. Insert adds a row and Delete
    /// deletes the selected rows, each after a cancelable event.
    /// </summary>
    public class UltraGrid : DataGridView
    {
        private CurrencyManager manager;
        private bool makingColumns;

        public UltraGrid()
        {
            // Mono moves columns wrongly by DisplayIndex, so the columns are made in display order.
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = true;
            Selected = new Selected(this);
            // A value the data layer refuses puts the cell back to the row's value, without a dialog.
            DataError += (sender, e) =>
            {
                e.ThrowException = false;
                e.Cancel = false;
                if (IsCurrentCellInEditMode)
                {
                    // The edit box goes with the edit; the grid keeps the keyboard.
                    bool focused = ContainsFocus;
                    CancelEdit();
                    if (focused)
                    {
                        Focus();
                    }
                }
            };
        }

        public event BeforeRowInsertEventHandler BeforeRowInsert;
        public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;
        public event EventHandler AfterRowsDeleted;

        public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();
        public Selected Selected { get; }

        /// <summary>Deletes the selected rows from the data source unless BeforeRowsDeleted cancels.</summary>
        public void DeleteSelectedRows(bool displayPrompt)
        {
            if (SelectedRows.Count == 0)
            {
                return;
            }
            BeforeRowsDeletedEventArgs e = new BeforeRowsDeletedEventArgs(displayPrompt);
            BeforeRowsDeleted?.Invoke(this, e);
            if (e.Cancel)
            {
                return;
            }
            foreach (DataRowView row in SelectedRows.Cast<DataGridViewRow>().Select(r => r.DataBoundItem).OfType<DataRowView>().ToList())
            {
                row.Delete();
            }
            AfterRowsDeleted?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// A click gives the grid the keyboard, also when Mono has not given the form its focus
        /// back after a dialog closed, so that Delete and Insert reach the grid.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            base.OnMouseDown(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (!IsCurrentCellInEditMode && e.Modifiers == Keys.None)
            {
                if (e.KeyCode == Keys.Insert)
                {
                    InsertRow();
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.Delete)
                {
                    DeleteSelectedRows(true);
                    e.Handled = true;
                }
            }
            base.OnKeyDown(e);
        }

        /// <summary>
        /// Mono's grid keeps the offset it scrolled to while it was small (in a tab not yet shown)
        /// when it grows, and then draws from a row and column past the ones it holds; once all
        /// rows or all columns fit, it scrolls back to the start.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            if (Rows.GetRowsHeight(DataGridViewElementStates.Visible) <= ClientSize.Height - ColumnHeadersHeight)
            {
                VerticalScrollBar.Value = 0;
            }
            if (Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Sum(c => c.Width) <= ClientSize.Width - RowHeadersWidth)
            {
                HorizontalScrollBar.Value = 0;
            }
            base.OnResize(e);
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            WatchList();
            if (!makingColumns)
            {
                MakeColumns();
            }
        }

        /// <summary>Listens to the bound list after the grid's own handler (each binding subscribes again last).</summary>
        private void WatchList()
        {
            if (manager != null)
            {
                manager.ListChanged -= OnListChanged;
            }
            manager = DataSource == null || BindingContext == null ? null : (CurrencyManager)BindingContext[DataSource, DataMember];
            if (manager != null)
            {
                manager.ListChanged += OnListChanged;
            }
        }

        /// <summary>
        /// Mono's DataView reports a new row again when it is committed and Mono's grid then shows
        /// it twice; reloading the rows puts the grid back in step with the list.
        /// </summary>
        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemAdded && Rows.Count > manager.Count)
            {
                int position = manager.Position;
                manager.Refresh();
                manager.Position = position;
            }
        }

        /// <summary>
        /// Makes a column for each field of the bound list unless the columns already show those
        /// fields: band columns first by VisiblePosition, with their Hidden and Width, then the rest.
        /// </summary>
        private void MakeColumns()
        {
            PropertyDescriptor[] fields = manager == null ? new PropertyDescriptor[0] : manager.GetItemProperties().Cast<PropertyDescriptor>().ToArray();
            if (new HashSet<string>(Columns.Cast<DataGridViewColumn>().Select(c => c.DataPropertyName)).SetEquals(fields.Select(f => f.Name)))
            {
                return;
            }
            UltraGridBand band = DisplayLayout.BandsSerializer.FirstOrDefault();
            List<DataGridViewColumn> columns = new List<DataGridViewColumn>();
            foreach (PropertyDescriptor field in fields.OrderBy(f => band?.Columns.Find(c => c.Key == f.Name)?.Header.VisiblePosition ?? int.MaxValue))
            {
                UltraGridColumn setting = band?.Columns.Find(c => c.Key == field.Name);
                DataGridViewColumn column = field.PropertyType == typeof(bool) ? new DataGridViewCheckBoxColumn() : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                column.Name = field.Name;
                column.DataPropertyName = field.Name;
                column.HeaderText = field.DisplayName;
                column.Visible = setting == null || !setting.Hidden;
                if (setting != null && setting.Width > 0)
                {
                    column.Width = setting.Width;
                }
                columns.Add(column);
            }
            makingColumns = true;
            try
            {
                CurrentCell = null;
                Columns.Clear();
                Columns.AddRange(columns.ToArray());
                ColumnHeadersVisible = band == null || band.ColHeadersVisible;
                if (manager != null && Rows.Count != manager.Count)
                {
                    // Mono drops the rows with the old columns; reloading brings them back.
                    manager.Refresh();
                }
            }
            finally
            {
                makingColumns = false;
            }
        }

        private void InsertRow()
        {
            BeforeRowInsertEventArgs e = new BeforeRowInsertEventArgs();
            BeforeRowInsert?.Invoke(this, e);
            if (e.Cancel || manager == null)
            {
                return;
            }
            manager.AddNew();
            try
            {
                manager.EndCurrentEdit();
            }
            catch (DataException)
            {
                // The table refuses an empty row (a key is required), so none is added.
                manager.CancelCurrentEdit();
            }
        }
    }

    /// <summary>
    /// A ComboBox over DataSource/DisplayMember/ValueMember whose Value is the selected item's
    /// value member. Binding a list keeps the current Value instead of selecting the first item.
    /// </summary>
    public class UltraCombo : ComboBox, ISupportInitialize
    {
        private object value;
        private bool keeping;

        public event EventHandler ValueChanged;

        public new AutoCompleteMode AutoCompleteMode { get; set; }

        public new UltraComboStyle DropDownStyle
        {
            get
            {
                return base.DropDownStyle == ComboBoxStyle.DropDownList ? UltraComboStyle.DropDownList : UltraComboStyle.DropDown;
            }
            set
            {
                base.DropDownStyle = value == UltraComboStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            }
        }

        public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();

        /// <summary>The selected item's value; a value not in the list, null or DBNull clears the selection.</summary>
        public object Value
        {
            get
            {
                return SelectedIndex < 0 ? null : FilterItemOnProperty(SelectedItem, ValueMember);
            }
            set
            {
                int index = -1;
                if (value != null && !(value is DBNull))
                {
                    string text = Convert.ToString(value, CultureInfo.InvariantCulture);
                    for (int i = 0; i < Items.Count && index < 0; i++)
                    {
                        if (Convert.ToString(FilterItemOnProperty(Items[i], ValueMember), CultureInfo.InvariantCulture) == text)
                        {
                            index = i;
                        }
                    }
                }
                // A bound ComboBox may take -1 back to its list position on the first try.
                keeping = true;
                try
                {
                    SelectedIndex = index;
                    SelectedIndex = index;
                }
                finally
                {
                    keeping = false;
                }
                RaiseValueChanged();
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!keeping)
            {
                RaiseValueChanged();
            }
        }

        protected override void OnDataSourceChanged(EventArgs e)
        {
            KeepValue(() => base.OnDataSourceChanged(e));
        }

        protected override void OnDisplayMemberChanged(EventArgs e)
        {
            KeepValue(() => base.OnDisplayMemberChanged(e));
        }

        protected override void OnValueMemberChanged(EventArgs e)
        {
            KeepValue(() => base.OnValueMemberChanged(e));
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            KeepValue(() => base.OnBindingContextChanged(e));
        }

        /// <summary>Runs a change of the bound list, then selects the item holding the previous Value again.</summary>
        private void KeepValue(Action change)
        {
            keeping = true;
            try
            {
                change();
            }
            finally
            {
                keeping = false;
            }
            Value = value;
        }

        private void RaiseValueChanged()
        {
            object current = Value;
            if (!Equals(current, value))
            {
                value = current;
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
