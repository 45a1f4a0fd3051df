namespace TrialMaker.Views.DuplicateProductView
{
    partial class DuplicateProductView
    {
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.duplicateProductLabel = new System.Windows.Forms.Label();
            this.backButton = new System.Windows.Forms.Button();
            this.continueButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // duplicateProductLabel
            // 
            this.duplicateProductLabel.Location = new System.Drawing.Point(8, 8);
            this.duplicateProductLabel.Name = "duplicateProductLabel";
            this.duplicateProductLabel.Size = new System.Drawing.Size(334, 44);
            // 
            // backButton
            // 
            this.backButton.Location = new System.Drawing.Point(186, 58);
            this.backButton.Name = "backButton";
            this.backButton.Size = new System.Drawing.Size(75, 23);
            this.backButton.TabIndex = 1;
            this.backButton.Text = "Back";
            this.backButton.Click += new System.EventHandler(this.backButton_Click);
            // 
            // continueButton
            // 
            this.continueButton.Location = new System.Drawing.Point(267, 58);
            this.continueButton.Name = "continueButton";
            this.continueButton.Size = new System.Drawing.Size(75, 23);
            this.continueButton.TabIndex = 0;
            this.continueButton.Text = "Continue";
            this.continueButton.Click += new System.EventHandler(this.continueButton_Click);
            // 
            // DuplicateProductView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.duplicateProductLabel);
            this.Controls.Add(this.backButton);
            this.Controls.Add(this.continueButton);
            this.Name = "DuplicateProductView";
            this.Size = new System.Drawing.Size(350, 89);
            this.Tag = "ProductExists";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label duplicateProductLabel;
        private System.Windows.Forms.Button backButton;
        [Infrastructure.UI.AcceptButton]
        private System.Windows.Forms.Button continueButton;
    }
}
