using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TALTENIA.MineCraftController
{
    /// <summary>
    /// Asks for one value per argument name, in the order given. After OK, ArgumentValues holds
    /// the boxes' texts in that order.
    /// </summary>
    public partial class CommandArgumentsForm : Form
    {
        public List<string> ArgumentValues = new List<string>();
        private List<TextBox> ArgumentBoxes = new List<TextBox>();

        public CommandArgumentsForm(string[] ArgumentNames)
            : this(ArgumentNames, new Dictionary<string, string>())
        {
        }

        /// <summary>
        /// A box whose argument name is a key of InitValues starts with that value.
        /// </summary>
        public CommandArgumentsForm(string[] ArgumentNames, Dictionary<string, string> InitValues)
        {
            InitializeComponent();
            for (int i = 0; i < ArgumentNames.Length; i++)
            {
                Label TheLabel = new Label();
                TheLabel.Text = ArgumentNames[i];
                TheLabel.Left = 12;
                TheLabel.Top = 15 + 30 * i;
                TheLabel.Width = 140;

                TextBox TheTextBox = new TextBox();
                TheTextBox.Left = 158;
                TheTextBox.Top = 12 + 30 * i;
                TheTextBox.Width = 250;
                TheTextBox.TabIndex = i;
                string InitValue;
                if (InitValues.TryGetValue(ArgumentNames[i], out InitValue))
                {
                    TheTextBox.Text = InitValue;
                }

                Controls.Add(TheLabel);
                Controls.Add(TheTextBox);
                ArgumentBoxes.Add(TheTextBox);
            }
            ClientSize = new System.Drawing.Size(ClientSize.Width, 30 * ArgumentNames.Length + 55);
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            ArgumentValues = ArgumentBoxes.ConvertAll(x => x.Text);
        }
    }
}
