/*
 * Tests the server settings window on a copied survival folder: the General tab's fields, the All
 * tab's raw key and value list, and the blacklist, whitelist and ops name lists, each saved to its
 * own text file. Edits go through the Set buttons, leaving the General tab asks to set values, and
 * closing asks whether to save, so tests queue message box answers before the action that raises
 * them. FileLines reads a file back without its blank lines.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TALTENIA.MineCraftController.Tests
{
    public class SettingsFormTests : UiTest
    {
        private string ServerFolder;

        public SettingsFormTests()
        {
            ServerFolder = Path.Combine(ServersFolder(), "survival");
        }

        private string[] FileLines(string Name)
        {
            // Blank lines are dropped, so the checks do not depend on trailing newlines.
            return File.ReadAllLines(Path.Combine(ServerFolder, Name)).Where(x => x != "").ToArray();
        }

        /// <summary>
        /// Leaves the General tab for another, answering the Set Values reminder.
        /// </summary>
        private static void SwitchTab(SettingsForm TheForm, int Index, DialogResult Reminder)
        {
            // Queued before the tab change, since the reminder opens as a modal box during the
            // change.
            AnswerMessageBox(Reminder);
            Get<TabControl>(TheForm, "MainTabControl").SelectedIndex = Index;
        }

        private static void CloseAndSave(SettingsForm TheForm, DialogResult Save)
        {
            AnswerMessageBox(Save);
            TheForm.Close();
            // Checks that the last box answered was the save question.
            Assert.Equal("Would you like to save your changes?", Messages.Last());
        }

        [Fact]
        public void ServerSettingsButtonSavesTheSettingsAndReloadsThePort()
        {
            ClearApplicationSettings();
            MainForm Main = new MainForm();
            Main.Show();
            Get<TextBox>(Main, "ServersFolderAddressBox").Text = Path.GetDirectoryName(ServerFolder);
            Answer<SettingsForm>(x =>
            {
                Get<NumericUpDown>(x, "ServerPortBox").Value = 25570;
                Click(x, "General_SetButton");
                // Queued inside the answer so that it waits for the save question Close raises.
                AnswerMessageBox(DialogResult.Yes);
                x.Close();
            });
            Click(Main, "ServerSettingsButton");
            Assert.Equal(25570, Get<NumericUpDown>(Main, "ServerPortBox").Value);
            Assert.Contains("server-port=25570", FileLines("server.properties"));
            Main.Close();
        }

        [Fact]
        public void GeneralSetValuesAreSavedOnClosing()
        {
            SettingsForm TheForm = new SettingsForm(ServerFolder);
            TheForm.Show();
            Assert.Equal("A Minecraft Server", Get<TextBox>(TheForm, "MOTDBox").Text);
            Assert.True(Get<CheckBox>(TheForm, "PvPBox").Checked);
            Assert.Equal(1, Get<NumericUpDown>(TheForm, "DifficultyBox").Value);

            Get<CheckBox>(TheForm, "PvPBox").Checked = false;
            // An equals sign inside a value is kept: the line is written as motd=Day=Night and
            // read back whole by ServerSettings.
            Get<TextBox>(TheForm, "MOTDBox").Text = "Day=Night";
            Click(TheForm, "General_SetButton");
            CloseAndSave(TheForm, DialogResult.Yes);

            Assert.Contains("pvp=false", FileLines("server.properties"));
            Assert.Contains("motd=Day=Night", FileLines("server.properties"));
            Assert.Equal("Day=Night", new ServerSettings(ServerFolder)["motd"]);
        }

        [Fact]
        public void GeneralTabLoadsAFileThatLacksSomeKeys()
        {
            // Rewrites the file without its pvp line; the PvP box still shows checked, and
            // declining the save leaves the file as it is.
            File.WriteAllLines(Path.Combine(ServerFolder, "server.properties"), FileLines("server.properties").Where(x => !x.StartsWith("pvp=")));
            SettingsForm TheForm = new SettingsForm(ServerFolder);
            TheForm.Show();
            Assert.True(Get<CheckBox>(TheForm, "PvPBox").Checked);
            Assert.Equal("A Minecraft Server", Get<TextBox>(TheForm, "MOTDBox").Text);
            CloseAndSave(TheForm, DialogResult.No);
        }

        [Fact]
        public void RefusedTabSwitchKeepsGeneralEditsAndNoSaveKeepsTheFiles()
        {
            string Before = File.ReadAllText(Path.Combine(ServerFolder, "server.properties"));
            SettingsForm TheForm = new SettingsForm(ServerFolder);
            TheForm.Show();
            Get<TextBox>(TheForm, "MOTDBox").Text = "Edited";
            // Answering No to the reminder keeps General selected with its edit in place.
            SwitchTab(TheForm, 1, DialogResult.No);
            Assert.Equal(0, Get<TabControl>(TheForm, "MainTabControl").SelectedIndex);
            Assert.Equal("Edited", Get<TextBox>(TheForm, "MOTDBox").Text);

            Click(TheForm, "General_SetButton");
            // Set applies the edit in the window, yet declining the save leaves the file exactly
            // as it was before.
            CloseAndSave(TheForm, DialogResult.No);
            Assert.Equal(Before, File.ReadAllText(Path.Combine(ServerFolder, "server.properties")));
        }

        [Fact]
        public void AllTabSetsAndRemovesSettings()
        {
            SettingsForm TheForm = new SettingsForm(ServerFolder);
            TheForm.Show();
            // Answering Yes lets the change to the All tab go through.
            SwitchTab(TheForm, 1, DialogResult.Yes);
            ListBox Keys = Get<ListBox>(TheForm, "All_SettingsListBox");
            Keys.SelectedItem = "motd";
            // Selecting a key loads its value into the value box.
            Assert.Equal("A Minecraft Server", Get<TextBox>(TheForm, "All_SettingValueBox").Text);

            Get<TextBox>(TheForm, "All_SettingKeyBox").Text = "enable-rcon";
            Get<TextBox>(TheForm, "All_SettingValueBox").Text = "false";
            // Set with a key not yet in the list adds it.
            Click(TheForm, "All_SettingSetButton");
            Assert.Contains("enable-rcon", Keys.Items.Cast<string>());

            Keys.SelectedItem = "pvp";
            int Index = Keys.SelectedIndex;
            Click(TheForm, "All_SettingRemoveButton");
            Assert.DoesNotContain("pvp", Keys.Items.Cast<string>());
            // After the removal, the selection stays at the same index.
            Assert.Equal(Index, Keys.SelectedIndex);
            CloseAndSave(TheForm, DialogResult.Yes);

            Assert.Contains("enable-rcon=false", FileLines("server.properties"));
            Assert.DoesNotContain(FileLines("server.properties"), x => x.StartsWith("pvp"));
        }

        [Fact]
        public void PlayerListTabsAddAndRemoveNames()
        {
            SettingsForm TheForm = new SettingsForm(ServerFolder);
            TheForm.Show();
            SwitchTab(TheForm, 2, DialogResult.Yes);
            // The copied banned-players.txt lists only Griefer.
            Assert.Equal(new[] { "Griefer" }, Get<ListBox>(TheForm, "BlackList_PlayersListBox").Items.Cast<string>());
            Get<TextBox>(TheForm, "BlackList_UsernameBox").Text = "Herobrine";
            Click(TheForm, "BlackList_AddButton");
            Get<ListBox>(TheForm, "BlackList_PlayersListBox").SelectedItem = "Griefer";
            Click(TheForm, "BlackList_RemoveButton");
            // After Griefer is removed, Herobrine is the selected name.
            Assert.Equal("Herobrine", Get<ListBox>(TheForm, "BlackList_PlayersListBox").SelectedItem);

            // No reminder is answered when going on from tab 2 to tabs 3 and 4; an unexpected box
            // here would fail the test in Dispose.
            Get<TabControl>(TheForm, "MainTabControl").SelectedIndex = 3;
            Get<TextBox>(TheForm, "WhiteList_UsernameBox").Text = "Alex";
            Click(TheForm, "WhiteList_AddButton");

            Get<TabControl>(TheForm, "MainTabControl").SelectedIndex = 4;
            Get<ListBox>(TheForm, "Ops_PlayersListBox").SelectedItem = "Steve";
            Click(TheForm, "Ops_RemoveButton");
            Assert.Empty(Get<ListBox>(TheForm, "Ops_PlayersListBox").Items);
            CloseAndSave(TheForm, DialogResult.Yes);

            Assert.Equal(new[] { "Herobrine" }, FileLines("banned-players.txt"));
            // Alex is added after Steve, who is already in the copied whitelist.
            Assert.Equal(new[] { "Steve", "Alex" }, FileLines("white-list.txt"));
            Assert.Empty(FileLines("ops.txt"));
        }
    }
}
