/*
 * Drives the Server_Manager form as a user would and checks what lands in the database.
 * TestSetup.NewDatabase writes two player lines that GameServer reads from players.txt, so the
 * player grid shows two rows. Choosing Ban, 14 Days, Camping from the grid's context menu must
 * write one ban for the selected player. An empty reason typed into the 30 Days text box must then
 * add no row.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TALSATO;
using Xunit;

namespace Tests
{
    public class BanPlayerTests
    {
        /// <summary>
        /// Walks a menu path by item text, recursing into DropDownItems for each further name.
        /// Single throws when no item, or more than one, matches at any level.
        /// </summary>
        private static ToolStripItem MenuItem(ToolStripItemCollection items, params string[] path)
        {
            ToolStripItem item = items.Cast<ToolStripItem>().Single(i => i.Text == path[0]);
            return path.Length == 1 ? item : MenuItem(((ToolStripMenuItem)item).DropDownItems, path.Skip(1).ToArray());
        }

        [Fact]
        public void BanMenuRecordsTheSelectedPlayer_AndThe30DayBoxRefusesAnEmptyReason()
        {
            TestSetup.NewDatabase("3,Alpha,10.0.0.5", "4,Bravo,10.0.0.6");
            using (var form = new Server_Manager(Program.LoadState(), 0))
            {
                form.Show();
                var grid = (DataGridView)form.Controls["dataGridView2"];
                Assert.Equal(2, grid.Rows.Count);
                grid.CurrentCell = grid.Rows[1].Cells[0];

                MenuItem(grid.ContextMenuStrip.Items, "Ban", "14 Days", "Camping").PerformClick();

                Assert.Equal(1L, TestSetup.Query("SELECT COUNT(*) FROM `playerbans`;"));
                // Instance id 7 is the instance row that NewDatabase inserts.
                Assert.Equal("Bravo|10.0.0.6|Camping|7", TestSetup.Query("SELECT `name` || '|' || `address` || '|' || `reason` || '|' || `instanceid` FROM `playerbans`;"));
                DateTime expires = DateTime.Parse((string)TestSetup.Query("SELECT `expires` FROM `playerbans`;"));
                // The expiry must fall in the minute before now plus 14 days, which allows for the
                // time the click takes.
                Assert.InRange(expires, DateTime.Now.AddDays(14).AddMinutes(-1), DateTime.Now.AddDays(14));

                var box = ((ToolStripMenuItem)MenuItem(grid.ContextMenuStrip.Items, "Ban", "30 Days")).DropDownItems.OfType<ToolStripTextBox>().Single();
                box.Text = "";
                // OnKeyPress is protected, so reflection calls it to feed Enter ('\r') to the box
                // without a focused window.
                typeof(ToolStripControlHost).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(box, new object[] { new KeyPressEventArgs('\r') });
                // The count stays at 1, so the empty reason added nothing.
                Assert.Equal(1L, TestSetup.Query("SELECT COUNT(*) FROM `playerbans`;"));
            }
        }
    }
}
