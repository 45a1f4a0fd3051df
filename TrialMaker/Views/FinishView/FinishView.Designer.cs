namespace TrialMaker.Views.FinishView
{
    partial class FinishView
    {
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.stepsLabel = new System.Windows.Forms.Label();
            this.finishTitle = new System.Windows.Forms.Label();
            this.executionsLabel = new System.Windows.Forms.Label();
            this.executionsValue = new System.Windows.Forms.Label();
            this.usageTimeLabel = new System.Windows.Forms.Label();
            this.usageTimeValue = new System.Windows.Forms.Label();
            this.usagePeriodLabel = new System.Windows.Forms.Label();
            this.usagePeriodValue = new System.Windows.Forms.Label();
            this.expirationLabel = new System.Windows.Forms.Label();
            this.expirationValue = new System.Windows.Forms.Label();
            this.finishButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // stepsLabel
            // 
            this.stepsLabel.AutoSize = true;
            this.stepsLabel.Location = new System.Drawing.Point(283, 8);
            this.stepsLabel.Name = "stepsLabel";
            this.stepsLabel.Size = new System.Drawing.Size(59, 13);
            this.stepsLabel.Text = "Step 4 of 4";
            // 
            // finishTitle
            // 
            this.finishTitle.Location = new System.Drawing.Point(3, 8);
            this.finishTitle.Name = "finishTitle";
            this.finishTitle.Size = new System.Drawing.Size(270, 30);
            this.finishTitle.Text = "Trial limits of your product";
            // 
            // executionsLabel
            // 
            this.executionsLabel.AutoSize = true;
            this.executionsLabel.Location = new System.Drawing.Point(8, 44);
            this.executionsLabel.Name = "executionsLabel";
            this.executionsLabel.Size = new System.Drawing.Size(59, 13);
            this.executionsLabel.Text = "Executions";
            // 
            // executionsValue
            // 
            this.executionsValue.Location = new System.Drawing.Point(104, 44);
            this.executionsValue.Name = "executionsValue";
            this.executionsValue.Size = new System.Drawing.Size(238, 13);
            // 
            // usageTimeLabel
            // 
            this.usageTimeLabel.AutoSize = true;
            this.usageTimeLabel.Location = new System.Drawing.Point(8, 66);
            this.usageTimeLabel.Name = "usageTimeLabel";
            this.usageTimeLabel.Size = new System.Drawing.Size(64, 13);
            this.usageTimeLabel.Text = "Usage Time";
            // 
            // usageTimeValue
            // 
            this.usageTimeValue.Location = new System.Drawing.Point(104, 66);
            this.usageTimeValue.Name = "usageTimeValue";
            this.usageTimeValue.Size = new System.Drawing.Size(238, 13);
            // 
            // usagePeriodLabel
            // 
            this.usagePeriodLabel.AutoSize = true;
            this.usagePeriodLabel.Location = new System.Drawing.Point(8, 88);
            this.usagePeriodLabel.Name = "usagePeriodLabel";
            this.usagePeriodLabel.Size = new System.Drawing.Size(71, 13);
            this.usagePeriodLabel.Text = "Usage Period";
            // 
            // usagePeriodValue
            // 
            this.usagePeriodValue.Location = new System.Drawing.Point(104, 88);
            this.usagePeriodValue.Name = "usagePeriodValue";
            this.usagePeriodValue.Size = new System.Drawing.Size(238, 13);
            // 
            // expirationLabel
            // 
            this.expirationLabel.AutoSize = true;
            this.expirationLabel.Location = new System.Drawing.Point(8, 110);
            this.expirationLabel.Name = "expirationLabel";
            this.expirationLabel.Size = new System.Drawing.Size(53, 13);
            this.expirationLabel.Text = "Expiration";
            // 
            // expirationValue
            // 
            this.expirationValue.Location = new System.Drawing.Point(104, 110);
            this.expirationValue.Name = "expirationValue";
            this.expirationValue.Size = new System.Drawing.Size(238, 13);
            // 
            // finishButton
            // 
            this.finishButton.Location = new System.Drawing.Point(267, 134);
            this.finishButton.Name = "finishButton";
            this.finishButton.Size = new System.Drawing.Size(75, 23);
            this.finishButton.TabIndex = 0;
            this.finishButton.Text = "Finish";
            this.finishButton.Click += new System.EventHandler(this.finishButton_Click);
            // 
            // FinishView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.stepsLabel);
            this.Controls.Add(this.finishTitle);
            this.Controls.Add(this.executionsLabel);
            this.Controls.Add(this.executionsValue);
            this.Controls.Add(this.usageTimeLabel);
            this.Controls.Add(this.usageTimeValue);
            this.Controls.Add(this.usagePeriodLabel);
            this.Controls.Add(this.usagePeriodValue);
            this.Controls.Add(this.expirationLabel);
            this.Controls.Add(this.expirationValue);
            this.Controls.Add(this.finishButton);
            this.Name = "FinishView";
            this.Size = new System.Drawing.Size(350, 165);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label stepsLabel;
        private System.Windows.Forms.Label finishTitle;
        private System.Windows.Forms.Label executionsLabel;
        private System.Windows.Forms.Label executionsValue;
        private System.Windows.Forms.Label usageTimeLabel;
        private System.Windows.Forms.Label usageTimeValue;
        private System.Windows.Forms.Label usagePeriodLabel;
        private System.Windows.Forms.Label usagePeriodValue;
        private System.Windows.Forms.Label expirationLabel;
        private System.Windows.Forms.Label expirationValue;
        [Infrastructure.UI.AcceptButton]
        private System.Windows.Forms.Button finishButton;
    }
}
