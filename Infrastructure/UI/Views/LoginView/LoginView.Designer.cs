namespace Infrastructure.UI.Views.LoginView
{
    partial class LoginView
    {
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.stepsLabel = new System.Windows.Forms.Label();
            this.signInLabel = new System.Windows.Forms.Label();
            this.emailLabel = new System.Windows.Forms.Label();
            this.emailText = new System.Windows.Forms.TextBox();
            this.passwordLabel = new System.Windows.Forms.Label();
            this.passwordText = new System.Windows.Forms.TextBox();
            this.rememberCheck = new System.Windows.Forms.CheckBox();
            this.termsCheck = new System.Windows.Forms.CheckBox();
            this.errorLabel = new System.Windows.Forms.Label();
            this.exitButton = new System.Windows.Forms.Button();
            this.nextButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // stepsLabel
            // 
            this.stepsLabel.AutoSize = true;
            this.stepsLabel.Location = new System.Drawing.Point(283, 8);
            this.stepsLabel.Name = "stepsLabel";
            this.stepsLabel.Size = new System.Drawing.Size(59, 13);
            this.stepsLabel.Text = "Step 1 of 4";
            // 
            // signInLabel
            // 
            this.signInLabel.Location = new System.Drawing.Point(3, 8);
            this.signInLabel.Name = "signInLabel";
            this.signInLabel.Size = new System.Drawing.Size(270, 13);
            this.signInLabel.Text = "Sign in to the vendor service";
            // 
            // emailLabel
            // 
            this.emailLabel.AutoSize = true;
            this.emailLabel.Location = new System.Drawing.Point(8, 38);
            this.emailLabel.Name = "emailLabel";
            this.emailLabel.Size = new System.Drawing.Size(35, 13);
            this.emailLabel.Text = "E-mail";
            // 
            // emailText
            // 
            this.emailText.Location = new System.Drawing.Point(104, 35);
            this.emailText.Name = "emailText";
            this.emailText.Size = new System.Drawing.Size(238, 20);
            this.emailText.TabIndex = 0;
            this.emailText.TextChanged += new System.EventHandler(this.DataChanged);
            // 
            // passwordLabel
            // 
            this.passwordLabel.AutoSize = true;
            this.passwordLabel.Location = new System.Drawing.Point(8, 64);
            this.passwordLabel.Name = "passwordLabel";
            this.passwordLabel.Size = new System.Drawing.Size(53, 13);
            this.passwordLabel.Text = "Password";
            // 
            // passwordText
            // 
            this.passwordText.Location = new System.Drawing.Point(104, 61);
            this.passwordText.Name = "passwordText";
            this.passwordText.Size = new System.Drawing.Size(238, 20);
            this.passwordText.TabIndex = 1;
            this.passwordText.UseSystemPasswordChar = true;
            this.passwordText.TextChanged += new System.EventHandler(this.DataChanged);
            // 
            // rememberCheck
            // 
            this.rememberCheck.AutoSize = true;
            this.rememberCheck.Location = new System.Drawing.Point(104, 88);
            this.rememberCheck.Name = "rememberCheck";
            this.rememberCheck.Size = new System.Drawing.Size(94, 17);
            this.rememberCheck.TabIndex = 2;
            this.rememberCheck.Text = "Remember me";
            this.rememberCheck.CheckedChanged += new System.EventHandler(this.rememberCheck_CheckedChanged);
            // 
            // termsCheck
            // 
            this.termsCheck.AutoSize = true;
            this.termsCheck.Location = new System.Drawing.Point(104, 111);
            this.termsCheck.Name = "termsCheck";
            this.termsCheck.Size = new System.Drawing.Size(190, 17);
            this.termsCheck.TabIndex = 3;
            this.termsCheck.Text = "I agree to the terms of use";
            this.termsCheck.CheckedChanged += new System.EventHandler(this.DataChanged);
            // 
            // errorLabel
            // 
            this.errorLabel.ForeColor = System.Drawing.Color.Red;
            this.errorLabel.Location = new System.Drawing.Point(8, 134);
            this.errorLabel.Name = "errorLabel";
            this.errorLabel.Size = new System.Drawing.Size(334, 28);
            // 
            // exitButton
            // 
            this.exitButton.Location = new System.Drawing.Point(186, 166);
            this.exitButton.Name = "exitButton";
            this.exitButton.Size = new System.Drawing.Size(75, 23);
            this.exitButton.TabIndex = 5;
            this.exitButton.Text = "Exit";
            this.exitButton.Click += new System.EventHandler(this.exitButton_Click);
            // 
            // nextButton
            // 
            this.nextButton.Enabled = false;
            this.nextButton.Location = new System.Drawing.Point(267, 166);
            this.nextButton.Name = "nextButton";
            this.nextButton.Size = new System.Drawing.Size(75, 23);
            this.nextButton.TabIndex = 4;
            this.nextButton.Text = "Next";
            this.nextButton.Click += new System.EventHandler(this.nextButton_Click);
            // 
            // LoginView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.stepsLabel);
            this.Controls.Add(this.signInLabel);
            this.Controls.Add(this.emailLabel);
            this.Controls.Add(this.emailText);
            this.Controls.Add(this.passwordLabel);
            this.Controls.Add(this.passwordText);
            this.Controls.Add(this.rememberCheck);
            this.Controls.Add(this.termsCheck);
            this.Controls.Add(this.errorLabel);
            this.Controls.Add(this.exitButton);
            this.Controls.Add(this.nextButton);
            this.Name = "LoginView";
            this.Size = new System.Drawing.Size(350, 197);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label stepsLabel;
        private System.Windows.Forms.Label signInLabel;
        private System.Windows.Forms.Label emailLabel;
        [Infrastructure.UI.FirstFocus]
        private System.Windows.Forms.TextBox emailText;
        private System.Windows.Forms.Label passwordLabel;
        private System.Windows.Forms.TextBox passwordText;
        private System.Windows.Forms.CheckBox rememberCheck;
        private System.Windows.Forms.CheckBox termsCheck;
        private System.Windows.Forms.Label errorLabel;
        private System.Windows.Forms.Button exitButton;
        [Infrastructure.UI.AcceptButton]
        private System.Windows.Forms.Button nextButton;
    }
}
