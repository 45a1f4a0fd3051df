namespace Infrastructure.UI.Views.BannedUserView
{
    partial class BannedUserView
    {
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.bannedLabel = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // bannedLabel
            // 
            this.bannedLabel.Location = new System.Drawing.Point(8, 8);
            this.bannedLabel.Name = "bannedLabel";
            this.bannedLabel.Size = new System.Drawing.Size(334, 44);
            this.bannedLabel.Text = "Your account has been banned. Please contact the vendor service's support.";
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(267, 58);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 0;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // BannedUserView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.bannedLabel);
            this.Controls.Add(this.okButton);
            this.Name = "BannedUserView";
            this.Size = new System.Drawing.Size(350, 89);
            this.Tag = "BannedUser";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label bannedLabel;
        [Infrastructure.UI.AcceptButton]
        private System.Windows.Forms.Button okButton;
    }
}
