/*
 * Dialog that sets the address used for UDP communication, taken either from a drop-down of the
 * machine's local addresses or from four typed octets. On save it replaces the shared socket and
 * stores the address. On load it fills the drop-down from clsVariable.Func.GetAllLocalIPAddress
 * plus the value read from t_UDP, and clears the manual boxes. The Automatic radio button decides
 * which controls are visible; controls tagged IPField make up the manual set. Edits or a new
 * selection enable Save, and a successful save disables it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace SmartHotel
{
    public class frmUDPSettings : frmBase
    {
        private Button btnCancel;
        private Button btnSave;
        private ComboBox cboIP;
        /// <summary>
        /// Designer container released in Dispose; nothing here assigns it, so it stays null.
        /// </summary>
        private IContainer components = null;
        private GroupBox grpConnection;
        private Label lblIP1;
        private Label lblIP2;
        private Label lblIP3;
        private RadioButton rdoAutomatic;
        private RadioButton rdoManual;
        private TextBox txtIP1;
        private TextBox txtIP2;
        private TextBox txtIP3;
        private TextBox txtIP4;
        private Label label1;

        public frmUDPSettings()
        {
            this.InitializeComponent();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Builds the address from the drop-down in Automatic mode or from the four boxes in Manual
        /// mode. Only a nonempty value reaches the save step.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            bool addressValid = true;
            string ipAddress = string.Empty;
            // btnSave carries no DialogResult, so the dialog stays open after a save or a failed
            // check (Mono closes a modal dialog once a clicked button sets one, even if reset here).
            this.DialogResult = DialogResult.None;

            try
            {
                if (this.rdoAutomatic.Checked)
                {
                    if (this.cboIP.Text == "")
                    {
                        MessageBox.Show("Please select IP Address from the list!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        addressValid = false;
                    }
                    else
                    {
                        ipAddress = this.cboIP.Text;
                        addressValid = true;
                    }
                }
                else
                {
                    // Each empty octet shows a message, focuses its box and returns, so only the
                    // leftmost empty box is reported.
                    if (this.txtIP1.Text.Trim() == "")
                    {
                        MessageBox.Show("Please input the correct IP Address!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        this.txtIP1.Text = "";
                        this.txtIP1.Focus();
                        addressValid = false;
                        return;
                    }
                    if (this.txtIP2.Text.Trim() == "")
                    {
                        MessageBox.Show("Please input the correct IP Address!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        this.txtIP2.Text = "";
                        this.txtIP2.Focus();
                        addressValid = false;
                        return;
                    }
                    if (this.txtIP3.Text.Trim() == "")
                    {
                        MessageBox.Show("Please input the correct IP Address!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        this.txtIP3.Text = "";
                        this.txtIP3.Focus();
                        addressValid = false;
                        return;
                    }
                    if (this.txtIP4.Text.Trim() == "")
                    {
                        MessageBox.Show("Please input the correct IP Address!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        this.txtIP4.Text = "";
                        this.txtIP4.Focus();
                        addressValid = false;
                        return;
                    }

                    // The boxes are joined with dots in order, as typed. Only emptiness is checked
                    // here; the per-box range limit comes from txtIP_TextChanged.
                    ipAddress = txtIP1.Text + "." + txtIP2.Text + "." + txtIP3.Text + "." + txtIP4.Text;
                    addressValid = true;
                }

                if (addressValid)
                {
                    // The old socket is closed before the replacement is built on the new address.
                    // Other code reading clsVariable.Socket then gets the new one. If the update
                    // below throws, the catch reports it after the socket was already replaced.
                    clsVariable.Socket.Close();
                    clsVariable.Socket = new clsSocket(ipAddress);
                    this.btnSave.Enabled = false;
                    // Single quotes are doubled so the address stays one SQL string literal. The
                    // statement has no WHERE, so every row in t_UDP receives the address.
                    clsVariable.Database.ExecuteNonQuery("UPDATE t_UDP SET fIPAddress = '" + ipAddress.Replace("'", "''") + "'");
                    MessageBox.Show("Successfully", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                addressValid = false;
            }
        }

        private void cboIP_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Choosing an entry makes Save available again after a save has disabled it.
                this.btnSave.Enabled = true;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void frmUDPSettings_Load(object sender, EventArgs e)
        {
            try
            {
                // The designer already checks rdoAutomatic, so this assignment raises no
                // CheckedChanged. The designer's initial Visible values give the automatic layout.
                rdoAutomatic.Checked = true;
                foreach (Control control in this.grpConnection.Controls)
                {
                    if (control.Tag != null && control.Tag.ToString() == "IPField")
                    {
                        if (control.GetType() == typeof(TextBox))
                        {
                            // Clearing a box that held text raises txtIP_TextChanged, which
                            // enables Save.
                            control.Text = "";
                            (control as TextBox).MaxLength = 3;

                            control.KeyPress += new KeyPressEventHandler(clsVariable.Func.OnlyInputFigure);
                        }
                    }
                }

                List<string> lstIP = clsVariable.Func.GetAllLocalIPAddress();

                // Clearing removes the designer's placeholder item before the local addresses are
                // listed.
                this.cboIP.Items.Clear();
                if (lstIP != null)
                {
                    foreach (string ip in lstIP)
                    {
                        this.cboIP.Items.Add(ip);
                    }
                }
                this.cboIP.Focus();
                string savedString = clsVariable.Database.ExecuteString("SELECT fIPAddress FROM t_UDP");
                // With DropDownList style, setting Text only selects an existing item. So the
                // saved address is added first when the local list lacks it. The selection then
                // raises SelectedIndexChanged, which enables Save.
                if (!cboIP.Items.Contains(savedString))
                {
                    cboIP.Items.Add(savedString);
                }
                this.cboIP.Text = savedString;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Both radio buttons sit in grpConnection, so choosing Manual unchecks rdoAutomatic. That
        /// lets this one handler cover both directions.
        /// </summary>
        private void rdoAutomatic_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                this.cboIP.Visible = this.rdoAutomatic.Checked;
                foreach (Control control in this.grpConnection.Controls)
                {
                    if (control.Tag != null && control.Tag.ToString() == "IPField")
                    {
                        control.Visible = !this.rdoAutomatic.Checked;
                    }
                }
                if (this.rdoAutomatic.Checked)
                {
                    this.cboIP.Focus();
                }
                else
                {
                    this.txtIP1.Focus();
                    this.txtIP1.SelectAll();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Shared by all four octet boxes. The result of ValidateNumberRange with bounds 0 and 255
        /// is written back to Text, which raises TextChanged again only when the value differs.
        /// </summary>
        private void txtIP_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string str = (sender as TextBox).Text;
                this.btnSave.Enabled = true;

                (sender as TextBox).Text = clsVariable.Func.ValidateNumberRange(str, 0, 255, "", "", "");
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Save starts disabled and is the AcceptButton, so Enter triggers it. Cancel is the
        /// CancelButton and carries DialogResult.Cancel. The four octet boxes and three dot labels
        /// carry Tag IPField and start hidden, which is how the loops in Load and CheckedChanged
        /// find them.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.grpConnection = new GroupBox();
            this.cboIP = new ComboBox();
            this.lblIP3 = new Label();
            this.txtIP4 = new TextBox();
            this.txtIP3 = new TextBox();
            this.txtIP2 = new TextBox();
            this.txtIP1 = new TextBox();
            this.label1 = new Label();
            this.rdoManual = new RadioButton();
            this.rdoAutomatic = new RadioButton();
            this.lblIP1 = new Label();
            this.lblIP2 = new Label();
            this.grpConnection.SuspendLayout();
            base.SuspendLayout();
            this.btnSave.Enabled = false;
            this.btnSave.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnSave.Location = new System.Drawing.Point(105, 0x66);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(0x4e, 0x19);
            this.btnSave.TabIndex = 3;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnCancel.Location = new System.Drawing.Point(0xbd, 0x66);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(0x4e, 0x19);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.grpConnection.Controls.Add(this.cboIP);
            this.grpConnection.Controls.Add(this.lblIP3);
            this.grpConnection.Controls.Add(this.txtIP4);
            this.grpConnection.Controls.Add(this.txtIP3);
            this.grpConnection.Controls.Add(this.txtIP2);
            this.grpConnection.Controls.Add(this.txtIP1);
            this.grpConnection.Controls.Add(this.label1);
            this.grpConnection.Controls.Add(this.rdoManual);
            this.grpConnection.Controls.Add(this.rdoAutomatic);
            this.grpConnection.Controls.Add(this.lblIP1);
            this.grpConnection.Controls.Add(this.lblIP2);
            this.grpConnection.Location = new System.Drawing.Point(12, 12);
            this.grpConnection.Name = "grpConnection";
            this.grpConnection.Size = new System.Drawing.Size(0xff, 0x54);
            this.grpConnection.TabIndex = 0;
            this.grpConnection.TabStop = false;
            this.cboIP.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboIP.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cboIP.FormattingEnabled = true;
            this.cboIP.Items.AddRange(new object[] { "192.168.1.101" });
            this.cboIP.Location = new System.Drawing.Point(0x65, 0x33);
            this.cboIP.Name = "cboIP";
            this.cboIP.Size = new System.Drawing.Size(0x91, 0x18);
            this.cboIP.TabIndex = 2;
            this.cboIP.SelectedIndexChanged += new EventHandler(this.cboIP_SelectedIndexChanged);
            this.lblIP3.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblIP3.Location = new System.Drawing.Point(0xd0, 0x36);
            this.lblIP3.Name = "lblIP3";
            this.lblIP3.Size = new System.Drawing.Size(9, 0x12);
            this.lblIP3.TabIndex = 9;
            this.lblIP3.Tag = "IPField";
            this.lblIP3.Text = ".";
            this.lblIP3.Visible = false;
            this.txtIP4.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtIP4.ForeColor = System.Drawing.Color.Navy;
            this.txtIP4.Location = new System.Drawing.Point(0xda, 0x34);
            this.txtIP4.Name = "txtIP4";
            this.txtIP4.Size = new System.Drawing.Size(0x1c, 0x16);
            this.txtIP4.TabIndex = 6;
            this.txtIP4.Tag = "IPField";
            this.txtIP4.Text = "101";
            this.txtIP4.TextAlign = HorizontalAlignment.Center;
            this.txtIP4.Visible = false;
            this.txtIP4.TextChanged += new EventHandler(this.txtIP_TextChanged);
            this.txtIP3.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtIP3.ForeColor = System.Drawing.Color.Navy;
            this.txtIP3.Location = new System.Drawing.Point(0xb3, 0x34);
            this.txtIP3.Name = "txtIP3";
            this.txtIP3.Size = new System.Drawing.Size(0x1c, 0x16);
            this.txtIP3.TabIndex = 5;
            this.txtIP3.Tag = "IPField";
            this.txtIP3.Text = "1";
            this.txtIP3.TextAlign = HorizontalAlignment.Center;
            this.txtIP3.Visible = false;
            this.txtIP3.TextChanged += new EventHandler(this.txtIP_TextChanged);
            this.txtIP2.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtIP2.ForeColor = System.Drawing.Color.Navy;
            this.txtIP2.Location = new System.Drawing.Point(140, 0x34);
            this.txtIP2.Name = "txtIP2";
            this.txtIP2.Size = new System.Drawing.Size(0x1c, 0x16);
            this.txtIP2.TabIndex = 4;
            this.txtIP2.Tag = "IPField";
            this.txtIP2.Text = "168";
            this.txtIP2.TextAlign = HorizontalAlignment.Center;
            this.txtIP2.Visible = false;
            this.txtIP2.TextChanged += new EventHandler(this.txtIP_TextChanged);
            this.txtIP1.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtIP1.ForeColor = System.Drawing.Color.Navy;
            this.txtIP1.Location = new System.Drawing.Point(0x65, 0x34);
            this.txtIP1.Name = "txtIP1";
            this.txtIP1.Size = new System.Drawing.Size(0x1c, 0x16);
            this.txtIP1.TabIndex = 3;
            this.txtIP1.Tag = "IPField";
            this.txtIP1.Text = "192";
            this.txtIP1.TextAlign = HorizontalAlignment.Center;
            this.txtIP1.Visible = false;
            this.txtIP1.TextChanged += new EventHandler(this.txtIP_TextChanged);
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label1.Location = new System.Drawing.Point(6, 0x37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 0x10);
            this.label1.TabIndex = 2;
            this.label1.Text = "IP Address:";
            this.rdoManual.AutoSize = true;
            this.rdoManual.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.rdoManual.Location = new System.Drawing.Point(0x8b, 0x13);
            this.rdoManual.Name = "rdoManual";
            this.rdoManual.Size = new System.Drawing.Size(0x42, 0x13);
            this.rdoManual.TabIndex = 1;
            this.rdoManual.Text = "Manual";
            this.rdoManual.UseVisualStyleBackColor = true;
            this.rdoAutomatic.AutoSize = true;
            this.rdoAutomatic.Checked = true;
            this.rdoAutomatic.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.rdoAutomatic.Location = new System.Drawing.Point(50, 0x13);
            this.rdoAutomatic.Name = "rdoAutomatic";
            this.rdoAutomatic.Size = new System.Drawing.Size(0x53, 0x13);
            this.rdoAutomatic.TabIndex = 0;
            this.rdoAutomatic.TabStop = true;
            this.rdoAutomatic.Text = "Automatic";
            this.rdoAutomatic.UseVisualStyleBackColor = true;
            this.rdoAutomatic.CheckedChanged += new EventHandler(this.rdoAutomatic_CheckedChanged);
            this.lblIP1.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblIP1.Location = new System.Drawing.Point(130, 0x36);
            this.lblIP1.Name = "lblIP1";
            this.lblIP1.Size = new System.Drawing.Size(9, 0x12);
            this.lblIP1.TabIndex = 7;
            this.lblIP1.Tag = "IPField";
            this.lblIP1.Text = ".";
            this.lblIP1.Visible = false;
            this.lblIP2.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblIP2.Location = new System.Drawing.Point(0xa9, 0x36);
            this.lblIP2.Name = "lblIP2";
            this.lblIP2.Size = new System.Drawing.Size(9, 0x12);
            this.lblIP2.TabIndex = 8;
            this.lblIP2.Tag = "IPField";
            this.lblIP2.Text = ".";
            this.lblIP2.Visible = false;
            base.AcceptButton = this.btnSave;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.CancelButton = this.btnCancel;
            base.ClientSize = new System.Drawing.Size(0x117, 0x85);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnSave);
            base.Controls.Add(this.grpConnection);
            base.Name = "frmUDPSettings";
            this.Text = "UDP Communication Settings";
            base.Load += new EventHandler(this.frmUDPSettings_Load);
            this.grpConnection.ResumeLayout(false);
            this.grpConnection.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
