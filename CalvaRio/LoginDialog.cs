namespace CalvaRio
{
    #region Using Directives
    using System.Drawing;
    using System.Windows.Forms;

    using CalvaRio.Properties;
    #endregion

    /// <summary>
    /// Asks for the licence key, the user name and the password; it answers
    /// <see cref="Services.RequestLoginCallBack"/>.
    /// </summary>
    public class LoginDialog : Form
    {
        private readonly TextBox licenseTextBox = new TextBox();
        private readonly TextBox userNameTextBox = new TextBox();
        private readonly TextBox passwordTextBox = new TextBox { UseSystemPasswordChar = true };

        /// <summary>
        /// Initializes a new instance of the <see cref="LoginDialog"/> class.
        /// </summary>
        public LoginDialog()
        {
            this.Text = Resources.LoginRequired;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(360, 150);

            this.AddField("Licence key", this.licenseTextBox, 12);
            this.AddField("User name", this.userNameTextBox, 42);
            this.AddField("Password", this.passwordTextBox, 72);

            Button okButton = new Button { Text = "OK", Location = new Point(192, 112), DialogResult = DialogResult.OK };
            Button cancelButton = new Button { Text = "Cancel", Location = new Point(273, 112), DialogResult = DialogResult.Cancel };
            this.Controls.Add(okButton);
            this.Controls.Add(cancelButton);
            this.AcceptButton = okButton;
            this.CancelButton = cancelButton;
        }

        /// <summary>
        /// Gets the credentials entered.
        /// </summary>
        public Credentials Credentials
        {
            get { return new Credentials(this.licenseTextBox.Text, this.userNameTextBox.Text, this.passwordTextBox.Text); }
        }

        /// <summary>
        /// Shows the dialog with the licence key and the user name of the credentials; on OK the
        /// credentials are replaced by the ones entered.
        /// </summary>
        /// <param name="owner">The owner.</param>
        /// <param name="credentials">The credentials.</param>
        /// <returns>The result of the dialog.</returns>
        public static DialogResult RequestLogin(IWin32Window owner, ref Credentials credentials)
        {
            using (LoginDialog dialog = new LoginDialog())
            {
                if (credentials != null)
                {
                    dialog.licenseTextBox.Text = credentials.ReadLicense();
                    dialog.userNameTextBox.Text = credentials.ReadUserName();
                }

                DialogResult result = dialog.ShowDialog(owner);
                if (result == DialogResult.OK)
                {
                    credentials = dialog.Credentials;
                }

                return result;
            }
        }

        private void AddField(string caption, TextBox textBox, int top)
        {
            this.Controls.Add(new Label { Text = caption, Location = new Point(12, top + 3), AutoSize = true });
            textBox.Location = new Point(120, top);
            textBox.Width = 228;
            this.Controls.Add(textBox);
        }
    }
}
