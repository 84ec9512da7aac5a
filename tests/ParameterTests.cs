/*
 * Checks that screen controls write straight into the current parameter row. It also checks the
 * rule tying the recurring flag to the agent schedule: the flag can be set only while a schedule
 * is chosen, and it is cleared and locked again when the schedule goes back to 0.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Xunit;

namespace AutoJobRelease.Tests
{
    public class ParameterTests
    {
        [Fact]
        public void Values_chosen_on_screen_stand_in_the_parameter_row()
        {
            using (Host host = new Host())
            {
                EpiTokenDate from = host.Get<EpiTokenDate>("tdtFromDate");
                // The date is set on the DateTimePicker inside the token date control, checked
                // first so that a date is chosen.
                DateTimePicker picker = from.Controls.OfType<DateTimePicker>().Single();
                picker.Checked = true;
                picker.Value = new DateTime(2027, 1, 5);
                host.Get<EpiTokenDate>("tdtToDate").CboTokenDate.SelectedValue = "Tomorrow";
                host.Get<CheckBox>("chkMassPrint").Checked = true;
                host.Get<TextBox>("txtLog").Text = "release.log";
                host.Get<EpiUltraCombo>("cboSchedule").Value = 2L;

                // No tool is pressed: each value is expected in the row as soon as its control
                // changes.
                Assert.Equal(new DateTime(2027, 1, 5), host.Params["FromStartDate"]);
                Assert.Equal("Tomorrow", host.Params["ToStartDateToken"]);
                Assert.Equal(true, host.Params["SelectForMassPrint"]);
                Assert.Equal("release.log", host.Params["LogFile"]);
                Assert.Equal(2L, host.Params["AgentSchedNum"]);
            }
        }

        [Fact]
        public void Recurring_is_editable_only_with_a_schedule_and_is_cleared_when_it_goes()
        {
            using (Host host = new Host())
            {
                CheckBox recurring = host.Get<CheckBox>("chkRecurring");
                EpiUltraCombo schedule = host.Get<EpiUltraCombo>("cboSchedule");
                Assert.False(recurring.Enabled);

                // Schedule 1 enables the recurring box. Setting the schedule back to 0 must clear
                // the flag in the row and on screen and disable the box, while the schedule combo
                // stays editable.
                schedule.Value = 1L;
                Assert.True(recurring.Enabled);
                recurring.Checked = true;
                Assert.Equal(true, host.Params["RecurringTask"]);

                schedule.Value = 0L;
                Assert.Equal(false, host.Params["RecurringTask"]);
                Assert.False(recurring.Checked);
                Assert.False(recurring.Enabled);
                Assert.True(schedule.Enabled);
            }
        }
    }
}
