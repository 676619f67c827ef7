/*
 * Lets an operator view the players on one game-server instance and ban a selected player for a
 * fixed number of days, with a preset or typed reason. The form receives shared AppState and an
 * index into its Instances collection, and every handler reaches that one instance through the
 * index. On load, the instance's player list is fetched from the game server, stored back on the
 * instance and bound to the grid. Each menu item or text box then reads the first selected grid
 * cell as a player number and passes it, with an expiry time and a reason, to
 * BanPlayerFunction.BanPlayer. Durations come in groups of 5, 6, 7, 14 and 30 days, and each group
 * has its own free-text box.
 */
using System;
using System.Data.SqlClient;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Web;
using System.Web.Http;
using System.Windows.Forms;
using log4net;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Owin.Hosting;
using Newtonsoft.Json;
using Owin;

namespace TALSATO
{
    public partial class Server_Manager : Form
    {
        /// <summary>
        /// Shared application state. This form reads Instances from it and, on load, replaces the
        /// chosen instance's PlayerList.
        /// </summary>
        private AppState _state;
        /// <summary>
        /// Index into _state.Instances that picks the server this form manages. It is set once in
        /// the constructor and used by every handler, so an out-of-range index first fails at the
        /// Load event.
        /// </summary>
        private int ArrayID;
        /// <summary>
        /// One BanPlayerFunction created together with the form and reused by the ban handlers that
        /// call through cmdPlayer.
        /// </summary>
        private BanPlayerFunction cmdPlayer = new BanPlayerFunction();

        /// <summary>
        /// InitializeComponent runs first so the designer controls exist before any handler can
        /// fire. The state and index are only stored here, and no server call happens until Load.
        /// </summary>
        public Server_Manager(AppState state, int arrayID)
        {
            InitializeComponent();
            _state = state;
            ArrayID = arrayID;
        }

        /// <summary>
        /// Fills the instance's player list from its game server and shows it in dataGridView2.
        /// </summary>
        private void Server_Manager_Load(object sender, EventArgs e)
        {
            // Stores the fetched list on the instance itself, so later reads of this instance's
            // PlayerList return the same object the grid is bound to.
            _state.Instances[ArrayID].PlayerList = GameServer.GetPlayers(_state.Instances[ArrayID]);
            // Binding replaces the grid contents, and the columns follow the shape of whatever
            // GetPlayers returned. The selected cell that every ban handler reads comes from this
            // grid.
            dataGridView2.DataSource = _state.Instances[ArrayID].PlayerList;
        }

        /// <summary>
        /// Start of the five-day group. Each handler takes SelectedCells[0], the first cell in the
        /// grid's selection, and converts its value with Convert.ToInt32. A null value becomes 0, a
        /// non-numeric value throws FormatException, and an empty selection throws when indexed.
        /// The expiry is local time plus the day count, turned into text by DateTime.ToString in
        /// the current culture. For example, a click at noon sends noon five days later. The empty
        /// string and false go to BanPlayer unchanged in every handler.
        /// </summary>
        private void toolStripMenuItem79_Click(object sender, EventArgs e)
        {
            var PlayerNo = Convert.ToInt32(dataGridView2.SelectedCells[0].Value);
            // DateTime.Now is read at click time, not when the form loaded, so a form left open
            // does not shorten the ban.
            cmdPlayer.BanPlayer(_state.Instances[ArrayID], PlayerNo, DateTime.Now.AddDays(5.0).ToString(), "",
                "Wall Hacking", false);
        }

        /// <summary>
        /// The five-day group covers seven fixed reasons, from Wall Hacking through Breaking Server
        /// Rules. The longer groups add Abusive, Racism and General Cheating / Exploits in front of
        /// these seven.
        /// </summary>
        private void toolStripMenuItem80_Click(object sender, EventArgs e)
        {
            var PlayerNo = Convert.ToInt32(dataGridView2.SelectedCells[0].Value);
            cmdPlayer.BanPlayer(_state.Instances[ArrayID], PlayerNo, DateTime.Now.AddDays(5.0).ToString(), "",
                "Aimbot", false);
        }

