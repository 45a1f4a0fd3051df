namespace TrialMaker.Views.WrapFailView
{
    partial class WrapFailView
    {
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.wrapFailLabel = new System.Windows.Forms.Label();
            this.errorCodeLabel = new System.Windows.Forms.Label();
            this.errorCodeText = new System.Windows.Forms.Label();
            this.errorDescriptionText = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // wrapFailLabel
            // 
            this.wrapFailLabel.Location = new System.Drawing.Point(8, 8);
            this.wrapFailLabel.Name = "wrapFailLabel";
            this.wrapFailLabel.Size = new System.Drawing.Size(334, 16);
            this.wrapFailLabel.Text = "The vendor service could not wrap the product.";
            // 
            // errorCodeLabel
            // 
            this.errorCodeLabel.AutoSize = true;
            this.errorCodeLabel.Location = new System.Drawing.Point(8, 30);
            this.errorCodeLabel.Name = "errorCodeLabel";
            this.errorCodeLabel.Size = new System.Drawing.Size(60, 13);
            this.errorCodeLabel.Text = "Error code:";
            // 
            // errorCodeText
            // 
            this.errorCodeText.Location = new System.Drawing.Point(104, 30);
            this.errorCodeText.Name = "errorCodeText";
            this.errorCodeText.Size = new System.Drawing.Size(238, 13);
            // 
            // errorDescriptionText
            // 
            this.errorDescriptionText.ForeColor = System.Drawing.Color.Red;
            this.errorDescriptionText.Location = new System.Drawing.Point(8, 50);
            this.errorDescriptionText.Name = "errorDescriptionText";
            this.errorDescriptionText.Size = new System.Drawing.Size(334, 30);
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(267, 84);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 0;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // WrapFailView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.wrapFailLabel);
            this.Controls.Add(this.errorCodeLabel);
            this.Controls.Add(this.errorCodeText);
            this.Controls.Add(this.errorDescriptionText);
            this.Controls.Add(this.okButton);
            this.Name = "WrapFailView";
            this.Size = new System.Drawing.Size(350, 115);
            this.Tag = "WrapFail";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label wrapFailLabel;
        private System.Windows.Forms.Label errorCodeLabel;
        private System.Windows.Forms.Label errorCodeText;
        private System.Windows.Forms.Label errorDescriptionText;
        [Infrastructure.UI.AcceptButton]
        private System.Windows.Forms.Button okButton;
    }
}
