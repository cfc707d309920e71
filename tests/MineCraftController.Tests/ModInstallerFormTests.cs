/*
 * Tests the mod installer, which writes the files of chosen mod folders into a server jar, a zip
 * archive. Each test builds its own jar with a class and a manifest entry, plus two mod folders
 * that share the paths item/Sword.class and META-INF/MOD.SF but differ in content, so the later
 * install in list order can be told from the earlier one. AddMod drives the Add button's two
 * dialogs, and JarEntries reads the result back as entry name to text.
 */
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TALTENIA.MineCraftController.Tests
{
    public class ModInstallerFormTests : UiTest
    {
        private string Jar;
        private string ModA;
        private string ModB;

        public ModInstallerFormTests()
        {
            string Folder = TempFolder();
            Jar = Path.Combine(Folder, "server.jar");
            // Create mode makes a new archive, which is written to disk when disposed, before any
            // form opens it.
            using (ZipArchive Archive = ZipFile.Open(Jar, ZipArchiveMode.Create))
            {
                Write(Archive.CreateEntry("Server.class"), "server");
                Write(Archive.CreateEntry("META-INF/MANIFEST.MF"), "manifest");
            }
            ModA = MakeMod(Folder, "a", "from a");
            ModB = MakeMod(Folder, "b", "from b");
        }

        private static void Write(ZipArchiveEntry Entry, string Text)
        {
            using (StreamWriter Writer = new StreamWriter(Entry.Open()))
            {
                Writer.Write(Text);
            }
        }

        private static string MakeMod(string Folder, string Name, string Content)
        {
            string Mod = Path.Combine(Folder, "mod " + Name);
            Directory.CreateDirectory(Path.Combine(Mod, "item"));
            Directory.CreateDirectory(Path.Combine(Mod, "META-INF"));
            File.WriteAllText(Path.Combine(Mod, "item", "Sword.class"), Content);
            File.WriteAllText(Path.Combine(Mod, "META-INF", "MOD.SF"), Content);
            return Mod;
        }

        /// <summary>
        /// Adds a folder through the Add button: the folder dialog, then the destination prompt.
        /// </summary>
        private static void AddMod(ModInstallerForm TheForm, string Mod, string Destination)
        {
            Get<FolderBrowserDialog>(TheForm, "TheFolderBrowserDialog").SelectedPath = Mod;
            // Matches whatever modal form comes first and presses its accept button; the
            // destination prompt after it is answered by AnswerArguments.
            Answer<Form>(x => x.AcceptButton.PerformClick());
            AnswerArguments(Destination);
            Click(TheForm, "AddButton");
        }

        private Dictionary<string, string> JarEntries()
        {
            using (ZipArchive Archive = ZipFile.OpenRead(Jar))
            {
                // ToDictionary reads every entry's text while the archive is still open inside the
                // using block.
                return Archive.Entries.ToDictionary(x => x.FullName, x => new StreamReader(x.Open()).ReadToEnd());
            }
        }

        [Fact]
        public void ModInstallerButtonInstallsModFoldersIntoTheServerJarInListOrder()
        {
            ClearApplicationSettings();
            string Servers = ServersFolder();
            // Points Jar at the copied server's jar, so JarEntries reads the file the main
            // window's installer wrote.
            Jar = Path.Combine(Servers, "survival", "minecraft_server.jar");
            MainForm Main = new MainForm();
            Main.Show();
            Get<TextBox>(Main, "ServersFolderAddressBox").Text = Servers;

            Answer<ModInstallerForm>(TheForm =>
            {
                AddMod(TheForm, ModA, "mods");
                AddMod(TheForm, ModB, "mods");
                ListView Mods = Get<ListView>(TheForm, "ModsListBox");
                // Moving the first item down swaps the two, giving B then A.
                Mods.Items[0].Selected = true;
                Click(TheForm, "MoveDownButton");
                Assert.Equal(new[] { ModB, ModA }, Mods.Items.Cast<ListViewItem>().Select(x => x.Text));
                Click(TheForm, "InstallButton");
            });
            Click(Main, "ModInstallerButton");
            Main.Close();

            Dictionary<string, string> Entries = JarEntries();
            // The jar's own class stays, META-INF entries are removed by default, and mod files
            // land under the destination folder mods.
            Assert.Contains("StandInServer.class", Entries.Keys);
            Assert.DoesNotContain(Entries.Keys, x => x.Contains("META-INF"));
            // A was moved below B, so A, installed last, wins.
            Assert.Equal("from a", Entries["mods/item/Sword.class"]);
            // Among the files in the jar's folder whose names start with minecraft_server, only
            // the jar itself remains.
            Assert.Equal(new[] { "minecraft_server.jar" }, Directory.GetFiles(Path.GetDirectoryName(Jar)).Select(Path.GetFileName).Where(x => x.StartsWith("minecraft_server")));
        }

        [Fact]
        public void MetaInfStaysWhenNotAskedToDelete()
        {
            ModInstallerForm TheForm = new ModInstallerForm(Jar);
            TheForm.Show();
            // An empty destination puts the mod's files at the root of the jar, as
            // item/Sword.class shows.
            AddMod(TheForm, ModA, "");
            Get<CheckBox>(TheForm, "DeleteMetaInfCheckBox").Checked = false;
            Click(TheForm, "InstallButton");

            // Ordinal order puts the upper-case names META-INF and Server before the lower-case
            // item.
            Assert.Equal(new[] { "META-INF/MANIFEST.MF", "META-INF/MOD.SF", "Server.class", "item/Sword.class" },
                JarEntries().Keys.OrderBy(x => x, System.StringComparer.Ordinal));
            Assert.True(TheForm.Enabled);
            TheForm.Close();
        }

        [Fact]
        public void FailedInstallGivesTheServerFileItsNameBackAndEnablesTheForm()
        {
            // A jar that is not a zip makes the install throw; afterwards the file is back under
            // its name with its content, and the form is enabled again.
            File.WriteAllText(Jar, "not an archive");
            ModInstallerForm TheForm = new ModInstallerForm(Jar);
            TheForm.Show();
            AddMod(TheForm, ModA, "");
            Assert.ThrowsAny<System.Exception>(() => Click(TheForm, "InstallButton"));

            Assert.Equal("not an archive", File.ReadAllText(Jar));
            Assert.True(TheForm.Enabled);
            TheForm.Close();
        }

        [Fact]
        public void CancelledDestinationAddsNoFolder()
        {
            ModInstallerForm TheForm = new ModInstallerForm(Jar);
            TheForm.Show();
            Get<FolderBrowserDialog>(TheForm, "TheFolderBrowserDialog").SelectedPath = ModA;
            Answer<Form>(x => x.AcceptButton.PerformClick());
            // Esc on the destination prompt must leave the list empty.
            AnswerArguments(null);
            Click(TheForm, "AddButton");
            Assert.Empty(Get<ListView>(TheForm, "ModsListBox").Items);
            TheForm.Close();
        }
    }
}
