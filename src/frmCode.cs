using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace SmartHotel
{
    /// <summary>
    /// Licence registration: shows this machine's code and stores a registration code that
    /// matches it, then opens the login.
    /// </summary>
    public class frmCode : frmBase
    {
        private Label lblMachineCode;
        private TextBox txtMachineCode;
        private Label lblRegistrationCode;
        private TextBox txtRegistrationCode;
        private Button btnRegister;
        private Button btnCancel;

        public frmCode()
        {
            this.InitializeComponent();
            this.txtMachineCode.Text = new clsCreate().MachineCode;
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            try
            {
                string code = this.txtRegistrationCode.Text.Trim().ToUpper();
                if (code == "")
                {
                    MessageBox.Show("Please input the registration code!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (code != clsCreate.Rcode)
                {
                    MessageBox.Show("The registration code is wrong!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Smart Home").SetValue("Licence", code);
                this.Hide();
                new frmLogin().ShowDialog();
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
            this.lblMachineCode = new Label();
            this.txtMachineCode = new TextBox();
            this.lblRegistrationCode = new Label();
            this.txtRegistrationCode = new TextBox();
            this.btnRegister = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lblMachineCode.Location = new Point(12, 15);
            this.lblMachineCode.Size = new Size(120, 20);
            this.lblMachineCode.Text = "Machine Code:";
            this.txtMachineCode.Location = new Point(140, 12);
            this.txtMachineCode.Name = "txtMachineCode";
            this.txtMachineCode.ReadOnly = true;
            this.txtMachineCode.Size = new Size(200, 20);
            this.lblRegistrationCode.Location = new Point(12, 45);
            this.lblRegistrationCode.Size = new Size(120, 20);
            this.lblRegistrationCode.Text = "Registration Code:";
            this.txtRegistrationCode.Location = new Point(140, 42);
            this.txtRegistrationCode.Name = "txtRegistrationCode";
            this.txtRegistrationCode.Size = new Size(200, 20);
            this.btnRegister.Location = new Point(140, 75);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new Size(95, 25);
            this.btnRegister.Text = "Register";
            this.btnRegister.Click += new EventHandler(this.btnRegister_Click);
            this.btnCancel.Location = new Point(245, 75);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(95, 25);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.AcceptButton = this.btnRegister;
            this.ClientSize = new Size(355, 112);
            this.Controls.AddRange(new Control[] { this.lblMachineCode, this.txtMachineCode, this.lblRegistrationCode, this.txtRegistrationCode, this.btnRegister, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmCode";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Registration";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
