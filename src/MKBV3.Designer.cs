namespace MediaKeyBinderV3
{
    partial class MKBV3
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MKBV3));
            this.CloseButton = new System.Windows.Forms.Button();
            this.MKBV3_NotifIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.NotifMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.NotifItem_Show = new System.Windows.Forms.ToolStripMenuItem();
            this.NotifItem_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.VolUp = new System.Windows.Forms.Button();
            this.VolDown = new System.Windows.Forms.Button();
            this.NextTrack = new System.Windows.Forms.Button();
            this.PrevTrack = new System.Windows.Forms.Button();
            this.Mute = new System.Windows.Forms.Button();
            this.Label_PlayPause = new System.Windows.Forms.Label();
            this.Label_VolumeUp = new System.Windows.Forms.Label();
            this.Label_VolumeDown = new System.Windows.Forms.Label();
            this.Label_Mute = new System.Windows.Forms.Label();
            this.Label_NextTrack = new System.Windows.Forms.Label();
            this.Label_PrevTrack = new System.Windows.Forms.Label();
            this.PlayPause_Alt = new System.Windows.Forms.CheckBox();
            this.PlayPause_Shift = new System.Windows.Forms.CheckBox();
            this.PlayPause_WinKey = new System.Windows.Forms.CheckBox();
            this.PlayPause_Ctrl = new System.Windows.Forms.CheckBox();
            this.Label_WinKey = new System.Windows.Forms.Label();
            this.Label_Shift = new System.Windows.Forms.Label();
            this.Label_Alt = new System.Windows.Forms.Label();
            this.Label_Ctrl = new System.Windows.Forms.Label();
            this.NextTrack_WinKey = new System.Windows.Forms.CheckBox();
            this.NextTrack_Shift = new System.Windows.Forms.CheckBox();
            this.NextTrack_Alt = new System.Windows.Forms.CheckBox();
            this.NextTrack_Ctrl = new System.Windows.Forms.CheckBox();
            this.PrevTrack_WinKey = new System.Windows.Forms.CheckBox();
            this.PrevTrack_Shift = new System.Windows.Forms.CheckBox();
            this.PrevTrack_Alt = new System.Windows.Forms.CheckBox();
            this.PrevTrack_Ctrl = new System.Windows.Forms.CheckBox();
            this.VolUp_WinKey = new System.Windows.Forms.CheckBox();
            this.VolUp_Shift = new System.Windows.Forms.CheckBox();
            this.VolUp_Alt = new System.Windows.Forms.CheckBox();
            this.VolUp_Ctrl = new System.Windows.Forms.CheckBox();
            this.VolDown_WinKey = new System.Windows.Forms.CheckBox();
            this.VolDown_Shift = new System.Windows.Forms.CheckBox();
            this.VolDown_Alt = new System.Windows.Forms.CheckBox();
            this.VolDown_Ctrl = new System.Windows.Forms.CheckBox();
            this.Mute_WinKey = new System.Windows.Forms.CheckBox();
            this.Mute_Shift = new System.Windows.Forms.CheckBox();
            this.Mute_Alt = new System.Windows.Forms.CheckBox();
            this.Mute_Ctrl = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.RunOnStartup = new System.Windows.Forms.CheckBox();
            this.PlayPause = new System.Windows.Forms.Button();
            this.NotifMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // CloseButton
            // 
            this.CloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CloseButton.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.CloseButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CloseButton.Location = new System.Drawing.Point(341, 12);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(22, 23);
            this.CloseButton.TabIndex = 0;
            this.CloseButton.Text = "X";
            this.CloseButton.UseVisualStyleBackColor = false;
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // MKBV3_NotifIcon
            // 
            this.MKBV3_NotifIcon.BalloonTipText = "Media Key Binder V3";
            this.MKBV3_NotifIcon.ContextMenuStrip = this.NotifMenu;
            this.MKBV3_NotifIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("MKBV3_NotifIcon.Icon")));
            this.MKBV3_NotifIcon.Text = "Media Key Binder V3";
            this.MKBV3_NotifIcon.Visible = true;
            // 
            // NotifMenu
            // 
            this.NotifMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NotifItem_Show,
            this.NotifItem_Exit});
            this.NotifMenu.Name = "NotifMenu";
            this.NotifMenu.Size = new System.Drawing.Size(104, 48);
            // 
            // NotifItem_Show
            // 
            this.NotifItem_Show.Name = "NotifItem_Show";
            this.NotifItem_Show.Size = new System.Drawing.Size(103, 22);
            this.NotifItem_Show.Text = "Show";
            this.NotifItem_Show.Click += new System.EventHandler(this.NotifItem_Show_Click);
            // 
            // NotifItem_Exit
            // 
            this.NotifItem_Exit.Name = "NotifItem_Exit";
            this.NotifItem_Exit.Size = new System.Drawing.Size(103, 22);
            this.NotifItem_Exit.Text = "Exit";
            this.NotifItem_Exit.Click += new System.EventHandler(this.NotifItem_Exit_Click);
            // 
            // VolUp
            // 
            this.VolUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.VolUp.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.VolUp.BackgroundImage = global::MediaKeyBinderV3.Properties.Resources.volup;
            this.VolUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.VolUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.VolUp.Location = new System.Drawing.Point(158, 132);
            this.VolUp.Name = "VolUp";
            this.VolUp.Size = new System.Drawing.Size(90, 23);
            this.VolUp.TabIndex = 2;
            this.VolUp.TabStop = false;
            this.VolUp.UseVisualStyleBackColor = false;
            this.VolUp.Click += new System.EventHandler(this.VolUp_Click);
            this.VolUp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VolUp_MouseDown);
            // 
            // VolDown
            // 
            this.VolDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.VolDown.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.VolDown.BackgroundImage = global::MediaKeyBinderV3.Properties.Resources.volDown;
            this.VolDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.VolDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.VolDown.Location = new System.Drawing.Point(158, 161);
            this.VolDown.Name = "VolDown";
            this.VolDown.Size = new System.Drawing.Size(90, 23);
            this.VolDown.TabIndex = 3;
            this.VolDown.TabStop = false;
            this.VolDown.UseVisualStyleBackColor = false;
            this.VolDown.Click += new System.EventHandler(this.VolDown_Click);
            this.VolDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VolDown_MouseDown);
            // 
            // NextTrack
            // 
            this.NextTrack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.NextTrack.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.NextTrack.BackgroundImage = global::MediaKeyBinderV3.Properties.Resources.nextTrack;
            this.NextTrack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.NextTrack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NextTrack.Location = new System.Drawing.Point(158, 74);
            this.NextTrack.Name = "NextTrack";
            this.NextTrack.Size = new System.Drawing.Size(90, 23);
            this.NextTrack.TabIndex = 4;
            this.NextTrack.TabStop = false;
            this.NextTrack.UseVisualStyleBackColor = false;
            this.NextTrack.Click += new System.EventHandler(this.NextTrack_Click);
            this.NextTrack.MouseDown += new System.Windows.Forms.MouseEventHandler(this.NextTrack_MouseDown);
            // 
            // PrevTrack
            // 
            this.PrevTrack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PrevTrack.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.PrevTrack.BackgroundImage = global::MediaKeyBinderV3.Properties.Resources.prevTrack;
            this.PrevTrack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.PrevTrack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PrevTrack.Location = new System.Drawing.Point(158, 103);
            this.PrevTrack.Name = "PrevTrack";
            this.PrevTrack.Size = new System.Drawing.Size(90, 23);
            this.PrevTrack.TabIndex = 5;
            this.PrevTrack.TabStop = false;
            this.PrevTrack.UseVisualStyleBackColor = false;
            this.PrevTrack.Click += new System.EventHandler(this.PrevTrack_Click);
            this.PrevTrack.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PrevTrack_MouseDown);
            // 
            // Mute
            // 
            this.Mute.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Mute.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.Mute.BackgroundImage = global::MediaKeyBinderV3.Properties.Resources.mute;
            this.Mute.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Mute.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Mute.Location = new System.Drawing.Point(158, 190);
            this.Mute.Name = "Mute";
            this.Mute.Size = new System.Drawing.Size(90, 23);
            this.Mute.TabIndex = 6;
            this.Mute.TabStop = false;
            this.Mute.UseVisualStyleBackColor = false;
            this.Mute.Click += new System.EventHandler(this.Mute_Click);
            this.Mute.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Mute_MouseDown);
            // 
            // Label_PlayPause
            // 
            this.Label_PlayPause.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Label_PlayPause.AutoSize = true;
            this.Label_PlayPause.BackColor = System.Drawing.Color.Gray;
            this.Label_PlayPause.Location = new System.Drawing.Point(254, 45);
            this.Label_PlayPause.MaximumSize = new System.Drawing.Size(110, 0);
            this.Label_PlayPause.MinimumSize = new System.Drawing.Size(110, 0);
            this.Label_PlayPause.Name = "Label_PlayPause";
            this.Label_PlayPause.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.Label_PlayPause.Size = new System.Drawing.Size(110, 23);
            this.Label_PlayPause.TabIndex = 8;
            this.Label_PlayPause.Text = "--";
            // 
            // Label_VolumeUp
            // 
            this.Label_VolumeUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Label_VolumeUp.AutoSize = true;
            this.Label_VolumeUp.BackColor = System.Drawing.Color.Gray;
            this.Label_VolumeUp.Location = new System.Drawing.Point(253, 132);
            this.Label_VolumeUp.MaximumSize = new System.Drawing.Size(110, 0);
            this.Label_VolumeUp.MinimumSize = new System.Drawing.Size(110, 0);
            this.Label_VolumeUp.Name = "Label_VolumeUp";
            this.Label_VolumeUp.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.Label_VolumeUp.Size = new System.Drawing.Size(110, 23);
            this.Label_VolumeUp.TabIndex = 9;
            this.Label_VolumeUp.Text = "--";
            // 
            // Label_VolumeDown
            // 
            this.Label_VolumeDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Label_VolumeDown.AutoSize = true;
            this.Label_VolumeDown.BackColor = System.Drawing.Color.Gray;
            this.Label_VolumeDown.Location = new System.Drawing.Point(253, 161);
            this.Label_VolumeDown.MaximumSize = new System.Drawing.Size(110, 0);
            this.Label_VolumeDown.MinimumSize = new System.Drawing.Size(110, 0);
            this.Label_VolumeDown.Name = "Label_VolumeDown";
            this.Label_VolumeDown.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.Label_VolumeDown.Size = new System.Drawing.Size(110, 23);
            this.Label_VolumeDown.TabIndex = 10;
            this.Label_VolumeDown.Text = "--";
            // 
            // Label_Mute
            // 
            this.Label_Mute.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Label_Mute.AutoSize = true;
            this.Label_Mute.BackColor = System.Drawing.Color.Gray;
            this.Label_Mute.Location = new System.Drawing.Point(253, 190);
            this.Label_Mute.MaximumSize = new System.Drawing.Size(110, 0);
            this.Label_Mute.MinimumSize = new System.Drawing.Size(110, 0);
            this.Label_Mute.Name = "Label_Mute";
            this.Label_Mute.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.Label_Mute.Size = new System.Drawing.Size(110, 23);
            this.Label_Mute.TabIndex = 11;
            this.Label_Mute.Text = "--";
            // 
            // Label_NextTrack
            // 
            this.Label_NextTrack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Label_NextTrack.AutoSize = true;
            this.Label_NextTrack.BackColor = System.Drawing.Color.Gray;
            this.Label_NextTrack.Location = new System.Drawing.Point(253, 74);
            this.Label_NextTrack.MaximumSize = new System.Drawing.Size(110, 0);
            this.Label_NextTrack.MinimumSize = new System.Drawing.Size(110, 0);
            this.Label_NextTrack.Name = "Label_NextTrack";
            this.Label_NextTrack.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.Label_NextTrack.Size = new System.Drawing.Size(110, 23);
            this.Label_NextTrack.TabIndex = 12;
            this.Label_NextTrack.Text = "--";
            // 
            // Label_PrevTrack
            // 
            this.Label_PrevTrack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Label_PrevTrack.AutoSize = true;
            this.Label_PrevTrack.BackColor = System.Drawing.Color.Gray;
            this.Label_PrevTrack.Location = new System.Drawing.Point(253, 103);
            this.Label_PrevTrack.MaximumSize = new System.Drawing.Size(110, 0);
            this.Label_PrevTrack.MinimumSize = new System.Drawing.Size(110, 0);
            this.Label_PrevTrack.Name = "Label_PrevTrack";
            this.Label_PrevTrack.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.Label_PrevTrack.Size = new System.Drawing.Size(110, 23);
            this.Label_PrevTrack.TabIndex = 13;
            this.Label_PrevTrack.Text = "--";
            // 
            // PlayPause_Alt
            // 
            this.PlayPause_Alt.AutoSize = true;
            this.PlayPause_Alt.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.PlayPause_Alt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PlayPause_Alt.Location = new System.Drawing.Point(50, 49);
            this.PlayPause_Alt.Name = "PlayPause_Alt";
            this.PlayPause_Alt.Size = new System.Drawing.Size(12, 11);
            this.PlayPause_Alt.TabIndex = 19;
            this.PlayPause_Alt.TabStop = false;
            this.PlayPause_Alt.UseVisualStyleBackColor = false;
            this.PlayPause_Alt.CheckedChanged += new System.EventHandler(this.PlayPause_Alt_CheckedChanged);
            // 
            // PlayPause_Shift
            // 
            this.PlayPause_Shift.AutoSize = true;
            this.PlayPause_Shift.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.PlayPause_Shift.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PlayPause_Shift.Location = new System.Drawing.Point(86, 49);
            this.PlayPause_Shift.Name = "PlayPause_Shift";
            this.PlayPause_Shift.Size = new System.Drawing.Size(12, 11);
            this.PlayPause_Shift.TabIndex = 20;
            this.PlayPause_Shift.TabStop = false;
            this.PlayPause_Shift.UseVisualStyleBackColor = false;
            this.PlayPause_Shift.CheckedChanged += new System.EventHandler(this.PlayPause_Shift_CheckedChanged);
            // 
            // PlayPause_WinKey
            // 
            this.PlayPause_WinKey.AutoSize = true;
            this.PlayPause_WinKey.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.PlayPause_WinKey.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PlayPause_WinKey.Location = new System.Drawing.Point(124, 49);
            this.PlayPause_WinKey.Name = "PlayPause_WinKey";
            this.PlayPause_WinKey.Size = new System.Drawing.Size(12, 11);
            this.PlayPause_WinKey.TabIndex = 21;
            this.PlayPause_WinKey.TabStop = false;
            this.PlayPause_WinKey.UseVisualStyleBackColor = false;
            this.PlayPause_WinKey.CheckedChanged += new System.EventHandler(this.PlayPause_WinKey_CheckedChanged);
            // 
            // PlayPause_Ctrl
            // 
            this.PlayPause_Ctrl.AutoSize = true;
            this.PlayPause_Ctrl.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.PlayPause_Ctrl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PlayPause_Ctrl.Location = new System.Drawing.Point(18, 49);
            this.PlayPause_Ctrl.Name = "PlayPause_Ctrl";
            this.PlayPause_Ctrl.Size = new System.Drawing.Size(12, 11);
            this.PlayPause_Ctrl.TabIndex = 18;
            this.PlayPause_Ctrl.TabStop = false;
            this.PlayPause_Ctrl.UseVisualStyleBackColor = false;
            this.PlayPause_Ctrl.CheckedChanged += new System.EventHandler(this.PlayPause_Ctrl_CheckedChanged);
            // 
            // Label_WinKey
            // 
            this.Label_WinKey.AutoSize = true;
            this.Label_WinKey.Location = new System.Drawing.Point(113, 21);
            this.Label_WinKey.Name = "Label_WinKey";
            this.Label_WinKey.Size = new System.Drawing.Size(44, 13);
            this.Label_WinKey.TabIndex = 17;
            this.Label_WinKey.Text = "WinKey";
            // 
            // Label_Shift
            // 
            this.Label_Shift.AutoSize = true;
            this.Label_Shift.Location = new System.Drawing.Point(80, 21);
            this.Label_Shift.Name = "Label_Shift";
            this.Label_Shift.Size = new System.Drawing.Size(28, 13);
            this.Label_Shift.TabIndex = 16;
            this.Label_Shift.Text = "Shift";
            // 
            // Label_Alt
            // 
            this.Label_Alt.AutoSize = true;
            this.Label_Alt.Location = new System.Drawing.Point(50, 21);
            this.Label_Alt.Name = "Label_Alt";
            this.Label_Alt.Size = new System.Drawing.Size(19, 13);
            this.Label_Alt.TabIndex = 15;
            this.Label_Alt.Text = "Alt";
            // 
            // Label_Ctrl
            // 
            this.Label_Ctrl.AutoSize = true;
            this.Label_Ctrl.Location = new System.Drawing.Point(14, 21);
            this.Label_Ctrl.Name = "Label_Ctrl";
            this.Label_Ctrl.Size = new System.Drawing.Size(22, 13);
            this.Label_Ctrl.TabIndex = 14;
            this.Label_Ctrl.Text = "Ctrl";
            // 
            // NextTrack_WinKey
            // 
            this.NextTrack_WinKey.AutoSize = true;
            this.NextTrack_WinKey.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.NextTrack_WinKey.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NextTrack_WinKey.Location = new System.Drawing.Point(124, 79);
            this.NextTrack_WinKey.Name = "NextTrack_WinKey";
            this.NextTrack_WinKey.Size = new System.Drawing.Size(12, 11);
            this.NextTrack_WinKey.TabIndex = 25;
            this.NextTrack_WinKey.TabStop = false;
            this.NextTrack_WinKey.UseVisualStyleBackColor = false;
            this.NextTrack_WinKey.CheckedChanged += new System.EventHandler(this.NextTrack_WinKey_CheckedChanged);
            // 
            // NextTrack_Shift
            // 
            this.NextTrack_Shift.AutoSize = true;
            this.NextTrack_Shift.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.NextTrack_Shift.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NextTrack_Shift.Location = new System.Drawing.Point(85, 79);
            this.NextTrack_Shift.Name = "NextTrack_Shift";
            this.NextTrack_Shift.Size = new System.Drawing.Size(12, 11);
            this.NextTrack_Shift.TabIndex = 24;
            this.NextTrack_Shift.TabStop = false;
            this.NextTrack_Shift.UseVisualStyleBackColor = false;
            this.NextTrack_Shift.CheckedChanged += new System.EventHandler(this.NextTrack_Shift_CheckedChanged);
            // 
            // NextTrack_Alt
            // 
            this.NextTrack_Alt.AutoSize = true;
            this.NextTrack_Alt.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.NextTrack_Alt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NextTrack_Alt.Location = new System.Drawing.Point(50, 79);
            this.NextTrack_Alt.Name = "NextTrack_Alt";
            this.NextTrack_Alt.Size = new System.Drawing.Size(12, 11);
            this.NextTrack_Alt.TabIndex = 23;
            this.NextTrack_Alt.TabStop = false;
            this.NextTrack_Alt.UseVisualStyleBackColor = false;
            this.NextTrack_Alt.CheckedChanged += new System.EventHandler(this.NextTrack_Alt_CheckedChanged);
            // 
            // NextTrack_Ctrl
            // 
            this.NextTrack_Ctrl.AutoSize = true;
            this.NextTrack_Ctrl.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.NextTrack_Ctrl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NextTrack_Ctrl.Location = new System.Drawing.Point(17, 79);
            this.NextTrack_Ctrl.Name = "NextTrack_Ctrl";
            this.NextTrack_Ctrl.Size = new System.Drawing.Size(12, 11);
            this.NextTrack_Ctrl.TabIndex = 22;
            this.NextTrack_Ctrl.TabStop = false;
            this.NextTrack_Ctrl.UseVisualStyleBackColor = false;
            this.NextTrack_Ctrl.CheckedChanged += new System.EventHandler(this.NextTrack_Ctrl_CheckedChanged);
            // 
            // PrevTrack_WinKey
            // 
            this.PrevTrack_WinKey.AutoSize = true;
            this.PrevTrack_WinKey.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.PrevTrack_WinKey.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PrevTrack_WinKey.Location = new System.Drawing.Point(125, 108);
            this.PrevTrack_WinKey.Name = "PrevTrack_WinKey";
            this.PrevTrack_WinKey.Size = new System.Drawing.Size(12, 11);
            this.PrevTrack_WinKey.TabIndex = 29;
            this.PrevTrack_WinKey.TabStop = false;
            this.PrevTrack_WinKey.UseVisualStyleBackColor = false;
            this.PrevTrack_WinKey.CheckedChanged += new System.EventHandler(this.PrevTrack_WinKey_CheckedChanged);
            // 
            // PrevTrack_Shift
            // 
            this.PrevTrack_Shift.AutoSize = true;
            this.PrevTrack_Shift.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.PrevTrack_Shift.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PrevTrack_Shift.Location = new System.Drawing.Point(86, 108);
            this.PrevTrack_Shift.Name = "PrevTrack_Shift";
            this.PrevTrack_Shift.Size = new System.Drawing.Size(12, 11);
            this.PrevTrack_Shift.TabIndex = 28;
            this.PrevTrack_Shift.TabStop = false;
            this.PrevTrack_Shift.UseVisualStyleBackColor = false;
            this.PrevTrack_Shift.CheckedChanged += new System.EventHandler(this.PrevTrack_Shift_CheckedChanged);
            // 
            // PrevTrack_Alt
            // 
            this.PrevTrack_Alt.AutoSize = true;
            this.PrevTrack_Alt.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.PrevTrack_Alt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PrevTrack_Alt.Location = new System.Drawing.Point(51, 108);
            this.PrevTrack_Alt.Name = "PrevTrack_Alt";
            this.PrevTrack_Alt.Size = new System.Drawing.Size(12, 11);
            this.PrevTrack_Alt.TabIndex = 27;
            this.PrevTrack_Alt.TabStop = false;
            this.PrevTrack_Alt.UseVisualStyleBackColor = false;
            this.PrevTrack_Alt.CheckedChanged += new System.EventHandler(this.PrevTrack_Alt_CheckedChanged);
            // 
            // PrevTrack_Ctrl
            // 
            this.PrevTrack_Ctrl.AutoSize = true;
            this.PrevTrack_Ctrl.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.PrevTrack_Ctrl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PrevTrack_Ctrl.Location = new System.Drawing.Point(17, 108);
            this.PrevTrack_Ctrl.Name = "PrevTrack_Ctrl";
            this.PrevTrack_Ctrl.Size = new System.Drawing.Size(12, 11);
            this.PrevTrack_Ctrl.TabIndex = 26;
            this.PrevTrack_Ctrl.TabStop = false;
            this.PrevTrack_Ctrl.UseVisualStyleBackColor = false;
            this.PrevTrack_Ctrl.CheckedChanged += new System.EventHandler(this.PrevTrack_Ctrl_CheckedChanged);
            // 
            // VolUp_WinKey
            // 
            this.VolUp_WinKey.AutoSize = true;
            this.VolUp_WinKey.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.VolUp_WinKey.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.VolUp_WinKey.Location = new System.Drawing.Point(125, 137);
            this.VolUp_WinKey.Name = "VolUp_WinKey";
            this.VolUp_WinKey.Size = new System.Drawing.Size(12, 11);
            this.VolUp_WinKey.TabIndex = 33;
            this.VolUp_WinKey.TabStop = false;
            this.VolUp_WinKey.UseVisualStyleBackColor = false;
            this.VolUp_WinKey.CheckedChanged += new System.EventHandler(this.VolUp_WinKey_CheckedChanged);
            // 
            // VolUp_Shift
            // 
            this.VolUp_Shift.AutoSize = true;
            this.VolUp_Shift.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.VolUp_Shift.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.VolUp_Shift.Location = new System.Drawing.Point(86, 137);
            this.VolUp_Shift.Name = "VolUp_Shift";
            this.VolUp_Shift.Size = new System.Drawing.Size(12, 11);
            this.VolUp_Shift.TabIndex = 32;
            this.VolUp_Shift.TabStop = false;
            this.VolUp_Shift.UseVisualStyleBackColor = false;
            this.VolUp_Shift.CheckedChanged += new System.EventHandler(this.VolUp_Shift_CheckedChanged);
            // 
            // VolUp_Alt
            // 
            this.VolUp_Alt.AutoSize = true;
            this.VolUp_Alt.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.VolUp_Alt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.VolUp_Alt.Location = new System.Drawing.Point(51, 137);
            this.VolUp_Alt.Name = "VolUp_Alt";
            this.VolUp_Alt.Size = new System.Drawing.Size(12, 11);
            this.VolUp_Alt.TabIndex = 31;
            this.VolUp_Alt.TabStop = false;
            this.VolUp_Alt.UseVisualStyleBackColor = false;
            this.VolUp_Alt.CheckedChanged += new System.EventHandler(this.VolUp_Alt_CheckedChanged);
            // 
            // VolUp_Ctrl
            // 
            this.VolUp_Ctrl.AutoSize = true;
            this.VolUp_Ctrl.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.VolUp_Ctrl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.VolUp_Ctrl.Location = new System.Drawing.Point(17, 137);
            this.VolUp_Ctrl.Name = "VolUp_Ctrl";
            this.VolUp_Ctrl.Size = new System.Drawing.Size(12, 11);
            this.VolUp_Ctrl.TabIndex = 30;
            this.VolUp_Ctrl.TabStop = false;
            this.VolUp_Ctrl.UseVisualStyleBackColor = false;
            this.VolUp_Ctrl.CheckedChanged += new System.EventHandler(this.VolUp_Ctrl_CheckedChanged);
            // 
            // VolDown_WinKey
            // 
            this.VolDown_WinKey.AutoSize = true;
            this.VolDown_WinKey.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.VolDown_WinKey.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.VolDown_WinKey.Location = new System.Drawing.Point(125, 166);
            this.VolDown_WinKey.Name = "VolDown_WinKey";
            this.VolDown_WinKey.Size = new System.Drawing.Size(12, 11);
            this.VolDown_WinKey.TabIndex = 37;
            this.VolDown_WinKey.TabStop = false;
            this.VolDown_WinKey.UseVisualStyleBackColor = false;
            this.VolDown_WinKey.CheckedChanged += new System.EventHandler(this.VolDown_WinKey_CheckedChanged);
            // 
            // VolDown_Shift
            // 
            this.VolDown_Shift.AutoSize = true;
            this.VolDown_Shift.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.VolDown_Shift.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.VolDown_Shift.Location = new System.Drawing.Point(86, 166);
            this.VolDown_Shift.Name = "VolDown_Shift";
            this.VolDown_Shift.Size = new System.Drawing.Size(12, 11);
            this.VolDown_Shift.TabIndex = 36;
            this.VolDown_Shift.TabStop = false;
            this.VolDown_Shift.UseVisualStyleBackColor = false;
            this.VolDown_Shift.CheckedChanged += new System.EventHandler(this.VolDown_Shift_CheckedChanged);
            // 
            // VolDown_Alt
            // 
            this.VolDown_Alt.AutoSize = true;
            this.VolDown_Alt.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.VolDown_Alt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.VolDown_Alt.Location = new System.Drawing.Point(51, 166);
            this.VolDown_Alt.Name = "VolDown_Alt";
            this.VolDown_Alt.Size = new System.Drawing.Size(12, 11);
            this.VolDown_Alt.TabIndex = 35;
            this.VolDown_Alt.TabStop = false;
            this.VolDown_Alt.UseVisualStyleBackColor = false;
            this.VolDown_Alt.CheckedChanged += new System.EventHandler(this.VolDown_Alt_CheckedChanged);
            // 
            // VolDown_Ctrl
            // 
            this.VolDown_Ctrl.AutoSize = true;
            this.VolDown_Ctrl.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.VolDown_Ctrl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.VolDown_Ctrl.Location = new System.Drawing.Point(17, 166);
            this.VolDown_Ctrl.Name = "VolDown_Ctrl";
            this.VolDown_Ctrl.Size = new System.Drawing.Size(12, 11);
            this.VolDown_Ctrl.TabIndex = 34;
            this.VolDown_Ctrl.TabStop = false;
            this.VolDown_Ctrl.UseVisualStyleBackColor = false;
            this.VolDown_Ctrl.CheckedChanged += new System.EventHandler(this.VolDown_Ctrl_CheckedChanged);
            // 
            // Mute_WinKey
            // 
            this.Mute_WinKey.AutoSize = true;
            this.Mute_WinKey.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.Mute_WinKey.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Mute_WinKey.Location = new System.Drawing.Point(125, 195);
            this.Mute_WinKey.Name = "Mute_WinKey";
            this.Mute_WinKey.Size = new System.Drawing.Size(12, 11);
            this.Mute_WinKey.TabIndex = 41;
            this.Mute_WinKey.TabStop = false;
            this.Mute_WinKey.UseVisualStyleBackColor = false;
            this.Mute_WinKey.CheckedChanged += new System.EventHandler(this.Mute_WinKey_CheckedChanged);
            // 
            // Mute_Shift
            // 
            this.Mute_Shift.AutoSize = true;
            this.Mute_Shift.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.Mute_Shift.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Mute_Shift.Location = new System.Drawing.Point(86, 195);
            this.Mute_Shift.Name = "Mute_Shift";
            this.Mute_Shift.Size = new System.Drawing.Size(12, 11);
            this.Mute_Shift.TabIndex = 40;
            this.Mute_Shift.TabStop = false;
            this.Mute_Shift.UseVisualStyleBackColor = false;
            this.Mute_Shift.CheckedChanged += new System.EventHandler(this.Mute_Shift_CheckedChanged);
            // 
            // Mute_Alt
            // 
            this.Mute_Alt.AutoSize = true;
            this.Mute_Alt.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.Mute_Alt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Mute_Alt.Location = new System.Drawing.Point(51, 195);
            this.Mute_Alt.Name = "Mute_Alt";
            this.Mute_Alt.Size = new System.Drawing.Size(12, 11);
            this.Mute_Alt.TabIndex = 39;
            this.Mute_Alt.TabStop = false;
            this.Mute_Alt.UseVisualStyleBackColor = false;
            this.Mute_Alt.CheckedChanged += new System.EventHandler(this.Mute_Alt_CheckedChanged);
            // 
            // Mute_Ctrl
            // 
            this.Mute_Ctrl.AutoSize = true;
            this.Mute_Ctrl.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.Mute_Ctrl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Mute_Ctrl.Location = new System.Drawing.Point(17, 195);
            this.Mute_Ctrl.Name = "Mute_Ctrl";
            this.Mute_Ctrl.Size = new System.Drawing.Size(12, 11);
            this.Mute_Ctrl.TabIndex = 38;
            this.Mute_Ctrl.TabStop = false;
            this.Mute_Ctrl.UseVisualStyleBackColor = false;
            this.Mute_Ctrl.CheckedChanged += new System.EventHandler(this.Mute_Ctrl_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(169, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 42;
            this.label1.Text = "Click To Set";
            // 
            // RunOnStartup
            // 
            this.RunOnStartup.AutoSize = true;
            this.RunOnStartup.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.RunOnStartup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RunOnStartup.Location = new System.Drawing.Point(269, 219);
            this.RunOnStartup.Name = "RunOnStartup";
            this.RunOnStartup.Size = new System.Drawing.Size(95, 17);
            this.RunOnStartup.TabIndex = 43;
            this.RunOnStartup.TabStop = false;
            this.RunOnStartup.Text = "Run on Startup";
            this.RunOnStartup.UseVisualStyleBackColor = false;
            this.RunOnStartup.CheckedChanged += new System.EventHandler(this.RunOnStartup_CheckedChanged);
            // 
            // PlayPause
            // 
            this.PlayPause.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PlayPause.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.PlayPause.BackgroundImage = global::MediaKeyBinderV3.Properties.Resources.playPause;
            this.PlayPause.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.PlayPause.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PlayPause.Location = new System.Drawing.Point(158, 45);
            this.PlayPause.Name = "PlayPause";
            this.PlayPause.Size = new System.Drawing.Size(90, 23);
            this.PlayPause.TabIndex = 1;
            this.PlayPause.TabStop = false;
            this.PlayPause.UseVisualStyleBackColor = false;
            this.PlayPause.Click += new System.EventHandler(this.PlayPause_Click);
            this.PlayPause.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PlayPause_MouseDown);
            // 
            // MKBV3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ClientSize = new System.Drawing.Size(375, 242);
            this.Controls.Add(this.RunOnStartup);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Mute_WinKey);
            this.Controls.Add(this.Mute_Shift);
            this.Controls.Add(this.Mute_Alt);
            this.Controls.Add(this.Mute_Ctrl);
            this.Controls.Add(this.VolDown_WinKey);
            this.Controls.Add(this.VolDown_Shift);
            this.Controls.Add(this.VolDown_Alt);
            this.Controls.Add(this.VolDown_Ctrl);
            this.Controls.Add(this.VolUp_WinKey);
            this.Controls.Add(this.VolUp_Shift);
            this.Controls.Add(this.VolUp_Alt);
            this.Controls.Add(this.VolUp_Ctrl);
            this.Controls.Add(this.PrevTrack_WinKey);
            this.Controls.Add(this.PrevTrack_Shift);
            this.Controls.Add(this.PrevTrack_Alt);
            this.Controls.Add(this.PrevTrack_Ctrl);
            this.Controls.Add(this.NextTrack_WinKey);
            this.Controls.Add(this.NextTrack_Shift);
            this.Controls.Add(this.NextTrack_Alt);
            this.Controls.Add(this.NextTrack_Ctrl);
            this.Controls.Add(this.PlayPause_WinKey);
            this.Controls.Add(this.PlayPause_Shift);
            this.Controls.Add(this.PlayPause_Alt);
            this.Controls.Add(this.PlayPause_Ctrl);
            this.Controls.Add(this.Label_WinKey);
            this.Controls.Add(this.Label_Shift);
            this.Controls.Add(this.Label_Alt);
            this.Controls.Add(this.Label_Ctrl);
            this.Controls.Add(this.Label_PrevTrack);
            this.Controls.Add(this.Label_NextTrack);
            this.Controls.Add(this.Label_Mute);
            this.Controls.Add(this.Label_VolumeDown);
            this.Controls.Add(this.Label_VolumeUp);
            this.Controls.Add(this.Label_PlayPause);
            this.Controls.Add(this.Mute);
            this.Controls.Add(this.PrevTrack);
            this.Controls.Add(this.NextTrack);
            this.Controls.Add(this.VolDown);
            this.Controls.Add(this.VolUp);
            this.Controls.Add(this.PlayPause);
            this.Controls.Add(this.CloseButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "MKBV3";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "MediaKeyBinder V3";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MKBV3_FormClosing);
            this.Load += new System.EventHandler(this.MKBV3_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MKBV3_KeyDown);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MKBV3_MouseDown);
            this.NotifMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button CloseButton;
        private System.Windows.Forms.NotifyIcon MKBV3_NotifIcon;
        private System.Windows.Forms.ContextMenuStrip NotifMenu;
        private System.Windows.Forms.ToolStripMenuItem NotifItem_Show;
        private System.Windows.Forms.ToolStripMenuItem NotifItem_Exit;
        private System.Windows.Forms.Button PlayPause;
        private System.Windows.Forms.Button VolUp;
        private System.Windows.Forms.Button VolDown;
        private System.Windows.Forms.Button NextTrack;
        private System.Windows.Forms.Button PrevTrack;
        private System.Windows.Forms.Button Mute;
        private System.Windows.Forms.Label Label_PlayPause;
        private System.Windows.Forms.Label Label_VolumeUp;
        private System.Windows.Forms.Label Label_VolumeDown;
        private System.Windows.Forms.Label Label_Mute;
        private System.Windows.Forms.Label Label_NextTrack;
        private System.Windows.Forms.Label Label_PrevTrack;
        private System.Windows.Forms.CheckBox PlayPause_Alt;
        private System.Windows.Forms.CheckBox PlayPause_Shift;
        private System.Windows.Forms.CheckBox PlayPause_WinKey;
        private System.Windows.Forms.CheckBox PlayPause_Ctrl;
        private System.Windows.Forms.Label Label_WinKey;
        private System.Windows.Forms.Label Label_Shift;
        private System.Windows.Forms.Label Label_Alt;
        private System.Windows.Forms.Label Label_Ctrl;
        private System.Windows.Forms.CheckBox NextTrack_WinKey;
        private System.Windows.Forms.CheckBox NextTrack_Shift;
        private System.Windows.Forms.CheckBox NextTrack_Alt;
        private System.Windows.Forms.CheckBox NextTrack_Ctrl;
        private System.Windows.Forms.CheckBox PrevTrack_WinKey;
        private System.Windows.Forms.CheckBox PrevTrack_Shift;
        private System.Windows.Forms.CheckBox PrevTrack_Alt;
        private System.Windows.Forms.CheckBox PrevTrack_Ctrl;
        private System.Windows.Forms.CheckBox VolUp_WinKey;
        private System.Windows.Forms.CheckBox VolUp_Shift;
        private System.Windows.Forms.CheckBox VolUp_Alt;
        private System.Windows.Forms.CheckBox VolUp_Ctrl;
        private System.Windows.Forms.CheckBox VolDown_WinKey;
        private System.Windows.Forms.CheckBox VolDown_Shift;
        private System.Windows.Forms.CheckBox VolDown_Alt;
        private System.Windows.Forms.CheckBox VolDown_Ctrl;
        private System.Windows.Forms.CheckBox Mute_WinKey;
        private System.Windows.Forms.CheckBox Mute_Shift;
        private System.Windows.Forms.CheckBox Mute_Alt;
        private System.Windows.Forms.CheckBox Mute_Ctrl;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox RunOnStartup;
    }
}
