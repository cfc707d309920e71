/*
 * Exercises the main window end to end: each test opens a MainForm on a copied servers folder,
 * sets controls reached by field name, presses buttons, and waits on the log boxes or player lists
 * for the server process's output. Launched is the common start: it clears saved settings, picks a
 * free port, launches, and waits for "Done!" in the full log, keeping the server folder and port
 * that Join and the file checks use later. Player traffic goes over TcpClient connections to that
 * port as newline-ended UTF-8 lines, kept in Clients until Dispose closes them. Dialogs raised by
 * a button are answered through UiTest's queue, filled before the click that opens them.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace TALTENIA.MineCraftController.Tests
{
    public class MainFormTests : UiTest
    {
        /// <summary>
        /// Closes the player connections before the base class closes the forms, and turns
        /// cross-thread checking off again, because LaunchesOnTimer turns that static flag on and
        /// it would otherwise carry into later tests.
        /// </summary>
        public override void Dispose()
        {
            Clients.ForEach(x => x.Close());
            Control.CheckForIllegalCrossThreadCalls = false;
            base.Dispose();
        }

        /// <summary>
        /// Shows a new MainForm and types the servers folder into its box, then pumps messages for
        /// 50 ms so the form can react to the text change, such as filling the server list, before
        /// the caller reads its controls.
        /// </summary>
        private MainForm OpenMainForm(string Servers)
        {
            MainForm TheForm = new MainForm();
            TheForm.Show();
            Get<TextBox>(TheForm, "ServersFolderAddressBox").Text = Servers;
            Pump(50);
            return TheForm;
        }

        /// <summary>
        /// Set by Launched; later steps read it for the server's files, and Join connects to Port.
        /// </summary>
        private string ServerFolder;
        private int Port;

        /// <summary>
        /// Relies on OpenMainForm having chosen the first listed server folder; the free port goes
        /// into the port box before the launch, so the server listens where Join connects.
        /// </summary>
        private MainForm Launched()
        {
            ClearApplicationSettings();
            MainForm TheForm = OpenMainForm(ServersFolder());
            ServerFolder = Get<ComboBox>(TheForm, "ServerFolderAddressBox").Text;
            Port = FreePort();
            Get<NumericUpDown>(TheForm, "ServerPortBox").Value = Port;
            Click(TheForm, "LaunchButton");
            // Waits up to WaitFor's default 20 seconds for the server's startup line, and throws a
            // TimeoutException otherwise.
            WaitFor(() => Log(TheForm).Contains("Done!"));
            return TheForm;
        }

        private static string Log(MainForm TheForm)
        {
            return Get<TextBox>(TheForm, "FullLogBox").Text;
        }

        private static string MessageLog(MainForm TheForm)
        {
            return Get<TextBox>(TheForm, "MessageLogBox").Text;
        }

        private static Process ServerProcess(MainForm TheForm)
        {
            // Reaches through two private fields, the form's MineCraftServer and then its Process,
            // so tests can check HasExited after a stop.
            return Get<Process>(Get<MineCraftServer>(TheForm, "TheServer"), "ServerProcess");
        }

        /// <summary>
        /// Only the folder with a server jar is listed, and the world and port boxes show world and
        /// 25565 for the survival folder.
        /// </summary>
        [Fact]
        public void ServersFolderListsServerFoldersWithTheirWorldAndPort()
        {
            ClearApplicationSettings();
            string Servers = ServersFolder();
            // An empty folder with no server jar, which the list must leave out.
            Directory.CreateDirectory(Path.Combine(Servers, "not a server"));
            MainForm TheForm = OpenMainForm(Servers);

            ComboBox ServerBox = Get<ComboBox>(TheForm, "ServerFolderAddressBox");
            Assert.Equal(new[] { Path.Combine(Servers, "survival") }, ServerBox.Items.Cast<string>());
            Assert.Equal(Path.Combine(Servers, "survival"), ServerBox.Text);
            Assert.Equal("world", Get<ComboBox>(TheForm, "WorldSelectionBox").Text);
            Assert.Equal(25565, Get<NumericUpDown>(TheForm, "ServerPortBox").Value);
            TheForm.Close();
        }

        [Fact]
        public void LaunchSendsTypedCommandsAndStops()
        {
            MainForm TheForm = Launched();
            // While the server runs, Launch is disabled, and the chosen port has already been
            // written to server.properties.
            Assert.False(Get<Button>(TheForm, "LaunchButton").Enabled);
            Assert.Contains("server-port=" + Port, File.ReadAllText(Path.Combine(ServerFolder, "server.properties")));

            TextBox CommandBox = Get<TextBox>(TheForm, "CommandBox");
            CommandBox.Text = "say hello there";
            // Calls the key-up handler directly with Return; the box is expected to be empty once
            // the command is sent.
            Call(TheForm, "CommandBox_KeyUp", CommandBox, new KeyEventArgs(Keys.Return));
            WaitFor(() => MessageLog(TheForm).Contains("CONSOLE hello there"));
            Assert.Equal("", CommandBox.Text);

            // The process is taken before stopping so that HasExited can be checked right after
            // the click, which means Stop waits for the process to exit.
            Process TheProcess = ServerProcess(TheForm);
            Click(TheForm, "StopButton");
            Assert.True(TheProcess.HasExited);
            Assert.True(Get<Button>(TheForm, "LaunchButton").Enabled);
            TheForm.Close();
        }

        [Fact]
        public void LaunchStartsANewWorldThatHasNoPlayersFolderYet()
        {
            ClearApplicationSettings();
            MainForm TheForm = OpenMainForm(ServersFolder());
            // A world name that has no folder yet; the quoted name in the log shows the server
            // prepared it.
            Get<ComboBox>(TheForm, "WorldSelectionBox").Text = "new world";
            Get<NumericUpDown>(TheForm, "ServerPortBox").Value = FreePort();
            Click(TheForm, "LaunchButton");
            WaitFor(() => Log(TheForm).Contains("Preparing level \"new world\""));
            TheForm.Close();
        }

        // Held until the test ends, so that no connection is closed by the garbage collector.
        private System.Collections.Generic.List<TcpClient> Clients = new System.Collections.Generic.List<TcpClient>();

        /// <summary>
        /// Connects to the launched server on Port and sends the player name as the first line;
        /// tests then wait for that name in the connected list. The 20-second receive timeout keeps
        /// Receive from blocking without end when no line comes.
        /// </summary>
        private TcpClient Join(string Name)
        {
            TcpClient Client = new TcpClient("127.0.0.1", Port);
            Clients.Add(Client);
            Client.ReceiveTimeout = 20000;
            Send(Client, Name);
            return Client;
        }

        /// <summary>
        /// Writes one newline-terminated UTF-8 line; for example "Alex" goes out as five bytes.
        /// </summary>
        private static void Send(TcpClient Client, string Line)
        {
            byte[] Bytes = System.Text.Encoding.UTF8.GetBytes(Line + "\n");
            Client.GetStream().Write(Bytes, 0, Bytes.Length);
        }

        /// <summary>
        /// Reads one line; StreamReader.ReadLine returns null once the server has closed the
        /// connection, which the window-closing test checks.
        /// </summary>
        private static string Receive(TcpClient Client)
        {
            return new StreamReader(Client.GetStream()).ReadLine();
        }

        private static ListBox Connected(MainForm TheForm)
        {
            return Get<ListBox>(TheForm, "ConnectedPlayersListBox");
        }

        private static ListBox All(MainForm TheForm)
        {
            return Get<ListBox>(TheForm, "AllPlayersListBox");
        }

        /// <summary>
        /// The all-players list starts with Steve alone and gains Alex on joining; leaving empties
        /// the connected list but keeps Alex among all players.
        /// </summary>
        [Fact]
        public void PlayersJoiningChattingAndLeavingShowInTheListsAndMessageLog()
        {
            MainForm TheForm = Launched();
            Assert.Equal(new[] { "Steve" }, All(TheForm).Items.Cast<string>());

            TcpClient Alex = Join("Alex");
            WaitFor(() => Connected(TheForm).Items.Contains("Alex"));
            Assert.Equal(new[] { "Steve", "Alex" }, All(TheForm).Items.Cast<string>());
            Assert.Contains("Alex joined.", MessageLog(TheForm));

            Send(Alex, "hello all");
            WaitFor(() => MessageLog(TheForm).Contains("Alex hello all"));
            // This line flashes the taskbar, which throws where there is no user32; the entry stays.
            Send(Alex, "/home");
            // A line starting with a slash is logged as a command, not as chat.
            WaitFor(() => MessageLog(TheForm).Contains("Alex command: /home"));

            Alex.Close();
            WaitFor(() => MessageLog(TheForm).Contains("Alex left."));
            Assert.Empty(Connected(TheForm).Items);
            Assert.Contains("Alex", All(TheForm).Items.Cast<string>());
            TheForm.Close();
        }

        [Fact]
        public void ClosingTheWindowWhileTheServerRunsEndsIt()
        {
            MainForm TheForm = Launched();
            Process TheProcess = ServerProcess(TheForm);
            TcpClient Alex = Join("Alex");
            WaitFor(() => Connected(TheForm).Items.Contains("Alex"));

            // Closing the form must stop the server before Close returns: the process has exited
            // and Alex's connection reads end of stream.
            TheForm.Close();
            Assert.True(TheProcess.HasExited);
            Assert.Null(Receive(Alex));
        }

        [Fact]
        public void DefaultTabButtonsAskForArgumentsAndSendTheirCommands()
        {
            MainForm TheForm = Launched();
            TcpClient Steve = Join("Steve");
            WaitFor(() => Connected(TheForm).Items.Contains("Steve"));

            // This label check does not close the dialog, so on a later tick the same dialog takes
            // the next queued answer, which fills Player and Message and presses Enter.
            Answer<CommandArgumentsForm>(x => Assert.Equal(new[] { "Player", "Message" },
                x.Controls.OfType<Label>().OrderBy(l => l.Top).Select(l => l.Text)));
            AnswerArguments("Steve", "hi");
            Click(TheForm, "TellButton");
            // Tell reaches Steve as a whisper line over his own connection.
            Assert.Equal("CONSOLE whispers to you: hi", Receive(Steve));

            // Esc cancels Kick's argument dialog, so nothing is sent: the log never mentions Kick
            // and Steve stays connected. List is pressed after it so there is a known later log
            // line to wait for.
            AnswerArguments(null);
            Click(TheForm, "KickButton");
            Click(TheForm, "ListButton");
            WaitFor(() => Log(TheForm).Contains("players online"));
            Assert.DoesNotContain("Kick", Log(TheForm));
            Assert.Contains("Steve", Connected(TheForm).Items.Cast<string>());
            TheForm.Close();
        }

        [Fact]
        public void PlayersPanelMessagesKicksBansAndPardonsTheSelectedPlayer()
        {
            MainForm TheForm = Launched();
            TcpClient Alex = Join("Alex");
            WaitFor(() => Connected(TheForm).Items.Contains("Alex"));
            // The player buttons act on this selection; the check below expects the dialog's top
            // box to be filled with the selected name.
            Connected(TheForm).SelectedItem = "Alex";

            Answer<CommandArgumentsForm>(x => Assert.Equal("Alex", x.Controls.OfType<TextBox>().OrderBy(b => b.Top).First().Text));
            AnswerArguments("Alex", "welcome");
            Click(TheForm, "MessagePlayerButton");
            Assert.Equal("CONSOLE whispers to you: welcome", Receive(Alex));

            Click(TheForm, "KickPlayerButton");
            WaitFor(() => MessageLog(TheForm).Contains("Alex left."));
            // The kicked client gets the kick reason as its last line.
            Assert.Equal("Kicked by an operator.", Receive(Alex));

            // Rejoins, as the kick closed the connection, so the ban acts on a connected and
            // selected player.
            Alex = Join("Alex");
            WaitFor(() => Connected(TheForm).Items.Contains("Alex"));
            Connected(TheForm).SelectedItem = "Alex";
            Click(TheForm, "BanPlayerButton");
            WaitFor(() => !Connected(TheForm).Items.Contains("Alex"));
            Assert.Contains("Alex", File.ReadAllLines(Path.Combine(ServerFolder, "banned-players.txt")));

            // Pardon is driven from the all-players list, since the banned player is no longer
            // connected.
            All(TheForm).SelectedItem = "Alex";
            Click(TheForm, "PardonPlayerButton");
            // Waits for the server's unban line before reading the file back.
            WaitFor(() => Log(TheForm).Contains("Unbanning Alex"));
            Assert.DoesNotContain("Alex", File.ReadAllLines(Path.Combine(ServerFolder, "banned-players.txt")));
            TheForm.Close();
        }

        [Fact]
        public void EditPlayerChangesTheSavedFileAndKicksTheConnectedPlayer()
        {
            MainForm TheForm = Launched();
            TcpClient Steve = Join("Steve");
            WaitFor(() => Connected(TheForm).Items.Contains("Steve"));
            All(TheForm).SelectedItem = "Steve";

            // In the edit dialog, the Health tag appears among the root's children as "Health :
            // 20"; it is set to 7 and saved.
            Answer<EditPlayerForm>(x =>
            {
                TreeView Tree = Get<TreeView>(x, "TagsTreeView");
                Tree.SelectedNode = Tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "Health : 20");
                Get<TextBox>(x, "ValueBox").Text = "7";
                Click(x, "SetValueButton");
                Click(x, "SaveButton");
            });
            Click(TheForm, "EditPlayerButton");
            // Saving kicks the connected player, seen as Steve leaving, and the saved file holds
            // Health as the short 7.
            WaitFor(() => MessageLog(TheForm).Contains("Steve left."));
            NbtTag Saved = NbtTag.ReadFile(Path.Combine(ServerFolder, "world", "players", "Steve.dat"));
            Assert.Equal((short)7, Saved.Children.Single(x => x.Name == "Health").Value);
            TheForm.Close();
        }

        [Fact]
        public void EditPlayerWithNoPlayerSelectedShowsAMessage()
        {
            MainForm TheForm = Launched();
            // With no player selected, exactly one message box is shown and answered OK, and the
            // main window stays open.
            AnswerMessageBox(DialogResult.OK);
            Click(TheForm, "EditPlayerButton");
            Assert.Single(Messages);
            Assert.True(TheForm.Visible);
            TheForm.Close();
        }

        [Fact]
        public void CustomCommandPagesAndButtonsAreAddedUsedAndRemoved()
        {
            MainForm TheForm = Launched();
            TcpClient Steve = Join("Steve");
            WaitFor(() => Connected(TheForm).Items.Contains("Steve"));
            TabControl Pages = Get<TabControl>(TheForm, "CommandsTabControl");

            // The arguments dialog names the new page, which then becomes the selected tab.
            AnswerArguments("Mine");
            Click(TheForm, "AddTabPageButton");
            Assert.Equal("Mine", Pages.SelectedTab.Text);
            // The command box text becomes the new button's command; its bracketed words become
            // the labelled boxes of the arguments dialog when the button is pressed, as the label
            // check below expects.
            Get<TextBox>(TheForm, "CommandBox").Text = "give [Player] [Item] 64";
            AnswerArguments("Give stuff");
            Click(TheForm, "AddCommandButton");
            Button GiveButton = Pages.SelectedTab.Controls.OfType<Button>().Single();
            Assert.Equal("Give stuff", GiveButton.Text);

            Answer<CommandArgumentsForm>(x => Assert.Equal(new[] { "Player", "Item" },
                x.Controls.OfType<Label>().OrderBy(l => l.Top).Select(l => l.Text)));
            AnswerArguments("Steve", "diamond");
            GiveButton.PerformClick();
            // Player and Item replace their placeholders, so "give [Player] [Item] 64" is sent as
            // "give Steve diamond 64", seen in the server's reply.
            WaitFor(() => Log(TheForm).Contains("CONSOLE: Giving Steve some diamond"));
            WaitFor(() => MessageLog(TheForm).Contains("Giving Steve"));

            // Removing the button empties the page; removing the page asks for confirmation,
            // answered Yes, and leaves only Default.
            Click(TheForm, "RemoveCommandButton");
            Assert.Empty(Pages.SelectedTab.Controls);
            AnswerMessageBox(DialogResult.Yes);
            Click(TheForm, "RemoveTabPageButton");
            Assert.Equal(new[] { "Default" }, Pages.TabPages.Cast<TabPage>().Select(x => x.Text));
            TheForm.Close();
        }

        /// <summary>
        /// Pages and buttons are kept in the saved settings when the window closes and rebuilt on
        /// the next open; no server is launched here.
        /// </summary>
        [Fact]
        public void CustomCommandPagesAreRestoredWithTheWindowAndStayRemoved()
        {
            ClearApplicationSettings();
            string Servers = ServersFolder();
            MainForm TheForm = OpenMainForm(Servers);
            AnswerArguments("Mine");
            Click(TheForm, "AddTabPageButton");
            Get<TextBox>(TheForm, "CommandBox").Text = "time set day";
            AnswerArguments("Day");
            Click(TheForm, "AddCommandButton");
            TheForm.Close();

            TheForm = OpenMainForm(Servers);
            TabControl Pages = Get<TabControl>(TheForm, "CommandsTabControl");
            Assert.Equal(2, Pages.TabPages.Count);
            // Compared in lower case, so the check does not depend on the case of the restored
            // page name.
            Assert.Equal("mine", Pages.TabPages[1].Text.ToLower());
            Assert.Equal("Day", Pages.TabPages[1].Controls.OfType<Button>().Single().Text);
            // The form's private Commands map is keyed by command text and holds only the restored
            // command.
            Assert.Equal(new[] { "time set day" }, Get<System.Collections.Generic.Dictionary<string, Button>>(TheForm, "Commands").Keys);

            Pages.SelectedIndex = 1;
            AnswerMessageBox(DialogResult.Yes);
            Click(TheForm, "RemoveTabPageButton");
            TheForm.Close();
            TheForm = OpenMainForm(Servers);
            // A removed page must not come back on the next open.
            Assert.Single(Get<TabControl>(TheForm, "CommandsTabControl").TabPages);
            TheForm.Close();
        }

        /// <summary>
        /// Only the time of day of each picker is compared after reopening.
        /// </summary>
        [Fact]
        public void TimerWindowIsRestoredWithTheWindow()
        {
            ClearApplicationSettings();
            MainForm TheForm = OpenMainForm(TempFolder());
            Get<DateTimePicker>(TheForm, "StartTimePicker").Value = DateTime.Today.AddHours(21).AddMinutes(30);
            Get<DateTimePicker>(TheForm, "EndTimePicker").Value = DateTime.Today.AddHours(5);
            TheForm.Close();

            TheForm = OpenMainForm(TempFolder());
            Assert.Equal(new TimeSpan(21, 30, 0), Get<DateTimePicker>(TheForm, "StartTimePicker").Value.TimeOfDay);
            Assert.Equal(new TimeSpan(5, 0, 0), Get<DateTimePicker>(TheForm, "EndTimePicker").Value.TimeOfDay);
            TheForm.Close();
        }

        /// <summary>
        /// Shared by the two timer tests: sets a daily window from Start to End, starts the timer,
        /// and expects a launch because the current time lies inside the window. Stop must end the
        /// timer as well, re-enabling its button and leaving the server stopped.
        /// </summary>
        private void LaunchesOnTimer(TimeSpan Start, TimeSpan End)
        {
            ClearApplicationSettings();
            MainForm TheForm = OpenMainForm(ServersFolder());
            Get<NumericUpDown>(TheForm, "ServerPortBox").Value = FreePort();
            // Each picker gets today's date plus a time of day; for example Start 0:00 and End
            // 23:59:59 cover all of today.
            Get<DateTimePicker>(TheForm, "StartTimePicker").Value = DateTime.Today + Start;
            Get<DateTimePicker>(TheForm, "EndTimePicker").Value = DateTime.Today + End;
            // The timer ticks on another thread, and Launch must fill the lists on the window's.
            Control.CheckForIllegalCrossThreadCalls = true;
            Click(TheForm, "StartTimerButton");
            Assert.False(Get<Button>(TheForm, "StartTimerButton").Enabled);
            WaitFor(() => Log(TheForm).Contains("Done!"));
            // With the cross-thread check on, filling this list from the timer's thread would have
            // thrown instead of leaving Steve in it.
            Assert.Equal(new[] { "Steve" }, All(TheForm).Items.Cast<string>());

            Click(TheForm, "StopButton");
            Assert.True(Get<Button>(TheForm, "StartTimerButton").Enabled);
            Assert.False(Get<MineCraftServer>(TheForm, "TheServer").ServerRunning);
            TheForm.Close();
        }

        [Fact]
        public void TimerLaunchesTheServerInsideTheDailyWindow()
        {
            // Midnight to 23:59:59 contains any time the test runs at, apart from the final second
            // of the day.
            LaunchesOnTimer(TimeSpan.Zero, new TimeSpan(23, 59, 59));
        }

        [Fact]
        public void TimerLaunchesBeforeTheEndOfAWindowThatWrapsPastMidnight()
        {
            // Start 23:59:59 and End 23:59:58 wrap past midnight, and now lies before both.
            LaunchesOnTimer(new TimeSpan(23, 59, 59), new TimeSpan(23, 59, 58));
        }

        /// <summary>
        /// Say's argument dialog takes the text; once that line reaches the message log, Clear
        /// Output must empty both logs.
        /// </summary>
        [Fact]
        public void ClearOutputEmptiesBothLogs()
        {
            MainForm TheForm = Launched();
            AnswerArguments("hello");
            Click(TheForm, "SayButton");
            WaitFor(() => MessageLog(TheForm).Contains("CONSOLE hello"));
            Click(TheForm, "ClearOutputButton");
            Assert.Equal("", Log(TheForm));
            Assert.Equal("", MessageLog(TheForm));
            TheForm.Close();
        }
    }
}
