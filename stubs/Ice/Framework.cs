// Stand-in for the ERP client framework that loads the plug-in: session, launch, the
// transaction with its named data views and row rules, and the service proxy support. Plain:
// only what the plug-in calls, doing what its callers need.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Ice.Core;
using Infragistics.Win.UltraWinStatusBar;

namespace Ice.Core
{
    /// <summary>
    /// The user's session: the company and the application server. Here the server is the
    /// server stand-in in this process, and AppServer is the path of its data file.
    /// </summary>
    public class Session
    {
        public Session(string companyID, string appServer)
        {
            CompanyID = companyID;
            AppServer = appServer;
        }

        public string CompanyID { get; private set; }

        public string AppServer { get; private set; }
    }
}

namespace Ice.Lib.Framework
{
    public interface ILaunch
    {
        Session Session { get; }
    }

    /// <summary>
    /// The plug-in's start: the host sets the session and options, then starts it.
    /// </summary>
    public abstract class EpiBaseLaunch : ILaunch
    {
        protected EpiTransaction lTrans;
        protected EpiBaseForm lForm;

        public Session Session { get; set; }

        public object LaunchFormOptions { get; set; }

        protected abstract void InitializeLaunch();

        /// <summary>
        /// Builds the transaction and form, loads the transaction and returns the form to show.
        /// </summary>
        public EpiBaseForm StartMain()
        {
            InitializeLaunch();
            lTrans.TransactionLoad();
            lForm.LaunchFormOpts = LaunchFormOptions;
            return lForm;
        }
    }

    public abstract class ImplBase<TContract>
    {
        public static readonly string UriPath = typeof(TContract).FullName;

        protected ImplBase(Session session)
        {
            Session = session;
        }

        protected Session Session { get; private set; }
    }

    public static class WCFServiceSupport
    {
        /// <summary>
        /// The server stand-in runs in this process, so the proxy is the service itself.
        /// </summary>
        public static T CreateImpl<T>(Session session, string uriPath)
        {
            return (T)Activator.CreateInstance(typeof(T), session);
        }
    }

    public enum TransactionEvent
    {
        None,
        Append,
        Delete
    }

    public delegate void EpiViewNotification(EpiDataView view, EpiNotifyArgs args);

    public class EpiNotifyArgs : EventArgs
    {
        public EpiNotifyArgs(object sender, int row, int column)
        {
            Sender = sender;
            Row = row;
            Column = column;
        }

        public EpiNotifyArgs(object sender, int row, EpiTransaction.NotifyType type)
        {
            Sender = sender;
            Row = row;
            NotifyType = type;
        }

        public object Sender { get; private set; }

        public int Row { get; private set; }

        public int Column { get; private set; }

        public EpiTransaction.NotifyType NotifyType { get; private set; }
    }

    /// <summary>
    /// A named view over one table with a current row; bound controls follow it and its row
    /// rules are applied each time it is notified.
    /// </summary>
    public class EpiDataView
    {
        private DataView view;
        private int row;
        private readonly List<RowRule> rules = new List<RowRule>();

        public event EpiViewNotification EpiViewNotification;

        /// <summary>
        /// Raised when the bound controls should show the current row again.
        /// </summary>
        internal event EventHandler Changed;

        public DataView dataView
        {
            get { return view; }
            set
            {
                view = value;
                view.ListChanged += (s, e) => Changed?.Invoke(this, EventArgs.Empty);
            }
        }

        public string ViewName { get; set; }

        public int Row
        {
            get { return view == null || view.Count == 0 ? -1 : Math.Min(row, view.Count - 1); }
            set { row = Math.Max(value, 0); }
        }

        public int Column { get; set; }

        public bool HasRow
        {
            get { return Row >= 0; }
        }

        public void AddRowRule(RowRule rule)
        {
            rules.Add(rule);
        }

