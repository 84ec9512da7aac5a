// Stand-in for the ERP server's Auto Job Release service: its contract and a small working
// server in this process. The server's data (sites, parts, product groups, people, schedules,
// jobs and stored tasks) lives in the XML file that the session's AppServer names, so it
// outlives one launch.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Erp.Proc;
using Ice.Common;
using Ice.Core;
using Ice.Lib.Framework;

namespace Erp.Contracts
{
    public interface AutoJobReleaseSvcContract
    {
        AutoJobReleaseDataSet GetNewParameters();
        AutoJobReleaseDataSet GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum);
        string GetTokenList(string tokenDataType);
        void RunDirect(AutoJobReleaseDataSet ds);
        void SubmitToAgent(AutoJobReleaseDataSet ds, string agentID, long agentSchedNum, int agentTaskNum, string programID);
        void SaveProcessTask(string programID, AutoJobReleaseDataSet ds);
        void GetParamTaskDef(AutoJobReleaseDataSet ds);
    }
}

namespace Erp.Server
{
    /// <summary>
    /// The server's tables, read from and written back to the data file.
    /// </summary>
    public static class ServerData
    {
        public static DataSet Load(Session session)
        {
            DataSet data = new DataSet("ServerData");
            data.Merge(new Erp.BO.PlantListDataSet());
            data.Merge(new Erp.BO.PartListDataSet());
            data.Merge(new Erp.BO.ProdGrupListDataSet());
            data.Merge(new Erp.BO.PersonListDataSet());
            DataTable schedule = data.Tables.Add("Schedule");
            schedule.Columns.Add("AgentSchedNum", typeof(long));
            schedule.Columns.Add("SchedDesc", typeof(string));
            DataTable job = data.Tables.Add("Job");
            Erp.BO.Schema.Add(job, typeof(string), "JobNum", "Plant", "PartNum", "ProdCode", "PersonID");
            Erp.BO.Schema.Add(job, typeof(DateTime), "StartDate");
            Erp.BO.Schema.Add(job, typeof(bool), "JobReleased", "SelectForMassPrint");
            DataTable agentTask = data.Tables.Add("AgentTask");
            Erp.BO.Schema.Add(agentTask, typeof(string), "AgentID", "ProgramID", "Params");
            Erp.BO.Schema.Add(agentTask, typeof(long), "AgentSchedNum");
            Erp.BO.Schema.Add(agentTask, typeof(int), "AgentTaskNum");
            DataTable processTask = data.Tables.Add("ProcessTask");
            Erp.BO.Schema.Add(processTask, typeof(string), "Company", "SystemCode", "ProcessID", "Params");
            Erp.BO.Schema.Add(processTask, typeof(int), "TaskNum");
            data.ReadXml(session.AppServer, XmlReadMode.IgnoreSchema);
            data.AcceptChanges();
            return data;
        }

        public static void Save(Session session, DataSet data)
        {
            data.WriteXml(session.AppServer);
        }
    }
}

namespace Erp.Proxy.Proc
{
    using Erp.Contracts;
    using Erp.Server;

    public class AutoJobReleaseImpl : ImplBase<AutoJobReleaseSvcContract>, AutoJobReleaseSvcContract
    {
        private static readonly string[] AgentKeys = { "AgentID", "AgentSchedNum", "AgentTaskNum" };
        private static readonly string[] ProcessKeys = { "Company", "SystemCode", "ProcessID", "TaskNum" };
        private const string DateTokens = "Today~Yesterday~Tomorrow~First Day of Current Month~Last Day of Current Month";

        public AutoJobReleaseImpl(Session session) : base(session)
        {
        }

        public AutoJobReleaseDataSet GetNewParameters()
        {
            AutoJobReleaseDataSet ds = new AutoJobReleaseDataSet();
            DataRow row = ds.AutoJobRelease.NewRow();
            row["AgentID"] = "SystemTaskAgent";
            row["LogFile"] = "AutoJobRelease.log";
            ds.AutoJobRelease.Rows.Add(row);
            return ds;
        }

