using System;
using System.Data;
using System.Windows.Forms;


using Ice.Core;
using Ice.Lib.Framework;
using Ice.UI.FormFunctions;

using Erp.Contracts;
using Erp.Proc;


namespace Erp.Adapters
{
    /// <summary>
    /// Report Adapter to work with Keyless data
    /// </summary>
    /// <remarks>
    /// For performance reasons if you are working with data from a remote connection it is recommended that you 
    /// <UL>
    /// <LI>Create any new rows at the server only.
    /// <LI>Save data to the server only
    /// <LI>Use the methods in the adapter to perigorm row operations using the Sender property to get the active Launch (Form).
    /// </UL>
    /// Failure to do the above can impact preformance of the calls to the server.
    /// </remarks>
    public class AutoJobReleaseAdapter
    {
        private Erp.Proxy.Proc.AutoJobReleaseImpl reportBO;
        private Erp.Proc.AutoJobReleaseDataSet reportData;
        private object sender;
        private bool isConnected;

        /// <summary>
        /// Constructor.
        /// </summary>
        public AutoJobReleaseAdapter(object Sender)
        {
            reportData = new Erp.Proc.AutoJobReleaseDataSet();
            sender = Sender;
            isConnected = false;
        }

        /// <summary>
        /// Returns the dataset that you can load with data.
        /// </summary>
        public Erp.Proc.AutoJobReleaseDataSet ReportData
        {
            get { return reportData; }
        }

        public object Sender
        {
            get { return sender; }
        }
        
        /// <summary>
        /// Clear the Dataset
        /// </summary>
        public void clearData()
        {
            reportData.Clear();
        }

        /// <summary>
        /// Initialize BO proxy.
        /// </summary>
        public bool BOConnect()
        {
            // Repeat calls reuse the proxy created on the first successful connect.
            if (isConnected) return true;

            bool res = true;
            try
            {
                // Connects only when the sender implements ILaunch and has a session; any other
                // sender, including null, falls through to the exception below.
                if ((sender != null) && (sender.GetType().GetInterface("ILaunch") != null) && (((Ice.Lib.Framework.ILaunch)sender).Session != null))
                {
                    var session = (Ice.Core.Session)(((ILaunch)sender).Session);
                    this.reportBO = WCFServiceSupport.CreateImpl<Erp.Proxy.Proc.AutoJobReleaseImpl>(session, ImplBase<Erp.Contracts.AutoJobReleaseSvcContract>.UriPath);
                }
                else
                {
                    throw new System.ApplicationException(Ice.Lib.Framework.EpiString.GetString("invalidSender"));
                }

                // Set only after the proxy is created, so a failed attempt leaves the adapter
                // unconnected and a later call tries again.
                this.isConnected = true;
            }
            catch (Exception ex)
            {
                res = false;
                // The exception is rethrown, so callers never see a false return from this method;
                // they have to catch instead.
                throw (ex);
            }
            return res;
        }

        //Example for GetNewXX pattern
        public bool GetNewParameters()
        {
            Erp.Proc.AutoJobReleaseDataSet rptDataSet;

            bool res = true;
            try
            {
                // Old rows are cleared before the merge so the new defaults replace them rather
                // than mixing with them.
                reportData.Clear();
                rptDataSet = reportBO.GetNewParameters();
                // Columns the server sends that this dataset's schema lacks are dropped, not
                // added.
                reportData.Merge(rptDataSet, false, MissingSchemaAction.Ignore);
            }
            catch
            {
                res = false;
                throw;
            }
            return res;
        }

        //Example for  GetByXX pattern
        public bool GetParamsFromAgent(string agentID, long angetSchedNum, int agentTaskNum)
        {
            Erp.Proc.AutoJobReleaseDataSet rptDataSet;

            bool res = true;
            try
            {
                rptDataSet = reportBO.GetParamsFromAgent(agentID, angetSchedNum, agentTaskNum);
                if (reportData.AutoJobRelease.Count > 0)
                {
                    //Clear off any old data to make room for the new merge
                    reportData.Clear();
                }
                reportData.Merge(rptDataSet, false, MissingSchemaAction.Ignore);
            }
            catch
            {
                res = false;
                throw;
            }

            return res;
        }

        /// <summary>
        /// Returns the server's token list as a single string; any failure is passed on to the
        /// caller.
        /// </summary>
        public string GetTokenList(string tokenDataType)
        {
            string res = "";
            try
            {
                res = reportBO.GetTokenList(tokenDataType);
            }
            catch
            {
                throw;
            }
            return res;
        }

        //Example for RunDirectXX pattern
        public bool RunDirect()
        {
            bool res = true;
            try
            {
                // Runs the release immediately with whatever parameters the dataset holds now.
                reportBO.RunDirect(reportData);
            }
            catch
            {
                res = false;
                throw;
            }
            return res;
        }
        
        public bool SubmitToAgent(string agentID, long angetSchedNum, int agentTaskNum)
        {
            bool res = true;
            try
            {
                // The program's own name is passed with the parameters so the task agent can tell
                // which process the submission belongs to.
                reportBO.SubmitToAgent(reportData, agentID, angetSchedNum, agentTaskNum, "Erp.UIProc.AutoJobRelease");
            }
            catch
            {
                res = false;
                throw;
            }
            return res;
        }

        public bool SaveProcessTask()
        {
            bool res = true;
            try
            {
                // Uses the same program name as SubmitToAgent, so saved task parameters and agent
                // submissions refer to the same process.
                reportBO.SaveProcessTask("Erp.UIProc.AutoJobRelease", reportData);
            }
            catch
            {
                res = false;
                throw;
            }
            return res;
        }

        public bool GetParamTaskDef()
        {
            bool res = true;
            try
            {
                // The call receives the local dataset itself, so what it changes depends on the
                // server call.
                reportBO.GetParamTaskDef(reportData);
            }
            catch
            {
                res = false;
                throw;
            }
            return res;
        }

    }
}
