namespace TALTENIA.MineCraftController
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.LaunchButton = new System.Windows.Forms.Button();
            this.StopButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.StartTimePicker = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.EndTimePicker = new System.Windows.Forms.DateTimePicker();
            this.StartTimerButton = new System.Windows.Forms.Button();
            this.StopTimerButton = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.TellButton = new System.Windows.Forms.Button();
            this.BanButton = new System.Windows.Forms.Button();
            this.OpButton = new System.Windows.Forms.Button();
            this.DeOpButton = new System.Windows.Forms.Button();
            this.SetGameModeButton = new System.Windows.Forms.Button();
            this.ServerHelpButton = new System.Windows.Forms.Button();
            this.KickButton = new System.Windows.Forms.Button();
            this.ListButton = new System.Windows.Forms.Button();
            this.PardonButton = new System.Windows.Forms.Button();
            this.SaveAllButton = new System.Windows.Forms.Button();
            this.SayButton = new System.Windows.Forms.Button();
            this.TeleportButton = new System.Windows.Forms.Button();
            this.ServerSettingsButton = new System.Windows.Forms.Button();
            this.WorldSelectionBox = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ClearOutputButton = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.ServerPortBox = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.ServersFolderAddressBox = new System.Windows.Forms.TextBox();
            this.ServerFolderAddressBox = new System.Windows.Forms.ComboBox();
            this.ServersFolderBrowseButton = new System.Windows.Forms.Button();
            this.ServerFolderBrowseButton = new System.Windows.Forms.Button();
            this.TheFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.CommandsTabControl = new System.Windows.Forms.TabControl();
            this.DefaultTabPage = new System.Windows.Forms.TabPage();
            this.CommandBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.AddTabPageButton = new System.Windows.Forms.Button();
            this.RemoveTabPageButton = new System.Windows.Forms.Button();
            this.AddCommandButton = new System.Windows.Forms.Button();
            this.RemoveCommandButton = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.LogsSplitContainer = new System.Windows.Forms.SplitContainer();
            this.FullLogBox = new System.Windows.Forms.TextBox();
            this.LeftLogsSplitContainer = new System.Windows.Forms.SplitContainer();
            this.label9 = new System.Windows.Forms.Label();
            this.MessageLogBox = new System.Windows.Forms.TextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.PlayersTabPage = new System.Windows.Forms.TabPage();
            this.EditPlayerButton = new System.Windows.Forms.Button();
            this.PardonPlayerButton = new System.Windows.Forms.Button();
            this.BanPlayerButton = new System.Windows.Forms.Button();
            this.MessagePlayerButton = new System.Windows.Forms.Button();
            this.KickPlayerButton = new System.Windows.Forms.Button();
            this.AllPlayersListBox = new System.Windows.Forms.ListBox();
            this.label11 = new System.Windows.Forms.Label();
            this.ConnectedPlayersListBox = new System.Windows.Forms.ListBox();
            this.label10 = new System.Windows.Forms.Label();
            this.ModInstallerButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.ServerPortBox)).BeginInit();
            this.CommandsTabControl.SuspendLayout();
            this.DefaultTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LogsSplitContainer)).BeginInit();
            this.LogsSplitContainer.Panel1.SuspendLayout();
            this.LogsSplitContainer.Panel2.SuspendLayout();
            this.LogsSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LeftLogsSplitContainer)).BeginInit();
            this.LeftLogsSplitContainer.Panel1.SuspendLayout();
            this.LeftLogsSplitContainer.Panel2.SuspendLayout();
            this.LeftLogsSplitContainer.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.PlayersTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // LaunchButton
            // 
            this.LaunchButton.Location = new System.Drawing.Point(18, 139);
            this.LaunchButton.Name = "LaunchButton";
            this.LaunchButton.Size = new System.Drawing.Size(75, 26);
            this.LaunchButton.TabIndex = 17;
            this.LaunchButton.Text = "Launch";
            this.LaunchButton.UseVisualStyleBackColor = true;
            this.LaunchButton.Click += new System.EventHandler(this.LaunchButton_Click);
            // 
            // StopButton
            // 
            this.StopButton.Enabled = false;
            this.StopButton.Location = new System.Drawing.Point(18, 168);
            this.StopButton.Name = "StopButton";
            this.StopButton.Size = new System.Drawing.Size(75, 26);
            this.StopButton.TabIndex = 18;
            this.StopButton.Text = "Stop";
            this.StopButton.UseVisualStyleBackColor = true;
            this.StopButton.Click += new System.EventHandler(this.StopButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 86);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 17);
            this.label1.TabIndex = 6;
            this.label1.Text = "Start Time : ";
            // 
            // StartTimePicker
            // 
            this.StartTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.StartTimePicker.Location = new System.Drawing.Point(95, 81);
            this.StartTimePicker.Name = "StartTimePicker";
            this.StartTimePicker.Size = new System.Drawing.Size(96, 22);
            this.StartTimePicker.TabIndex = 8;
            this.StartTimePicker.Value = new System.DateTime(2012, 4, 1, 8, 0, 0, 0);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 116);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 17);
            this.label2.TabIndex = 7;
            this.label2.Text = "End Time : ";
            // 
            // EndTimePicker
            // 
            this.EndTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.EndTimePicker.Location = new System.Drawing.Point(95, 111);
            this.EndTimePicker.Name = "EndTimePicker";
            this.EndTimePicker.Size = new System.Drawing.Size(96, 22);
            this.EndTimePicker.TabIndex = 9;
            this.EndTimePicker.Value = new System.DateTime(2012, 4, 1, 0, 0, 0, 0);
            // 
            // StartTimerButton
            // 
            this.StartTimerButton.Location = new System.Drawing.Point(198, 78);
            this.StartTimerButton.Name = "StartTimerButton";
            this.StartTimerButton.Size = new System.Drawing.Size(75, 26);
            this.StartTimerButton.TabIndex = 10;
            this.StartTimerButton.Text = "Start Timer";
            this.StartTimerButton.UseVisualStyleBackColor = true;
            this.StartTimerButton.Click += new System.EventHandler(this.StartTimerButton_Click);
            // 
            // StopTimerButton
            // 
            this.StopTimerButton.Enabled = false;
            this.StopTimerButton.Location = new System.Drawing.Point(198, 108);
            this.StopTimerButton.Name = "StopTimerButton";
            this.StopTimerButton.Size = new System.Drawing.Size(75, 26);
            this.StopTimerButton.TabIndex = 11;
            this.StopTimerButton.Text = "Stop";
            this.StopTimerButton.UseVisualStyleBackColor = true;
            this.StopTimerButton.Click += new System.EventHandler(this.StopTimerButton_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(29, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(170, 17);
            this.label3.TabIndex = 3;
            this.label3.Text = "MineCraft Server Folder : ";
            // 
            // TellButton
            // 
            this.TellButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.TellButton.Location = new System.Drawing.Point(4, 7);
            this.TellButton.Name = "TellButton";
            this.TellButton.Size = new System.Drawing.Size(75, 29);
            this.TellButton.TabIndex = 0;
            this.TellButton.Text = "Tell";
            this.TellButton.UseVisualStyleBackColor = true;
            this.TellButton.Click += new System.EventHandler(this.TellButton_Click);
            // 
            // BanButton
            // 
            this.BanButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.BanButton.Location = new System.Drawing.Point(85, 7);
            this.BanButton.Name = "BanButton";
            this.BanButton.Size = new System.Drawing.Size(75, 29);
            this.BanButton.TabIndex = 1;
            this.BanButton.Text = "Ban";
            this.BanButton.UseVisualStyleBackColor = true;
            this.BanButton.Click += new System.EventHandler(this.BanButton_Click);
            // 
            // OpButton
            // 
            this.OpButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.OpButton.Location = new System.Drawing.Point(166, 7);
            this.OpButton.Name = "OpButton";
            this.OpButton.Size = new System.Drawing.Size(75, 29);
            this.OpButton.TabIndex = 2;
            this.OpButton.Text = "Op";
            this.OpButton.UseVisualStyleBackColor = true;
            this.OpButton.Click += new System.EventHandler(this.OpButton_Click);
            // 
            // DeOpButton
            // 
            this.DeOpButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.DeOpButton.Location = new System.Drawing.Point(166, 42);
            this.DeOpButton.Name = "DeOpButton";
            this.DeOpButton.Size = new System.Drawing.Size(75, 28);
            this.DeOpButton.TabIndex = 7;
            this.DeOpButton.Text = "De Op";
            this.DeOpButton.UseVisualStyleBackColor = true;
            this.DeOpButton.Click += new System.EventHandler(this.DeOpButton_Click);
            // 
            // SetGameModeButton
            // 
            this.SetGameModeButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.SetGameModeButton.Location = new System.Drawing.Point(623, 7);
            this.SetGameModeButton.Name = "SetGameModeButton";
            this.SetGameModeButton.Size = new System.Drawing.Size(158, 28);
            this.SetGameModeButton.TabIndex = 9;
            this.SetGameModeButton.Text = "Set Game Mode";
            this.SetGameModeButton.UseVisualStyleBackColor = true;
            this.SetGameModeButton.Click += new System.EventHandler(this.SetGameModeButton_Click);
            // 
            // ServerHelpButton
            // 
            this.ServerHelpButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ServerHelpButton.Location = new System.Drawing.Point(859, 7);
            this.ServerHelpButton.Name = "ServerHelpButton";
            this.ServerHelpButton.Size = new System.Drawing.Size(75, 28);
            this.ServerHelpButton.TabIndex = 11;
            this.ServerHelpButton.Text = "Help";
            this.ServerHelpButton.UseVisualStyleBackColor = true;
            this.ServerHelpButton.Click += new System.EventHandler(this.HelpButton_Click);
            // 
            // KickButton
            // 
            this.KickButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.KickButton.Location = new System.Drawing.Point(247, 7);
            this.KickButton.Name = "KickButton";
            this.KickButton.Size = new System.Drawing.Size(75, 29);
            this.KickButton.TabIndex = 3;
            this.KickButton.Text = "Kick";
            this.KickButton.UseVisualStyleBackColor = true;
            this.KickButton.Click += new System.EventHandler(this.KickButton_Click);
            // 
            // ListButton
            // 
            this.ListButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.ListButton.Location = new System.Drawing.Point(420, 7);
            this.ListButton.Name = "ListButton";
            this.ListButton.Size = new System.Drawing.Size(75, 28);
            this.ListButton.TabIndex = 8;
            this.ListButton.Text = "List";
            this.ListButton.UseVisualStyleBackColor = true;
            this.ListButton.Click += new System.EventHandler(this.ListButton_Click);
            // 
            // PardonButton
            // 
            this.PardonButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.PardonButton.Location = new System.Drawing.Point(85, 42);
            this.PardonButton.Name = "PardonButton";
            this.PardonButton.Size = new System.Drawing.Size(75, 28);
            this.PardonButton.TabIndex = 6;
            this.PardonButton.Text = "Pardon";
            this.PardonButton.UseVisualStyleBackColor = true;
            this.PardonButton.Click += new System.EventHandler(this.PardonButton_Click);
            // 
            // SaveAllButton
            // 
            this.SaveAllButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.SaveAllButton.Location = new System.Drawing.Point(623, 43);
            this.SaveAllButton.Name = "SaveAllButton";
            this.SaveAllButton.Size = new System.Drawing.Size(158, 28);
            this.SaveAllButton.TabIndex = 10;
            this.SaveAllButton.Text = "Save All";
            this.SaveAllButton.UseVisualStyleBackColor = true;
            this.SaveAllButton.Click += new System.EventHandler(this.SaveAllButton_Click);
            // 
            // SayButton
            // 
            this.SayButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.SayButton.Location = new System.Drawing.Point(5, 42);
            this.SayButton.Name = "SayButton";
            this.SayButton.Size = new System.Drawing.Size(75, 28);
            this.SayButton.TabIndex = 5;
            this.SayButton.Text = "Say";
            this.SayButton.UseVisualStyleBackColor = true;
            this.SayButton.Click += new System.EventHandler(this.SayButton_Click);
            // 
            // TeleportButton
            // 
            this.TeleportButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.TeleportButton.Location = new System.Drawing.Point(247, 41);
            this.TeleportButton.Name = "TeleportButton";
            this.TeleportButton.Size = new System.Drawing.Size(75, 29);
            this.TeleportButton.TabIndex = 4;
            this.TeleportButton.Text = "Teleport";
            this.TeleportButton.UseVisualStyleBackColor = true;
            this.TeleportButton.Click += new System.EventHandler(this.TeleportButton_Click);
            // 
            // ServerSettingsButton
            // 
            this.ServerSettingsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ServerSettingsButton.Location = new System.Drawing.Point(926, 78);
            this.ServerSettingsButton.Name = "ServerSettingsButton";
            this.ServerSettingsButton.Size = new System.Drawing.Size(128, 33);
            this.ServerSettingsButton.TabIndex = 16;
            this.ServerSettingsButton.Text = "Server Settings";
            this.ServerSettingsButton.UseVisualStyleBackColor = true;
            this.ServerSettingsButton.Click += new System.EventHandler(this.ServerSettingsButton_Click);
            // 
            // WorldSelectionBox
            // 
            this.WorldSelectionBox.FormattingEnabled = true;
            this.WorldSelectionBox.Location = new System.Drawing.Point(365, 78);
            this.WorldSelectionBox.Name = "WorldSelectionBox";
            this.WorldSelectionBox.Size = new System.Drawing.Size(180, 24);
            this.WorldSelectionBox.TabIndex = 14;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(306, 81);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 17);
            this.label5.TabIndex = 12;
            this.label5.Text = "World :";
            // 
            // ClearOutputButton
            // 
            this.ClearOutputButton.Location = new System.Drawing.Point(18, 257);
            this.ClearOutputButton.Name = "ClearOutputButton";
            this.ClearOutputButton.Size = new System.Drawing.Size(75, 52);
            this.ClearOutputButton.TabIndex = 19;
            this.ClearOutputButton.Text = "Clear Output";
            this.ClearOutputButton.UseVisualStyleBackColor = true;
            this.ClearOutputButton.Click += new System.EventHandler(this.ClearOutputButton_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(317, 110);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(42, 17);
            this.label6.TabIndex = 13;
            this.label6.Text = "Port :";
            // 
            // ServerPortBox
            // 
            this.ServerPortBox.Location = new System.Drawing.Point(365, 108);
            this.ServerPortBox.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.ServerPortBox.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ServerPortBox.Name = "ServerPortBox";
            this.ServerPortBox.Size = new System.Drawing.Size(120, 22);
            this.ServerPortBox.TabIndex = 15;
            this.ServerPortBox.Value = new decimal(new int[] {
            25565,
            0,
            0,
            0});
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(90, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(109, 17);
            this.label7.TabIndex = 0;
            this.label7.Text = "Servers Folder :";
            // 
            // ServersFolderAddressBox
            // 
            this.ServersFolderAddressBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ServersFolderAddressBox.Location = new System.Drawing.Point(205, 6);
            this.ServersFolderAddressBox.Name = "ServersFolderAddressBox";
            this.ServersFolderAddressBox.Size = new System.Drawing.Size(768, 22);
            this.ServersFolderAddressBox.TabIndex = 1;
            this.ServersFolderAddressBox.TextChanged += new System.EventHandler(this.ServersFolderAddressBox_TextChanged);
            // 
            // ServerFolderAddressBox
            // 
            this.ServerFolderAddressBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ServerFolderAddressBox.FormattingEnabled = true;
            this.ServerFolderAddressBox.Location = new System.Drawing.Point(205, 41);
            this.ServerFolderAddressBox.Name = "ServerFolderAddressBox";
            this.ServerFolderAddressBox.Size = new System.Drawing.Size(768, 24);
            this.ServerFolderAddressBox.TabIndex = 4;
            this.ServerFolderAddressBox.SelectedIndexChanged += new System.EventHandler(this.ServerFileAddressBox_TextChanged);
            this.ServerFolderAddressBox.TextChanged += new System.EventHandler(this.ServerFileAddressBox_TextChanged);
            // 
            // ServersFolderBrowseButton
            // 
            this.ServersFolderBrowseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ServersFolderBrowseButton.Location = new System.Drawing.Point(979, 6);
            this.ServersFolderBrowseButton.Name = "ServersFolderBrowseButton";
            this.ServersFolderBrowseButton.Size = new System.Drawing.Size(75, 26);
            this.ServersFolderBrowseButton.TabIndex = 2;
            this.ServersFolderBrowseButton.Text = "Browse...";
            this.ServersFolderBrowseButton.UseVisualStyleBackColor = true;
            this.ServersFolderBrowseButton.Click += new System.EventHandler(this.ServersFolderBrowseButton_Click);
            // 
            // ServerFolderBrowseButton
            // 
            this.ServerFolderBrowseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ServerFolderBrowseButton.Location = new System.Drawing.Point(979, 38);
            this.ServerFolderBrowseButton.Name = "ServerFolderBrowseButton";
            this.ServerFolderBrowseButton.Size = new System.Drawing.Size(75, 26);
            this.ServerFolderBrowseButton.TabIndex = 5;
            this.ServerFolderBrowseButton.Text = "Browse...";
            this.ServerFolderBrowseButton.UseVisualStyleBackColor = true;
            this.ServerFolderBrowseButton.Click += new System.EventHandler(this.ServerFolderBrowseButton_Click);
            // 
            // TheFolderBrowserDialog
            // 
            this.TheFolderBrowserDialog.ShowNewFolderButton = false;
            // 
            // CommandsTabControl
            // 
            this.CommandsTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.CommandsTabControl.Controls.Add(this.DefaultTabPage);
            this.CommandsTabControl.Location = new System.Drawing.Point(99, 569);
            this.CommandsTabControl.Name = "CommandsTabControl";
            this.CommandsTabControl.SelectedIndex = 0;
            this.CommandsTabControl.Size = new System.Drawing.Size(955, 107);
            this.CommandsTabControl.TabIndex = 20;
            this.CommandsTabControl.SelectedIndexChanged += new System.EventHandler(this.CommandsTabControl_SelectedIndexChanged);
            // 
            // DefaultTabPage
            // 
            this.DefaultTabPage.Controls.Add(this.ServerHelpButton);
            this.DefaultTabPage.Controls.Add(this.TeleportButton);
            this.DefaultTabPage.Controls.Add(this.TellButton);
            this.DefaultTabPage.Controls.Add(this.BanButton);
            this.DefaultTabPage.Controls.Add(this.SayButton);
            this.DefaultTabPage.Controls.Add(this.OpButton);
            this.DefaultTabPage.Controls.Add(this.SaveAllButton);
            this.DefaultTabPage.Controls.Add(this.DeOpButton);
            this.DefaultTabPage.Controls.Add(this.PardonButton);
            this.DefaultTabPage.Controls.Add(this.SetGameModeButton);
            this.DefaultTabPage.Controls.Add(this.ListButton);
            this.DefaultTabPage.Controls.Add(this.KickButton);
            this.DefaultTabPage.Location = new System.Drawing.Point(4, 25);
            this.DefaultTabPage.Name = "DefaultTabPage";
            this.DefaultTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.DefaultTabPage.Size = new System.Drawing.Size(947, 78);
            this.DefaultTabPage.TabIndex = 0;
            this.DefaultTabPage.Text = "Default";
            this.DefaultTabPage.UseVisualStyleBackColor = true;
            // 
            // CommandBox
            // 
            this.CommandBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.CommandBox.Location = new System.Drawing.Point(99, 700);
            this.CommandBox.Name = "CommandBox";
            this.CommandBox.Size = new System.Drawing.Size(944, 22);
            this.CommandBox.TabIndex = 22;
            this.CommandBox.TextChanged += new System.EventHandler(this.CommandBox_TextChanged);
            this.CommandBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CommandBox_KeyUp);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(96, 679);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 17);
            this.label4.TabIndex = 21;
            this.label4.Text = "Command:";
            // 
            // AddTabPageButton
            // 
            this.AddTabPageButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AddTabPageButton.Location = new System.Drawing.Point(12, 569);
            this.AddTabPageButton.Name = "AddTabPageButton";
            this.AddTabPageButton.Size = new System.Drawing.Size(81, 50);
            this.AddTabPageButton.TabIndex = 25;
            this.AddTabPageButton.Text = "Add Page";
            this.AddTabPageButton.UseVisualStyleBackColor = true;
            this.AddTabPageButton.Click += new System.EventHandler(this.AddTabPageButton_Click);
            // 
            // RemoveTabPageButton
            // 
            this.RemoveTabPageButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.RemoveTabPageButton.Location = new System.Drawing.Point(12, 625);
            this.RemoveTabPageButton.Name = "RemoveTabPageButton";
            this.RemoveTabPageButton.Size = new System.Drawing.Size(81, 56);
            this.RemoveTabPageButton.TabIndex = 26;
            this.RemoveTabPageButton.Text = "Remove Page";
            this.RemoveTabPageButton.UseVisualStyleBackColor = true;
            this.RemoveTabPageButton.Click += new System.EventHandler(this.RemoveTabPageButton_Click);
            // 
            // AddCommandButton
            // 
            this.AddCommandButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AddCommandButton.Location = new System.Drawing.Point(99, 728);
            this.AddCommandButton.Name = "AddCommandButton";
            this.AddCommandButton.Size = new System.Drawing.Size(164, 26);
            this.AddCommandButton.TabIndex = 23;
            this.AddCommandButton.Text = "Add Command Button";
            this.AddCommandButton.UseVisualStyleBackColor = true;
            this.AddCommandButton.Click += new System.EventHandler(this.AddCommandButton_Click);
            // 
            // RemoveCommandButton
            // 
            this.RemoveCommandButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.RemoveCommandButton.Location = new System.Drawing.Point(269, 728);
            this.RemoveCommandButton.Name = "RemoveCommandButton";
            this.RemoveCommandButton.Size = new System.Drawing.Size(189, 26);
            this.RemoveCommandButton.TabIndex = 24;
            this.RemoveCommandButton.Text = "Remove Command Button";
            this.RemoveCommandButton.UseVisualStyleBackColor = true;
            this.RemoveCommandButton.Click += new System.EventHandler(this.RemoveCommandButton_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Dock = System.Windows.Forms.DockStyle.Top;
            this.label8.Location = new System.Drawing.Point(0, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(61, 17);
            this.label8.TabIndex = 28;
            this.label8.Text = "Full log :";
            // 
            // LogsSplitContainer
            // 
            this.LogsSplitContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.LogsSplitContainer.Location = new System.Drawing.Point(99, 168);
            this.LogsSplitContainer.Name = "LogsSplitContainer";
            // 
            // LogsSplitContainer.Panel1
            // 
            this.LogsSplitContainer.Panel1.Controls.Add(this.FullLogBox);
            this.LogsSplitContainer.Panel1.Controls.Add(this.label8);
            // 
            // LogsSplitContainer.Panel2
            // 
            this.LogsSplitContainer.Panel2.Controls.Add(this.LeftLogsSplitContainer);
            this.LogsSplitContainer.Size = new System.Drawing.Size(955, 395);
            this.LogsSplitContainer.SplitterDistance = 399;
            this.LogsSplitContainer.TabIndex = 31;
            // 
            // FullLogBox
            // 
            this.FullLogBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FullLogBox.Location = new System.Drawing.Point(0, 17);
            this.FullLogBox.Multiline = true;
            this.FullLogBox.Name = "FullLogBox";
            this.FullLogBox.ReadOnly = true;
            this.FullLogBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.FullLogBox.Size = new System.Drawing.Size(399, 378);
            this.FullLogBox.TabIndex = 30;
            // 
            // LeftLogsSplitContainer
            // 
            this.LeftLogsSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LeftLogsSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.LeftLogsSplitContainer.Name = "LeftLogsSplitContainer";
            this.LeftLogsSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // LeftLogsSplitContainer.Panel1
            // 
            this.LeftLogsSplitContainer.Panel1.Controls.Add(this.label9);
            this.LeftLogsSplitContainer.Panel1.Controls.Add(this.MessageLogBox);
            // 
            // LeftLogsSplitContainer.Panel2
            // 
            this.LeftLogsSplitContainer.Panel2.Controls.Add(this.tabControl1);
            this.LeftLogsSplitContainer.Size = new System.Drawing.Size(552, 395);
            this.LeftLogsSplitContainer.SplitterDistance = 197;
            this.LeftLogsSplitContainer.TabIndex = 34;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Dock = System.Windows.Forms.DockStyle.Top;
            this.label9.Location = new System.Drawing.Point(0, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(96, 17);
            this.label9.TabIndex = 35;
            this.label9.Text = "Message log :";
            // 
            // MessageLogBox
            // 
            this.MessageLogBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.MessageLogBox.Location = new System.Drawing.Point(0, 20);
            this.MessageLogBox.Multiline = true;
            this.MessageLogBox.Name = "MessageLogBox";
            this.MessageLogBox.ReadOnly = true;
            this.MessageLogBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.MessageLogBox.Size = new System.Drawing.Size(552, 177);
            this.MessageLogBox.TabIndex = 34;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.PlayersTabPage);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(552, 194);
            this.tabControl1.TabIndex = 0;
            // 
            // PlayersTabPage
            // 
            this.PlayersTabPage.Controls.Add(this.EditPlayerButton);
            this.PlayersTabPage.Controls.Add(this.PardonPlayerButton);
            this.PlayersTabPage.Controls.Add(this.BanPlayerButton);
            this.PlayersTabPage.Controls.Add(this.MessagePlayerButton);
            this.PlayersTabPage.Controls.Add(this.KickPlayerButton);
            this.PlayersTabPage.Controls.Add(this.AllPlayersListBox);
            this.PlayersTabPage.Controls.Add(this.label11);
            this.PlayersTabPage.Controls.Add(this.ConnectedPlayersListBox);
            this.PlayersTabPage.Controls.Add(this.label10);
            this.PlayersTabPage.Location = new System.Drawing.Point(4, 25);
            this.PlayersTabPage.Name = "PlayersTabPage";
            this.PlayersTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.PlayersTabPage.Size = new System.Drawing.Size(544, 165);
            this.PlayersTabPage.TabIndex = 0;
            this.PlayersTabPage.Text = "Players";
            this.PlayersTabPage.UseVisualStyleBackColor = true;
            // 
            // EditPlayerButton
            // 
            this.EditPlayerButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.EditPlayerButton.Location = new System.Drawing.Point(464, 62);
            this.EditPlayerButton.Name = "EditPlayerButton";
            this.EditPlayerButton.Size = new System.Drawing.Size(72, 30);
            this.EditPlayerButton.TabIndex = 8;
            this.EditPlayerButton.Text = "Edit";
            this.EditPlayerButton.UseVisualStyleBackColor = true;
            this.EditPlayerButton.Click += new System.EventHandler(this.EditPlayerButton_Click);
            // 
            // PardonPlayerButton
            // 
            this.PardonPlayerButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PardonPlayerButton.Location = new System.Drawing.Point(464, 27);
            this.PardonPlayerButton.Name = "PardonPlayerButton";
            this.PardonPlayerButton.Size = new System.Drawing.Size(72, 28);
            this.PardonPlayerButton.TabIndex = 7;
            this.PardonPlayerButton.Text = "Pardon";
            this.PardonPlayerButton.UseVisualStyleBackColor = true;
            this.PardonPlayerButton.Click += new System.EventHandler(this.PardonPlayerButton_Click);
            // 
            // BanPlayerButton
            // 
            this.BanPlayerButton.Location = new System.Drawing.Point(182, 99);
            this.BanPlayerButton.Name = "BanPlayerButton";
            this.BanPlayerButton.Size = new System.Drawing.Size(74, 28);
            this.BanPlayerButton.TabIndex = 6;
            this.BanPlayerButton.Text = "Ban";
            this.BanPlayerButton.UseVisualStyleBackColor = true;
            this.BanPlayerButton.Click += new System.EventHandler(this.BanPlayerButton_Click);
            // 
            // MessagePlayerButton
            // 
            this.MessagePlayerButton.Location = new System.Drawing.Point(181, 61);
            this.MessagePlayerButton.Name = "MessagePlayerButton";
            this.MessagePlayerButton.Size = new System.Drawing.Size(75, 31);
            this.MessagePlayerButton.TabIndex = 5;
            this.MessagePlayerButton.Text = "Message";
            this.MessagePlayerButton.UseVisualStyleBackColor = true;
            this.MessagePlayerButton.Click += new System.EventHandler(this.MessagePlayerButton_Click);
            // 
            // KickPlayerButton
            // 
            this.KickPlayerButton.Location = new System.Drawing.Point(181, 27);
            this.KickPlayerButton.Name = "KickPlayerButton";
            this.KickPlayerButton.Size = new System.Drawing.Size(75, 28);
            this.KickPlayerButton.TabIndex = 4;
            this.KickPlayerButton.Text = "Kick";
            this.KickPlayerButton.UseVisualStyleBackColor = true;
            this.KickPlayerButton.Click += new System.EventHandler(this.KickPlayerButton_Click);
            // 
            // AllPlayersListBox
            // 
            this.AllPlayersListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.AllPlayersListBox.FormattingEnabled = true;
            this.AllPlayersListBox.ItemHeight = 16;
            this.AllPlayersListBox.Location = new System.Drawing.Point(274, 27);
            this.AllPlayersListBox.Name = "AllPlayersListBox";
            this.AllPlayersListBox.Size = new System.Drawing.Size(183, 132);
            this.AllPlayersListBox.TabIndex = 3;
            this.AllPlayersListBox.SelectedIndexChanged += new System.EventHandler(this.AllPlayersListBox_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(271, 7);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(31, 17);
            this.label11.TabIndex = 2;
            this.label11.Text = "All :";
            // 
            // ConnectedPlayersListBox
            // 
            this.ConnectedPlayersListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.ConnectedPlayersListBox.FormattingEnabled = true;
            this.ConnectedPlayersListBox.ItemHeight = 16;
            this.ConnectedPlayersListBox.Location = new System.Drawing.Point(10, 27);
            this.ConnectedPlayersListBox.Name = "ConnectedPlayersListBox";
            this.ConnectedPlayersListBox.Size = new System.Drawing.Size(165, 132);
            this.ConnectedPlayersListBox.TabIndex = 1;
            this.ConnectedPlayersListBox.SelectedIndexChanged += new System.EventHandler(this.ConnectedPlayersListBox_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(7, 7);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(84, 17);
            this.label10.TabIndex = 0;
            this.label10.Text = "Connected :";
            // 
            // ModInstallerButton
            // 
            this.ModInstallerButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ModInstallerButton.Location = new System.Drawing.Point(792, 78);
            this.ModInstallerButton.Name = "ModInstallerButton";
            this.ModInstallerButton.Size = new System.Drawing.Size(128, 33);
            this.ModInstallerButton.TabIndex = 32;
            this.ModInstallerButton.Text = "Mod Installer";
            this.ModInstallerButton.UseVisualStyleBackColor = true;
            this.ModInstallerButton.Click += new System.EventHandler(this.ModInstallerButton_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1066, 755);
            this.Controls.Add(this.ModInstallerButton);
            this.Controls.Add(this.LogsSplitContainer);
            this.Controls.Add(this.RemoveCommandButton);
            this.Controls.Add(this.AddCommandButton);
            this.Controls.Add(this.RemoveTabPageButton);
            this.Controls.Add(this.AddTabPageButton);
            this.Controls.Add(this.CommandBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.CommandsTabControl);
            this.Controls.Add(this.ServerFolderBrowseButton);
            this.Controls.Add(this.ServersFolderBrowseButton);
            this.Controls.Add(this.ServerFolderAddressBox);
            this.Controls.Add(this.ServersFolderAddressBox);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.ServerPortBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.ClearOutputButton);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.WorldSelectionBox);
            this.Controls.Add(this.ServerSettingsButton);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.StopTimerButton);
            this.Controls.Add(this.StartTimerButton);
            this.Controls.Add(this.EndTimePicker);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.StartTimePicker);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.StopButton);
            this.Controls.Add(this.LaunchButton);
            this.MinimumSize = new System.Drawing.Size(882, 650);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MineCraft Controller";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ServerPortBox)).EndInit();
            this.CommandsTabControl.ResumeLayout(false);
            this.DefaultTabPage.ResumeLayout(false);
            this.LogsSplitContainer.Panel1.ResumeLayout(false);
            this.LogsSplitContainer.Panel1.PerformLayout();
            this.LogsSplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LogsSplitContainer)).EndInit();
            this.LogsSplitContainer.ResumeLayout(false);
            this.LeftLogsSplitContainer.Panel1.ResumeLayout(false);
            this.LeftLogsSplitContainer.Panel1.PerformLayout();
            this.LeftLogsSplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LeftLogsSplitContainer)).EndInit();
            this.LeftLogsSplitContainer.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.PlayersTabPage.ResumeLayout(false);
            this.PlayersTabPage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button LaunchButton;
        private System.Windows.Forms.Button StopButton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker StartTimePicker;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker EndTimePicker;
        private System.Windows.Forms.Button StartTimerButton;
        private System.Windows.Forms.Button StopTimerButton;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button TellButton;
        private System.Windows.Forms.Button BanButton;
        private System.Windows.Forms.Button OpButton;
        private System.Windows.Forms.Button DeOpButton;
        private System.Windows.Forms.Button SetGameModeButton;
        private System.Windows.Forms.Button ServerHelpButton;
        private System.Windows.Forms.Button KickButton;
        private System.Windows.Forms.Button ListButton;
        private System.Windows.Forms.Button PardonButton;
        private System.Windows.Forms.Button SaveAllButton;
        private System.Windows.Forms.Button SayButton;
        private System.Windows.Forms.Button TeleportButton;
        private System.Windows.Forms.Button ServerSettingsButton;
        private System.Windows.Forms.ComboBox WorldSelectionBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button ClearOutputButton;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown ServerPortBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox ServersFolderAddressBox;
        private System.Windows.Forms.ComboBox ServerFolderAddressBox;
        private System.Windows.Forms.Button ServersFolderBrowseButton;
        private System.Windows.Forms.Button ServerFolderBrowseButton;
        private System.Windows.Forms.FolderBrowserDialog TheFolderBrowserDialog;
        private System.Windows.Forms.TabControl CommandsTabControl;
        private System.Windows.Forms.TabPage DefaultTabPage;
        private System.Windows.Forms.TextBox CommandBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button AddTabPageButton;
        private System.Windows.Forms.Button RemoveTabPageButton;
        private System.Windows.Forms.Button AddCommandButton;
        private System.Windows.Forms.Button RemoveCommandButton;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.SplitContainer LogsSplitContainer;
        private System.Windows.Forms.TextBox FullLogBox;
        private System.Windows.Forms.Button ModInstallerButton;
        private System.Windows.Forms.SplitContainer LeftLogsSplitContainer;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox MessageLogBox;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage PlayersTabPage;
        private System.Windows.Forms.ListBox ConnectedPlayersListBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ListBox AllPlayersListBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button KickPlayerButton;
        private System.Windows.Forms.Button MessagePlayerButton;
        private System.Windows.Forms.Button BanPlayerButton;
        private System.Windows.Forms.Button PardonPlayerButton;
        private System.Windows.Forms.Button EditPlayerButton;
    }
}