        public string GetTokenList(string tokenDataType)
        {
            return tokenDataType == "date" ? DateTokens : "";
        }

        /// <summary>
        /// Releases the unreleased jobs that start in the row's date range and belong to the
        /// listed sites, parts, product groups and planners, and logs their numbers.
        /// </summary>
        public void RunDirect(AutoJobReleaseDataSet ds)
        {
            DataRow p = ds.AutoJobRelease.Rows[0];
            DateTime? from = StartDate(p, "FromStartDate");
            DateTime? to = StartDate(p, "ToStartDate");
            DataSet data = ServerData.Load(Session);
            List<string> released = new List<string>();
            foreach (DataRow job in data.Tables["Job"].Rows)
            {
                DateTime start = ((DateTime)job["StartDate"]).Date;
                if ((bool)job["JobReleased"] || start < from || start > to
                    || !InList(p["PlantList"], job["Plant"]) || !InList(p["PartList"], job["PartNum"])
                    || !InList(p["ProdGrupList"], job["ProdCode"]) || !InList(p["PlannerList"], job["PersonID"]))
                {
                    continue;
                }
                job["JobReleased"] = true;
                if ((bool)p["SelectForMassPrint"])
                {
                    job["SelectForMassPrint"] = true;
                }
                released.Add(job["JobNum"].ToString());
            }
            ServerData.Save(Session, data);
            if (p["LogFile"].ToString().Length > 0)
            {
                File.WriteAllLines(p["LogFile"].ToString(), released);
            }
        }

        /// <summary>
        /// This stub only stores the parameters under the agent, schedule and task keys and prints
        /// a line to the console, so no task agent ever picks the task up or runs the release. The
        /// real service instead submits the task for its task agent to run.
        /// </summary>
        public void SubmitToAgent(AutoJobReleaseDataSet ds, string agentID, long agentSchedNum, int agentTaskNum, string programID)
        {
            DataSet data = ServerData.Load(Session);
            DataTable tasks = data.Tables["AgentTask"];
            int taskNum = agentTaskNum != 0 ? agentTaskNum : NextNumber(tasks, "AgentTaskNum");
            Remove(Find(tasks, AgentKeys, agentID, agentSchedNum, taskNum));
            AutoJobReleaseDataSet stored = Stored(ds);
            stored.AutoJobRelease.Rows[0]["AgentID"] = agentID;
            stored.AutoJobRelease.Rows[0]["AgentSchedNum"] = agentSchedNum;
            stored.AutoJobRelease.Rows[0]["AgentTaskNum"] = taskNum;
            tasks.Rows.Add(agentID, programID, stored.GetXml(), agentSchedNum, taskNum);
            ServerData.Save(Session, data);
            Console.WriteLine("Agent task stored: agent {0}, schedule {1}, task {2}", agentID, agentSchedNum, taskNum);
        }

        public AutoJobReleaseDataSet GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            DataRow found = Find(ServerData.Load(Session).Tables["AgentTask"], AgentKeys, agentID, agentSchedNum, agentTaskNum);
            if (found == null)
            {
                throw new BusinessObjectException(string.Format("Agent task {0}/{1}/{2} was not found.", agentID, agentSchedNum, agentTaskNum));
            }
            return Read(found["Params"].ToString());
        }

        public void SaveProcessTask(string programID, AutoJobReleaseDataSet ds)
        {
            DataSet data = ServerData.Load(Session);
            DataTable tasks = data.Tables["ProcessTask"];
            DataRow p = ds.AutoJobRelease.Rows[0];
            int taskNum = (int)p["ProcessTaskNum"] != 0 ? (int)p["ProcessTaskNum"] : NextNumber(tasks, "TaskNum");
            Remove(Find(tasks, ProcessKeys, Session.CompanyID, "Erp", programID, taskNum));
            AutoJobReleaseDataSet stored = Stored(ds);
            stored.AutoJobRelease.Rows[0]["ProcessCompany"] = Session.CompanyID;
            stored.AutoJobRelease.Rows[0]["ProcessSystemCode"] = "Erp";
            stored.AutoJobRelease.Rows[0]["ProcessID"] = programID;
            stored.AutoJobRelease.Rows[0]["ProcessTaskNum"] = taskNum;
            tasks.Rows.Add(Session.CompanyID, "Erp", programID, stored.GetXml(), taskNum);
            ServerData.Save(Session, data);
            Console.WriteLine("Process task stored: company {0}, system {1}, process {2}, task {3}", Session.CompanyID, "Erp", programID, taskNum);
        }

