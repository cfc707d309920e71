/*
 * Drives a game server from a Windows Forms window. It fills the folder, world and port choices
 * from disk and the user registry, launches and stops the server through a MineCraftServer
 * instance, and sends console commands that are typed, clicked on buttons, or filled in through
 * CommandArgumentsForm dialogs. Server output arrives through OnOutputReceived and is prepended to
 * the full log; lines that match join, leave, chat, give, command and console patterns are also
 * summarised in the message log and update the player lists. A thread-pool timer launches or stops
 * the server inside a daily time window, and HandleEnables re-derives which controls are usable
 * after each state change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace TALTENIA.MineCraftController
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Created by StartTimerButton_Click and disposed and set to null by StopTimerButton_Click;
        /// TimerRunning mirrors whether it exists.
        /// </summary>
        private System.Threading.Timer MainTimer;
        private bool TimerRunning = false;
        /// <summary>
        /// Created in MainForm_Load before the first HandleEnables call, because HandleEnables and
        /// every send path read its ServerRunning flag.
        /// </summary>
        private MineCraftServer TheServer = null;
        /// <summary>
        /// These placeholders are replaced from the pickers when the timer starts; MainTimer_Tick
        /// uses only their time-of-day parts.
        /// </summary>
        private DateTime StartTime = DateTime.MinValue;
        private DateTime EndTime = DateTime.MaxValue;

        /// <summary>
        /// While true, LoadServerSettings does nothing, so settings are not read while LoadServers
        /// or LoadWorlds are rebuilding the combo boxes and firing change events. It starts true so
        /// that change events raised during InitializeComponent are ignored too.
        /// </summary>
        private bool Loading = true;

        /// <summary>
        /// Maps a command template (the CommandBox text when the button was added) to its
        /// user-defined button. Keys are unique, so HandleEnables enables Add Command only when the
        /// text is not already a key.
        /// </summary>
        Dictionary<string, Button> Commands = new Dictionary<string, Button>();
        /// <summary>
        /// A page holds two rows of MaxButtonsPerPage / 2 buttons; with 12 that is two rows of 6.
        /// </summary>
        int MaxButtonsPerPage = 12;

        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters: the server object must exist before HandleEnables reads it, and Loading
        /// is cleared before LoadAll so that LoadAll's own LoadServerSettings call runs. Any
        /// failure leaves the form open with whatever was loaded so far.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            try
            {
                TheServer = new MineCraftServer();
                TheServer.OnOutputReceived += new OutputEventHandler(TheServer_OnOutputReceived);
                HandleEnables();
                Loading = false;
                LoadAll();
            }
            catch
            {
            }
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The server is stopped before settings are saved; a Stop failure does not block the
            // save, because Stop catches its own exceptions.
            Stop();
            SaveApplicationSettings();
        }

        private void LaunchButton_Click(object sender, EventArgs e)
        {
            Launch();
        }

        private void StopButton_Click(object sender, EventArgs e)
        {
            // The timer is stopped first; otherwise a later tick inside the time window would find
            // the server stopped and launch it again.
            if (TimerRunning)
            {
                StopTimerButton_Click(null, new EventArgs());
            }
            Stop();
        }

        /// <summary>
        /// The timer's first tick runs immediately (due time 0) and then every 900000 ms, which is
        /// 15 minutes. That means a window that is already open launches the server right away, and
        /// a launch or stop can lag up to 15 minutes behind the chosen times.
        /// </summary>
        private void StartTimerButton_Click(object sender, EventArgs e)
        {
            StartTime = StartTimePicker.Value;
            EndTime = EndTimePicker.Value;
            MainTimer = new System.Threading.Timer(MainTimer_Tick, null, 0, 900000);
            TimerRunning = true;
            HandleEnables();
        }

        private void StopTimerButton_Click(object sender, EventArgs e)
        {
            // The flag guard makes a second call harmless. StopButton_Click passes null as the
            // sender and relies on this.
            if (TimerRunning)
            {
                MainTimer.Dispose();
                MainTimer = null;
                TimerRunning = false;
                HandleEnables();
            }
        }

        /// <summary>
        /// The timer callback runs on a thread-pool thread, so Launch, which reads and fills
        /// controls, is invoked on the UI thread. Stop reaches the UI through HandleEnables, which
        /// marshals itself. Only the time-of-day parts are compared, so the window repeats daily.
        /// </summary>
        private void MainTimer_Tick(object state)
        {
            // Normal window example: start 08:00, end 20:00. A tick at 10:00 launches a stopped
            // server, and a tick at 21:00 stops a running one. A tick exactly at 08:00 or 20:00
            // matches neither branch, because the comparisons are strict.
            try
            {
                if (EndTime.TimeOfDay > StartTime.TimeOfDay)
                {
                    if (DateTime.Now.TimeOfDay > StartTime.TimeOfDay &&
                        DateTime.Now.TimeOfDay < EndTime.TimeOfDay && !TheServer.ServerRunning)
                    {
                        Invoke((VoidDelegate)Launch);
                    }
                    else if ((DateTime.Now.TimeOfDay < StartTime.TimeOfDay ||
                        DateTime.Now.TimeOfDay > EndTime.TimeOfDay) && TheServer.ServerRunning)
                    {
                        // Stop is not marshalled here; HandleEnables marshals itself when Stop
                        // calls it.
                        Stop();
                    }
                }
                else
                {
                    // In the wrapped case, a tick after Start or before End launches. The stop
                    // condition requires now < Start and now > End at the same time, which is the
                    // gap between the two times.
                    if ((DateTime.Now.TimeOfDay > StartTime.TimeOfDay ||
                        DateTime.Now.TimeOfDay < EndTime.TimeOfDay) && !TheServer.ServerRunning)
                    {
                        // Wrapped example with the default picker times (start 08:00, end 00:00):
                        // End is not later than Start, so this branch runs. A tick at 10:00 is
                        // after Start and launches the server, and a tick at 05:00 is before Start
                        // and after End, so it stops the server.
                        Invoke((VoidDelegate)Launch);
                    }
                    else if (DateTime.Now.TimeOfDay < StartTime.TimeOfDay &&
                        DateTime.Now.TimeOfDay > EndTime.TimeOfDay && TheServer.ServerRunning)
                    {
                        Stop();
                    }
                }
            }
            catch (Exception exc)
            {
                // SetOutputText marshals itself to the UI thread. Newest output goes on top, and
                // the blank lines set the message apart in the full log. A failure while reporting
                // is dropped so that the timer thread does not throw.
                try
                {
                    SetOutputText("");
                    SetOutputText("");
                    SetOutputText("Exception in timer : " + exc.Message);
                    SetOutputText("");
                    SetOutputText("");
                }
                catch
                {
                }
            }
        }

        private void CommandBox_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter sends the raw box text and clears it. The same box also holds the template
            // used by Add and Remove Command Button, so clearing it resets those buttons through
            // CommandBox_TextChanged.
            if (e.KeyCode == Keys.Return && TheServer.ServerRunning)
            {
                TheServer.SendCommand(CommandBox.Text);
                CommandBox.Text = "";
            }
        }

        private void TellButton_Click(object sender, EventArgs e)
        {
            // The overload asks for each named argument in a dialog and appends the values with
            // spaces, for example "tell" with player1 and hi becomes "tell player1 hi".
            SendCommand(new string[] { "Player", "Message" }, "tell");
        }

        private void BanButton_Click(object sender, EventArgs e)
        {
            SendCommand(new string[] { "Player" }, "ban");
        }

        private void SayButton_Click(object sender, EventArgs e)
        {
            SendCommand(new string[] { "Message" }, "say");
        }

        private void PardonButton_Click(object sender, EventArgs e)
        {
            SendCommand(new string[] { "Player" }, "pardon");
        }

        private void DeOpButton_Click(object sender, EventArgs e)
        {
            SendCommand(new string[] { "Player" }, "deop");
        }

        private void OpButton_Click(object sender, EventArgs e)
        {
            SendCommand(new string[] { "Player" }, "op");
        }

        private void ListButton_Click(object sender, EventArgs e)
        {
            // Commands with no arguments skip the dialog and go straight to the server, which must
            // be running.
            SendCommand("list");
        }

        private void KickButton_Click(object sender, EventArgs e)
        {
            SendCommand(new string[] { "Player" }, "kick");
        }

        private void TeleportButton_Click(object sender, EventArgs e)
        {
            SendCommand(new string[] { "Player", "Target Player" }, "tp");
        }

        private void SetGameModeButton_Click(object sender, EventArgs e)
        {
            // The dialog asks only for the mode, so the command sent has the form "gamemode
            // <mode>".
            SendCommand(new string[] { "Game Mode" }, "gamemode");
        }

        private void SaveAllButton_Click(object sender, EventArgs e)
        {
            SendCommand("save-all");
        }

        private void HelpButton_Click(object sender, EventArgs e)
        {
            SendCommand("help");
        }

        private void ServerSettingsButton_Click(object sender, EventArgs e)
        {
            try
            {
                // With no server folder chosen the button does nothing. After the dialog closes,
                // the port and world are reread, so edits made in the dialog show up on the form.
                if (!string.IsNullOrWhiteSpace(ServerFolderAddressBox.Text))
                {
                    SettingsForm TheSettingsForm = new SettingsForm(ServerFolderAddressBox.Text);
                    TheSettingsForm.ShowDialog(this);
                    LoadServerSettings();
                }
            }
            catch
            {
            }
        }

        private void ModInstallerButton_Click(object sender, EventArgs e)
        {
            // The jar file name is joined to the server folder only when it is found, and the
            // installer gets the full path. The dialog result is not acted on here.
            string JarFileName = MineCraftServer.GetJarFileName(ServerFolderAddressBox.Text);
            if (!string.IsNullOrEmpty(JarFileName))
            {
                JarFileName = System.IO.Path.Combine(ServerFolderAddressBox.Text, JarFileName);
                ModInstallerForm TheModInstallerForm = new ModInstallerForm(JarFileName);
                if (TheModInstallerForm.ShowDialog(this) == DialogResult.OK)
                {
                }
            }
        }

        private void KickPlayerButton_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, which would throw. HandleEnables
            // enables this button, Ban and Message only while a connected player is selected.
            SendCommand("kick " + ConnectedPlayersListBox.Items[ConnectedPlayersListBox.SelectedIndex]);
        }

        private void MessagePlayerButton_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> InitValues = new Dictionary<string, string>();
            // The player field is pre-filled with the selected connected player, so only the
            // message has to be typed.
            InitValues.Add("Player", (string)ConnectedPlayersListBox.Items[ConnectedPlayersListBox.SelectedIndex]);
            SendCommand(new string[] { "Player", "Message" }, InitValues, "tell");
        }

        private void BanPlayerButton_Click(object sender, EventArgs e)
        {
            SendCommand("ban " + ConnectedPlayersListBox.Items[ConnectedPlayersListBox.SelectedIndex]);
        }

        private void PardonPlayerButton_Click(object sender, EventArgs e)
        {
            // Pardon works from the list of all known players, because a banned player is not
            // connected.
            SendCommand("pardon " + AllPlayersListBox.Items[AllPlayersListBox.SelectedIndex]);
        }

        private void EditPlayerButton_Click(object sender, EventArgs e)
        {
            try
            {
                // A player's files live in <server folder>/<world>/players; the same path is built
                // in Launch to fill the all-players list.
                string PlayersFolderAddress = System.IO.Path.Combine(System.IO.Path.Combine(ServerFolderAddressBox.Text, WorldSelectionBox.Text), "players");
                string PlayerName = (string)AllPlayersListBox.Items[AllPlayersListBox.SelectedIndex];
                EditPlayerForm TheEditPlayerForm = new EditPlayerForm(PlayersFolderAddress, PlayerName);
                if (TheEditPlayerForm.ShowDialog(this) == DialogResult.OK)
                {
                    // After an accepted edit, a player who is still connected is kicked. Any
                    // error, including having no player selected, is shown in a message box.
                    if (ConnectedPlayersListBox.Items.Contains(PlayerName))
                    {
                        SendCommand("kick " + PlayerName);
                    }
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        private void ConnectedPlayersListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            HandleEnables();
        }

        private void AllPlayersListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            HandleEnables();
        }

        private void ServersFolderAddressBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Rebuilding the server list selects its first entry, which triggers
                // ServerFileAddressBox_TextChanged in turn. Errors while typing a partial path are
                // ignored.
                LoadServers();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Wired to both SelectedIndexChanged and TextChanged of the server folder box. Worlds are
        /// listed first, then LoadServerSettings overwrites the selected world with the saved
        /// level-name and sets the port.
        /// </summary>
        private void ServerFileAddressBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                LoadWorlds();
                LoadServerSettings();
            }
            catch
            {
            }
        }

        private void ClearOutputButton_Click(object sender, EventArgs e)
        {
            // CLEARALL is a sentinel string that SetOutputText treats as a request to empty both
            // log boxes rather than as text to show.
            SetOutputText("CLEARALL");
        }

        private void ServerFolderBrowseButton_Click(object sender, EventArgs e)
        {
            // One dialog is shared by both Browse buttons. Setting the box text fires its change
            // handler, which reloads what depends on that folder.
            if (TheFolderBrowserDialog.ShowDialog(this) == DialogResult.OK)
            {
                ServerFolderAddressBox.Text = TheFolderBrowserDialog.SelectedPath;
            }
        }

        private void ServersFolderBrowseButton_Click(object sender, EventArgs e)
        {
            if (TheFolderBrowserDialog.ShowDialog(this) == DialogResult.OK)
            {
                ServersFolderAddressBox.Text = TheFolderBrowserDialog.SelectedPath;
            }
        }

        /// <summary>
        /// Picks the page that will receive the new button. A custom page with room is used as is,
        /// while a full page, or the Default page with no custom page that has room, needs a new
        /// page first.
        /// </summary>
        private void AddCommandButton_Click(object sender, EventArgs e)
        {
            bool AddPage = true;
            if (CommandsTabControl.SelectedIndex == 0)
            {
                if (CommandsTabControl.TabPages.Count != 1)
                {
                    // The loop does not stop at the first match, so the last custom page with
                    // fewer than MaxButtonsPerPage controls ends up selected.
                    for (int i = 1; i < CommandsTabControl.TabPages.Count; i++)
                    {
                        if (CommandsTabControl.TabPages[i].Controls.Count < MaxButtonsPerPage)
                        {
                            CommandsTabControl.SelectedIndex = i;
                            AddPage = false;
                        }
                    }
                }
            }
            else
            {
                if (CommandsTabControl.TabPages[CommandsTabControl.SelectedIndex].Controls.Count < MaxButtonsPerPage)
                {
                    AddPage = false;
                }
            }

            // PageReady becomes false only when a needed page was not created.
            bool PageReady = true;
            if (AddPage)
            {
                // AddTabPage asks for a name. If the user cancels that dialog, no page exists to
                // hold the button and nothing is added.
                if (!AddTabPage())
                {
                    PageReady = false;
                    MessageBox.Show("You must add a new tab page!");
                }
            }

            if (PageReady)
            {
                TabPage TheTabPage = CommandsTabControl.TabPages[CommandsTabControl.SelectedIndex];

                Button TheButton = new Button();
                // Example: a page 947 wide gives 947 / 6 - 4 = 153 per button, so six buttons plus
                // their gaps fit in one row.
                TheButton.Width = TheTabPage.Width / (MaxButtonsPerPage / 2) - 4;
                // The slot is the page's current control count, so the new button goes right after
                // the existing ones.
                PlaceCommandButton(TheButton, TheTabPage, TheTabPage.Controls.Count);
                TheButton.Height = 28;
                TheButton.Click += CommandButton_Click;
                CommandArgumentsForm TheCommandArgumentsForm = new CommandArgumentsForm(new string[] { "Button name : " });
                // The button is kept only if the user names it. The current CommandBox text
                // becomes its template key, so that text must be filled in before clicking.
                if (TheCommandArgumentsForm.ShowDialog() == DialogResult.OK)
                {
                    TheButton.Text = TheCommandArgumentsForm.ArgumentValues[0];
                    Commands.Add(CommandBox.Text, TheButton);
                    TheTabPage.Controls.Add(TheButton);
                }
                HandleEnables();
            }
        }

        /// <summary>
        /// Looks up the template for the clicked button, splits it into literal words and [Name]
        /// placeholders, asks for each placeholder in one dialog, then sends the words with the
        /// values substituted in order.
        /// </summary>
        private void CommandButton_Click(object sender, EventArgs e)
        {
            try
            {
                Button CommandButton = (Button)sender;
                // First throws when the button has no entry in Commands; the catch below reports
                // this as "Could not find command!".
                string TheCommand = Commands.Where(Comds => Comds.Value == CommandButton).Select(Comds => Comds.Key).First();

                List<string> TheCommands = new List<string>();
                List<string> Arguments = new List<string>();
                string CommandUnit = null;
                bool InArgument = false;
                // Trace for "give [Player] [Item] 64": the units are give, [Player], [Item] and
                // 64, and the arguments are Player and Item. Spaces inside brackets are kept, so
                // "[Target Player]" makes one argument. CommandUnit starts null, and appending a
                // char to null yields a one-char string.
                for (int i = 0; i < TheCommand.Length; i++)
                {
                    if (TheCommand[i] == '[')
                    {
                        InArgument = true;
                    }
                    else if (TheCommand[i] == ']' && InArgument)
                    {
                        // A blank placeholder such as "[]" or "[ ]" is dropped entirely, so the
                        // dialog never asks for it.
                        if (!string.IsNullOrWhiteSpace(CommandUnit))
                        {
                            TheCommands.Add('[' + CommandUnit + ']');
                            Arguments.Add(CommandUnit);
                        }
                        CommandUnit = "";
                        InArgument = false;
                    }
                    else if (!InArgument && TheCommand[i] == ' ')
                    {
                        if (!string.IsNullOrWhiteSpace(CommandUnit))
                        {
                            TheCommands.Add(CommandUnit);
                        }
                        CommandUnit = "";
                    }
                    else
                    {
                        CommandUnit = CommandUnit + TheCommand[i];
                    }
                }

                // Flushes the last unit, because the template usually ends without a trailing
                // space.
                if (!string.IsNullOrWhiteSpace(CommandUnit))
                {
                    TheCommands.Add(CommandUnit);
                }

                CommandArgumentsForm TheCommandArgumentsForm = new CommandArgumentsForm(Arguments.ToArray());

                // The short-circuit skips the dialog when there are no placeholders, and the
                // template is sent as is.
                if (Arguments.Count == 0 || TheCommandArgumentsForm.ShowDialog() == DialogResult.OK)
                {
                    List<string> ArgumentValues = Arguments.Count == 0 ? new List<string>() : TheCommandArgumentsForm.ArgumentValues;

                    int AVCount = 0;
                    string SendingCommand = "";
                    foreach (var Unit in TheCommands)
                    {
                        // Units that begin with '[' or end with ']' are filled from ArgumentValues
                        // in order. With the trace above and values player1 and stone, the command
                        // sent is "give player1 stone 64 " with a trailing space.
                        if (Unit[0] != '[' && Unit[Unit.Length - 1] != ']')
                        {
                            SendingCommand = SendingCommand + Unit + " ";
                        }
                        else
                        {
                            SendingCommand = SendingCommand + ArgumentValues[AVCount] + " ";
                            AVCount++;
                        }
                    }
                    SendCommand(SendingCommand);
                }
            }
            catch
            {
                MessageBox.Show("Could not find command!");
            }
        }

        private void RemoveCommandButton_Click(object sender, EventArgs e)
        {
            // The current CommandBox text identifies which button to remove. HandleEnables enables
            // this button only when that text is a key in Commands and a custom page is selected.
            if (!string.IsNullOrWhiteSpace(CommandBox.Text))
            {
                if (Commands.ContainsKey(CommandBox.Text))
                {
                    Button CommandButton = Commands[CommandBox.Text];
                    Control ThePage = CommandButton.Parent;
                    ThePage.Controls.Remove(CommandButton);
                    // The buttons after it move up one slot, because a new button takes the slot
                    // given by the page's control count.
                    for (int i = 0; i < ThePage.Controls.Count; i++)
                    {
                        PlaceCommandButton(ThePage.Controls[i], ThePage, i);
                    }
                    Commands.Remove(CommandBox.Text);
                    HandleEnables();
                }
            }
        }

        /// <summary>
        /// Puts a command button into its slot on a page: the first MaxButtonsPerPage/2 slots
        /// make the top row, the rest the bottom row.
        /// </summary>
        private void PlaceCommandButton(Control TheButton, Control ThePage, int Slot)
        {
            // Example with page width 947 and slot 7: slot 7 is at least 6, so it is column 1 of
            // the bottom row. Left is 947 / 6 * 1 + 2 = 159 and Top is 42; slots 0 to 5 use Top 6.
            TheButton.Left = ThePage.Width / (MaxButtonsPerPage / 2) * (Slot < MaxButtonsPerPage / 2 ? Slot : Slot - MaxButtonsPerPage / 2) + 2;
            TheButton.Top = Slot < MaxButtonsPerPage / 2 ? 6 : 42;
        }

        private void AddTabPageButton_Click(object sender, EventArgs e)
        {
            AddTabPage();
        }

        private void RemoveTabPageButton_Click(object sender, EventArgs e)
        {
            RemoveTabPage();
        }

        /// <summary>
        /// Returns whether a page was created so that AddCommandButton_Click can stop when the name
        /// dialog is cancelled. The new page is selected, which fires SelectedIndexChanged.
        /// </summary>
        private bool AddTabPage()
        {
            CommandArgumentsForm TheCommandArgumentsForm = new CommandArgumentsForm(new string[] { "New tab page name : " });
            if (TheCommandArgumentsForm.ShowDialog() == DialogResult.OK)
            {
                CommandsTabControl.TabPages.Add(TheCommandArgumentsForm.ArgumentValues[0]);
                CommandsTabControl.SelectedIndex = CommandsTabControl.TabPages.Count - 1;
                HandleEnables();
                return true;
            }
            return false;
        }

        private void RemoveTabPage()
        {
            // The Default page at index 0 cannot be removed. The buttons on a removed page are not
            // taken out of Commands.
            if (CommandsTabControl.SelectedIndex != 0)
            {
                if (MessageBox.Show("Are you sure? This action cannot be undone.", "Remove?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    CommandsTabControl.TabPages.Remove(CommandsTabControl.TabPages[CommandsTabControl.SelectedIndex]);
                    HandleEnables();
                }
            }
        }

        private void CommandsTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            HandleEnables();
        }

        private void CommandBox_TextChanged(object sender, EventArgs e)
        {
            HandleEnables();
        }

        private void Launch()
        {
            try
            {
                // The chosen world and port are written to the server settings before launch, so
                // the server starts with them. The player list is rebuilt from the "*.dat" files
                // in the players folder of that world, which a new world does not have yet.
                ServerSettings TheServerSettings = new ServerSettings(ServerFolderAddressBox.Text);
                if (!String.IsNullOrWhiteSpace(WorldSelectionBox.Text))
                {
                    TheServerSettings["level-name"] = WorldSelectionBox.Text;
                }
                // The decimal port is formatted with no decimals, for example 25565 gives "25565".
                // Save writes the file before the server process reads it.
                TheServerSettings["server-port"] = ServerPortBox.Value.ToString("0");
                TheServerSettings.Save();

                string PlayersFolderAddress = System.IO.Path.Combine(System.IO.Path.Combine(ServerFolderAddressBox.Text, WorldSelectionBox.Text), "players");
                // All subfolders are searched. With no players folder the list starts empty and is
                // filled as players log in, through SetOutputText.
                string[] PlayerFiles = System.IO.Directory.Exists(PlayersFolderAddress) ? System.IO.Directory.GetFiles(PlayersFolderAddress, "*.dat", System.IO.SearchOption.AllDirectories) : new string[0];
                AllPlayersListBox.Items.Clear();
                ConnectedPlayersListBox.Items.Clear();
                PlayerFiles.ToList().ForEach(x =>
                {
                    System.IO.FileInfo TheFileInfo = new System.IO.FileInfo(x);
                    // The extension is stripped by text replacement, for example "player1.dat"
                    // gives "player1".
                    string PlayerName = TheFileInfo.Name.Replace(TheFileInfo.Extension, "");

                    AllPlayersListBox.Items.Add(PlayerName);
                });
                if (TheServer.Launch(ServerFolderAddressBox.Text))
                {
                    // A successful launch clears both logs, so they hold only output from this
                    // run.
                    SetOutputText("CLEARALL");
                }
                else
                {
                    MessageBox.Show("Failed to launch!");
                }
                HandleEnables();
            }
            catch
            {
                MessageBox.Show("Failed to launch!");
            }
        }

        private void Stop()
        {
            try
            {
                // A false return from TheServer.Stop is reported. When Stop comes from a timer
                // tick, any exception here is swallowed along with the failure to report it.
                if (!TheServer.Stop())
                {
                    MessageBox.Show("Failed to stop server!");
                }
                HandleEnables();
            }
            catch
            {
            }
        }

        /// <summary>
        /// All command paths end here, and a command is sent only while the server is running. The
        /// overloads below build the text and then call this one.
        /// </summary>
        private void SendCommand(string TheCommand)
        {
            if (TheServer.ServerRunning)
            {
                if (!TheServer.SendCommand(TheCommand))
                {
                    MessageBox.Show("Failed to send command!");
                }
            }
            else
            {
                MessageBox.Show("Server not running!");
            }
        }

        private void SendCommand(string[] ArgumentNames, string Command)
        {
            if (TheServer.ServerRunning)
            {
                // ArgumentValues is read in the order of ArgumentNames, and each value is appended
                // after a single space.
                CommandArgumentsForm TheCommandArgumentsForm = new CommandArgumentsForm(ArgumentNames);
                if (TheCommandArgumentsForm.ShowDialog(this) == DialogResult.OK)
                {
                    for (int i = 0; i < TheCommandArgumentsForm.ArgumentValues.Count; i++)
                    {
                        Command = Command + " " + TheCommandArgumentsForm.ArgumentValues[i];
                    }
                    SendCommand(Command);
                }
            }
            else
            {
                MessageBox.Show("Server not running!");
            }
        }

        private void SendCommand(string[] ArgumentNames, Dictionary<string, string> InitValues, string Command)
        {
            if (TheServer.ServerRunning)
            {
                // Same as the overload above, but InitValues pre-fills fields by argument name,
                // for example Player for the Message button.
                CommandArgumentsForm TheCommandArgumentsForm = new CommandArgumentsForm(ArgumentNames, InitValues);
                if (TheCommandArgumentsForm.ShowDialog(this) == DialogResult.OK)
                {
                    for (int i = 0; i < TheCommandArgumentsForm.ArgumentValues.Count; i++)
                    {
                        Command = Command + " " + TheCommandArgumentsForm.ArgumentValues[i];
                    }
                    SendCommand(Command);
                }
            }
            else
            {
                MessageBox.Show("Server not running!");
            }
        }

        private delegate void SetOutputTextCallback(string AText);

        private void SetOutputText(string AText)
        {
            try
            {
                // Output arrives on the server's output thread, so the call is re-posted to the UI
                // thread, and Invoke waits until it has run.
                if (FullLogBox.InvokeRequired)
                {
                    Invoke(new SetOutputTextCallback(SetOutputText), new object[] { AText });
                }
                else
                {
                    // Newest text goes first. A line break is prepended to the old text and the
                    // new line is then put in front, so the result is new line, break, older
                    // lines.
                    if (FullLogBox.Text != "")
                    {
                        FullLogBox.Text = "\r\n" + FullLogBox.Text;
                    }
                    // Strips the escape character and then the colour codes that followed it, for
                    // example ESC + "[32mDone" becomes "Done". Only one- or two-digit codes ending
                    // in 'm' are removed.
                    AText = AText.Replace(((char)27).ToString(), "");
                    AText = new Regex("\\[[0-9]{1,2}m").Replace(AText, "");

                    // The sentinel is compared after colour stripping, so server output that reads
                    // exactly CLEARALL would also clear the logs.
                    if (AText == "CLEARALL")
                    {
                        FullLogBox.Clear();
                        MessageLogBox.Clear();
                    }
                    else
                    {
                        FullLogBox.Text = AText + FullLogBox.Text;

                        string MessageLogAddition = null;
                        if (MessageLogAddition == null)
                        {
                            try
                            {
                                // Matches a ten-character date, a hh:mm:ss time, [INFO], a name, a
                                // bracketed part and "logged in". Regex.Split returns the text
                                // before the match, then each captured group, then the text after,
                                // so Elements[1] is the time and Elements[2] the player name.
                                Regex TheRegex = new Regex("[0-9\\-]{10}\\ ([0-9:]{8})\\ \\[INFO\\]\\ ([^\\ ]*)\\ [^\\]]*\\]\\ (logged\\ in)");
                                if (TheRegex.IsMatch(AText))
                                {
                                    MessageLogAddition = "";
                                    string[] Elements = TheRegex.Split(AText);
                                    MessageLogAddition = MessageLogAddition + Elements[1] + ' ';
                                    MessageLogAddition = MessageLogAddition + Elements[2] + ' ';
                                    MessageLogAddition = MessageLogAddition + "joined.";
                                    // A join adds the player to the connected list and, only if
                                    // the name is new, to the list of all players.
                                    ConnectedPlayersListBox.Items.Add(Elements[2].Trim());
                                    if (!AllPlayersListBox.Items.Contains(Elements[2].Trim()))
                                    {
                                        AllPlayersListBox.Items.Add(Elements[2].Trim());
                                    }
                                }
                            }
                            catch
                            {
                            }
                        }

                        if (MessageLogAddition == null)
                        {
                            try
                            {
                                // A leave line gives "<time> <name> left." and removes the name
                                // from the connected list; the all-players list keeps it.
                                Regex TheRegex = new Regex("[0-9\\-]{10}\\ ([0-9:]{8})\\ \\[INFO\\]\\ ([^\\ ]*)\\ (lost\\ connection)");
                                if (TheRegex.IsMatch(AText))
                                {
                                    MessageLogAddition = "";
                                    string[] Elements = TheRegex.Split(AText);
                                    MessageLogAddition = MessageLogAddition + Elements[1] + ' ';
                                    MessageLogAddition = MessageLogAddition + Elements[2] + ' ';
                                    MessageLogAddition = MessageLogAddition + "left.";
                                    ConnectedPlayersListBox.Items.Remove(Elements[2].Trim());
                                }
                            }
                            catch
                            {
                            }
                        }

                        if (MessageLogAddition == null)
                        {
                            try
                            {
                                // Chat lines have the form "<date> <time> [INFO] <name> text". The
                                // captured time, name and text up to the first '[', plus any
                                // trailing text, are joined with spaces, and blank pieces are
                                // skipped.
                                Regex TheRegex = new Regex("[0-9\\-]{10}\\ ([0-9:]{8})\\ \\[INFO\\]\\ \\<([^\\>]*)\\>\\ ([^\\[]*)");
                                if (TheRegex.IsMatch(AText))
                                {
                                    MessageLogAddition = "";
                                    string[] Elements = TheRegex.Split(AText);

                                    Elements.ToList().ForEach(x =>
                                    {
                                        if (!string.IsNullOrWhiteSpace(x))
                                        {
                                            MessageLogAddition = MessageLogAddition + x + ' ';
                                        }
                                    });
                                }
                            }
                            catch
                            {
                            }
                        }

                        if (MessageLogAddition == null)
                        {
                            try
                            {
                                // Catches give lines of the form "Giving <name> <count> <rest>"
                                // and passes the window handle to FlashTaskBar.Flash. The
                                // alternative pattern below accepts an optional "xxx:" prefix and
                                // a word between the name and the count, and does not flash.
                                Regex TheRegex = new Regex("[0-9\\-]{10}\\ ([0-9:]{8})\\ \\[INFO\\]\\ (Giving)\\ ([^\\ ]*)\\ ([0-9]*)\\ (.*)");
                                if (TheRegex.IsMatch(AText))
                                {
                                    MessageLogAddition = "";
                                    string[] Elements = TheRegex.Split(AText);

                                    Elements.ToList().ForEach(x =>
                                    {
                                        if (!string.IsNullOrWhiteSpace(x))
                                        {
                                            MessageLogAddition = MessageLogAddition + x + ' ';
                                        }
                                    });

                                    FlashTaskBar.Flash(Handle);
                                }
                                else if ((TheRegex = new Regex("[0-9\\-]{10}\\ ([0-9:]{8})\\ \\[INFO\\]\\ [^\\:]*:?\\ (Giving)\\ ([^\\ ]*)\\ [^\\ ]*\\ ([0-9]*)")).IsMatch(AText))
                                {
                                    MessageLogAddition = "";
                                    string[] Elements = TheRegex.Split(AText);

                                    Elements.ToList().ForEach(x =>
                                    {
                                        if (!string.IsNullOrWhiteSpace(x))
                                        {
                                            MessageLogAddition = MessageLogAddition + x + ' ';
                                        }
                                    });
                                }
                            }
                            catch
                            {
                            }
                        }

                        if (MessageLogAddition == null)
                        {
                            try
                            {
                                // Lines where a player issued a command are summarised as time,
                                // name, "command:" and the command text, and they also flash the
                                // taskbar.
                                Regex TheRegex = new Regex("[0-9\\-]{10}\\ ([0-9:]{8})\\ \\[INFO\\]\\ ([^\\ ]*)\\ issued\\ server\\ (command:)\\ (.*)");
                                if (TheRegex.IsMatch(AText))
                                {
                                    MessageLogAddition = "";
                                    string[] Elements = TheRegex.Split(AText);

                                    Elements.ToList().ForEach(x =>
                                    {
                                        if (!string.IsNullOrWhiteSpace(x))
                                        {
                                            MessageLogAddition = MessageLogAddition + x + ' ';
                                        }
                                    });

                                    FlashTaskBar.Flash(Handle);
                                }
                            }
                            catch
                            {
                            }
                        }

                        if (MessageLogAddition == null)
                        {
                            try
                            {
                                // Text written from the console is summarised as time, CONSOLE and
                                // the text.
                                Regex TheRegex = new Regex("[0-9\\-]{10}\\ ([0-9:]{8})\\ \\[INFO\\]\\ \\[(CONSOLE)\\] (.*)");
                                if (TheRegex.IsMatch(AText))
                                {
                                    MessageLogAddition = "";
                                    string[] Elements = TheRegex.Split(AText);

                                    Elements.ToList().ForEach(x =>
                                    {
                                        if (!string.IsNullOrWhiteSpace(x))
                                        {
                                            MessageLogAddition = MessageLogAddition + x + ' ';
                                        }
                                    });
                                }
                            }
                            catch
                            {
                            }
                        }

                        // A line that matches none of the patterns reaches only the full log. The
                        // message log also keeps the newest entry on top.
                        if (MessageLogAddition != null)
                        {
                            if (MessageLogBox.Text != "")
                            {
                                MessageLogBox.Text = "\r\n" + MessageLogBox.Text;
                            }
                            MessageLogBox.Text = MessageLogAddition + MessageLogBox.Text;
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Raised by TheServer for each line of output. SetOutputText handles the thread switch.
        /// </summary>
        private void TheServer_OnOutputReceived(OutputEventArgs e)
        {
            SetOutputText(e.Output);
        }

        private delegate void VoidDelegate();

        private void HandleEnables()
        {
            try
            {
                // Stop, for example, can call this from the timer thread, so the method re-invokes
                // itself on the UI thread before it touches controls.
                if (this.InvokeRequired)
                {
                    this.Invoke((VoidDelegate)HandleEnables);
                }
                else
                {
                    // While the server runs, its folder, world and port are locked, because Launch
                    // wrote them into the settings the running server uses.
                    ServersFolderAddressBox.Enabled = !TheServer.ServerRunning;
                    ServerFolderAddressBox.Enabled = !TheServer.ServerRunning;
                    WorldSelectionBox.Enabled = !TheServer.ServerRunning;
                    ServerPortBox.Enabled = !TheServer.ServerRunning;
                    LaunchButton.Enabled = !TheServer.ServerRunning;
                    StopButton.Enabled = TheServer.ServerRunning;
                    StartTimePicker.Enabled = !TimerRunning;
                    EndTimePicker.Enabled = !TimerRunning;
                    StartTimerButton.Enabled = !TimerRunning;
                    StopTimerButton.Enabled = TimerRunning;

                    // Every control on every command page, including the Default page buttons, is
                    // usable only while the server runs.
                    foreach (TabPage TheTabPage in CommandsTabControl.TabPages)
                    {
                        foreach (Control TheControl in TheTabPage.Controls)
                        {
                            TheControl.Enabled = TheServer.ServerRunning;
                        }
                    }
                    // Add needs a custom page and a template that is not a key yet. Remove needs a
                    // template that is a key. Together these keep Commands.Add from meeting a
                    // duplicate key.
                    AddCommandButton.Enabled = CommandsTabControl.SelectedIndex != 0 && !string.IsNullOrWhiteSpace(CommandBox.Text) && !Commands.ContainsKey(CommandBox.Text);
                    RemoveCommandButton.Enabled = CommandsTabControl.SelectedIndex != 0 && !string.IsNullOrWhiteSpace(CommandBox.Text) && Commands.ContainsKey(CommandBox.Text);
                    RemoveTabPageButton.Enabled = CommandsTabControl.SelectedIndex != 0;
                    ServerSettingsButton.Enabled = !TheServer.ServerRunning;
                    ModInstallerButton.Enabled = !TheServer.ServerRunning;
                    // Disabling the split container also disables the player list boxes and their
                    // buttons while the server is stopped.
                    LogsSplitContainer.Enabled = TheServer.ServerRunning;
                    KickPlayerButton.Enabled = ConnectedPlayersListBox.SelectedIndex > -1;
                    BanPlayerButton.Enabled = ConnectedPlayersListBox.SelectedIndex > -1;
                    MessagePlayerButton.Enabled = ConnectedPlayersListBox.SelectedIndex > -1;
                    PardonPlayerButton.Enabled = AllPlayersListBox.SelectedIndex > -1;
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        private void LoadServers()
        {
            // Loading suppresses LoadServerSettings while the combo box is cleared and refilled.
            // It is cleared before the first item is selected, so that the selection event loads
            // worlds and settings for that server.
            Loading = true;
            try
            {
                if (System.IO.Directory.Exists(ServersFolderAddressBox.Text))
                {
                    ServerFolderAddressBox.Items.Clear();
                    foreach (string TheServerFolderAddress in System.IO.Directory.GetDirectories(ServersFolderAddressBox.Text, "*", System.IO.SearchOption.TopDirectoryOnly))
                    {
                        // Only top-level subfolders that MineCraftServer recognises as containing
                        // a server jar are listed. If the servers folder does not exist, the old
                        // list is kept.
                        if (MineCraftServer.ContainsServerJarFile(TheServerFolderAddress))
                        {
                            ServerFolderAddressBox.Items.Add(TheServerFolderAddress);
                        }
                    }
                }
            }
            finally
            {
                Loading = false;
                if (ServerFolderAddressBox.Items.Count > 0)
                {
                    ServerFolderAddressBox.SelectedIndex = 0;
                }
            }
        }

        private void LoadWorlds()
        {
            Loading = true;
            try
            {
                if (System.IO.Directory.Exists(ServerFolderAddressBox.Text))
                {
                    string ServerPath = ServerFolderAddressBox.Text;
                    // A world is any folder under the server that holds a level.dat, at any depth.
                    var TheLevelDatPaths = System.IO.Directory.GetFiles(ServerPath, "level.dat", System.IO.SearchOption.AllDirectories).ToList();
                    string[] TheWorldPaths = TheLevelDatPaths.ConvertAll(x => new System.IO.FileInfo(x).DirectoryName).ToArray();
                    WorldSelectionBox.Items.Clear();
                    for (int i = 0; i < TheWorldPaths.Length; i++)
                    {
                        System.IO.DirectoryInfo TheWorldDirInfo = new System.IO.DirectoryInfo(TheWorldPaths[i]);
                        // Folders whose names contain "_nether" or "_the_end" are left out, so
                        // only the main world folders can be chosen.
                        if (!TheWorldDirInfo.Name.Contains("_nether") && !TheWorldDirInfo.Name.Contains("_the_end"))
                        {
                            WorldSelectionBox.Items.Add(TheWorldDirInfo.Name);
                        }
                    }
                }
            }
            finally
            {
                Loading = false;
                if (WorldSelectionBox.Items.Count > 0)
                {
                    WorldSelectionBox.SelectedIndex = 0;
                }
            }
        }

        private void LoadServerSettings()
        {
            // The indexer yields null for a missing key, so the current world and port are kept. A
            // port that is not numeric or is outside 1 to 65535 throws, and the callers swallow
            // that.
            if (!Loading)
            {
                ServerSettings TheServerSettings = new ServerSettings(ServerFolderAddressBox.Text);
                WorldSelectionBox.Text = TheServerSettings["level-name"] ?? WorldSelectionBox.Text;
                ServerPortBox.Value = int.Parse(TheServerSettings["server-port"] ?? ServerPortBox.Value.ToString());
            }
        }

        private void LoadAll()
        {
            try
            {
                // Application settings come first because they set the folders. LoadWorlds and
                // LoadServerSettings then fill the world list and port for the restored server
                // folder.
                LoadApplicationSettings();
                LoadWorlds();
                LoadServerSettings();
            }
            catch
            {
            }
        }

        private void LoadApplicationSettings()
        {
            try
            {
                // Values are read from the per-user application data registry key. Missing or
                // non-string folder values leave the boxes as they are.
                object TheObject = Application.UserAppDataRegistry.GetValue("ServersFolderAddress");
                if (TheObject != null && TheObject is string)
                {
                    ServersFolderAddressBox.Text = (string)TheObject;
                }
                // The server list is built before the saved server folder is applied, so that the
                // saved choice, not the first list entry, is left in the box.
                LoadServers();

                TheObject = Application.UserAppDataRegistry.GetValue("ServerFolderAddress");
                if (TheObject != null && TheObject is string)
                {
                    ServerFolderAddressBox.Text = (string)TheObject;
                }

                // The registry keeps the saved times as text.
                DateTime TheTime;
                TheObject = Application.UserAppDataRegistry.GetValue("StartTime");
                if (TheObject != null && DateTime.TryParse(TheObject.ToString(), out TheTime))
                {
                    StartTimePicker.Value = TheTime;
                }

                TheObject = Application.UserAppDataRegistry.GetValue("EndTime");
                if (TheObject != null && DateTime.TryParse(TheObject.ToString(), out TheTime))
                {
                    EndTimePicker.Value = TheTime;
                }

                // Page keys are "CommandPage_" plus the tab name. The name is rebuilt by joining
                // every part after the first with '_', so a name that itself contains underscores
                // comes back intact. The prefix is matched without regard to case, because some
                // registries, Mono's among them, list key names in lower case.
                var TheCommandPageKeys = Application.UserAppDataRegistry.GetSubKeyNames().Where(x => string.Equals(x.Split('_')[0], "CommandPage", StringComparison.OrdinalIgnoreCase)).ToList();
                foreach (var TheCommandPageKey in TheCommandPageKeys)
                {
                    string TheName = "";
                    var TheNameUnits = TheCommandPageKey.Split('_');
                    for (int i = 1; i < TheNameUnits.Length; i++)
                    {
                        TheName = TheName + TheNameUnits[i] + "_";
                    }
                    // The loop leaves one trailing '_', which is removed here. For the key
                    // "CommandPage_My_Page" the parts give "My_Page_", which becomes "My_Page".
                    TheName = TheName.Remove(TheName.Length - 1);
                    TabPage TheTabPage = new TabPage(TheName);
                    CommandsTabControl.TabPages.Add(TheTabPage);

                    var TheCommandPageRegistry = Application.UserAppDataRegistry.OpenSubKey(TheCommandPageKey);
                    var TheValueNames = TheCommandPageRegistry.GetValueNames();
                    for (int i = 0; i < TheValueNames.Length; i++)
                    {
                        Button TheButton = new Button();
                        TheButton.Width = TheTabPage.Width / (MaxButtonsPerPage / 2) - 4;
                        PlaceCommandButton(TheButton, TheTabPage, TheTabPage.Controls.Count);
                        TheButton.Height = 28;
                        TheButton.Click += CommandButton_Click;

                        string TheValue = (string)TheCommandPageRegistry.GetValue(TheValueNames[i]);
                        // Each value is stored as template + '¬' + button text. Part 0 becomes the
                        // Commands key and part 1 the label; a duplicate template across pages
                        // makes Add throw, which ends loading.
                        TheButton.Text = TheValue.Split(new char[] { '¬' })[1];
                        Commands.Add(TheValue.Split(new char[] { '¬' })[0], TheButton);
                        TheTabPage.Controls.Add(TheButton);
                    }
                    TheCommandPageRegistry.Close();
                }
            }
            catch
            {
            }
        }

        private void SaveApplicationSettings()
        {
            try
            {
                Application.UserAppDataRegistry.SetValue("ServersFolderAddress", ServersFolderAddressBox.Text);

                Application.UserAppDataRegistry.SetValue("ServerFolderAddress", ServerFolderAddressBox.Text);

                Application.UserAppDataRegistry.SetValue("StartTime", StartTimePicker.Value);

                Application.UserAppDataRegistry.SetValue("EndTime", EndTimePicker.Value);

                // All saved page keys are deleted first, so pages removed during this session do
                // not come back on the next start.
                var TheCommandPageKeys = Application.UserAppDataRegistry.GetSubKeyNames().Where(x => string.Equals(x.Split('_')[0], "CommandPage", StringComparison.OrdinalIgnoreCase)).ToList();
                foreach (var TheCommandPageKey in TheCommandPageKeys)
                {
                    Application.UserAppDataRegistry.DeleteSubKeyTree(TheCommandPageKey, false);
                }

                foreach (TabPage TheTabPage in CommandsTabControl.TabPages)
                {
                    // The page named Default is rebuilt by the designer and is not saved. The
                    // buttons of each other page are written as CommandButton0, CommandButton1 and
                    // so on.
                    if (TheTabPage.Text != "Default")
                    {
                        Microsoft.Win32.RegistryKey TheCommandPageRegistry = Application.UserAppDataRegistry.CreateSubKey("CommandPage_" + TheTabPage.Text);
                        int i = 0;
                        foreach (Button ACommandButton in TheTabPage.Controls)
                        {
                            // Each button's template is found by looking it up in Commands. A
                            // button with no entry there makes First throw, which ends the save
                            // for the remaining pages.
                            string Command = Commands.Where(Comds => Comds.Value == ACommandButton).Select(Comds => Comds.Key).First();
                            TheCommandPageRegistry.SetValue("CommandButton" + (i++).ToString(), Command + "¬" + ACommandButton.Text);
                        }
                        TheCommandPageRegistry.Close();
                    }
                }
            }
            catch
            {
            }
        }
    }
}
