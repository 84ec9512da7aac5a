/*
 * Launches the form with no options and checks its starting state. That covers the default values
 * in the parameter row, "All Selected" on each filter label and the captions of the outer and
 * inner tab controls. It also covers the item counts of the schedule and date token combos, and a
 * single menu strip plus a status strip reading Ready.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AutoJobRelease.Tests
{
    public class StartTests
    {
        [Fact]
        public void Launch_opens_the_form_with_default_parameters_tabs_and_filter_labels()
        {
            using (Host host = new Host())
            {
                // Schedule and task numbers default to 0, and no start date is set (DBNull).
                Assert.Equal(0L, host.Params["AgentSchedNum"]);
                Assert.Equal(0, host.Params["AgentTaskNum"]);
                Assert.Equal(false, host.Params["RecurringTask"]);
                Assert.Equal("AutoJobRelease.log", host.Params["LogFile"]);
                Assert.Equal("SystemTaskAgent", host.Params["AgentID"]);
                Assert.Equal(DBNull.Value, host.Params["FromStartDate"]);
                foreach (string box in new[] { "txtPlant", "txtProdGrup", "txtPlanner", "txtPart" })
                {
                    Assert.Equal("All Selected", host.Get<TextBox>(box).Text);
                }
                // Outer tabs, then the inner tabs found through the Site pane.
                Assert.Equal(new[] { "Selection", "Filter" }, Captions(host, "selection"));
                Assert.Equal(new[] { "Site", "Product Group", "Planner", "Part" }, Captions(host, "plant"));
                // Three schedules are offered, and 0, the value with no schedule, is chosen.
                Assert.Equal(3, host.Get<ComboBox>("cboSchedule").Items.Count);
                Assert.Equal(0L, host.Get<Ice.Lib.Framework.EpiUltraCombo>("cboSchedule").Value);
                Assert.Equal(6, host.Get<Ice.Lib.Framework.EpiTokenDate>("tdtFromDate").CboTokenDate.Items.Count);
                Assert.Equal(6, host.Get<Ice.Lib.Framework.EpiTokenDate>("tdtToDate").CboTokenDate.Items.Count);
                Assert.Single(All<MenuStrip>(host.Form));
                Assert.Contains(All<StatusStrip>(host.Form).Single().Items.Cast<ToolStripItem>(), i => i.Text == "Ready");
            }
        }

        private static string[] Captions(Host host, string pane)
        {
            // Finds the page with this pane name and returns the captions of every page in the
            // same tab control, in tab order.
            TabPage page = All<TabPage>(host.Form).First(p => p.Name == pane);
            return ((TabControl)page.Parent).TabPages.Cast<TabPage>().Select(p => p.Text).ToArray();
        }

        internal static T[] All<T>(Control parent) where T : Control
        {
            // Walks the whole control tree: a control of type T is listed before the matches
            // inside it.
            return parent.Controls.Cast<Control>().SelectMany(c => (c is T ? new[] { (T)c } : new T[0]).Concat(All<T>(c))).ToArray();
        }
    }
}