        /// <summary>
        /// Fills the row, whose process keys are set, from the stored process task.
        /// </summary>
        public void GetParamTaskDef(AutoJobReleaseDataSet ds)
        {
            DataRow p = ds.AutoJobRelease.Rows[0];
            DataRow found = Find(ServerData.Load(Session).Tables["ProcessTask"], ProcessKeys, p["ProcessCompany"], p["ProcessSystemCode"], p["ProcessID"], p["ProcessTaskNum"]);
            if (found == null)
            {
                throw new BusinessObjectException(string.Format("Process task {0}/{1}/{2}/{3} was not found.", p["ProcessCompany"], p["ProcessSystemCode"], p["ProcessID"], p["ProcessTaskNum"]));
            }
            p.ItemArray = Read(found["Params"].ToString()).AutoJobRelease.Rows[0].ItemArray;
        }

        private static AutoJobReleaseDataSet Stored(AutoJobReleaseDataSet ds)
        {
            AutoJobReleaseDataSet stored = new AutoJobReleaseDataSet();
            stored.AutoJobRelease.ImportRow(ds.AutoJobRelease.Rows[0]);
            return stored;
        }

        private static AutoJobReleaseDataSet Read(string xml)
        {
            AutoJobReleaseDataSet ds = new AutoJobReleaseDataSet();
            ds.ReadXml(new StringReader(xml), XmlReadMode.IgnoreSchema);
            ds.AcceptChanges();
            return ds;
        }

        private static int NextNumber(DataTable tasks, string column)
        {
            object max = tasks.Compute("MAX(" + column + ")", "");
            return max == DBNull.Value ? 1 : Convert.ToInt32(max) + 1;
        }

        /// <summary>
        /// The stored task whose key columns hold the given values, or null.
        /// </summary>
        private static DataRow Find(DataTable tasks, string[] keys, params object[] values)
        {
            foreach (DataRow row in tasks.Rows)
            {
                if (row.RowState != DataRowState.Deleted && Array.TrueForAll(keys, k => row[k].ToString() == values[Array.IndexOf(keys, k)].ToString()))
                {
                    return row;
                }
            }
            return null;
        }

        private static void Remove(DataRow row)
        {
            if (row != null)
            {
                row.Delete();
            }
        }

        /// <summary>
        /// A token is read as a date at run time; without one the row's date counts, and an
        /// empty date leaves that end of the range open.
        /// </summary>
        private static DateTime? StartDate(DataRow p, string column)
        {
            DateTime today = DateTime.Today;
            switch (p[column + "Token"].ToString())
            {
            case "": return p[column] == DBNull.Value ? (DateTime?)null : ((DateTime)p[column]).Date;
            case "Today": return today;
            case "Yesterday": return today.AddDays(-1);
            case "Tomorrow": return today.AddDays(1);
            case "First Day of Current Month": return today.AddDays(1 - today.Day);
            case "Last Day of Current Month": return today.AddDays(1 - today.Day).AddMonths(1).AddDays(-1);
            default: throw new BusinessObjectException("Unknown date token " + p[column + "Token"]);
            }
        }

        /// <summary>
        /// An empty list means all.
        /// </summary>
        private static bool InList(object list, object value)
        {
            return list.ToString().Length == 0 || Array.IndexOf(list.ToString().Split('~'), value.ToString()) >= 0;
        }
    }
}
