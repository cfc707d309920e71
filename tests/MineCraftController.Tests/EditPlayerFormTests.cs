/*
 * Drives EditPlayerForm against player files in a survival world's players folder. Each test
 * compares the decompressed file bytes before and after the form saves or cancels. The helpers
 * find tree nodes by their shown text at any depth and perform an edit by selecting a node, typing
 * into ValueBox and clicking Set. The last test builds a file holding every tag type and checks
 * that saving it unchanged rewrites the same bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace TALTENIA.MineCraftController.Tests
{
    public class EditPlayerFormTests : UiTest
    {
        private string PlayersFolder;

        public EditPlayerFormTests()
        {
            PlayersFolder = Path.Combine(ServersFolder(), "survival", "world", "players");
        }

        private byte[] Unpacked(string PlayerName)
        {
            // Comparing decompressed bytes means the test does not depend on how the gzip
            // compressor packs the data.
            using (GZipStream Stream = new GZipStream(File.OpenRead(Path.Combine(PlayersFolder, PlayerName + ".dat")), CompressionMode.Decompress))
            using (MemoryStream Bytes = new MemoryStream())
            {
                Stream.CopyTo(Bytes);
                return Bytes.ToArray();
            }
        }

        private static TreeNode Node(EditPlayerForm TheForm, string Text)
        {
            // Single throws if no node, or more than one node, has this text. A bare call to Node
            // therefore works as an assertion that the text appears exactly once.
            return All(Get<TreeView>(TheForm, "TagsTreeView").Nodes).Single(x => x.Text == Text);
        }

        private static IEnumerable<TreeNode> All(TreeNodeCollection Nodes)
        {
            // Depth-first, with each node listed before its descendants.
            return Nodes.Cast<TreeNode>().SelectMany(x => new[] { x }.Concat(All(x.Nodes)));
        }

        /// <summary>
        /// Selects a tag's node, types the text and clicks Set.
        /// </summary>
        private static void SetValue(EditPlayerForm TheForm, string NodeText, string Value)
        {
            Get<TreeView>(TheForm, "TagsTreeView").SelectedNode = Node(TheForm, NodeText);
            Get<TextBox>(TheForm, "ValueBox").Text = Value;
            Click(TheForm, "SetValueButton");
        }

        [Fact]
        public void SavingChangesTheEditedValueAndNothingElse()
        {
            byte[] Before = Unpacked("Steve");
            EditPlayerForm TheForm = new EditPlayerForm(PlayersFolder, "Steve");
            TheForm.Show();
            // The elements of the Pos list are unnamed, so they are labelled by their type. The
            // value 64.0 prints as "64".
            Assert.Equal(new[] { "Double : 12.5", "Double : 64", "Double : -3.5" }, Node(TheForm, "Pos").Nodes.Cast<TreeNode>().Select(x => x.Text));
            Node(TheForm, "Dimension : overworld");

            SetValue(TheForm, "Health : 20", "15");
            // After Set, the box holds the tag's new text.
            Assert.Equal("15", Get<TextBox>(TheForm, "ValueBox").Text);
            Click(TheForm, "SaveButton");
            Assert.Equal(DialogResult.OK, TheForm.DialogResult);

            byte[] Expected = (byte[])Before.Clone();
            // The short value follows the name as two big-endian bytes. The 20 is stored as 00 14,
            // so only the low byte at Health + 1 changes, becoming 15 (0F).
            int Health = Encoding.ASCII.GetString(Before).IndexOf("Health") + "Health".Length;
            Expected[Health + 1] = 15;
            Assert.Equal(Expected, Unpacked("Steve"));
        }

        [Fact]
        public void TextThatDoesNotParseIsRefusedAndCancelLeavesTheFile()
        {
            byte[] Before = Unpacked("Steve");
            EditPlayerForm TheForm = new EditPlayerForm(PlayersFolder, "Steve");
            TheForm.Show();
            // Set up before the refusal so that the message box it shows gets answered. Messages
            // then holds that box's text.
            AnswerMessageBox(DialogResult.OK);
            // Health is a short, and 70000 is above 32767, so the edit is refused and the box goes
            // back to "20".
            SetValue(TheForm, "Health : 20", "70000");
            Assert.Contains("70000", Messages.Single());
            Assert.Equal("20", Get<TextBox>(TheForm, "ValueBox").Text);

            SetValue(TheForm, "XpP : 0.25", "0.5");
            // The tree already shows the edit, yet the Cancel below leaves the file unchanged.
            // Edits stay in memory until Save.
            Node(TheForm, "XpP : 0.5");
            Get<TreeView>(TheForm, "TagsTreeView").SelectedNode = Node(TheForm, "Pos");
            // Pos is a list, and a list has no editable value.
            Assert.False(Get<Button>(TheForm, "SetValueButton").Enabled);
            Click(TheForm, "TheCancelButton");
            Assert.Equal(DialogResult.Cancel, TheForm.DialogResult);
            Assert.Equal(Before, Unpacked("Steve"));
        }

        [Fact]
        public void EveryTagTypeIsWrittenBackAsItWasRead()
        {
            // A compound of every tag type, nested: byte, short, int, long, float, double, byte
            // array, string, a list of compounds and an int array.
            MemoryStream Data = new MemoryStream();
            BinaryWriter Writer = new BinaryWriter(Data);
            // Reverses BitConverter's bytes into big-endian order, as they come out on a
            // little-endian machine.
            Action<byte[]> Big = x => Writer.Write(x.Reverse().ToArray());
            // The length prefix counts UTF-8 bytes: "Zoë" gets 4.
            Action<string> Text = x => { Big(BitConverter.GetBytes((short)Encoding.UTF8.GetByteCount(x))); Writer.Write(Encoding.UTF8.GetBytes(x)); };
            Action<byte, string> Tag = (Type, Name) => { Writer.Write(Type); Text(Name); };
            Tag(10, "");
            // 0xFF should read back as -1, which is checked below.
            Tag(1, "OnGround"); Writer.Write((byte)0xFF);
            Tag(2, "Air"); Big(BitConverter.GetBytes((short)300));
            Tag(3, "Score"); Big(BitConverter.GetBytes(-7));
            Tag(4, "UUIDMost"); Big(BitConverter.GetBytes(long.MinValue + 5));
            Tag(5, "FallDistance"); Big(BitConverter.GetBytes(1.5f));
            Tag(6, "Motion"); Big(BitConverter.GetBytes(-0.0078));
            Tag(7, "Bytes"); Big(BitConverter.GetBytes(3)); Writer.Write(new byte[] { 1, 2, 250 });
            Tag(8, "Name"); Text("Zoë");
            // A list of two compounds. The first holds id and Count and ends with the zero byte on
            // the next line. The lone zero after that is the second compound, which is empty.
            Tag(9, "Inventory"); Writer.Write((byte)10); Big(BitConverter.GetBytes(2));
            Tag(8, "id"); Text("minecraft:stone"); Tag(1, "Count"); Writer.Write((byte)64); Writer.Write((byte)0);
            Writer.Write((byte)0);
            Tag(11, "Ints"); Big(BitConverter.GetBytes(2)); Big(BitConverter.GetBytes(1)); Big(BitConverter.GetBytes(-1));
            Tag(10, "Abilities"); Tag(1, "flying"); Writer.Write((byte)1); Writer.Write((byte)0);
            // Closes the root compound; the zero just before it closes Abilities.
            Writer.Write((byte)0);
            using (GZipStream Stream = new GZipStream(File.Create(Path.Combine(PlayersFolder, "Zoe.dat")), CompressionMode.Compress))
            {
                Stream.Write(Data.ToArray(), 0, (int)Data.Length);
            }

            EditPlayerForm TheForm = new EditPlayerForm(PlayersFolder, "Zoe");
            TheForm.Show();
            // Inventory's first element is an unnamed compound, and its children keep their own
            // names.
            Assert.Equal(new[] { "id : minecraft:stone", "Count : 64" }, Node(TheForm, "Inventory").Nodes[0].Nodes.Cast<TreeNode>().Select(x => x.Text));
            Node(TheForm, "OnGround : -1");
            Node(TheForm, "Name : Zoë");
            Node(TheForm, "Bytes : [3 values]");
            Click(TheForm, "SaveButton");
            // Saving without edits must reproduce every byte.
            Assert.Equal(Data.ToArray(), Unpacked("Zoe"));
        }
    }
}
