/*
 * Drives the filter tabs through Host as a user would. Records are added by picking them in the
 * search dialog, by typing a key into a new grid row or with the Insert key. They are removed by
 * clicking a row and pressing Delete, with DeleteTool, or with the transaction's DeleteParts. The
 * last test then runs GenerateTool and reads each filter back from the parameter row, where the
 * remaining keys are joined with "~" and an emptied grid gives an empty string.
 */
using System.Data;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Xunit;

namespace AutoJobRelease.Tests
{
    public class FilterTests
    {
        [Fact]
        public void Picked_sites_land_in_the_grid_once_and_a_cancelled_search_adds_nothing()
        {
            using (Host host = new Host())
            {
                // Picking two sites adds two rows and turns the site label to "Some Selected",
                // while the untouched part label keeps "All Selected".
                host.Pick("plant", "btnPlantList", "EAST", "WEST");
                Assert.Equal(2, host.Rows("grdPlant").Count);
                Assert.Equal("Some Selected", host.Get<TextBox>("txtPlant").Text);
                Assert.Equal("All Selected", host.Get<TextBox>("txtPart").Text);

                // EAST is already in the grid, so picking it again must not add a row, and a Pick
                // with no keys cancels the dialog; the count stays at 2 after both.
                host.Pick("plant", "btnPlantList", "EAST");
                host.Pick("plant", "btnPlantList");
                Assert.Equal(2, host.Rows("grdPlant").Count);
                // The repeated pick did not move the first row: row 0 is still the East site.
                Assert.Equal("East Site", host.Rows("grdPlant")[0]["Name"]);
            }
        }

        [Fact]
        public void A_typed_key_fills_a_new_row_and_an_unknown_key_is_refused()
        {
            using (Host host = new Host())
            {
                // The Part tab sits inside the Filter tab, so both are brought to the front before
                // NewTool acts on the part grid.
                host.Tab("filter");
                host.Tab("part");
                host.Tool("NewTool");
                DataGridView grid = host.Get<DataGridView>("grdPartList");
                Assert.Single(grid.Rows);

                // Setting the key through the cell, as typing would, is expected to look up the
                // part and fill its description.
                grid.Rows[0].Cells["PartNum"].Value = "GEAR-200";
                Assert.Equal("Gear Box", host.Rows("grdPartList")[0]["PartDescription"]);

                // An unknown key throws and leaves the row with its earlier key.
                Assert.Throws<UIException>(() => grid.Rows[0].Cells["PartNum"].Value = "NOPE");
                Assert.Equal("GEAR-200", host.Rows("grdPartList")[0]["PartNum"]);

                host.Tab("prodGrup");
                // Insert goes to the focused grid, so focus is set on the product group grid
                // first.
                host.Get<DataGridView>("grdProdGrup").Focus();
                host.Press(Keys.Insert);
                Assert.Single(host.Get<DataGridView>("grdProdGrup").Rows);
            }
        }

        [Fact]
        public void Deleted_rows_leave_the_grids_and_the_next_run()
        {
            using (Host host = new Host())
            {
                // Worked case: MAIN, EAST, WEST; the click and Delete remove row 0 (MAIN), then
                // row 0 is EAST and DeleteTool removes it, leaving WEST, as the PlantList check
                // shows.
                host.Pick("plant", "btnPlantList", "MAIN", "EAST", "WEST");
                Host.Click(host.Get<DataGridView>("grdPlant"), 0, "Name");
                host.Press(Keys.Delete);
                host.Select("grdPlant", 0);
                host.Tool("DeleteTool");

                // A key press after an edit cancelled with Escape still deletes the clicked row.
                host.Pick("prodGrup", "btnProdGrupList", "ASSY", "MACH", "HYD");
                DataGridView groups = host.Get<DataGridView>("grdProdGrup");
                // F2 opens an edit on row 0 and Escape cancels it; the following click on row 1
                // must make MACH the row that Delete removes, so ASSY~HYD is left.
                Host.Click(groups, 0, "ProdCode");
                host.Press(Keys.F2);
                host.Press(Keys.Escape);
                Host.Click(groups, 1, "Description");
                host.Press(Keys.Delete);

                host.Pick("part", "btnPartList", "BRK-100", "PUMP-300");
                // Row 1 is PUMP-300, so DeleteParts leaves BRK-100.
                host.Select("grdPartList", 1);
                host.Trans.DeleteParts();

                host.Tool("GenerateTool");
                Assert.Equal("WEST", host.Params["PlantList"]);
                Assert.Equal("ASSY~HYD", host.Params["ProdGrupList"]);
                Assert.Equal("BRK-100", host.Params["PartList"]);

                // Emptied grids no longer narrow the next run.
                host.Tab("plant");
                // With WEST and BRK-100 removed the grids are empty, and the next run's lists come
                // back as empty strings.
                Host.Click(host.Get<DataGridView>("grdPlant"), 0, "Name");
                host.Press(Keys.Delete);
                host.Tab("part");
                host.Select("grdPartList", 0);
                host.Trans.DeleteParts();
                host.Tool("GenerateTool");
                Assert.Equal("", host.Params["PlantList"]);
                Assert.Equal("", host.Params["PartList"]);
            }
        }
    }
}
