/*
 * Loads a player's .dat file into an NbtTag tree, shows it as TreeView nodes that point back to
 * their tags, and edits values directly on those tags. Selecting a node fills the value box, which
 * is enabled only for editable tags. Set writes the text into the selected tag and refreshes its
 * label. Save writes the whole in-memory tree back to the same path.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace TALTENIA.MineCraftController
{
    /// <summary>
    /// Shows a player's saved file as a tree of tags and lets number and string values be
    /// changed. Save writes the whole file back; Cancel leaves it untouched.
    /// </summary>
    public partial class EditPlayerForm : Form
    {
        private string PlayerFileAddress = "";
        private NbtTag PlayerData = null;

        /// <summary>
        /// Throws when the player's file is missing or cannot be read, before the form is shown.
        /// </summary>
        public EditPlayerForm(string PlayersFolderAddress, string PlayerName)
        {
            InitializeComponent();
            PlayerFileAddress = Path.Combine(PlayersFolderAddress, PlayerName + ".dat");
            PlayerData = NbtTag.ReadFile(PlayerFileAddress);
            Text = Text + " : " + PlayerName;
            TagsTreeView.Nodes.Add(MakeNode(PlayerData));
            TagsTreeView.ExpandAll();
            HandleEnables();
        }

        /// <summary>
        /// Builds nodes recursively, depth first; each node's Tag holds its NbtTag, so edits change
        /// the same objects that Save writes.
        /// </summary>
        private TreeNode MakeNode(NbtTag TheTag)
        {
            TreeNode TheNode = new TreeNode(TheTag.ToString());
            TheNode.Tag = TheTag;
            TheTag.Children.ForEach(x => TheNode.Nodes.Add(MakeNode(x)));
            return TheNode;
        }

        private NbtTag SelectedTag
        {
            // Null when no node is selected.
            get { return TagsTreeView.SelectedNode == null ? null : (NbtTag)TagsTreeView.SelectedNode.Tag; }
        }

        private void HandleEnables()
        {
            ValueBox.Enabled = SelectedTag != null && SelectedTag.IsEditable;
            SetValueButton.Enabled = ValueBox.Enabled;
        }

        private void TagsTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Non-editable tags clear the box, so text from the previous selection does not
            // linger.
            ValueBox.Text = SelectedTag.IsEditable ? SelectedTag.ValueText : "";
            HandleEnables();
        }

        private void SetValueButton_Click(object sender, EventArgs e)
        {
            try
            {
                SelectedTag.SetValue(ValueBox.Text);
                // The label is refreshed only when SetValue did not throw.
                TagsTreeView.SelectedNode.Text = SelectedTag.ToString();
            }
            catch
            {
                MessageBox.Show("\"" + ValueBox.Text + "\" is not a valid " + SelectedTag.Type + " value!");
                // Restores the tag's current value after a rejected entry.
                ValueBox.Text = SelectedTag.ValueText;
            }
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            try
            {
                PlayerData.WriteFile(PlayerFileAddress);
            }
            catch (Exception exc)
            {
                // Resetting DialogResult keeps the form open after a failed write, so the user can
                // retry or cancel.
                DialogResult = DialogResult.None;
                MessageBox.Show(exc.Message);
            }
        }
    }
}
