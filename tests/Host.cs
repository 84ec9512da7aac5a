// Starts the plug-in as the example does, on a copy of the server stand-in's data, and drives
// it as a user would: tabs, buttons, tools, keys and the search dialog.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Erp.UI.Proc.AutoJobRelease;
using Ice.Core;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AutoJobRelease.Tests
{
    /// <summary>
    /// Owns one launched form over its own data directory; tests create it in a using block so
    /// Dispose closes the form. Each action pumps messages with Application.DoEvents so handlers
    /// run before the test asserts.
    /// </summary>
    internal sealed class Host : IDisposable
    {
        /// <summary>
        /// Data directory of this run; passing it to a second Host reopens the same saved data.
        /// </summary>
        public readonly string Dir;
        public readonly AutoJobReleaseForm Form;
        public readonly Transaction Trans;

        public Host(object options = null, string dir = null)
        {
            // Without a directory, a new uniquely named temp folder is made and the seed
            // ServerData.xml is copied into it from the test output folder, so each test writes
            // only to its own copy.
            Dir = dir ?? Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
            if (dir == null)
            {
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ServerData.xml"), Path.Combine(Dir, "ServerData.xml"));
            }
            Ice.Lib.App.Launch launch = new Ice.Lib.App.Launch();
            launch.Session = new Session("C1", Path.Combine(Dir, "ServerData.xml"));
            launch.LaunchFormOptions = options;
            // StartMain returns the form as object; the cast throws if the launch opens anything
            // other than AutoJobReleaseForm.
            Form = (AutoJobReleaseForm)launch.StartMain();
            Form.Show();
            Application.DoEvents();
            // The form keeps its transaction in a private field named trans, read by reflection;
            // if GetField finds no such field, the GetValue call throws.
            Trans = (Transaction)typeof(AutoJobReleaseForm).GetField("trans", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public DataRow Params
        {
            // The current parameter row: the row at the view's Row position in its DataView.
            get { return Trans.ReportParmsView.dataView[Trans.ReportParmsView.Row].Row; }
        }

        public T Get<T>(string name) where T : Control
        {
            // Searches all nested controls; Single throws when no control, or more than one, has
            // the name.
            return (T)Form.Controls.Find(name, true).Single();
        }

        public DataView Rows(string grid)
        {
            // Assumes the grid is bound to a DataView; the cast throws otherwise.
            return (DataView)Get<DataGridView>(grid).DataSource;
        }

        public DataTable Jobs()
        {
            // Loads the session's data again on each call, so assertions see what a run wrote.
            return Erp.Server.ServerData.Load(Trans.Session).Tables["Job"];
        }

        /// <summary>
        /// Brings the tab with this pane key to the front.
        /// </summary>
        public void Tab(string key)
        {
            // Find returns null for an unknown key, so the next line throws.
            TabPage page = Find<TabPage>(Form, p => p.Name == key);
            ((TabControl)page.Parent).SelectedTab = page;
            Application.DoEvents();
        }

        /// <summary>
        /// The site rows the site grid draws with the Filter and Site tabs in front.
        /// </summary>
        public int SitesShown()
        {
            Tab("filter");
            Tab("plant");
            // DisplayedRowCount(true) also counts partly visible rows; a grid on a hidden tab
            // displays none, hence the two Tab calls.
            return Get<DataGridView>("grdPlant").DisplayedRowCount(true);
        }

        public void Tool(string key)
        {
            // Searches menu, tool and status strip items, drop-down items included; First throws
            // when no item has the key.
            ToolStripItem item = Items(Form).First(i => i.Name == key);
            item.PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Clicks a list button on its tab and, in the search dialog, picks the records with
        /// these keys, or cancels when there are none.
        /// </summary>
        public void Pick(string tab, string button, params string[] keys)
        {
            Tab("filter");
            Tab(tab);
            // The button opens the dialog modally, so PerformClick does not return until it
            // closes. The timer is started first because its ticks still fire inside the modal
            // message loop, and they are what answer the dialog.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Ticks before the dialog is shown find nothing and wait for the next one.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text.StartsWith("Search:"));
                if (dialog == null)
                {
                    return;
                }
                // Stopped before clicking so that a later tick cannot answer another dialog.
                timer.Stop();
                DataGridView grid = Find<DataGridView>(dialog, g => true);
                grid.ClearSelection();
                foreach (DataGridViewRow row in grid.Rows)
                {
                    // Cell 1 holds the key; rows whose key is listed are selected and all others
                    // deselected.
                    row.Selected = keys.Contains(row.Cells[1].Value);
                }
                (keys.Length > 0 ? dialog.AcceptButton : dialog.CancelButton).PerformClick();
            };
            timer.Start();
            Get<Button>(button).PerformClick();
            // If the button opened no dialog, the timer is disposed without having answered
            // anything.
            timer.Dispose();
            Application.DoEvents();
        }

        /// <summary>
        /// Makes a row of the grid the one the user works in.
        /// </summary>
        public DataGridView Select(string grid, int row)
        {
            DataGridView view = Get<DataGridView>(grid);
            view.Focus();
            // The first visible cell is used because a hidden cell cannot be made current.
            view.CurrentCell = view.Rows[row].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            view.ClearSelection();
            view.Rows[row].Selected = true;
            return view;
        }

        /// <summary>
        /// Clicks a cell as the mouse does: the button messages go to the grid.
        /// </summary>
        public static void Click(DataGridView grid, int row, string column)
        {
            System.Drawing.Rectangle cell = grid.GetCellDisplayRectangle(grid.Columns[column].Index, row, false);
            // Packs the cell centre as the mouse messages expect, y in the high word and x in the
            // low. For example, Left 40, Width 100, Top 22, Height 22 gives x 90 and y 33, and 33
            // << 16 | 90 = 2162778.
            int point = ((cell.Top + cell.Height / 2) << 16) | (cell.Left + cell.Width / 2);
            // Button down with the left-button flag, then button up, at the same point.
            Send(grid, 0x201, 1, point);
            Send(grid, 0x202, 0, point);
        }

        /// <summary>
        /// Presses a key as the keyboard does: it goes to the control that has the focus, if any.
        /// </summary>
        public void Press(Keys key)
        {
            Control focused = Find<Control>(Form, c => c.Focused);
            if (focused != null)
            {
                Message message = Message.Create(focused.Handle, 0x100, (IntPtr)key, IntPtr.Zero);
                // Keys the control handles in preprocessing are not sent again; the rest go on as
                // a key-down message.
                if (focused.PreProcessControlMessage(ref message) != PreProcessControlState.MessageProcessed)
                {
                    Send(focused, 0x100, (int)key, 0);
                }
            }
            Application.DoEvents();
        }

        private static void Send(Control control, int msg, int wParam, int lParam)
        {
            Message message = Message.Create(control.Handle, msg, (IntPtr)wParam, (IntPtr)lParam);
            // Calls the protected WndProc by reflection, so the message is handled at once instead
            // of being queued; DoEvents then runs whatever it posted.
            typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { message });
            Application.DoEvents();
        }

        public void Dispose()
        {
            // A test may already have closed the form with ExitTool.
            if (!Form.IsDisposed)
            {
                Form.Close();
                Form.Dispose();
            }
        }

        private static T Find<T>(Control parent, Func<T, bool> match) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                // Depth first: a child is checked, then its descendants, before the next sibling;
                // a child of type T that fails the match is still searched inside.
                T found = child as T != null && match((T)child) ? (T)child : Find(child, match);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        private static System.Collections.Generic.IEnumerable<ToolStripItem> Items(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                ToolStrip strip = child as ToolStrip;
                // MenuStrip and StatusStrip are ToolStrips, so their items are flattened; any
                // other control is searched for strips inside it.
                System.Collections.Generic.IEnumerable<ToolStripItem> items = strip == null ? Items(child) : Flatten(strip.Items);
                foreach (ToolStripItem item in items)
                {
                    yield return item;
                }
            }
        }

        private static System.Collections.Generic.IEnumerable<ToolStripItem> Flatten(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                yield return item;
                // Each item is yielded before its drop-down items, which are walked to any depth.
                ToolStripDropDownItem dropDown = item as ToolStripDropDownItem;
                if (dropDown != null)
                {
                    foreach (ToolStripItem inner in Flatten(dropDown.DropDownItems))
                    {
                        yield return inner;
                    }
                }
            }
        }
    }
}