        private void toolStripMenuItem81_Click(object sender, EventArgs e)
        {
            var PlayerNo = Convert.ToInt32(dataGridView2.SelectedCells[0].Value);
            cmdPlayer.BanPlayer(_state.Instances[ArrayID], PlayerNo, DateTime.Now.AddDays(5.0).ToString(), "",
                "Speed Hacking", false);
        }

        private void toolStripMenuItem82_Click(object sender, EventArgs e)
        {
            var PlayerNo = Convert.ToInt32(dataGridView2.SelectedCells[0].Value);
            cmdPlayer.BanPlayer(_state.Instances[ArrayID], PlayerNo, DateTime.Now.AddDays(5.0).ToString(), "",
                "Admin Disrespect", false);
        }

        private void toolStripMenuItem83_Click(object sender, EventArgs e)
        {
            var PlayerNo = Convert.ToInt32(dataGridView2.SelectedCells[0].Value);
            cmdPlayer.BanPlayer(_state.Instances[ArrayID], PlayerNo, DateTime.Now.AddDays(5.0).ToString(), "",
                "Camping", false);
        }

        private void toolStripMenuItem84_Click(object sender, EventArgs e)
        {
            var PlayerNo = Convert.ToInt32(dataGridView2.SelectedCells[0].Value);
            cmdPlayer.BanPlayer(_state.Instances[ArrayID], PlayerNo, DateTime.Now.AddDays(5.0).ToString(), "",
                "Team Killing", false);
        }

        private void toolStripMenuItem85_Click(object sender, EventArgs e)
        {
            var PlayerNo = Convert.ToInt32(dataGridView2.SelectedCells[0].Value);
            cmdPlayer.BanPlayer(_state.Instances[ArrayID], PlayerNo, DateTime.Now.AddDays(5.0).ToString(), "",
                "Breaking Server Rules", false);
        }

