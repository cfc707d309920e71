/*
 * Builds an ordered list of mod folders, each with a destination path, and copies every file of
 * each folder into the server file, opened as a zip archive. Add, Remove, Up and Down edit
 * ModsListBox, whose item text is the source folder and whose second subitem is the destination.
 * Install reads the rows top to bottom, so a later row replaces same-named entries written by an
 * earlier one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.IO.Compression;

namespace TALTENIA.MineCraftController
{
    public partial class ModInstallerForm : Form
    {
        /// <summary>
        /// Path of the server archive; Install renames it to .zip and then back again.
        /// </summary>
        string ServerPath = "";

        public ModInstallerForm(string AServerFilePath)
        {
            InitializeComponent();
            this.ServerPath = AServerFilePath;
        }

        private void ModInstallerForm_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The archive is disposed when the using block ends, so its changes are written and the
        /// file is closed before the finally block moves it back.
        /// </summary>
        private void InstallButton_Click(object sender, EventArgs e)
        {
            TotalProgressBar.Value = 0;
            FileInfo LocalServerFile = new FileInfo(ServerPath);
            // The file is renamed to a .zip extension before it is opened as an archive.
            string NewServerPath = Path.ChangeExtension(LocalServerFile.FullName, ".zip");
            File.Move(ServerPath, NewServerPath);
            // Once the file is renamed, it gets its name back and the form is enabled again
            // whether the update succeeds or throws.
            Enabled = false;
            try
            {
                using (ZipArchive Server = ZipFile.Open(NewServerPath, ZipArchiveMode.Update))
                {
                    TotalProgressBar.Maximum = ModsListBox.Items.Count;
                    for (int x = 0; x < ModsListBox.Items.Count; x++)
                    {
                        ListViewItem item = ModsListBox.Items[x];
                        TotalProgressBar.Value += 1;
                        CurrentProgressBar.Value = 0;
                        FileInfo[] ModFiles = new DirectoryInfo(item.Text).GetFiles("*.*", SearchOption.AllDirectories);
                        CurrentProgressBar.Maximum = ModFiles.Length;

                        foreach (FileInfo ModFile in ModFiles)
                        {
                            CurrentProgressBar.Value += 1;
                            // The entry name is the destination plus the file's path relative to
                            // the source folder. For example, source C:\mods\foo, file
                            // C:\mods\foo\a\b.class and destination mods give mods/a\b.class,
                            // which the next line turns into mods/a/b.class; an empty destination
                            // gives a/b.class.
                            String NewEntryName = (string.IsNullOrWhiteSpace(item.SubItems[1].Text) ? "" : item.SubItems[1].Text + "/") + ModFile.FullName.Replace(item.Text + Path.DirectorySeparatorChar, "");
                            NewEntryName = NewEntryName.Replace("\\", "/");

                            // Deleting a same-named entry first keeps only one copy, taken from
                            // the lowest row.
                            ZipArchiveEntry existingEntry = Server.Entries.Where(f => f.FullName == NewEntryName).FirstOrDefault();
                            if(existingEntry != null)
                            {
                                existingEntry.Delete();
                            }

                            Server.CreateEntryFromFile(ModFile.FullName, NewEntryName, CompressionLevel.Fastest);
                        }
                    }

                    if(DeleteMetaInfCheckBox.Checked)
                    {
                        // Matches META-INF anywhere in a name, case-sensitively, including files
                        // just copied from the mods; ToList takes a snapshot of the entries before
                        // any are deleted.
                        List<ZipArchiveEntry> MetaInfEntries = Server.Entries.Where(f => f.FullName.Contains("META-INF")).ToList();
                        MetaInfEntries.ForEach(x => x.Delete());
                    }
                }
            }
            finally
            {
                Enabled = true;
                File.Move(NewServerPath, ServerPath);
            }
        }

        /// <summary>
        /// Adds a row only when both dialogs return OK; backslashes in the destination become
        /// slashes to match archive entry names.
        /// </summary>
        private void AddButton_Click(object sender, EventArgs e)
        {
            if (TheFolderBrowserDialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                ListViewItem NewItem = new ListViewItem();
                NewItem.Text = TheFolderBrowserDialog.SelectedPath;

                using (CommandArgumentsForm RelativeLocationPrompt = new CommandArgumentsForm(new string[] { "Destination" }))
                {
                    if (RelativeLocationPrompt.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {
                        NewItem.SubItems.Add(new ListViewItem.ListViewSubItem(NewItem, RelativeLocationPrompt.ArgumentValues[0].Replace("\\", "/")));
                        ModsListBox.Items.Add(NewItem);
                    }
                }

            }

        }

        private void RemoveButton_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so only the first selected index is used; with no selection
            // nothing happens.
            if (ModsListBox.SelectedIndices.Count > 0 && ModsListBox.SelectedIndices[0] > -1)
            {
                ModsListBox.Items.RemoveAt(ModsListBox.SelectedIndices[0]);
            }
        }

        private void MoveUpButton_Click(object sender, EventArgs e)
        {
            if (ModsListBox.SelectedIndices.Count > 0 && ModsListBox.SelectedIndices[0] > 0)
            {
                int Index = ModsListBox.SelectedIndices[0];
                // Items are cloned because a ListViewItem already in the list cannot be assigned
                // to a second index; the top row has none above it, so it is skipped.
                ListViewItem UpItem = (ListViewItem)ModsListBox.Items[Index].Clone();
                ModsListBox.Items[Index] = (ListViewItem)ModsListBox.Items[Index - 1].Clone();
                ModsListBox.Items[Index - 1] = UpItem;
            }
        }

        private void MoveDownButton_Click(object sender, EventArgs e)
        {
            // The bottom row has none below it; the swap is the same as in MoveUpButton_Click.
            if (ModsListBox.SelectedIndices.Count > 0 && ModsListBox.SelectedIndices[0] < ModsListBox.Items.Count - 1)
            {
                int Index = ModsListBox.SelectedIndices[0];
                ListViewItem DownItem = (ListViewItem)ModsListBox.Items[Index].Clone();
                ModsListBox.Items[Index] = (ListViewItem)ModsListBox.Items[Index + 1].Clone();
                ModsListBox.Items[Index + 1] = DownItem;
            }
        }
    }
}
