/*
 * Runs GenerateTool, ProcessTool, ClearTool and ExitTool against a fresh copy of the data and
 * checks the outcome in the saved Job table, the log file and the parameter row. Two tests close
 * one Host and open a second on the same directory with agent or process launch options. They
 * check that the saved filters come back into the grids, labels and parameter row.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Ice.UI.FormFunctions;
using Xunit;

namespace AutoJobRelease.Tests
{
    public class RunTests
    {
        [Fact]
        public void Generate_releases_the_matching_jobs_and_logs_them()
        {
            using (Host host = new Host())
            {
                host.Pick("plant", "btnPlantList", "EAST", "WEST");
                // Values are written into the parameter row directly, bypassing the controls.
                host.Params["FromStartDate"] = new DateTime(2027, 1, 1);
                host.Params["ToStartDate"] = new DateTime(2027, 1, 31);
                host.Params["SelectForMassPrint"] = true;
                host.Params["LogFile"] = Path.Combine(host.Dir, "run.log");
                host.Tool("GenerateTool");

                // The log holds one released job number per line, only for the jobs this run
                // released.
                Assert.Equal(new[] { "J1002", "J1003" }, File.ReadAllLines(Path.Combine(host.Dir, "run.log")));
                DataTable jobs = host.Jobs();
                // J1006 is already released in the seed data, which is why later tests exclude it.
                Assert.Equal(new[] { "J1002", "J1003", "J1006" }, jobs.Select("JobReleased").Select(r => r["JobNum"]));
                // The mass print flag is set only on the jobs of this run.
                Assert.Equal(new[] { "J1002", "J1003" }, jobs.Select("SelectForMassPrint").Select(r => r["JobNum"]));
                Assert.Equal("The release was submitted.", host.Trans.StatusPanel.Text);
            }
        }

        [Fact]
        public void Empty_lists_mean_all_and_an_empty_end_date_is_open()
        {
            using (Host host = new Host())
            {
                // Only a start date from the 15th, no end date and no filter lists: every job
                // starting on or after it is expected.
                host.Params["FromStartDate"] = new DateTime(2027, 1, 15);
                host.Params["LogFile"] = Path.Combine(host.Dir, "run.log");
                host.Tool("GenerateTool");

                Assert.Equal(new[] { "J1004", "J1005", "J1007" }, File.ReadAllLines(Path.Combine(host.Dir, "run.log")));
            }
        }

        [Fact]
        public void A_run_with_a_schedule_goes_to_the_agent_and_reopens_with_its_filters()
        {
            string dir;
            // The directory outlives the first Host, so the second reopens the data the first one
            // saved.
            using (Host host = new Host())
            {
                dir = host.Dir;
                host.Pick("plant", "btnPlantList", "MAIN", "WEST");
                host.Pick("prodGrup", "btnProdGrupList", "HYD");
                host.Pick("planner", "btnPlannerList", "ANNA", "BOB");
                host.Pick("part", "btnPartList", "VALV-400");
                // With a schedule other than 0 the run goes to the agent, so nothing besides J1006
                // is released now.
                host.Get<EpiUltraCombo>("cboSchedule").Value = 1L;
                host.Tool("GenerateTool");
                Assert.Empty(host.Jobs().Select("JobReleased AND JobNum <> 'J1006'"));
            }
            // Launch options for an agent task, using the option names as they stand; the reopened
            // form must show the filters chosen above.
            using (Host host = new Host(new ReportArgs { agentID = "SystemTaskAgent", angetSchedNum = 1, agentTaskNum = 1 }, dir))
            {
                Assert.Equal(1, host.Params["AgentTaskNum"]);
                // Two sites, MAIN and WEST, are drawn. The schedule combo is locked, while
                // recurring stays editable because a schedule is set.
                Assert.Equal(2, host.SitesShown());
                Assert.Equal("Hydraulics", host.Rows("grdProdGrup")[0]["Description"]);
                Assert.Equal(2, host.Rows("grdPlanner").Count);
                Assert.Equal("VALV-400", host.Rows("grdPartList")[0]["PartNum"]);
                Assert.Equal("Some Selected", host.Get<TextBox>("txtPlanner").Text);
                Assert.False(host.Get<EpiUltraCombo>("cboSchedule").Enabled);
                Assert.True(host.Get<CheckBox>("chkRecurring").Enabled);

                // A fresh adapter, with no parameter row yet, takes the agent's row too.
                Erp.Adapters.AutoJobReleaseAdapter adapter = new Erp.Adapters.AutoJobReleaseAdapter(host.Trans);
                adapter.BOConnect();
                adapter.GetParamsFromAgent("SystemTaskAgent", 1, 1);
                // The part filter comes from the agent's stored row.
                Assert.Equal("VALV-400", adapter.ReportData.AutoJobRelease.Rows[0]["PartList"]);
            }
        }

        [Fact]
        public void A_saved_process_task_reopens_with_its_sites()
        {
            string dir;
            using (Host host = new Host())
            {
                dir = host.Dir;
                host.Pick("plant", "btnPlantList", "MAIN", "WEST");
                host.Params["LogFile"] = "task.log";
                // ProcessTool saves a task instead of running, so again no job is released.
                host.Tool("ProcessTool");
                Assert.Empty(host.Jobs().Select("JobReleased AND JobNum <> 'J1006'"));
            }
            using (Host host = new Host(new ProcessArgs { processCompany = "C1", processSystemCode = "Erp", processID = "Erp.UIProc.AutoJobRelease", taskNum = 1 }, dir))
            {
                Assert.Equal("task.log", host.Get<TextBox>("txtLog").Text);
                // The site list comes back as saved, and the grid is rebuilt from it with the site
                // names.
                Assert.Equal("MAIN~WEST", host.Params["PlantList"]);
                Assert.Equal("Main Site", host.Rows("grdPlant")[0]["Name"]);
                Assert.Equal(2, host.SitesShown());
                Assert.Equal("Some Selected", host.Get<TextBox>("txtPlant").Text);
            }
        }

        [Fact]
        public void Clear_empties_the_filters_and_brings_new_parameters()
        {
            using (Host host = new Host())
            {
                host.Pick("plant", "btnPlantList", "MAIN");
                host.Get<TextBox>("txtLog").Text = "other.log";
                // ClearTool is expected to drop the picked sites, reset the label and replace the
                // row with default parameters, including the log name typed over.
                host.Tool("ClearTool");

                Assert.Empty(host.Get<DataGridView>("grdPlant").Rows);
                Assert.Equal("All Selected", host.Get<TextBox>("txtPlant").Text);
                Assert.Equal("AutoJobRelease.log", host.Params["LogFile"]);
                Assert.Equal("AutoJobRelease.log", host.Get<TextBox>("txtLog").Text);
            }
        }

        [Fact]
        public void Exit_closes_the_form_and_disposes_the_transaction()
        {
            using (Host host = new Host())
            {
                // The row is kept so that it can still be changed after the form is gone.
                DataRow row = host.Params;
                host.Get<EpiUltraCombo>("cboSchedule").Value = 1L;
                row["RecurringTask"] = true;
                host.Tool("ExitTool");

                Assert.True(host.Form.IsDisposed);
                // Unlike on an open form, setting the schedule to 0 is expected to leave
                // RecurringTask alone once the transaction is disposed.
                row["AgentSchedNum"] = 0L;
                Assert.Equal(true, row["RecurringTask"]);
            }
        }
    }
}
