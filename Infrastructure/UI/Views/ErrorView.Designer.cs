namespace Infrastructure.UI.Views
{
    partial class ErrorView
    {
        private void InitializeComponent()
        {
            this.connectionErrorLabel = new System.Windows.Forms.Label();
            this.retryButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // connectionErrorLabel
            // 
            this.connectionErrorLabel.Location = new System.Drawing.Point(12, 12);
            this.connectionErrorLabel.Name = "connectionErrorLabel";
            this.connectionErrorLabel.Size = new System.Drawing.Size(260, 30);
            this.connectionErrorLabel.Text = "The vendor service cannot be reached.";
            // 
            // retryButton
            // 
            this.retryButton.DialogResult = System.Windows.Forms.DialogResult.Retry;
            this.retryButton.Location = new System.Drawing.Point(116, 48);
            this.retryButton.Name = "retryButton";
            this.retryButton.Size = new System.Drawing.Size(75, 23);
            this.retryButton.TabIndex = 0;
            this.retryButton.Text = "Retry";
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(197, 48);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = "Cancel";
            // 
            // ErrorView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AcceptButton = this.retryButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(284, 81);
            this.Controls.Add(this.connectionErrorLabel);
            this.Controls.Add(this.retryButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ErrorView";
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label connectionErrorLabel;
        private System.Windows.Forms.Button retryButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
