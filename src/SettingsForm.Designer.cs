namespace TALTENIA.MineCraftController {
    partial class SettingsForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.GeneralTabPage = new System.Windows.Forms.TabPage();
            this.AllTabPage = new System.Windows.Forms.TabPage();
            this.All_SettingRemoveButton = new System.Windows.Forms.Button();
            this.All_SettingValueBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.All_SettingKeyBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.All_SettingSetButton = new System.Windows.Forms.Button();
            this.All_SettingsListBox = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.BlackListTabPage = new System.Windows.Forms.TabPage();
            this.WhiteListTabPage = new System.Windows.Forms.TabPage();
            this.OpsTabPage = new System.Windows.Forms.TabPage();
            this.BlackList_PlayersListBox = new System.Windows.Forms.ListBox();
            this.label4 = new System.Windows.Forms.Label();
            this.BlackList_UsernameBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.BlackList_AddButton = new System.Windows.Forms.Button();
            this.BlackList_RemoveButton = new System.Windows.Forms.Button();
            this.WhiteList_RemoveButton = new System.Windows.Forms.Button();
            this.WhiteList_AddButton = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.WhiteList_UsernameBox = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.WhiteList_PlayersListBox = new System.Windows.Forms.ListBox();
            this.Ops_RemoveButton = new System.Windows.Forms.Button();
            this.Ops_AddButton = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.Ops_UsernameBox = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.Ops_PlayersListBox = new System.Windows.Forms.ListBox();
            this.AllowNetherBox = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.WorldNameBox = new System.Windows.Forms.TextBox();
            this.AllowFlightBox = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.ServerPortBox = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.LevelTypeBox = new System.Windows.Forms.ComboBox();
            this.UseWhiteListBox = new System.Windows.Forms.CheckBox();
            this.SpawnAnimalsBox = new System.Windows.Forms.CheckBox();
            this.PvPBox = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.DifficultyBox = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.GameModeBox = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.MaxPlayersBox = new System.Windows.Forms.NumericUpDown();
            this.SpawnMonstersBox = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.ViewDistanceBox = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.MOTDBox = new System.Windows.Forms.TextBox();
            this.SpawnNPCsBox = new System.Windows.Forms.CheckBox();
            this.General_SetButton = new System.Windows.Forms.Button();
            this.MainTabControl.SuspendLayout();
            this.GeneralTabPage.SuspendLayout();
            this.AllTabPage.SuspendLayout();
            this.BlackListTabPage.SuspendLayout();
            this.WhiteListTabPage.SuspendLayout();
            this.OpsTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ServerPortBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DifficultyBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GameModeBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxPlayersBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewDistanceBox)).BeginInit();
            this.SuspendLayout();
            // 
            // MainTabControl
            // 
            this.MainTabControl.Controls.Add(this.GeneralTabPage);
            this.MainTabControl.Controls.Add(this.AllTabPage);
            this.MainTabControl.Controls.Add(this.BlackListTabPage);
            this.MainTabControl.Controls.Add(this.WhiteListTabPage);
            this.MainTabControl.Controls.Add(this.OpsTabPage);
            this.MainTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTabControl.Location = new System.Drawing.Point(0, 0);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size(514, 472);
            this.MainTabControl.TabIndex = 0;
            this.MainTabControl.SelectedIndexChanged += new System.EventHandler(this.MainTabControl_SelectedIndexChanged);
            // 
            // GeneralTabPage
            // 
            this.GeneralTabPage.Controls.Add(this.General_SetButton);
            this.GeneralTabPage.Controls.Add(this.SpawnNPCsBox);
            this.GeneralTabPage.Controls.Add(this.MOTDBox);
            this.GeneralTabPage.Controls.Add(this.label17);
            this.GeneralTabPage.Controls.Add(this.ViewDistanceBox);
            this.GeneralTabPage.Controls.Add(this.label16);
            this.GeneralTabPage.Controls.Add(this.SpawnMonstersBox);
            this.GeneralTabPage.Controls.Add(this.MaxPlayersBox);
            this.GeneralTabPage.Controls.Add(this.label15);
            this.GeneralTabPage.Controls.Add(this.GameModeBox);
            this.GeneralTabPage.Controls.Add(this.label14);
            this.GeneralTabPage.Controls.Add(this.DifficultyBox);
            this.GeneralTabPage.Controls.Add(this.label13);
            this.GeneralTabPage.Controls.Add(this.PvPBox);
            this.GeneralTabPage.Controls.Add(this.SpawnAnimalsBox);
            this.GeneralTabPage.Controls.Add(this.UseWhiteListBox);
            this.GeneralTabPage.Controls.Add(this.LevelTypeBox);
            this.GeneralTabPage.Controls.Add(this.label12);
            this.GeneralTabPage.Controls.Add(this.ServerPortBox);
            this.GeneralTabPage.Controls.Add(this.label11);
            this.GeneralTabPage.Controls.Add(this.AllowFlightBox);
            this.GeneralTabPage.Controls.Add(this.WorldNameBox);
            this.GeneralTabPage.Controls.Add(this.label10);
            this.GeneralTabPage.Controls.Add(this.AllowNetherBox);
            this.GeneralTabPage.Location = new System.Drawing.Point(4, 25);
            this.GeneralTabPage.Name = "GeneralTabPage";
            this.GeneralTabPage.Size = new System.Drawing.Size(506, 443);
            this.GeneralTabPage.TabIndex = 4;
            this.GeneralTabPage.Text = "General";
            this.GeneralTabPage.UseVisualStyleBackColor = true;
            // 
            // AllTabPage
            // 
            this.AllTabPage.Controls.Add(this.All_SettingRemoveButton);
            this.AllTabPage.Controls.Add(this.All_SettingValueBox);
            this.AllTabPage.Controls.Add(this.label3);
            this.AllTabPage.Controls.Add(this.All_SettingKeyBox);
            this.AllTabPage.Controls.Add(this.label2);
            this.AllTabPage.Controls.Add(this.All_SettingSetButton);
            this.AllTabPage.Controls.Add(this.All_SettingsListBox);
            this.AllTabPage.Controls.Add(this.label1);
            this.AllTabPage.Location = new System.Drawing.Point(4, 25);
            this.AllTabPage.Name = "AllTabPage";
            this.AllTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.AllTabPage.Size = new System.Drawing.Size(506, 443);
            this.AllTabPage.TabIndex = 0;
            this.AllTabPage.Text = "All";
            this.AllTabPage.UseVisualStyleBackColor = true;
            // 
            // All_SettingRemoveButton
            // 
            this.All_SettingRemoveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.All_SettingRemoveButton.Location = new System.Drawing.Point(415, 123);
            this.All_SettingRemoveButton.Name = "All_SettingRemoveButton";
            this.All_SettingRemoveButton.Size = new System.Drawing.Size(75, 26);
            this.All_SettingRemoveButton.TabIndex = 7;
            this.All_SettingRemoveButton.Text = "Remove";
            this.All_SettingRemoveButton.UseVisualStyleBackColor = true;
            this.All_SettingRemoveButton.Click += new System.EventHandler(this.All_SettingRemoveButton_Click);
            // 
            // All_SettingValueBox
            // 
            this.All_SettingValueBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.All_SettingValueBox.Location = new System.Drawing.Point(261, 95);
            this.All_SettingValueBox.Name = "All_SettingValueBox";
            this.All_SettingValueBox.Size = new System.Drawing.Size(229, 22);
            this.All_SettingValueBox.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(258, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 17);
            this.label3.TabIndex = 4;
            this.label3.Text = "Value :";
            // 
            // All_SettingKeyBox
            // 
            this.All_SettingKeyBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.All_SettingKeyBox.Location = new System.Drawing.Point(261, 49);
            this.All_SettingKeyBox.Name = "All_SettingKeyBox";
            this.All_SettingKeyBox.Size = new System.Drawing.Size(229, 22);
            this.All_SettingKeyBox.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(258, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "Key :";
            // 
            // All_SettingSetButton
            // 
            this.All_SettingSetButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.All_SettingSetButton.Location = new System.Drawing.Point(261, 123);
            this.All_SettingSetButton.Name = "All_SettingSetButton";
            this.All_SettingSetButton.Size = new System.Drawing.Size(75, 26);
            this.All_SettingSetButton.TabIndex = 6;
            this.All_SettingSetButton.Text = "Set";
            this.All_SettingSetButton.UseVisualStyleBackColor = true;
            this.All_SettingSetButton.Click += new System.EventHandler(this.All_SettingSetButton_Click);
            // 
            // All_SettingsListBox
            // 
            this.All_SettingsListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.All_SettingsListBox.FormattingEnabled = true;
            this.All_SettingsListBox.HorizontalScrollbar = true;
            this.All_SettingsListBox.ItemHeight = 16;
            this.All_SettingsListBox.Location = new System.Drawing.Point(12, 28);
            this.All_SettingsListBox.Name = "All_SettingsListBox";
            this.All_SettingsListBox.Size = new System.Drawing.Size(240, 404);
            this.All_SettingsListBox.Sorted = true;
            this.All_SettingsListBox.TabIndex = 1;
            this.All_SettingsListBox.SelectedIndexChanged += new System.EventHandler(this.All_SettingsListBox_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "All Settings :";
            // 
            // BlackListTabPage
            // 
            this.BlackListTabPage.Controls.Add(this.BlackList_RemoveButton);
            this.BlackListTabPage.Controls.Add(this.BlackList_AddButton);
            this.BlackListTabPage.Controls.Add(this.label5);
            this.BlackListTabPage.Controls.Add(this.BlackList_UsernameBox);
            this.BlackListTabPage.Controls.Add(this.label4);
            this.BlackListTabPage.Controls.Add(this.BlackList_PlayersListBox);
            this.BlackListTabPage.Location = new System.Drawing.Point(4, 25);
            this.BlackListTabPage.Name = "BlackListTabPage";
            this.BlackListTabPage.Size = new System.Drawing.Size(506, 443);
            this.BlackListTabPage.TabIndex = 1;
            this.BlackListTabPage.Text = "Black List";
            this.BlackListTabPage.UseVisualStyleBackColor = true;
            // 
            // WhiteListTabPage
            // 
            this.WhiteListTabPage.Controls.Add(this.WhiteList_RemoveButton);
            this.WhiteListTabPage.Controls.Add(this.WhiteList_AddButton);
            this.WhiteListTabPage.Controls.Add(this.label6);
            this.WhiteListTabPage.Controls.Add(this.WhiteList_UsernameBox);
            this.WhiteListTabPage.Controls.Add(this.label7);
            this.WhiteListTabPage.Controls.Add(this.WhiteList_PlayersListBox);
            this.WhiteListTabPage.Location = new System.Drawing.Point(4, 25);
            this.WhiteListTabPage.Name = "WhiteListTabPage";
            this.WhiteListTabPage.Size = new System.Drawing.Size(506, 443);
            this.WhiteListTabPage.TabIndex = 2;
            this.WhiteListTabPage.Text = "White List";
            this.WhiteListTabPage.UseVisualStyleBackColor = true;
            // 
            // OpsTabPage
            // 
            this.OpsTabPage.Controls.Add(this.Ops_RemoveButton);
            this.OpsTabPage.Controls.Add(this.Ops_AddButton);
            this.OpsTabPage.Controls.Add(this.label8);
            this.OpsTabPage.Controls.Add(this.Ops_UsernameBox);
            this.OpsTabPage.Controls.Add(this.label9);
            this.OpsTabPage.Controls.Add(this.Ops_PlayersListBox);
            this.OpsTabPage.Location = new System.Drawing.Point(4, 25);
            this.OpsTabPage.Name = "OpsTabPage";
            this.OpsTabPage.Size = new System.Drawing.Size(506, 443);
            this.OpsTabPage.TabIndex = 3;
            this.OpsTabPage.Text = "Ops";
            this.OpsTabPage.UseVisualStyleBackColor = true;
            // 
            // BlackList_PlayersListBox
            // 
            this.BlackList_PlayersListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BlackList_PlayersListBox.FormattingEnabled = true;
            this.BlackList_PlayersListBox.HorizontalScrollbar = true;
            this.BlackList_PlayersListBox.ItemHeight = 16;
            this.BlackList_PlayersListBox.Location = new System.Drawing.Point(11, 27);
            this.BlackList_PlayersListBox.Name = "BlackList_PlayersListBox";
            this.BlackList_PlayersListBox.Size = new System.Drawing.Size(230, 404);
            this.BlackList_PlayersListBox.Sorted = true;
            this.BlackList_PlayersListBox.TabIndex = 1;
            this.BlackList_PlayersListBox.SelectedIndexChanged += new System.EventHandler(this.BlackList_PlayersListBox_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 17);
            this.label4.TabIndex = 0;
            this.label4.Text = "Players :";
            // 
            // BlackList_UsernameBox
            // 
            this.BlackList_UsernameBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BlackList_UsernameBox.Location = new System.Drawing.Point(251, 47);
            this.BlackList_UsernameBox.Name = "BlackList_UsernameBox";
            this.BlackList_UsernameBox.Size = new System.Drawing.Size(247, 22);
            this.BlackList_UsernameBox.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(248, 27);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(81, 17);
            this.label5.TabIndex = 2;
            this.label5.Text = "Username :";
            // 
            // BlackList_AddButton
            // 
            this.BlackList_AddButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BlackList_AddButton.Location = new System.Drawing.Point(251, 76);
            this.BlackList_AddButton.Name = "BlackList_AddButton";
            this.BlackList_AddButton.Size = new System.Drawing.Size(75, 34);
            this.BlackList_AddButton.TabIndex = 4;
            this.BlackList_AddButton.Text = "Add";
            this.BlackList_AddButton.UseVisualStyleBackColor = true;
            this.BlackList_AddButton.Click += new System.EventHandler(this.BlackList_AddButton_Click);
            // 
            // BlackList_RemoveButton
            // 
            this.BlackList_RemoveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BlackList_RemoveButton.Location = new System.Drawing.Point(423, 75);
            this.BlackList_RemoveButton.Name = "BlackList_RemoveButton";
            this.BlackList_RemoveButton.Size = new System.Drawing.Size(75, 35);
            this.BlackList_RemoveButton.TabIndex = 5;
            this.BlackList_RemoveButton.Text = "Remove";
            this.BlackList_RemoveButton.UseVisualStyleBackColor = true;
            this.BlackList_RemoveButton.Click += new System.EventHandler(this.BlackList_RemoveButton_Click);
            // 
            // WhiteList_RemoveButton
            // 
            this.WhiteList_RemoveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.WhiteList_RemoveButton.Location = new System.Drawing.Point(423, 76);
            this.WhiteList_RemoveButton.Name = "WhiteList_RemoveButton";
            this.WhiteList_RemoveButton.Size = new System.Drawing.Size(75, 34);
            this.WhiteList_RemoveButton.TabIndex = 5;
            this.WhiteList_RemoveButton.Text = "Remove";
            this.WhiteList_RemoveButton.UseVisualStyleBackColor = true;
            this.WhiteList_RemoveButton.Click += new System.EventHandler(this.WhiteList_RemoveButton_Click);
            // 
            // WhiteList_AddButton
            // 
            this.WhiteList_AddButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.WhiteList_AddButton.Location = new System.Drawing.Point(251, 77);
            this.WhiteList_AddButton.Name = "WhiteList_AddButton";
            this.WhiteList_AddButton.Size = new System.Drawing.Size(75, 33);
            this.WhiteList_AddButton.TabIndex = 4;
            this.WhiteList_AddButton.Text = "Add";
            this.WhiteList_AddButton.UseVisualStyleBackColor = true;
            this.WhiteList_AddButton.Click += new System.EventHandler(this.WhiteList_AddButton_Click);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(248, 28);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(81, 17);
            this.label6.TabIndex = 2;
            this.label6.Text = "Username :";
            // 
            // WhiteList_UsernameBox
            // 
            this.WhiteList_UsernameBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.WhiteList_UsernameBox.Location = new System.Drawing.Point(251, 48);
            this.WhiteList_UsernameBox.Name = "WhiteList_UsernameBox";
            this.WhiteList_UsernameBox.Size = new System.Drawing.Size(247, 22);
            this.WhiteList_UsernameBox.TabIndex = 3;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(63, 17);
            this.label7.TabIndex = 0;
            this.label7.Text = "Players :";
            // 
            // WhiteList_PlayersListBox
            // 
            this.WhiteList_PlayersListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.WhiteList_PlayersListBox.FormattingEnabled = true;
            this.WhiteList_PlayersListBox.HorizontalScrollbar = true;
            this.WhiteList_PlayersListBox.ItemHeight = 16;
            this.WhiteList_PlayersListBox.Location = new System.Drawing.Point(11, 28);
            this.WhiteList_PlayersListBox.Name = "WhiteList_PlayersListBox";
            this.WhiteList_PlayersListBox.Size = new System.Drawing.Size(230, 404);
            this.WhiteList_PlayersListBox.Sorted = true;
            this.WhiteList_PlayersListBox.TabIndex = 1;
            this.WhiteList_PlayersListBox.SelectedIndexChanged += new System.EventHandler(this.WhiteList_PlayersListBox_SelectedIndexChanged);
            // 
            // Ops_RemoveButton
            // 
            this.Ops_RemoveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Ops_RemoveButton.Location = new System.Drawing.Point(423, 76);
            this.Ops_RemoveButton.Name = "Ops_RemoveButton";
            this.Ops_RemoveButton.Size = new System.Drawing.Size(75, 35);
            this.Ops_RemoveButton.TabIndex = 5;
            this.Ops_RemoveButton.Text = "Remove";
            this.Ops_RemoveButton.UseVisualStyleBackColor = true;
            this.Ops_RemoveButton.Click += new System.EventHandler(this.Ops_RemoveButton_Click);
            // 
            // Ops_AddButton
            // 
            this.Ops_AddButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Ops_AddButton.Location = new System.Drawing.Point(251, 77);
            this.Ops_AddButton.Name = "Ops_AddButton";
            this.Ops_AddButton.Size = new System.Drawing.Size(75, 34);
            this.Ops_AddButton.TabIndex = 4;
            this.Ops_AddButton.Text = "Add";
            this.Ops_AddButton.UseVisualStyleBackColor = true;
            this.Ops_AddButton.Click += new System.EventHandler(this.Ops_AddButton_Click);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(248, 28);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(81, 17);
            this.label8.TabIndex = 2;
            this.label8.Text = "Username :";
            // 
            // Ops_UsernameBox
            // 
            this.Ops_UsernameBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Ops_UsernameBox.Location = new System.Drawing.Point(251, 48);
            this.Ops_UsernameBox.Name = "Ops_UsernameBox";
            this.Ops_UsernameBox.Size = new System.Drawing.Size(247, 22);
            this.Ops_UsernameBox.TabIndex = 3;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 8);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(63, 17);
            this.label9.TabIndex = 0;
            this.label9.Text = "Players :";
            // 
            // Ops_PlayersListBox
            // 
            this.Ops_PlayersListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Ops_PlayersListBox.FormattingEnabled = true;
            this.Ops_PlayersListBox.HorizontalScrollbar = true;
            this.Ops_PlayersListBox.ItemHeight = 16;
            this.Ops_PlayersListBox.Location = new System.Drawing.Point(11, 28);
            this.Ops_PlayersListBox.Name = "Ops_PlayersListBox";
            this.Ops_PlayersListBox.Size = new System.Drawing.Size(230, 404);
            this.Ops_PlayersListBox.Sorted = true;
            this.Ops_PlayersListBox.TabIndex = 1;
            this.Ops_PlayersListBox.SelectedIndexChanged += new System.EventHandler(this.Ops_PlayersListBox_SelectedIndexChanged);
            // 
            // AllowNetherBox
            // 
            this.AllowNetherBox.AutoSize = true;
            this.AllowNetherBox.Location = new System.Drawing.Point(190, 39);
            this.AllowNetherBox.Name = "AllowNetherBox";
            this.AllowNetherBox.Size = new System.Drawing.Size(109, 21);
            this.AllowNetherBox.TabIndex = 8;
            this.AllowNetherBox.Text = "Allow Nether";
            this.AllowNetherBox.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(190, 72);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(94, 17);
            this.label10.TabIndex = 10;
            this.label10.Text = "World Name :";
            // 
            // WorldNameBox
            // 
            this.WorldNameBox.Location = new System.Drawing.Point(190, 92);
            this.WorldNameBox.Name = "WorldNameBox";
            this.WorldNameBox.Size = new System.Drawing.Size(194, 22);
            this.WorldNameBox.TabIndex = 11;
            // 
            // AllowFlightBox
            // 
            this.AllowFlightBox.AutoSize = true;
            this.AllowFlightBox.Location = new System.Drawing.Point(190, 12);
            this.AllowFlightBox.Name = "AllowFlightBox";
            this.AllowFlightBox.Size = new System.Drawing.Size(100, 21);
            this.AllowFlightBox.TabIndex = 7;
            this.AllowFlightBox.Text = "Allow Flight";
            this.AllowFlightBox.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(11, 17);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(88, 17);
            this.label11.TabIndex = 0;
            this.label11.Text = "Server Port :";
            // 
            // ServerPortBox
            // 
            this.ServerPortBox.Location = new System.Drawing.Point(11, 38);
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
            this.ServerPortBox.Size = new System.Drawing.Size(121, 22);
            this.ServerPortBox.TabIndex = 1;
            this.ServerPortBox.Value = new decimal(new int[] {
            25565,
            0,
            0,
            0});
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(190, 117);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(86, 17);
            this.label12.TabIndex = 12;
            this.label12.Text = "Level Type :";
            // 
            // LevelTypeBox
            // 
            this.LevelTypeBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LevelTypeBox.FormattingEnabled = true;
            this.LevelTypeBox.Items.AddRange(new object[] {
            "DEFAULT",
            "FLAT"});
            this.LevelTypeBox.Location = new System.Drawing.Point(190, 137);
            this.LevelTypeBox.Name = "LevelTypeBox";
            this.LevelTypeBox.Size = new System.Drawing.Size(120, 24);
            this.LevelTypeBox.TabIndex = 13;
            // 
            // UseWhiteListBox
            // 
            this.UseWhiteListBox.AutoSize = true;
            this.UseWhiteListBox.Location = new System.Drawing.Point(11, 156);
            this.UseWhiteListBox.Name = "UseWhiteListBox";
            this.UseWhiteListBox.Size = new System.Drawing.Size(121, 21);
            this.UseWhiteListBox.TabIndex = 6;
            this.UseWhiteListBox.Text = "Use White List";
            this.UseWhiteListBox.UseVisualStyleBackColor = true;
            // 
            // SpawnAnimalsBox
            // 
            this.SpawnAnimalsBox.AutoSize = true;
            this.SpawnAnimalsBox.Location = new System.Drawing.Point(190, 269);
            this.SpawnAnimalsBox.Name = "SpawnAnimalsBox";
            this.SpawnAnimalsBox.Size = new System.Drawing.Size(125, 21);
            this.SpawnAnimalsBox.TabIndex = 18;
            this.SpawnAnimalsBox.Text = "Spawn Animals";
            this.SpawnAnimalsBox.UseVisualStyleBackColor = true;
            // 
            // PvPBox
            // 
            this.PvPBox.AutoSize = true;
            this.PvPBox.Location = new System.Drawing.Point(319, 12);
            this.PvPBox.Name = "PvPBox";
            this.PvPBox.Size = new System.Drawing.Size(136, 21);
            this.PvPBox.TabIndex = 9;
            this.PvPBox.Text = "Player vs. Player";
            this.PvPBox.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(190, 164);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(69, 17);
            this.label13.TabIndex = 14;
            this.label13.Text = "Difficulty :";
            // 
            // DifficultyBox
            // 
            this.DifficultyBox.Location = new System.Drawing.Point(190, 185);
            this.DifficultyBox.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.DifficultyBox.Name = "DifficultyBox";
            this.DifficultyBox.Size = new System.Drawing.Size(120, 22);
            this.DifficultyBox.TabIndex = 15;
            this.DifficultyBox.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(190, 216);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(93, 17);
            this.label14.TabIndex = 16;
            this.label14.Text = "Game Mode :";
            // 
            // GameModeBox
            // 
            this.GameModeBox.Location = new System.Drawing.Point(190, 236);
            this.GameModeBox.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.GameModeBox.Name = "GameModeBox";
            this.GameModeBox.Size = new System.Drawing.Size(120, 22);
            this.GameModeBox.TabIndex = 17;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(11, 63);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(92, 17);
            this.label15.TabIndex = 2;
            this.label15.Text = "Max Players :";
            // 
            // MaxPlayersBox
            // 
            this.MaxPlayersBox.Location = new System.Drawing.Point(11, 83);
            this.MaxPlayersBox.Name = "MaxPlayersBox";
            this.MaxPlayersBox.Size = new System.Drawing.Size(121, 22);
            this.MaxPlayersBox.TabIndex = 3;
            // 
            // SpawnMonstersBox
            // 
            this.SpawnMonstersBox.AutoSize = true;
            this.SpawnMonstersBox.Location = new System.Drawing.Point(190, 296);
            this.SpawnMonstersBox.Name = "SpawnMonstersBox";
            this.SpawnMonstersBox.Size = new System.Drawing.Size(134, 21);
            this.SpawnMonstersBox.TabIndex = 19;
            this.SpawnMonstersBox.Text = "Spawn Monsters";
            this.SpawnMonstersBox.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(11, 108);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(104, 17);
            this.label16.TabIndex = 4;
            this.label16.Text = "View Distance :";
            // 
            // ViewDistanceBox
            // 
            this.ViewDistanceBox.Location = new System.Drawing.Point(11, 128);
            this.ViewDistanceBox.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.ViewDistanceBox.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.ViewDistanceBox.Name = "ViewDistanceBox";
            this.ViewDistanceBox.Size = new System.Drawing.Size(121, 22);
            this.ViewDistanceBox.TabIndex = 5;
            this.ViewDistanceBox.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(11, 350);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(140, 17);
            this.label17.TabIndex = 21;
            this.label17.Text = "Message of the day :";
            // 
            // MOTDBox
            // 
            this.MOTDBox.Location = new System.Drawing.Point(11, 371);
            this.MOTDBox.MaxLength = 100;
            this.MOTDBox.Name = "MOTDBox";
            this.MOTDBox.Size = new System.Drawing.Size(487, 22);
            this.MOTDBox.TabIndex = 22;
            // 
            // SpawnNPCsBox
            // 
            this.SpawnNPCsBox.AutoSize = true;
            this.SpawnNPCsBox.Location = new System.Drawing.Point(190, 324);
            this.SpawnNPCsBox.Name = "SpawnNPCsBox";
            this.SpawnNPCsBox.Size = new System.Drawing.Size(219, 21);
            this.SpawnNPCsBox.TabIndex = 20;
            this.SpawnNPCsBox.Text = "Spawn Non-player Characters";
            this.SpawnNPCsBox.UseVisualStyleBackColor = true;
            // 
            // General_SetButton
            // 
            this.General_SetButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.General_SetButton.Location = new System.Drawing.Point(163, 394);
            this.General_SetButton.Name = "General_SetButton";
            this.General_SetButton.Size = new System.Drawing.Size(147, 41);
            this.General_SetButton.TabIndex = 23;
            this.General_SetButton.Text = "Set Values";
            this.General_SetButton.UseVisualStyleBackColor = false;
            this.General_SetButton.Click += new System.EventHandler(this.General_SetButton_Click);
            // 
            // SettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(514, 472);
            this.Controls.Add(this.MainTabControl);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Server Settings";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SettingsForm_FormClosing);
            this.Load += new System.EventHandler(this.SettingsForm_Load);
            this.MainTabControl.ResumeLayout(false);
            this.GeneralTabPage.ResumeLayout(false);
            this.GeneralTabPage.PerformLayout();
            this.AllTabPage.ResumeLayout(false);
            this.AllTabPage.PerformLayout();
            this.BlackListTabPage.ResumeLayout(false);
            this.BlackListTabPage.PerformLayout();
            this.WhiteListTabPage.ResumeLayout(false);
            this.WhiteListTabPage.PerformLayout();
            this.OpsTabPage.ResumeLayout(false);
            this.OpsTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ServerPortBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DifficultyBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GameModeBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxPlayersBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewDistanceBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl MainTabControl;
        private System.Windows.Forms.TabPage AllTabPage;
        private System.Windows.Forms.ListBox All_SettingsListBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button All_SettingSetButton;
        private System.Windows.Forms.TextBox All_SettingKeyBox;
        private System.Windows.Forms.TextBox All_SettingValueBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button All_SettingRemoveButton;
        private System.Windows.Forms.TabPage BlackListTabPage;
        private System.Windows.Forms.TabPage WhiteListTabPage;
        private System.Windows.Forms.TabPage OpsTabPage;
        private System.Windows.Forms.TabPage GeneralTabPage;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ListBox BlackList_PlayersListBox;
        private System.Windows.Forms.Button BlackList_RemoveButton;
        private System.Windows.Forms.Button BlackList_AddButton;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox BlackList_UsernameBox;
        private System.Windows.Forms.Button WhiteList_RemoveButton;
        private System.Windows.Forms.Button WhiteList_AddButton;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox WhiteList_UsernameBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ListBox WhiteList_PlayersListBox;
        private System.Windows.Forms.Button Ops_RemoveButton;
        private System.Windows.Forms.Button Ops_AddButton;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox Ops_UsernameBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ListBox Ops_PlayersListBox;
        private System.Windows.Forms.CheckBox AllowNetherBox;
        private System.Windows.Forms.TextBox WorldNameBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox AllowFlightBox;
        private System.Windows.Forms.NumericUpDown ServerPortBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox LevelTypeBox;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.CheckBox UseWhiteListBox;
        private System.Windows.Forms.CheckBox SpawnAnimalsBox;
        private System.Windows.Forms.CheckBox PvPBox;
        private System.Windows.Forms.NumericUpDown DifficultyBox;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown GameModeBox;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown MaxPlayersBox;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.CheckBox SpawnMonstersBox;
        private System.Windows.Forms.NumericUpDown ViewDistanceBox;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox MOTDBox;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.CheckBox SpawnNPCsBox;
        private System.Windows.Forms.Button General_SetButton;
    }
}