        /// <summary>
        /// Free-text five-day ban. KeyPress fires for every character, and only Enter, which
        /// arrives as the carriage-return char that (char)Keys.Enter yields, starts a ban. The box
        /// contents are sent as the reason exactly as they stand, including an empty string. The
        /// box is not cleared afterwards, so pressing Enter again calls BanPlayer again for
        /// whichever player is selected.
        /// </summary>
        private void toolStripTextBox7_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Both the text and the grid selection are read when Enter is pressed. Changing
                // the selected row between typing and pressing Enter therefore changes which
                // player is banned.
                var text = toolStripTextBox7.Text;
                var PlayerNo = Convert.ToInt32(dataGridView2.SelectedCells[0].Value);
                cmdPlayer.BanPlayer(_state.Instances[ArrayID], PlayerNo, DateTime.Now.AddDays(5.0).ToString(), "",
                    text, false);
            }
        }

        /// <summary>
        /// Six-day group. It follows the same steps as the five-day handlers but uses AddDays(6.0),
        /// and its reasons start with Abusive, Racism and General Cheating / Exploits.
        /// </summary>
        private void toolStripMenuItem86_Click(object sender, EventArgs e)
        {
            var PlayerNo = Convert.ToInt32(dataGridView2.SelectedCells[0].Value);
            cmdPlayer.BanPlayer(_state.Instances[ArrayID], PlayerNo, DateTime.Now.AddDays(6.0).ToString(), "",
                "Abusive", false);
        }

        private void toolStripMenuItem87_Click(object sender, EventArgs e)
        {
            var PlayerNo = Convert.ToInt32(dataGridView2.SelectedCells[0].Value);
            cmdPlayer.BanPlayer(_state.Instances[ArrayID], PlayerNo, DateTime.Now.AddDays(6.0).ToString(), "",
                "Racism", false);
        }

        private void toolStripMenuItem88_Click(object sender, EventArgs e)
        {
            var PlayerNo = Convert.ToInt32(dataGridView2.SelectedCells[0].Value);
            cmdPlayer.BanPlayer(_state.Instances[ArrayID], PlayerNo, DateTime.Now.AddDays(6.0).ToString(), "",
                "General Cheating / Exploits", false);
        }

        private void toolStripMenuItem89_Click(object sender, EventArgs e)
        {
            var PlayerNo = Convert.ToInt32(dataGridView2.SelectedCells[0].Value);
            cmdPlayer.BanPlayer(_state.Instances[ArrayID], PlayerNo, DateTime.Now.AddDays(6.0).ToString(), "",
                "Wall Hacking", false);
        }

        private void toolStripMenuItem90_Click(object sender, EventArgs e)
        {
            var PlayerNo = Convert.ToInt32(dataGridView2.SelectedCells[0].Value);
            cmdPlayer.BanPlayer(_state.Instances[ArrayID], PlayerNo, DateTime.Now.AddDays(6.0).ToString(), "",
                "Aimbot", false);
        }

        private void toolStripMenuItem91_Click(object sender, EventArgs e)
        {
            var PlayerNo = Convert.ToInt32(dataGridView2.SelectedCells[0].Value);
            cmdPlayer.BanPlayer(_state.Instances[ArrayID], PlayerNo, DateTime.Now.AddDays(6.0).ToString(), "",
                "Speed Hacking", false);
        }

        private void toolStripMenuItem92_Click(object sender, EventArgs e)
        {
            var PlayerNo = Convert.ToInt32(dataGridView2.SelectedCells[0].Value);
            cmdPlayer.BanPlayer(_state.Instances[ArrayID], PlayerNo, DateTime.Now.AddDays(6.0).ToString(), "",
                "Admin Disrespect", false);
        }

        private void toolStripMenuItem93_Click(object sender, EventArgs e)
        {
            var PlayerNo = Convert.ToInt32(dataGridView2.SelectedCells[0].Value);
            cmdPlayer.BanPlayer(_state.Instances[ArrayID], PlayerNo, DateTime.Now.AddDays(6.0).ToString(), "",
                "Camping", false);
        }

        private void toolStripMenuItem94_Click(object sender, EventArgs e)
        {
            var PlayerNo = Convert.ToInt32(dataGridView2.SelectedCells[0].Value);
            cmdPlayer.BanPlayer(_state.Instances[ArrayID], PlayerNo, DateTime.Now.AddDays(6.0).ToString(), "",
                "Team Killing", false);
        }

        /// <summary>
        /// Last fixed item of the six-day group. Breaking Server Rules is the final preset reason
        /// in every group.
        /// </summary>
        private void toolStripMenuItem95_Click(object sender, EventArgs e)
        {
            var PlayerNo = Convert.ToInt32(dataGridView2.SelectedCells[0].Value);
            cmdPlayer.BanPlayer(_state.Instances[ArrayID], PlayerNo, DateTime.Now.AddDays(6.0).ToString(), "",
                "Breaking Server Rules", false);
        }

        /// <summary>
        /// Six-day free-text ban. Like the five-day box, it acts only on Enter and sends the text
        /// without checking whether it is empty.
        /// </summary>
        private void toolStripTextBox8_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                var text = toolStripTextBox8.Text;
                var PlayerNo = Convert.ToInt32(dataGridView2.SelectedCells[0].Value);
                cmdPlayer.BanPlayer(_state.Instances[ArrayID], PlayerNo, DateTime.Now.AddDays(6.0).ToString(), "",
                    text, false);
            }
        }

        /// <summary>
        /// Seven-day group, built the same way with AddDays(7.0) and the same ten reasons in the
        /// same order as the six-day group.
        /// </summary>
        private void toolStripMenuItem96_Click(object sender, EventArgs e)
        {
            var PlayerNo = Convert.ToInt32(dataGridView2.SelectedCells[0].Value);
            cmdPlayer.BanPlayer(_state.Instances[ArrayID], PlayerNo, DateTime.Now.AddDays(7.0).ToString(), "",
                "Abusive", false);
        }

        private void toolStripMenuItem97_Click(object sender, EventArgs e)
        {
            var PlayerNo = Convert.ToInt32(dataGridView2.SelectedCells[0].Value);
            cmdPlayer.BanPlayer(_state.Instances[ArrayID], PlayerNo, DateTime.Now.AddDays(7.0).ToString(), "",
                "Racism", false);
        }

        private void toolStripMenuItem98_Click(object sender, EventArgs e)
        {
            var PlayerNo = Convert.ToInt32(dataGridView2.SelectedCells[0].Value);
            cmdPlayer.BanPlayer(_state.Instances[ArrayID], PlayerNo, DateTime.Now.AddDays(7.0).ToString(), "",
                "General Cheating / Exploits", false);
        }

        private void toolStripMenuItem99_Click(object sender, EventArgs e)
        {
            var PlayerNo = Convert.ToInt32(dataGridView2.SelectedCells[0].Value);
            cmdPlayer.BanPlayer(_state.Instances[ArrayID], PlayerNo, DateTime.Now.AddDays(7.0).ToString(), "",
                "Wall Hacking", false);
        }

        private void toolStripMenuItem100_Click(object sender, EventArgs e)
        {
            var PlayerNo = Convert.ToInt32(dataGridView2.SelectedCells[0].Value);
            cmdPlayer.BanPlayer(_state.Instances[ArrayID], PlayerNo, DateTime.Now.AddDays(7.0).ToString(), "",
                "Aimbot", false);
        }

        private void toolStripMenuItem101_Click(object sender, EventArgs e)
        {
            var PlayerNo = Convert.ToInt32(dataGridView2.SelectedCells[0].Value);
            cmdPlayer.BanPlayer(_state.Instances[ArrayID], PlayerNo, DateTime.Now.AddDays(7.0).ToString(), "",
                "Speed Hacking", false);
        }

        private void toolStripMenuItem102_Click(object sender, EventArgs e)
        {
            var PlayerNo = Convert.ToInt32(dataGridView2.SelectedCells[0].Value);
            cmdPlayer.BanPlayer(_state.Instances[ArrayID], PlayerNo, DateTime.Now.AddDays(7.0).ToString(), "",
                "Admin Disrespect", false);
        }

        private void toolStripMenuItem103_Click(object sender, EventArgs e)
        {
            var PlayerNo = Convert.ToInt32(dataGridView2.SelectedCells[0].Value);
            cmdPlayer.BanPlayer(_state.Instances[ArrayID], PlayerNo, DateTime.Now.AddDays(7.0).ToString(), "",
                "Camping", false);
        }

        private void toolStripMenuItem104_Click(object sender, EventArgs e)
        {
            var PlayerNo = Convert.ToInt32(dataGridView2.SelectedCells[0].Value);
            cmdPlayer.BanPlayer(_state.Instances[ArrayID], PlayerNo, DateTime.Now.AddDays(7.0).ToString(), "",
                "Team Killing", false);
        }

        private void toolStripMenuItem105_Click(object sender, EventArgs e)
        {
            var PlayerNo = Convert.ToInt32(dataGridView2.SelectedCells[0].Value);
            cmdPlayer.BanPlayer(_state.Instances[ArrayID], PlayerNo, DateTime.Now.AddDays(7.0).ToString(), "",
                "Breaking Server Rules", false);
        }

        /// <summary>
        /// Seven-day free-text ban. It is triggered by Enter and sends the text without checking
        /// whether it is empty.
        /// </summary>
        private void toolStripTextBox9_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                var text = toolStripTextBox9.Text;
                var PlayerNo = Convert.ToInt32(dataGridView2.SelectedCells[0].Value);
                cmdPlayer.BanPlayer(_state.Instances[ArrayID], PlayerNo, DateTime.Now.AddDays(7.0).ToString(), "",
                    text, false);
            }
        }

        /// <summary>
        /// Fourteen-day group using AddDays(14.0). Apart from the day count, each handler matches
        /// its six- and seven-day counterpart with the same reason.
        /// </summary>
        private void toolStripMenuItem106_Click(object sender, EventArgs e)
        {
            var PlayerNo = Convert.ToInt32(dataGridView2.SelectedCells[0].Value);
            cmdPlayer.BanPlayer(_state.Instances[ArrayID], PlayerNo, DateTime.Now.AddDays(14.0).ToString(), "",
                "Abusive", false);
        }

        private void toolStripMenuItem107_Click(object sender, EventArgs e)
        {
            var PlayerNo = Convert.ToInt32(dataGridView2.SelectedCells[0].Value);
            cmdPlayer.BanPlayer(_state.Instances[ArrayID], PlayerNo, DateTime.Now.AddDays(14.0).ToString(), "",
                "Racism", false);
        }

        private void toolStripMenuItem108_Click(object sender, EventArgs e)
        {
            var PlayerNo = Convert.ToInt32(dataGridView2.SelectedCells[0].Value);
            cmdPlayer.BanPlayer(_state.Instances[ArrayID], PlayerNo, DateTime.Now.AddDays(14.0).ToString(), "",
                "General Cheating / Exploits", false);
        }

        private void toolStripMenuItem109_Click(object sender, EventArgs e)
        {
            var PlayerNo = Convert.ToInt32(dataGridView2.SelectedCells[0].Value);
            cmdPlayer.BanPlayer(_state.Instances[ArrayID], PlayerNo, DateTime.Now.AddDays(14.0).ToString(), "",
                "Wall Hacking", false);
        }

        private void toolStripMenuItem110_Click(object sender, EventArgs e)
        {
            var PlayerNo = Convert.ToInt32(dataGridView2.SelectedCells[0].Value);
            cmdPlayer.BanPlayer(_state.Instances[ArrayID], PlayerNo, DateTime.Now.AddDays(14.0).ToString(), "",
                "Aimbot", false);
        }

        private void toolStripMenuItem111_Click(object sender, EventArgs e)
        {
            var PlayerNo = Convert.ToInt32(dataGridView2.SelectedCells[0].Value);
            cmdPlayer.BanPlayer(_state.Instances[ArrayID], PlayerNo, DateTime.Now.AddDays(14.0).ToString(), "",
                "Speed Hacking", false);
        }

        private void toolStripMenuItem112_Click(object sender, EventArgs e)
        {
            var PlayerNo = Convert.ToInt32(dataGridView2.SelectedCells[0].Value);
            cmdPlayer.BanPlayer(_state.Instances[ArrayID], PlayerNo, DateTime.Now.AddDays(14.0).ToString(), "",
                "Admin Disrespect", false);
        }

        private void toolStripMenuItem113_Click(object sender, EventArgs e)
        {
            var PlayerNo = Convert.ToInt32(dataGridView2.SelectedCells[0].Value);
            cmdPlayer.BanPlayer(_state.Instances[ArrayID], PlayerNo, DateTime.Now.AddDays(14.0).ToString(), "",
                "Camping", false);
        }

        private void toolStripMenuItem114_Click(object sender, EventArgs e)
        {
            var PlayerNo = Convert.ToInt32(dataGridView2.SelectedCells[0].Value);
            cmdPlayer.BanPlayer(_state.Instances[ArrayID], PlayerNo, DateTime.Now.AddDays(14.0).ToString(), "",
                "Team Killing", false);
        }

        private void toolStripMenuItem115_Click(object sender, EventArgs e)
        {
            var PlayerNo = Convert.ToInt32(dataGridView2.SelectedCells[0].Value);
            cmdPlayer.BanPlayer(_state.Instances[ArrayID], PlayerNo, DateTime.Now.AddDays(14.0).ToString(), "",
                "Breaking Server Rules", false);
        }

        /// <summary>
        /// Fourteen-day free-text ban with the same Enter-only trigger and no check for empty text.
        /// </summary>
        private void toolStripTextBox10_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                var text = toolStripTextBox10.Text;
                var PlayerNo = Convert.ToInt32(dataGridView2.SelectedCells[0].Value);
                cmdPlayer.BanPlayer(_state.Instances[ArrayID], PlayerNo, DateTime.Now.AddDays(14.0).ToString(), "",
                    text, false);
            }
        }

        /// <summary>
        /// Thirty-day group using AddDays(30.0). For example, a ban issued at 09:00 carries an
        /// expiry of 09:00 thirty calendar days later, written as local-time text.
        /// </summary>
        private void toolStripMenuItem116_Click(object sender, EventArgs e)
        {
            var PlayerNo = Convert.ToInt32(dataGridView2.SelectedCells[0].Value);
            cmdPlayer.BanPlayer(_state.Instances[ArrayID], PlayerNo, DateTime.Now.AddDays(30.0).ToString(), "",
                "Abusive", false);
        }

        private void toolStripMenuItem117_Click(object sender, EventArgs e)
        {
            var PlayerNo = Convert.ToInt32(dataGridView2.SelectedCells[0].Value);
            cmdPlayer.BanPlayer(_state.Instances[ArrayID], PlayerNo, DateTime.Now.AddDays(30.0).ToString(), "",
                "Racism", false);
        }

        private void toolStripMenuItem118_Click(object sender, EventArgs e)
        {
            var PlayerNo = Convert.ToInt32(dataGridView2.SelectedCells[0].Value);
            cmdPlayer.BanPlayer(_state.Instances[ArrayID], PlayerNo, DateTime.Now.AddDays(30.0).ToString(), "",
                "General Cheating / Exploits", false);
        }

        private void toolStripMenuItem119_Click(object sender, EventArgs e)
        {
            var PlayerNo = Convert.ToInt32(dataGridView2.SelectedCells[0].Value);
            cmdPlayer.BanPlayer(_state.Instances[ArrayID], PlayerNo, DateTime.Now.AddDays(30.0).ToString(), "",
                "Wall Hacking", false);
        }

        private void toolStripMenuItem120_Click(object sender, EventArgs e)
        {
            var PlayerNo = Convert.ToInt32(dataGridView2.SelectedCells[0].Value);
            cmdPlayer.BanPlayer(_state.Instances[ArrayID], PlayerNo, DateTime.Now.AddDays(30.0).ToString(), "",
                "Aimbot", false);
        }

        private void toolStripMenuItem121_Click(object sender, EventArgs e)
        {
            var PlayerNo = Convert.ToInt32(dataGridView2.SelectedCells[0].Value);
            cmdPlayer.BanPlayer(_state.Instances[ArrayID], PlayerNo, DateTime.Now.AddDays(30.0).ToString(), "",
                "Speed Hacking", false);
        }

        /// <summary>
        /// This handler builds a new BanPlayerFunction for the call instead of using the shared
        /// cmdPlayer field. Its arguments follow the same pattern as the other thirty-day items.
        /// </summary>
        private void toolStripMenuItem122_Click(object sender, EventArgs e)
        {
            var PlayerNo = Convert.ToInt32(dataGridView2.SelectedCells[0].Value);
            new BanPlayerFunction().BanPlayer(_state.Instances[ArrayID], PlayerNo,
                DateTime.Now.AddDays(30.0).ToString(), "", "Admin Disrespect", false);
        }

        private void toolStripMenuItem123_Click(object sender, EventArgs e)
        {
            var PlayerNo = Convert.ToInt32(dataGridView2.SelectedCells[0].Value);
            cmdPlayer.BanPlayer(_state.Instances[ArrayID], PlayerNo, DateTime.Now.AddDays(30.0).ToString(), "",
                "Camping", false);
        }

        private void toolStripMenuItem124_Click(object sender, EventArgs e)
        {
            var PlayerNo = Convert.ToInt32(dataGridView2.SelectedCells[0].Value);
            cmdPlayer.BanPlayer(_state.Instances[ArrayID], PlayerNo, DateTime.Now.AddDays(30.0).ToString(), "",
                "Team Killing", false);
        }

        private void toolStripMenuItem125_Click(object sender, EventArgs e)
        {
            var PlayerNo = Convert.ToInt32(dataGridView2.SelectedCells[0].Value);
            cmdPlayer.BanPlayer(_state.Instances[ArrayID], PlayerNo, DateTime.Now.AddDays(30.0).ToString(), "",
                "Breaking Server Rules", false);
        }

        /// <summary>
        /// Thirty-day free-text ban. Of the five text boxes, only this one stops on empty text, so
        /// pressing Enter with a blank box makes no call. Text made only of spaces is not equal to
        /// string.Empty and still goes through.
        /// </summary>
        private void toolStripTextBox11_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                if (toolStripTextBox11.Text == string.Empty)
                    return;
                // The text is read only after the empty check passes, and the grid selection after
                // that. A blank box therefore never reaches SelectedCells[0], so it cannot hit the
                // empty-selection exception.
                var text = toolStripTextBox11.Text;
                var PlayerNo = Convert.ToInt32(dataGridView2.SelectedCells[0].Value);
                cmdPlayer.BanPlayer(_state.Instances[ArrayID], PlayerNo, DateTime.Now.AddDays(30.0).ToString(), "",
                    text, false);
            }
        }
    }
}
