/*
 * A settings dialog that edits one server folder through a ServerSettings object, with one tab for
 * general fields, one for raw key/value pairs and three for username lists. LoadDataToControls
 * fills only the tab being shown, and MainTabControl_SelectedIndexChanged calls it on each
 * accepted tab switch, so each tab shows Settings as it stands on entry. The General fields reach
 * Settings only when Set Values is clicked, while the All and list tabs write to Settings at once
 * on Set, Add or Remove. Settings.Save is called only when the user answers Yes on closing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TALTENIA.MineCraftController {
    public partial class SettingsForm : Form {
        /// <summary>
        /// The only copy the handlers read from and write to; the controls hold values that
        /// LoadDataToControls refills from it.
        /// </summary>
        private ServerSettings Settings;

        /// <summary>
        /// Index of the tab whose controls were last filled; -1 until the Load handler runs. The
        /// tab-change handler tests it for 0 to detect that General is being left.
        /// </summary>
        private int LastTab = -1;
        /// <summary>
        /// Set only while the handler forces the selection back to General, so the nested
        /// SelectedIndexChanged this raises neither prompts nor reloads.
        /// </summary>
        private bool SwitchingBack = false;

        public SettingsForm(string AServerFolderAddress)
            : base() {
            InitializeComponent();

            // Built after InitializeComponent and before Load fires, so the first
            // LoadDataToControls call can read it.
            Settings = new ServerSettings(AServerFolderAddress);
        }

        private void SettingsForm_Load(object sender, EventArgs e) {
            // The tab control starts at index 0, so this fills the General tab.
            LoadDataToControls();
        }

        private void SettingsForm_FormClosing(object sender, FormClosingEventArgs e) {
            // Asked on every close; e.Cancel is never set, so the form closes whichever answer is
            // given, and No skips the save.
            if (MessageBox.Show("Would you like to save your changes?", "Save?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                Settings.Save();
            }
        }

        private void MainTabControl_SelectedIndexChanged(object sender, EventArgs e) {
            bool WantToSwitch = true;
            // Only leaving the General tab (index 0) prompts; SwitchingBack skips the prompt for
            // the change back to it made below.
            if (LastTab == 0 && !SwitchingBack) {
                if (MessageBox.Show("Have you remembered to click Set Values?", "Set Values?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) {
                    WantToSwitch = false;
                    SwitchingBack = true;
                    // The nested call raised here sees SwitchingBack, skips the reload and clears
                    // the flag; this outer call then has WantToSwitch false and also skips it, so
                    // unapplied General edits stay on screen.
                    MainTabControl.SelectedIndex = 0;
                }
            }
            // An accepted switch reloads the new tab. Coming back to General later reloads it from
            // Settings, which replaces edits never applied with Set Values.
            if (!(SwitchingBack || (!WantToSwitch))) {
                LoadDataToControls();
            } else if (SwitchingBack) {
                SwitchingBack = false;
            }
        }

        private void All_SettingSetButton_Click(object sender, EventArgs e) {
            // The setting is stored first: under Mono, adding to the list can raise
            // SelectedIndexChanged, which refills both boxes from the selected item.
            Settings[All_SettingKeyBox.Text] = All_SettingValueBox.Text;
            // The list is sorted, so Add places the key alphabetically; the Contains check keeps
            // an updated existing key from being listed twice.
            if (!All_SettingsListBox.Items.Contains(All_SettingKeyBox.Text)) {
                All_SettingsListBox.Items.Add(All_SettingKeyBox.Text);
            }
        }

        private void All_SettingRemoveButton_Click(object sender, EventArgs e) {
            int i = All_SettingsListBox.SelectedIndex;
            // Works on the key box text, not the selected item, so a typed key is removed from
            // Settings even if it is not listed.
            Settings.Remove(All_SettingKeyBox.Text);
            if (All_SettingsListBox.Items.Contains(All_SettingKeyBox.Text)) {
                All_SettingsListBox.Items.Remove(All_SettingKeyBox.Text);
            }
            All_SettingKeyBox.Text = "";
            All_SettingValueBox.Text = "";

            // Reselects near the old position so the boxes refill through SelectedIndexChanged.
            // With [a,b,c] and b removed (i=1), index 1 now holds c; removing c (i=2) leaves two
            // items, so b at 1 is chosen. With nothing selected, i is -1 and the selection stays
            // empty.
            if (i < All_SettingsListBox.Items.Count) {
                All_SettingsListBox.SelectedIndex = i;
            } else if (i - 1 > -1 && i - 1 < All_SettingsListBox.Items.Count) {
                All_SettingsListBox.SelectedIndex = i - 1;
            } else if (All_SettingsListBox.Items.Count > 0) {
                All_SettingsListBox.SelectedIndex = 0;
            }
        }

        private void All_SettingsListBox_SelectedIndexChanged(object sender, EventArgs e) {
            // Clearing or removing items can raise this with index -1, which must not be read.
            if (All_SettingsListBox.SelectedIndex > -1) {
                All_SettingKeyBox.Text = (string)All_SettingsListBox.Items[All_SettingsListBox.SelectedIndex];
                All_SettingValueBox.Text = Settings[All_SettingKeyBox.Text];
            }
        }

        private void BlackList_AddButton_Click(object sender, EventArgs e) {
            // Settings.Add runs even for a name already listed; the Contains check only keeps the
            // list box free of repeats.
            Settings.Add(ServerSettings.SettingsFile.BlackList, BlackList_UsernameBox.Text);
            if (!BlackList_PlayersListBox.Items.Contains(BlackList_UsernameBox.Text)) {
                BlackList_PlayersListBox.Items.Add(BlackList_UsernameBox.Text);
            }
        }

        private void BlackList_RemoveButton_Click(object sender, EventArgs e) {
            // Same steps and reselection as the All tab's Remove, using the blacklist.
            int i = BlackList_PlayersListBox.SelectedIndex;
            Settings.Remove(ServerSettings.SettingsFile.BlackList, BlackList_UsernameBox.Text);
            if (BlackList_PlayersListBox.Items.Contains(BlackList_UsernameBox.Text)) {
                BlackList_PlayersListBox.Items.Remove(BlackList_UsernameBox.Text);
            }
            BlackList_UsernameBox.Text = "";

            if (i < BlackList_PlayersListBox.Items.Count) {
                BlackList_PlayersListBox.SelectedIndex = i;
            } else if (i - 1 > -1 && i - 1 < BlackList_PlayersListBox.Items.Count) {
                BlackList_PlayersListBox.SelectedIndex = i - 1;
            } else if (BlackList_PlayersListBox.Items.Count > 0) {
                BlackList_PlayersListBox.SelectedIndex = 0;
            }
        }

        private void BlackList_PlayersListBox_SelectedIndexChanged(object sender, EventArgs e) {
            if (BlackList_PlayersListBox.SelectedIndex > -1) {
                BlackList_UsernameBox.Text = (string)BlackList_PlayersListBox.Items[BlackList_PlayersListBox.SelectedIndex];
            }
        }

        private void WhiteList_AddButton_Click(object sender, EventArgs e) {
            // Same pattern as the blacklist Add, against the white list.
            Settings.Add(ServerSettings.SettingsFile.WhiteList, WhiteList_UsernameBox.Text);
            if (!WhiteList_PlayersListBox.Items.Contains(WhiteList_UsernameBox.Text)) {
                WhiteList_PlayersListBox.Items.Add(WhiteList_UsernameBox.Text);
            }
        }

        private void WhiteList_RemoveButton_Click(object sender, EventArgs e) {
            int i = WhiteList_PlayersListBox.SelectedIndex;
            Settings.Remove(ServerSettings.SettingsFile.WhiteList, WhiteList_UsernameBox.Text);
            if (WhiteList_PlayersListBox.Items.Contains(WhiteList_UsernameBox.Text)) {
                WhiteList_PlayersListBox.Items.Remove(WhiteList_UsernameBox.Text);
            }
            WhiteList_UsernameBox.Text = "";

            if (i < WhiteList_PlayersListBox.Items.Count) {
                WhiteList_PlayersListBox.SelectedIndex = i;
            } else if (i - 1 > -1 && i - 1 < WhiteList_PlayersListBox.Items.Count) {
                WhiteList_PlayersListBox.SelectedIndex = i - 1;
            } else if (WhiteList_PlayersListBox.Items.Count > 0) {
                WhiteList_PlayersListBox.SelectedIndex = 0;
            }
        }

        private void WhiteList_PlayersListBox_SelectedIndexChanged(object sender, EventArgs e) {
            if (WhiteList_PlayersListBox.SelectedIndex > -1) {
                WhiteList_UsernameBox.Text = (string)WhiteList_PlayersListBox.Items[WhiteList_PlayersListBox.SelectedIndex];
            }
        }

        private void Ops_AddButton_Click(object sender, EventArgs e) {
            // Same pattern again, against the ops list.
            Settings.Add(ServerSettings.SettingsFile.Ops, Ops_UsernameBox.Text);
            if (!Ops_PlayersListBox.Items.Contains(Ops_UsernameBox.Text)) {
                Ops_PlayersListBox.Items.Add(Ops_UsernameBox.Text);
            }
        }

        private void Ops_RemoveButton_Click(object sender, EventArgs e) {
            int i = Ops_PlayersListBox.SelectedIndex;
            Settings.Remove(ServerSettings.SettingsFile.Ops, Ops_UsernameBox.Text);
            if (Ops_PlayersListBox.Items.Contains(Ops_UsernameBox.Text)) {
                Ops_PlayersListBox.Items.Remove(Ops_UsernameBox.Text);
            }
            Ops_UsernameBox.Text = "";

            if (i < Ops_PlayersListBox.Items.Count) {
                Ops_PlayersListBox.SelectedIndex = i;
            } else if (i - 1 > -1 && i - 1 < Ops_PlayersListBox.Items.Count) {
                Ops_PlayersListBox.SelectedIndex = i - 1;
            } else if (Ops_PlayersListBox.Items.Count > 0) {
                Ops_PlayersListBox.SelectedIndex = 0;
            }
        }

        private void Ops_PlayersListBox_SelectedIndexChanged(object sender, EventArgs e) {
            if (Ops_PlayersListBox.SelectedIndex > -1) {
                Ops_UsernameBox.Text = (string)Ops_PlayersListBox.Items[Ops_PlayersListBox.SelectedIndex];
            }
        }

        private void General_SetButton_Click(object sender, EventArgs e) {
            // bool.ToString gives "True" or "False", lowered here to "true" or "false"; bool.Parse
            // reads either case back on reload.
            Settings["allow-nether"] = AllowNetherBox.Checked.ToString().ToLower();
            Settings["allow-flight"] = AllowFlightBox.Checked.ToString().ToLower();
            Settings["spawn-npcs"] = SpawnNPCsBox.Checked.ToString().ToLower();
            Settings["spawn-animals"] = SpawnAnimalsBox.Checked.ToString().ToLower();
            Settings["spawn-monsters"] = SpawnMonstersBox.Checked.ToString().ToLower();
            Settings["pvp"] = PvPBox.Checked.ToString().ToLower();
            Settings["white-list"] = UseWhiteListBox.Checked.ToString().ToLower();
            // Format "0" writes the decimal as a whole number, so 25565 becomes "25565", which
            // int.Parse accepts on reload.
            Settings["server-port"] = ServerPortBox.Value.ToString("0");
            Settings["difficulty"] = DifficultyBox.Value.ToString("0");
            Settings["game-mode"] = GameModeBox.Value.ToString("0");
            Settings["max-players"] = MaxPlayersBox.Value.ToString("0");
            Settings["view-distance"] = ViewDistanceBox.Value.ToString("0");
            // Null when nothing is selected in the drop-down.
            Settings["level-type"] = (string)LevelTypeBox.SelectedItem;
            Settings["motd"] = MOTDBox.Text;
            Settings["level-name"] = WorldNameBox.Text;
        }

        public void LoadDataToControls() {
            // Recorded before filling so the next tab change knows which tab is being left.
            LastTab = MainTabControl.SelectedIndex;
            switch (MainTabControl.SelectedIndex) {
                case 0:
                    AllowNetherBox.Checked = bool.Parse(Settings["allow-nether"] ?? "true");
                    AllowFlightBox.Checked = bool.Parse(Settings["allow-flight"] ?? "false");
                    // A missing key falls back to the server's default; bool.Parse throws on text
                    // other than true/false.
                    SpawnNPCsBox.Checked = bool.Parse(Settings["spawn-npcs"] ?? "true");
                    SpawnAnimalsBox.Checked = bool.Parse(Settings["spawn-animals"] ?? "true");
                    SpawnMonstersBox.Checked = bool.Parse(Settings["spawn-monsters"] ?? "true");
                    PvPBox.Checked = bool.Parse(Settings["pvp"] ?? "true");
                    UseWhiteListBox.Checked = bool.Parse(Settings["white-list"] ?? "false");
                    // A missing key keeps the control's current value, first the designer default
                    // (25565, 2, 0, 0, 10). A stored number outside a control's range (port 1 to
                    // 65535, difficulty 0 to 3, game mode 0 to 1, max players 0 to 100, view
                    // distance 3 to 15) makes the Value setter throw.
                    ServerPortBox.Value = int.Parse(Settings["server-port"] ?? ServerPortBox.Value.ToString());
                    DifficultyBox.Value = int.Parse(Settings["difficulty"] ?? DifficultyBox.Value.ToString());
                    GameModeBox.Value = int.Parse(Settings["game-mode"] ?? GameModeBox.Value.ToString());
                    MaxPlayersBox.Value = int.Parse(Settings["max-players"] ?? MaxPlayersBox.Value.ToString());
                    ViewDistanceBox.Value = int.Parse(Settings["view-distance"] ?? ViewDistanceBox.Value.ToString());
                    // The box holds only DEFAULT and FLAT.
                    LevelTypeBox.SelectedItem = Settings["level-type"] ?? "DEFAULT";
                    MOTDBox.Text = Settings["motd"] ?? "Welcome to my server!";
                    WorldNameBox.Text = Settings["level-name"] ?? "World One";
                    break;
                case 1:
                    // Cleared first so repeated visits do not append duplicates; since the list is
                    // sorted, keys show alphabetically whatever order Settings.Settings yields.
                    All_SettingsListBox.Items.Clear();
                    foreach (KeyValuePair<string, string> Setting in Settings.Settings) {
                        All_SettingsListBox.Items.Add(Setting.Key);
                    }
                    break;
                case 2:
                    BlackList_PlayersListBox.Items.Clear();
                    // The player lists are rebuilt the same way, also shown in sorted order.
                    foreach (string username in Settings.BlackList) {
                        BlackList_PlayersListBox.Items.Add(username);
                    }
                    break;
                case 3:
                    WhiteList_PlayersListBox.Items.Clear();
                    foreach (string username in Settings.WhiteList) {
                        WhiteList_PlayersListBox.Items.Add(username);
                    }
                    break;
                case 4:
                    Ops_PlayersListBox.Items.Clear();
                    foreach (string username in Settings.Ops) {
                        Ops_PlayersListBox.Items.Add(username);
                    }
                    break;
            }
        }
    }
}
