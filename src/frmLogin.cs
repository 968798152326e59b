using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SmartHotel
{
    /// <summary>
    /// Checks the user against the Users table, fills clsVariable.CurrentLogin and shows the main
    /// window; closing the main window ends the program.
    /// </summary>
    public class frmLogin : frmBase
    {
        private Label lblUserID;
        private TextBox txtUserID;
        private Label lblPassword;
        private TextBox txtPassword;
        private Button btnLogin;
        private Button btnCancel;

        public frmLogin()
        {
            this.InitializeComponent();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.txtUserID.Text.Trim() == "")
                {
                    MessageBox.Show("Please input the user ID!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                DataRow dr = clsVariable.Database.ExecuteDataRow("SELECT * FROM Users WHERE fUserID = @p0 AND fUserPwd = @p1",
                    this.txtUserID.Text.Trim(), this.txtPassword.Text);
                if (dr == null)
                {
                    MessageBox.Show("The user ID or the password is wrong!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                clsVariable.CurrentLogin.userID = dr["fUserID"].ToString();
                clsVariable.CurrentLogin.userPwd = dr["fUserPwd"].ToString();
                clsVariable.CurrentLogin.userShortID = dr["fUserShortID"].ToString();
                clsVariable.CurrentLogin.userPurview = Convert.ToInt32(dr["fUserPurview"]);
                this.Hide();
                new frmMain().ShowDialog();
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblUserID = new Label();
            this.txtUserID = new TextBox();
            this.lblPassword = new Label();
            this.txtPassword = new TextBox();
            this.btnLogin = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lblUserID.Location = new Point(12, 15);
            this.lblUserID.Size = new Size(80, 20);
            this.lblUserID.Text = "User ID:";
            this.txtUserID.Location = new Point(100, 12);
            this.txtUserID.MaxLength = 20;
            this.txtUserID.Name = "txtUserID";
            this.txtUserID.Size = new Size(160, 20);
            this.lblPassword.Location = new Point(12, 45);
            this.lblPassword.Size = new Size(80, 20);
            this.lblPassword.Text = "Password:";
            this.txtPassword.Location = new Point(100, 42);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new Size(160, 20);
            this.btnLogin.Location = new Point(100, 75);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new Size(75, 25);
            this.btnLogin.Text = "Login";
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
            this.btnCancel.Location = new Point(185, 75);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.AcceptButton = this.btnLogin;
            this.ClientSize = new Size(275, 112);
            this.Controls.AddRange(new Control[] { this.lblUserID, this.txtUserID, this.lblPassword, this.txtPassword, this.btnLogin, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmLogin";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Smart Hotel - Login";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
