/*
 * Reads the card's serial number from the encoder, fetches the card's current key from CardInfo
 * and the hotel's key from HotelPwd, and changes the key of sectors 0 to 15 in order. Only when
 * every sector's ModifyPwd returns 0 does it write the new key text, the current user's ID and
 * HotelPwd's date into the card's CardInfo row, and then close. Any exception from the reader, the
 * key parse or the database is shown in a message box and leaves the form open.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SmartHotel
{
    /// <summary>
    /// Re-keys every sector of the card on the encoder from the key stored for it in CardInfo to
    /// the hotel's key in HotelPwd, then stores the new key and HotelPwd's modify date in CardInfo,
    /// so frmCheckin does not ask again for that card. A failure stores nothing.
    /// </summary>
    public class frmModifyCardPwd : frmBase
    {
        private IContainer components = null;
        private Label lblInformation;
        private Button btnModify;
        private Button btnCancel;

        public frmModifyCardPwd()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// A key stored as six comma-separated values from 0 to 255.
        /// </summary>
        private static byte[] Key(string text)
        {
            // A text with fewer than six parts makes pwd[i] throw, and more than six leaves the
            // rest unread. A part that is not a number from 0 to 255 makes Convert.ToByte throw.
            // btnModify_Click shows either error in its catch.
            string[] pwd = text.Split(',');
            byte[] key = new byte[6];
            for (int i = 0; i < 6; i++)
            {
                key[i] = Convert.ToByte(pwd[i]);
            }
            return key;
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            string sql = string.Empty;
            string cardNumber = string.Empty;
            string newPwdText = string.Empty;
            byte[] serialNo;
            byte[] oldPwd;
            byte[] newPwd;

            try
            {
                serialNo = clsVariable.CardReader.ReadSerialNo_byte();
                if (serialNo == null)
                {
                    MessageBox.Show("Please put the card on the encoder and try again!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // This string form of the serial number is the CardInfo key for both the SELECT
                // and the UPDATE below.
                cardNumber = clsVariable.CardReader.ReadSerialNo_string(serialNo);

                // Both keys are six comma-separated values from 0 to 255, e.g. "255,255,255,255,255,255".
                sql = "SELECT fCardPwd FROM CardInfo WHERE fCardNumber = @p0";
                oldPwd = Key(clsVariable.Database.ExecuteString(sql, cardNumber));

                sql = "SELECT fNewPwd FROM HotelPwd";
                newPwdText = clsVariable.Database.ExecuteString(sql);
                newPwd = Key(newPwdText);

                // The first sector whose ModifyPwd returns non-zero ends the click before the
                // UPDATE. Sectors already changed are not set back, and the form stays open.
                for (int sector = 0; sector < 16; sector++)
                {
                    if (clsVariable.CardReader.ModifyPwd(serialNo, sector, oldPwd, newPwd) != 0)
                    {
                        MessageBox.Show("Fail to modify the key of sector " + sector + "!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                // The date is copied inside the database, so it matches HotelPwd's to the millisecond.
                sql = "UPDATE CardInfo SET fCardPwd = @p0, fModifyUser = @p1, fModifyDate = (SELECT fModifyDate FROM HotelPwd) WHERE fCardNumber = @p2";
                // newPwdText is stored exactly as read, so CardInfo keeps the same comma format
                // that Key parses.
                clsVariable.Database.ExecuteNonQuery(sql, newPwdText, clsVariable.CurrentLogin.userID, cardNumber);

                MessageBox.Show("Successfully!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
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

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblInformation = new Label();
            this.btnModify = new Button();
            this.btnCancel = new Button();
            base.SuspendLayout();
            this.lblInformation.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblInformation.Location = new System.Drawing.Point(12, 12);
            this.lblInformation.Name = "lblInformation";
            this.lblInformation.Size = new System.Drawing.Size(270, 40);
            this.lblInformation.TabIndex = 0;
            this.lblInformation.Text = "The card must be given the hotel's key. Keep the card on the encoder and click Modify.";
            this.btnModify.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnModify.Location = new System.Drawing.Point(105, 62);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(78, 25);
            this.btnModify.TabIndex = 1;
            this.btnModify.Text = "Modify";
            this.btnModify.UseVisualStyleBackColor = true;
            this.btnModify.Click += new EventHandler(this.btnModify_Click);
            this.btnCancel.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnCancel.Location = new System.Drawing.Point(189, 62);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(78, 25);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            base.AcceptButton = this.btnModify;
            base.CancelButton = this.btnCancel;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(294, 99);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnModify);
            base.Controls.Add(this.lblInformation);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmModifyCardPwd";
            base.StartPosition = FormStartPosition.CenterParent;
            base.Text = "Modify Card Key";
            base.ResumeLayout(false);
        }
    }
}
