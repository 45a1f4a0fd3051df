namespace Infrastructure.UI.Views.NewAccountView
{
    partial class NewAccountView
    {
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.newAccountLabel = new System.Windows.Forms.Label();
            this.backButton = new System.Windows.Forms.Button();
            this.continueButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // newAccountLabel
            // 
            this.newAccountLabel.Location = new System.Drawing.Point(8, 8);
            this.newAccountLabel.Name = "newAccountLabel";
            this.newAccountLabel.Size = new System.Drawing.Size(334, 60);
            this.newAccountLabel.Text = "No account was found for this e-mail and password. Create your account with the vendor service, then press Continue.";
            // 
            // backButton
            // 
            this.backButton.Location = new System.Drawing.Point(186, 74);
            this.backButton.Name = "backButton";
            this.backButton.Size = new System.Drawing.Size(75, 23);
            this.backButton.TabIndex = 1;
            this.backButton.Text = "Back";
            this.backButton.Click += new System.EventHandler(this.backButton_Click);
            // 
            // continueButton
            // 
            this.continueButton.Location = new System.Drawing.Point(267, 74);
            this.continueButton.Name = "continueButton";
            this.continueButton.Size = new System.Drawing.Size(75, 23);
            this.continueButton.TabIndex = 0;
            this.continueButton.Text = "Continue";
            this.continueButton.Click += new System.EventHandler(this.continueButton_Click);
            // 
            // NewAccountView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.newAccountLabel);
            this.Controls.Add(this.backButton);
            this.Controls.Add(this.continueButton);
            this.Name = "NewAccountView";
            this.Size = new System.Drawing.Size(350, 105);
            this.Tag = "NewAccount";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label newAccountLabel;
        private System.Windows.Forms.Button backButton;
        [Infrastructure.UI.AcceptButton]
        private System.Windows.Forms.Button continueButton;
    }
}
