namespace MediaKeyBinderV3
{
    partial class NotificationForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox BoundKeyImageBox;
        private System.Windows.Forms.Timer fadeTimer;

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
            this.BoundKeyImageBox = new System.Windows.Forms.PictureBox();
            this.fadeTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.BoundKeyImageBox)).BeginInit();
            this.SuspendLayout();
            // 
            // BoundKeyImageBox
            // 
            this.BoundKeyImageBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.BoundKeyImageBox.Image = global::MediaKeyBinderV3.Properties.Resources.playPause;
            this.BoundKeyImageBox.Location = new System.Drawing.Point(20, 6);
            this.BoundKeyImageBox.Name = "BoundKeyImageBox";
            this.BoundKeyImageBox.Size = new System.Drawing.Size(24, 24);
            this.BoundKeyImageBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.BoundKeyImageBox.TabIndex = 0;
            this.BoundKeyImageBox.TabStop = false;
            // 
            // fadeTimer
            // 
            this.fadeTimer.Interval = 10;
            this.fadeTimer.Tick += new System.EventHandler(this.fadeTimer_Tick);
            // 
            // NotificationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(81)))), ((int)(((byte)(81)))));
            this.ClientSize = new System.Drawing.Size(63, 36);
            this.Controls.Add(this.BoundKeyImageBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "NotificationForm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "NotificationForm";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.BoundKeyImageBox)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