        public void Notify(EpiNotifyArgs args)
        {
            if (args.Row >= 0)
            {
                Row = args.Row;
            }
            EpiViewNotification?.Invoke(this, args);
            if (HasRow)
            {
                foreach (RowRule rule in rules)
                {
                    rule.Apply(view[Row].Row);
                }
            }
            Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Writes a control's value into the current row when it differs.
        /// </summary>
        internal void SetValue(string column, object value)
        {
            if (HasRow && !Equals(view[Row].Row[column], value))
            {
                view[Row].Row[column] = value;
            }
        }

        internal object GetValue(string column)
        {
            return HasRow ? view[Row].Row[column] : DBNull.Value;
        }
    }

    public enum RuleCondition
    {
        EqualTo,
        NotEqualTo
    }

    public enum SettingStyle
    {
        Editable
    }

    public class RowRule
    {
        private readonly string column;
        private readonly RuleCondition condition;
        private readonly object value;
        private readonly List<RuleAction> actions = new List<RuleAction>();

        public RowRule(string column, RuleCondition condition, object value)
        {
            this.column = column;
            this.condition = condition;
            this.value = value;
        }

        public void AddAction(RuleAction action)
        {
            actions.Add(action);
        }

        internal void Apply(DataRow row)
        {
            bool equal = Convert.ToString(row[column]) == Convert.ToString(value);
            foreach (RuleAction action in actions)
            {
                action.Apply(equal == (condition == RuleCondition.EqualTo));
            }
        }
    }

    public class RuleAction
    {
        private EpiTransaction trans;
        private string binding;

        /// <summary>
        /// The controls bound to binding are editable only while the rule's condition holds.
        /// </summary>
        public static RuleAction AddControlSettings(EpiTransaction trans, string binding, SettingStyle style)
        {
            return new RuleAction { trans = trans, binding = binding };
        }

        internal void Apply(bool holds)
        {
            foreach (Control control in trans.BoundControls)
            {
                if (((IEpiBound)control).EpiBinding == binding)
                {
                    control.Enabled = holds;
                }
            }
        }
    }

    public class EpiTransaction : ILaunch, IDisposable
    {
        public enum NotifyType
        {
            Initialize,
            AddRow,
            DeleteRow
        }

        private readonly Dictionary<string, EpiDataView> views = new Dictionary<string, EpiDataView>();
        internal readonly List<Control> BoundControls = new List<Control>();
        protected bool transChangeData;

        public EpiTransaction(object sender)
        {
            ILaunch launch = sender as ILaunch;
            Session = launch == null ? null : launch.Session;
        }

        public Session Session { get; private set; }

        public string Name
        {
            get { return GetType().FullName; }
        }

        /// <summary>
        /// The view whose grid the user last worked in.
        /// </summary>
        public EpiDataView LastView { get; set; }

        public TransactionEvent CurrentEvent { get; private set; }

        public UltraStatusPanel StatusPanel { get; set; }

        public virtual void TransactionLoad()
        {
        }

        protected virtual void PreTransactionLoad(object sender)
        {
        }

        protected virtual void OnButtonClick(string EpiBinding)
        {
        }

        internal void ButtonClick(string binding)
        {
            OnButtonClick(binding);
        }

        internal EpiDataView View(string name)
        {
            EpiDataView view;
            return views.TryGetValue(name, out view) ? view : null;
        }

        protected void setTableKey(DataTable table, string[] columns)
        {
            table.PrimaryKey = Array.ConvertAll(columns, c => table.Columns[c]);
        }

        protected void loadEpiDataView(EpiDataView view, string name, DataTable table, bool readOnly)
        {
            view.ViewName = name;
            view.dataView = new DataView(table) { AllowNew = !readOnly, AllowEdit = !readOnly, AllowDelete = !readOnly };
            views[name] = view;
        }

        public void TranBeginEdit()
        {
            transChangeData = true;
        }

        public void TranEndEdit(DataRowView row)
        {
            row.EndEdit();
            transChangeData = false;
        }

        public void SetCurrentEvent(TransactionEvent transactionEvent)
        {
            CurrentEvent = transactionEvent;
        }

        /// <summary>
        /// Adds a row to the named view and makes it the current row.
        /// </summary>
        public void GetNewRecord(string viewName)
        {
            EpiDataView view = views[viewName];
            DataRow row = view.dataView.Table.NewRow();
            view.dataView.Table.Rows.Add(row);
            LastView = view;
            for (int i = 0; i < view.dataView.Count; i++)
            {
                if (view.dataView[i].Row == row)
                {
                    view.Notify(new EpiNotifyArgs(this, i, NotifyType.AddRow));
                }
            }
        }

