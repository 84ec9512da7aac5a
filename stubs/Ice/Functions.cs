// Stand-in for the ERP client framework's helpers that the plug-in calls: texts, message and
// exception boxes, list searches, form and report functions and the launch arguments.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Infragistics.Win.UltraWinToolbars;

namespace Ice.Common
{
    public class BusinessObjectException : Exception
    {
        public BusinessObjectException(string message) : base(message)
        {
        }
    }
}

namespace Ice.Lib.Framework
{
    public static class EpiString
    {
        /// <summary>
        /// The calling plug-in's text for key (its "*.Strings" resource), or the key itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string key)
        {
            Assembly assembly = Assembly.GetCallingAssembly();
            string name = assembly.GetManifestResourceNames().FirstOrDefault(n => n.EndsWith(".Strings.resources"));
            string text = name == null ? null : new ResourceManager(name.Substring(0, name.Length - ".resources".Length), assembly).GetString(key);
            return text ?? key;
        }
    }

    public static class EpiMessageBox
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }
    }

    public static class ExceptionBox
    {
        public static void Show(Exception ex)
        {
            MessageBox.Show(ex.Message, ex.GetType().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Refuses a value the user entered.
    /// </summary>
    public class UIException : Exception
    {
        public UIException() : base("The value is not valid.")
        {
        }
    }
}

namespace Ice.Lib.Searches
{
    public enum DataSetMode
    {
        RowsDataSet,
        ChangeDataSet
    }

    public class SearchOptions
    {
        public DataSetMode DataSetMode { get; set; }
    }

    public static class SearchFunctions
    {
        /// <summary>
        /// Records of the adapter's list ("PlantAdapter" reads PlantList): with showSearch those
        /// the user picks in a search dialog, else those matching whereClause. The result holds
        /// one table named like the list; found tells whether any row came back.
        /// </summary>
        public static DataSet listLookup(EpiTransaction trans, string adapterName, ref bool found, bool showSearch, string whereClause, bool multiSelect)
        {
            DataTable records = Erp.Server.ServerData.Load(trans.Session).Tables[adapterName.Replace("Adapter", "") + "List"];
            DataTable result = records.Clone();
            IEnumerable<DataRow> rows = showSearch ? Pick(records, multiSelect) : records.Select(Filter(whereClause));
            foreach (DataRow row in rows)
            {
                result.Rows.Add(row.ItemArray);
            }
            found = result.Rows.Count > 0;
            DataSet ds = new DataSet();
            ds.Tables.Add(result);
            return ds;
        }

        /// <summary>
        /// Reads "lookup(Col, 'a,b') > 0" as Col being one of a, b.
        /// </summary>
        private static string Filter(string whereClause)
        {
            return Regex.Replace(whereClause, @"lookup\((\w+), '((?:[^']|'')*)'\) > 0",
                m => m.Groups[1].Value + " IN ('" + string.Join("','", m.Groups[2].Value.Split(',')) + "')");
        }

        private static IEnumerable<DataRow> Pick(DataTable records, bool multiSelect)
        {
            using (Form dialog = new Form { Text = "Search: " + records.TableName, Size = new System.Drawing.Size(520, 360), StartPosition = FormStartPosition.CenterParent })
            {
                DataGridView grid = new DataGridView { Dock = DockStyle.Fill, DataSource = records, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = multiSelect };
                FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
                Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
                buttons.Controls.AddRange(new Control[] { cancel, ok });
                dialog.Controls.AddRange(new Control[] { grid, buttons });
                dialog.AcceptButton = ok;
                dialog.CancelButton = cancel;
                grid.DataBindingComplete += (s, e) => grid.ClearSelection();
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return new DataRow[0];
                }
                return grid.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index).Select(r => ((DataRowView)r.DataBoundItem).Row).ToList();
            }
        }
    }
}

namespace Ice.UI.FormFunctions
{
    public class ReportArgs
    {
        public string agentID;
        public long angetSchedNum;
        public int agentTaskNum;
    }

    public class ProcessArgs
    {
        public string processCompany;
        public string processSystemCode;
        public string processID;
        public int taskNum;
    }

    public static class FormFunctions
    {
        /// <summary>
        /// The key of the innermost active tab below panel.
        /// </summary>
        public static string GetActiveSheetKey(Control panel)
        {
            string key = null;
            EpiDockManagerPanel dockPanel = panel as EpiDockManagerPanel;
            while (dockPanel != null && dockPanel.DockManager.ActivePane != null)
            {
                key = dockPanel.DockManager.ActivePane.Key;
                dockPanel = dockPanel.DockManager.ActivePane.Control as EpiDockManagerPanel;
            }
            return key;
        }

        /// <summary>
        /// Shows the '~'-separated tokens, and none, in combo; fillTable first puts them into
        /// table, which later calls share.
        /// </summary>
        public static void ComboFillDescrp(string tokens, DataTable table, ComboBox combo, bool fillTable)
        {
            if (fillTable)
            {
                table.Reset();
                table.Columns.Add("Token");
                table.Rows.Add("");
                foreach (string token in tokens.Split('~'))
                {
                    table.Rows.Add(token);
                }
            }
            combo.DisplayMember = "Token";
            combo.ValueMember = "Token";
            combo.DataSource = new DataView(table);
        }
    }
}

namespace Ice.Lib.Report
{
    public static class EpiReportFunctions
    {
        /// <summary>
        /// The column's values, '~'-separated.
        /// </summary>
        public static string CreateList(DataTable table, string column)
        {
            return string.Join("~", table.Select().Select(r => r[column].ToString()));
        }

        /// <summary>
        /// Sets the report look of the toolbars; the stand-in draws them plainly, so there is
        /// nothing to change.
        /// </summary>
        public static void AdjustReportToolBar(UltraToolbarsManager manager)
        {
        }
    }
}
