namespace TrialMaker.Views.CustomizeGuiView
{
    partial class CustomizeGuiView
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.stepsLabel = new System.Windows.Forms.Label();
            this.customizeLabel = new System.Windows.Forms.Label();
            this.selectIconLabel = new System.Windows.Forms.Label();
            this.pathText = new System.Windows.Forms.TextBox();
            this.browseButton = new System.Windows.Forms.Button();
            this.iconFileErrorLabel = new System.Windows.Forms.Label();
            this.messageTabs = new System.Windows.Forms.TabControl();
            this.remainingUsageTab = new System.Windows.Forms.TabPage();
            this.remainingMessageText = new System.Windows.Forms.TextBox();
            this.perpetualMessageTab = new System.Windows.Forms.TabPage();
            this.perpetualMessageText = new System.Windows.Forms.TextBox();
            this.charactersLeftLabel = new System.Windows.Forms.Label();
            this.backButton = new System.Windows.Forms.Button();
            this.nextButton = new System.Windows.Forms.Button();
            this.messageTabs.SuspendLayout();
            this.remainingUsageTab.SuspendLayout();
            this.perpetualMessageTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // stepsLabel
            // 
            this.stepsLabel.AutoSize = true;
            this.stepsLabel.Location = new System.Drawing.Point(339, 6);
            this.stepsLabel.Name = "stepsLabel";
            this.stepsLabel.Size = new System.Drawing.Size(59, 13);
            this.stepsLabel.TabIndex = 16;
            this.stepsLabel.Text = "Step 1 of 4";
            // 
            // customizeLabel
            // 
            this.customizeLabel.Location = new System.Drawing.Point(13, 6);
            this.customizeLabel.Name = "customizeLabel";
            this.customizeLabel.Size = new System.Drawing.Size(320, 13);
            this.customizeLabel.TabIndex = 17;
            this.customizeLabel.Text = "Customize the end-user GUI";
            // 
            // selectIconLabel
            // 
            this.selectIconLabel.AutoSize = true;
            this.selectIconLabel.Location = new System.Drawing.Point(13, 28);
            this.selectIconLabel.Name = "selectIconLabel";
            this.selectIconLabel.Size = new System.Drawing.Size(325, 13);
            this.selectIconLabel.TabIndex = 18;
            this.selectIconLabel.Text = "Select a 64x64 product icon for your product (BMP, GIF, PNG, ICO)";
            // 
            // pathText
            // 
            this.pathText.Location = new System.Drawing.Point(16, 46);
            this.pathText.Name = "pathText";
            this.pathText.Size = new System.Drawing.Size(295, 20);
            this.pathText.TabIndex = 19;
            this.pathText.Leave += new System.EventHandler(this.pathText_Leave);
            // 
            // browseButton
            // 
            this.browseButton.Location = new System.Drawing.Point(317, 44);
            this.browseButton.Name = "browseButton";
            this.browseButton.Size = new System.Drawing.Size(75, 23);
            this.browseButton.TabIndex = 20;
            this.browseButton.Text = "Browse";
            this.browseButton.UseVisualStyleBackColor = true;
            this.browseButton.Click += new System.EventHandler(this.browseButton_Click);
            // 
            // iconFileErrorLabel
            // 
            this.iconFileErrorLabel.ForeColor = System.Drawing.Color.Red;
            this.iconFileErrorLabel.Location = new System.Drawing.Point(17, 69);
            this.iconFileErrorLabel.Name = "iconFileErrorLabel";
            this.iconFileErrorLabel.Size = new System.Drawing.Size(371, 18);
            this.iconFileErrorLabel.TabIndex = 21;
            this.iconFileErrorLabel.Text = "The image file you selected cannot be found";
            // 
            // messageTabs
            // 
            this.messageTabs.Controls.Add(this.remainingUsageTab);
            this.messageTabs.Controls.Add(this.perpetualMessageTab);
            this.messageTabs.Location = new System.Drawing.Point(16, 90);
            this.messageTabs.Name = "messageTabs";
            this.messageTabs.SelectedIndex = 0;
            this.messageTabs.Size = new System.Drawing.Size(376, 100);
            this.messageTabs.TabIndex = 22;
            this.messageTabs.SelectedIndexChanged += new System.EventHandler(this.MessageChanged);
            // 
            // remainingUsageTab
            // 
            this.remainingUsageTab.Controls.Add(this.remainingMessageText);
            this.remainingUsageTab.Location = new System.Drawing.Point(4, 22);
            this.remainingUsageTab.Name = "remainingUsageTab";
            this.remainingUsageTab.Padding = new System.Windows.Forms.Padding(3);
            this.remainingUsageTab.Size = new System.Drawing.Size(368, 74);
            this.remainingUsageTab.TabIndex = 0;
            this.remainingUsageTab.Text = "Remaining usage time message";
            this.remainingUsageTab.UseVisualStyleBackColor = true;
            // 
            // remainingMessageText
            // 
            this.remainingMessageText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.remainingMessageText.Location = new System.Drawing.Point(3, 3);
            this.remainingMessageText.Multiline = true;
            this.remainingMessageText.Name = "remainingMessageText";
            this.remainingMessageText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.remainingMessageText.Size = new System.Drawing.Size(362, 68);
            this.remainingMessageText.TabIndex = 0;
            this.remainingMessageText.TextChanged += new System.EventHandler(this.MessageChanged);
            // 
            // perpetualMessageTab
            // 
            this.perpetualMessageTab.Controls.Add(this.perpetualMessageText);
            this.perpetualMessageTab.Location = new System.Drawing.Point(4, 22);
            this.perpetualMessageTab.Name = "perpetualMessageTab";
            this.perpetualMessageTab.Padding = new System.Windows.Forms.Padding(3);
            this.perpetualMessageTab.Size = new System.Drawing.Size(368, 74);
            this.perpetualMessageTab.TabIndex = 1;
            this.perpetualMessageTab.Text = "Perpetual Key Dialog box text";
            this.perpetualMessageTab.UseVisualStyleBackColor = true;
            // 
            // perpetualMessageText
            // 
            this.perpetualMessageText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.perpetualMessageText.Location = new System.Drawing.Point(3, 3);
            this.perpetualMessageText.Multiline = true;
            this.perpetualMessageText.Name = "perpetualMessageText";
            this.perpetualMessageText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.perpetualMessageText.Size = new System.Drawing.Size(362, 68);
            this.perpetualMessageText.TabIndex = 1;
            this.perpetualMessageText.TextChanged += new System.EventHandler(this.MessageChanged);
            // 
            // charactersLeftLabel
            // 
            this.charactersLeftLabel.Location = new System.Drawing.Point(17, 189);
            this.charactersLeftLabel.Name = "charactersLeftLabel";
            this.charactersLeftLabel.Size = new System.Drawing.Size(212, 14);
            this.charactersLeftLabel.TabIndex = 23;
            this.charactersLeftLabel.Text = "{0} characters left";
            // 
            // backButton
            // 
            this.backButton.Location = new System.Drawing.Point(235, 189);
            this.backButton.Name = "backButton";
            this.backButton.Size = new System.Drawing.Size(75, 23);
            this.backButton.TabIndex = 24;
            this.backButton.Text = "Back";
            this.backButton.UseVisualStyleBackColor = true;
            this.backButton.Click += new System.EventHandler(this.backButton_Click);
            // 
            // nextButton
            // 
            this.nextButton.Location = new System.Drawing.Point(316, 189);
            this.nextButton.Name = "nextButton";
            this.nextButton.Size = new System.Drawing.Size(75, 23);
            this.nextButton.TabIndex = 25;
            this.nextButton.Text = "Next";
            this.nextButton.UseVisualStyleBackColor = true;
            this.nextButton.Click += new System.EventHandler(this.nextButton_Click);
            // 
            // CustomizeGuiView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.nextButton);
            this.Controls.Add(this.backButton);
            this.Controls.Add(this.charactersLeftLabel);
            this.Controls.Add(this.messageTabs);
            this.Controls.Add(this.iconFileErrorLabel);
            this.Controls.Add(this.browseButton);
            this.Controls.Add(this.pathText);
            this.Controls.Add(this.selectIconLabel);
            this.Controls.Add(this.customizeLabel);
            this.Controls.Add(this.stepsLabel);
            this.Name = "CustomizeGuiView";
            this.Size = new System.Drawing.Size(401, 217);
            this.messageTabs.ResumeLayout(false);
            this.remainingUsageTab.ResumeLayout(false);
            this.remainingUsageTab.PerformLayout();
            this.perpetualMessageTab.ResumeLayout(false);
            this.perpetualMessageTab.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CustomizeGuiPresenter presenter;
        private System.Windows.Forms.Label stepsLabel;
        private System.Windows.Forms.Label customizeLabel;
        private System.Windows.Forms.Label selectIconLabel;
        private System.Windows.Forms.TextBox pathText;
        private System.Windows.Forms.Button browseButton;
        private System.Windows.Forms.Label iconFileErrorLabel;
        private System.Windows.Forms.TabControl messageTabs;
        private System.Windows.Forms.TabPage remainingUsageTab;
        private System.Windows.Forms.TextBox remainingMessageText;
        private System.Windows.Forms.TabPage perpetualMessageTab;
        private System.Windows.Forms.Label charactersLeftLabel;
        private System.Windows.Forms.Button backButton;
        [Infrastructure.UI.AcceptButton]
        private System.Windows.Forms.Button nextButton;
        private System.Windows.Forms.TextBox perpetualMessageText;
    }
}