        /// <summary>
        /// Removes the current row of the last worked view when it is a filter list.
        /// </summary>
        public void Delete()
        {
            EpiDataView view = LastView;
            if (view != null && view.ViewName != "ReportParam" && view.HasRow)
            {
                int row = view.Row;
                view.dataView[row].Delete();
                view.Notify(new EpiNotifyArgs(this, row, NotifyType.DeleteRow));
            }
        }

        /// <summary>
        /// Shows text in the status panel until the result is disposed.
        /// </summary>
        public IDisposable PushDisposableStatusText(string text, bool refresh)
        {
            return new StatusText(StatusPanel, text);
        }

        public void Dispose()
        {
            Dispose(true);
        }

        public virtual void Dispose(bool disposing)
        {
        }

        private sealed class StatusText : IDisposable
        {
            private readonly UltraStatusPanel panel;
            private readonly string previous;

            public StatusText(UltraStatusPanel panel, string text)
            {
                this.panel = panel;
                if (panel != null)
                {
                    previous = panel.Text;
                    panel.Text = text;
                    Application.DoEvents();
                }
            }

            public void Dispose()
            {
                if (panel != null)
                {
                    panel.Text = previous;
                }
            }
        }
    }

    /// <summary>
    /// A process transaction: one parameter row that is run, handed to the task agent or saved
    /// as a task through the plug-in's adapter.
    /// </summary>
    public abstract class EpiProcedureTrans : EpiTransaction
    {
        private DataTable schedules;

        protected EpiProcedureTrans(object sender) : base(sender)
        {
            ReportParmsView = new EpiDataView();
            LastView = ReportParmsView;
        }

        public EpiDataView ReportParmsView { get; private set; }

        /// <summary>
        /// The task agent's schedules (SchedDesc, AgentSchedNum), 0 being none.
        /// </summary>
        public DataTable Schedules
        {
            get { return schedules ?? (schedules = Erp.Server.ServerData.Load(Session).Tables["Schedule"]); }
        }

        protected abstract string adapterGetTokenList(string tokenDataType);
        protected abstract void adapterRunDirect();
        protected abstract void adapterSubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum);
        protected abstract void adapterGetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum);
        protected abstract void adapterClearDataSets();
        protected abstract bool adapterGetNewParameters();
        protected abstract void adapterGetParamTaskDef();
        protected abstract void adapterSaveProcessTask();

        public string GetTokenList(string tokenDataType)
        {
            return adapterGetTokenList(tokenDataType);
        }

        public void GetNewParameters()
        {
            adapterClearDataSets();
            adapterGetNewParameters();
            NotifyParams();
        }

        /// <summary>
        /// Runs now, or hands the row to the task agent when it names a schedule.
        /// </summary>
        public void RunDirect(string processName)
        {
            DataRow row = ReportParmsView.dataView[ReportParmsView.Row].Row;
            long schedNum = Convert.ToInt64(row["AgentSchedNum"]);
            if (schedNum != 0)
            {
                adapterSubmitToAgent(row["AgentID"].ToString(), schedNum, Convert.ToInt32(row["AgentTaskNum"]));
            }
            else
            {
                adapterRunDirect();
            }
        }

        public void GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            adapterGetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);
            NotifyParams();
        }

        public void GetParamTaskDef(string company, string systemCode, string processID, int taskNum)
        {
            DataRow row = ReportParmsView.dataView[ReportParmsView.Row].Row;
            row["ProcessCompany"] = company;
            row["ProcessSystemCode"] = systemCode;
            row["ProcessID"] = processID;
            row["ProcessTaskNum"] = taskNum;
            adapterGetParamTaskDef();
            NotifyParams();
        }

        public void SaveProcessTask()
        {
            adapterSaveProcessTask();
        }

        private void NotifyParams()
        {
            ReportParmsView.Notify(new EpiNotifyArgs(this, ReportParmsView.Row, NotifyType.Initialize));
        }
    }
}
