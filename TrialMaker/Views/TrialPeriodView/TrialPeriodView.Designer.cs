namespace TrialMaker.Views.TrialPeriodView {
    partial class TrialPeriodView {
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.executionsCheck = new System.Windows.Forms.CheckBox();
            this.definePeriodLabel = new System.Windows.Forms.Label();
            this.usageTimeCheck = new System.Windows.Forms.CheckBox();
            this.usagePeriodCheck = new System.Windows.Forms.CheckBox();
            this.experitionCheck = new System.Windows.Forms.CheckBox();
            this.timesText = new System.Windows.Forms.MaskedTextBox();
            this.timesLabel = new System.Windows.Forms.Label();
            this.hoursText = new System.Windows.Forms.MaskedTextBox();
            this.hoursLabel = new System.Windows.Forms.Label();
            this.daysText = new System.Windows.Forms.MaskedTextBox();
            this.daysLabel = new System.Windows.Forms.Label();
            this.minutesText = new System.Windows.Forms.MaskedTextBox();
            this.minutesLabel = new System.Windows.Forms.Label();
            this.backButton = new System.Windows.Forms.Button();
            this.nextButton = new System.Windows.Forms.Button();
            this.timesErrorLabel = new System.Windows.Forms.Label();
            this.hoursMinutesErrorLabel = new System.Windows.Forms.Label();
            this.daysErrorLabel = new System.Windows.Forms.Label();
            this.hoursErrorLabel = new System.Windows.Forms.Label();
            this.minutesErrorLabel = new System.Windows.Forms.Label();
            this.stepsLabel = new System.Windows.Forms.Label();
            this.expireDate = new Infrastructure.UI.Controls.NullableDateTimePicker();
            this.trialPeriodTitle = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // executionsCheck
            // 
            this.executionsCheck.AutoSize = true;
            this.executionsCheck.Location = new System.Drawing.Point(8, 53);
            this.executionsCheck.Name = "executionsCheck";
            this.executionsCheck.Size = new System.Drawing.Size(78, 17);
            this.executionsCheck.TabIndex = 0;
            this.executionsCheck.Text = "Executions";
            this.executionsCheck.UseVisualStyleBackColor = true;
            this.executionsCheck.CheckedChanged += new System.EventHandler(this.executionsCheck_CheckedChanged);
            // 
            // definePeriodLabel
            // 
            this.definePeriodLabel.Location = new System.Drawing.Point(3, 26);
            this.definePeriodLabel.Name = "definePeriodLabel";
            this.definePeriodLabel.Size = new System.Drawing.Size(339, 22);
            this.definePeriodLabel.TabIndex = 1;
            this.definePeriodLabel.Text = "Please define trial period";
            // 
            // usageTimeCheck
            // 
            this.usageTimeCheck.AutoSize = true;
            this.usageTimeCheck.Location = new System.Drawing.Point(8, 91);
            this.usageTimeCheck.Name = "usageTimeCheck";
            this.usageTimeCheck.Size = new System.Drawing.Size(83, 17);
            this.usageTimeCheck.TabIndex = 2;
            this.usageTimeCheck.Text = "Usage Time";
            this.usageTimeCheck.UseVisualStyleBackColor = true;
            this.usageTimeCheck.CheckedChanged += new System.EventHandler(this.usageTimeCheck_CheckedChanged);
            // 
            // usagePeriodCheck
            // 
            this.usagePeriodCheck.AutoSize = true;
            this.usagePeriodCheck.Location = new System.Drawing.Point(8, 132);
            this.usagePeriodCheck.Name = "usagePeriodCheck";
            this.usagePeriodCheck.Size = new System.Drawing.Size(90, 17);
            this.usagePeriodCheck.TabIndex = 5;
            this.usagePeriodCheck.Text = "Usage Period";
            this.usagePeriodCheck.UseVisualStyleBackColor = true;
            this.usagePeriodCheck.Enter += new System.EventHandler(this.usagePeriodCheck_Enter);
            this.usagePeriodCheck.CheckedChanged += new System.EventHandler(this.usagePeriodCheck_CheckedChanged);
            // 
            // experitionCheck
            // 
            this.experitionCheck.AutoSize = true;
            this.experitionCheck.Location = new System.Drawing.Point(8, 171);
            this.experitionCheck.Name = "experitionCheck";
            this.experitionCheck.Size = new System.Drawing.Size(72, 17);
            this.experitionCheck.TabIndex = 7;
            this.experitionCheck.Text = "Expiration";
            this.experitionCheck.UseVisualStyleBackColor = true;
            this.experitionCheck.CheckedChanged += new System.EventHandler(this.experitionCheck_CheckedChanged);
            // 
            // timesText
            // 
            this.timesText.Enabled = false;
            this.timesText.HidePromptOnLeave = true;
            this.timesText.Location = new System.Drawing.Point(104, 51);
            this.timesText.Name = "timesText";
            this.timesText.PromptChar = ' ';
            this.timesText.Size = new System.Drawing.Size(49, 20);
            this.timesText.TabIndex = 1;
            this.timesText.ValidatingType = typeof(int);
            this.timesText.Validated += new System.EventHandler(this.hoursText_Validated);
            this.timesText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(timesText_KeyPress);
            // 
            // timesLabel
            // 
            this.timesLabel.AutoSize = true;
            this.timesLabel.Location = new System.Drawing.Point(159, 54);
            this.timesLabel.Name = "timesLabel";
            this.timesLabel.Size = new System.Drawing.Size(35, 13);
            this.timesLabel.TabIndex = 6;
            this.timesLabel.Text = "Times";
            // 
            // hoursText
            // 
            this.hoursText.Enabled = false;
            this.hoursText.HidePromptOnLeave = true;
            this.hoursText.Location = new System.Drawing.Point(104, 89);
            this.hoursText.Name = "hoursText";
            this.hoursText.PromptChar = ' ';
            this.hoursText.Size = new System.Drawing.Size(49, 20);
            this.hoursText.TabIndex = 3;
            this.hoursText.Validated += new System.EventHandler(this.hoursText_Validated);
            this.hoursText.Leave += new System.EventHandler(this.hoursMinutesText_Leave);
            this.hoursText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(timesText_KeyPress);
            // 
            // hoursLabel
            // 
            this.hoursLabel.AutoSize = true;
            this.hoursLabel.Location = new System.Drawing.Point(159, 92);
            this.hoursLabel.Name = "hoursLabel";
            this.hoursLabel.Size = new System.Drawing.Size(35, 13);
            this.hoursLabel.TabIndex = 8;
            this.hoursLabel.Text = "Hours";
            // 
            // daysText
            // 
            this.daysText.Enabled = false;
            this.daysText.HidePromptOnLeave = true;
            this.daysText.Location = new System.Drawing.Point(104, 130);
            this.daysText.Name = "daysText";
            this.daysText.PromptChar = ' ';
            this.daysText.Size = new System.Drawing.Size(49, 20);
            this.daysText.TabIndex = 6;
            this.daysText.Validated += new System.EventHandler(this.hoursText_Validated);
            this.daysText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(timesText_KeyPress);
            // 
            // daysLabel
            // 
            this.daysLabel.AutoSize = true;
            this.daysLabel.Location = new System.Drawing.Point(159, 133);
            this.daysLabel.Name = "daysLabel";
            this.daysLabel.Size = new System.Drawing.Size(31, 13);
            this.daysLabel.TabIndex = 10;
            this.daysLabel.Text = "Days";
            // 
            // minutesText
            // 
            this.minutesText.Enabled = false;
            this.minutesText.HidePromptOnLeave = true;
            this.minutesText.Location = new System.Drawing.Point(200, 89);
            this.minutesText.Name = "minutesText";
            this.minutesText.PromptChar = ' ';
            this.minutesText.Size = new System.Drawing.Size(49, 20);
            this.minutesText.TabIndex = 4;
            this.minutesText.Validated += new System.EventHandler(this.hoursText_Validated);
            this.minutesText.Leave += new System.EventHandler(this.hoursMinutesText_Leave);
            this.minutesText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(minutesText_KeyPress);
            // 
            // minutesLabel
            // 
            this.minutesLabel.AutoSize = true;
            this.minutesLabel.Location = new System.Drawing.Point(255, 92);
            this.minutesLabel.Name = "minutesLabel";
            this.minutesLabel.Size = new System.Drawing.Size(44, 13);
            this.minutesLabel.TabIndex = 13;
            this.minutesLabel.Text = "Minutes";
            // 
            // backButton
            // 
            this.backButton.Location = new System.Drawing.Point(186, 194);
            this.backButton.Name = "backButton";
            this.backButton.Size = new System.Drawing.Size(75, 23);
            this.backButton.TabIndex = 9;
            this.backButton.Text = "Back";
            this.backButton.UseVisualStyleBackColor = true;
            this.backButton.Click += new System.EventHandler(this.backButton_Click);
            // 
            // nextButton
            // 
            this.nextButton.Enabled = false;
            this.nextButton.Location = new System.Drawing.Point(267, 194);
            this.nextButton.Name = "nextButton";
            this.nextButton.Size = new System.Drawing.Size(75, 23);
            this.nextButton.TabIndex = 10;
            this.nextButton.Text = "Next";
            this.nextButton.UseVisualStyleBackColor = true;
            this.nextButton.Click += new System.EventHandler(this.nextButton_Click);
            // 
            // timesErrorLabel
            // 
            this.timesErrorLabel.AutoSize = true;
            this.timesErrorLabel.ForeColor = System.Drawing.Color.Red;
            this.timesErrorLabel.Location = new System.Drawing.Point(104, 74);
            this.timesErrorLabel.Name = "timesErrorLabel";
            this.timesErrorLabel.Size = new System.Drawing.Size(154, 13);
            this.timesErrorLabel.TabIndex = 16;
            this.timesErrorLabel.Text = "Only numeric between 1 to 100";
            this.timesErrorLabel.Visible = false;
            // 
            // hoursMinutesErrorLabel
            // 
            this.hoursMinutesErrorLabel.AutoSize = true;
            this.hoursMinutesErrorLabel.ForeColor = System.Drawing.Color.Red;
            this.hoursMinutesErrorLabel.Location = new System.Drawing.Point(101, 114);
            this.hoursMinutesErrorLabel.Name = "hoursMinutesErrorLabel";
            this.hoursMinutesErrorLabel.Size = new System.Drawing.Size(181, 13);
            this.hoursMinutesErrorLabel.TabIndex = 17;
            this.hoursMinutesErrorLabel.Text = "Both hours and minutes can not be 0";
            this.hoursMinutesErrorLabel.Visible = false;
            // 
            // daysErrorLabel
            // 
            this.daysErrorLabel.AutoSize = true;
            this.daysErrorLabel.ForeColor = System.Drawing.Color.Red;
            this.daysErrorLabel.Location = new System.Drawing.Point(104, 152);
            this.daysErrorLabel.Name = "daysErrorLabel";
            this.daysErrorLabel.Size = new System.Drawing.Size(154, 13);
            this.daysErrorLabel.TabIndex = 18;
            this.daysErrorLabel.Text = "Only numeric between 1 to 100";
            this.daysErrorLabel.Visible = false;
            // 
            // hoursErrorLabel
            // 
            this.hoursErrorLabel.AutoSize = true;
            this.hoursErrorLabel.ForeColor = System.Drawing.Color.Red;
            this.hoursErrorLabel.Location = new System.Drawing.Point(104, 114);
            this.hoursErrorLabel.Name = "hoursErrorLabel";
            this.hoursErrorLabel.Size = new System.Drawing.Size(35, 13);
            this.hoursErrorLabel.TabIndex = 19;
            this.hoursErrorLabel.Text = "label1";
            // 
            // minutesErrorLabel
            // 
            this.minutesErrorLabel.AutoSize = true;
            this.minutesErrorLabel.ForeColor = System.Drawing.Color.Red;
            this.minutesErrorLabel.Location = new System.Drawing.Point(104, 114);
            this.minutesErrorLabel.Name = "minutesErrorLabel";
            this.minutesErrorLabel.Size = new System.Drawing.Size(35, 13);
            this.minutesErrorLabel.TabIndex = 20;
            this.minutesErrorLabel.Text = "label1";
            // 
            // stepsLabel
            // 
            this.stepsLabel.AutoSize = true;
            this.stepsLabel.Location = new System.Drawing.Point(283, 8);
            this.stepsLabel.Name = "stepsLabel";
            this.stepsLabel.Size = new System.Drawing.Size(59, 13);
            this.stepsLabel.TabIndex = 21;
            this.stepsLabel.Text = "Step 1 of 4";
            // 
            // expireDate
            // 
            this.expireDate.Enabled = false;
            this.expireDate.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.expireDate.Location = new System.Drawing.Point(104, 168);
            this.expireDate.Name = "expireDate";
            this.expireDate.Size = new System.Drawing.Size(200, 20);
            this.expireDate.TabIndex = 8;
            this.expireDate.Value = new System.DateTime(2011, 11, 25, 11, 51, 56, 850);
            // 
            // trialPeriodTitle
            // 
            this.trialPeriodTitle.Location = new System.Drawing.Point(3, 8);
            this.trialPeriodTitle.Name = "trialPeriodTitle";
            this.trialPeriodTitle.Size = new System.Drawing.Size(100, 13);
            this.trialPeriodTitle.TabIndex = 22;
            this.trialPeriodTitle.Text = "Set A Trial Period";
            // 
            // TrialPeriodView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.trialPeriodTitle);
            this.Controls.Add(this.stepsLabel);
            this.Controls.Add(this.minutesErrorLabel);
            this.Controls.Add(this.hoursErrorLabel);
            this.Controls.Add(this.daysErrorLabel);
            this.Controls.Add(this.hoursMinutesErrorLabel);
            this.Controls.Add(this.timesErrorLabel);
            this.Controls.Add(this.nextButton);
            this.Controls.Add(this.backButton);
            this.Controls.Add(this.minutesLabel);
            this.Controls.Add(this.minutesText);
            this.Controls.Add(this.expireDate);
            this.Controls.Add(this.daysLabel);
            this.Controls.Add(this.daysText);
            this.Controls.Add(this.hoursLabel);
            this.Controls.Add(this.hoursText);
            this.Controls.Add(this.timesLabel);
            this.Controls.Add(this.timesText);
            this.Controls.Add(this.experitionCheck);
            this.Controls.Add(this.usagePeriodCheck);
            this.Controls.Add(this.usageTimeCheck);
            this.Controls.Add(this.definePeriodLabel);
            this.Controls.Add(this.executionsCheck);
            this.Name = "TrialPeriodView";
            this.Size = new System.Drawing.Size(350, 225);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        [Infrastructure.UI.FirstFocus]
        private System.Windows.Forms.CheckBox executionsCheck;
        private System.Windows.Forms.Label definePeriodLabel;
        private System.Windows.Forms.CheckBox usageTimeCheck;
        private System.Windows.Forms.CheckBox usagePeriodCheck;
        private System.Windows.Forms.CheckBox experitionCheck;
        private System.Windows.Forms.MaskedTextBox timesText;
        private System.Windows.Forms.Label timesLabel;
        private System.Windows.Forms.MaskedTextBox hoursText;
        private System.Windows.Forms.Label hoursLabel;
        private System.Windows.Forms.MaskedTextBox daysText;
        private System.Windows.Forms.Label daysLabel;
        private Infrastructure.UI.Controls.NullableDateTimePicker expireDate;
        private System.Windows.Forms.MaskedTextBox minutesText;
        private System.Windows.Forms.Label minutesLabel;
        private System.Windows.Forms.Button backButton;
        [Infrastructure.UI.AcceptButton]
        private System.Windows.Forms.Button nextButton;
        private System.Windows.Forms.Label timesErrorLabel;
        private System.Windows.Forms.Label hoursMinutesErrorLabel;
        private System.Windows.Forms.Label daysErrorLabel;
        private System.Windows.Forms.Label hoursErrorLabel;
        private System.Windows.Forms.Label minutesErrorLabel;
        private System.Windows.Forms.Label stepsLabel;
        private System.Windows.Forms.Label trialPeriodTitle;

    }
}
