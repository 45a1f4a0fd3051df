namespace Infrastructure.UI.Views.ActivationView
{
    partial class ActivationView
    {
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.activationLabel = new System.Windows.Forms.Label();
            this.activationErrorLabel = new System.Windows.Forms.Label();
            this.backButton = new System.Windows.Forms.Button();
            this.continueButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // activationLabel
            // 
            this.activationLabel.Location = new System.Drawing.Point(8, 8);
            this.activationLabel.Name = "activationLabel";
            this.activationLabel.Size = new System.Drawing.Size(334, 44);
            this.activationLabel.Text = "Your account is not activated yet. Follow the link in the e-mail the vendor service sent you, then press Continue.";
            // 
            // activationErrorLabel
            // 
            this.activationErrorLabel.ForeColor = System.Drawing.Color.Red;
            this.activationErrorLabel.Location = new System.Drawing.Point(8, 54);
            this.activationErrorLabel.Name = "activationErrorLabel";
            this.activationErrorLabel.Size = new System.Drawing.Size(334, 16);
            this.activationErrorLabel.Text = "The account is still not activated.";
            this.activationErrorLabel.Visible = false;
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
            // ActivationView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.activationLabel);
            this.Controls.Add(this.activationErrorLabel);
            this.Controls.Add(this.backButton);
            this.Controls.Add(this.continueButton);
            this.Name = "ActivationView";
            this.Size = new System.Drawing.Size(350, 105);
            this.Tag = "Activation";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label activationLabel;
        private System.Windows.Forms.Label activationErrorLabel;
        private System.Windows.Forms.Button backButton;
        [Infrastructure.UI.AcceptButton]
        private System.Windows.Forms.Button continueButton;
    }
}
