/*
 * Checks the registration and login forms, recording their messages with Dialogs, and a datagram
 * sent by the shared socket as it reaches a second clsSocket. Dialogs closes a named follow-on
 * form as it opens, so reaching the next form shows up in the recorded texts.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace SmartHotel.Tests
{
    public class StartTests
    {
        [Fact]
        public void EmptyOrWrongRegistrationCodeIsRefusedAndNothingStored()
        {
            // If registration went on to open the login form, its name would appear in Texts; the
            // assertion allows only the two refusals.
            using (Dialogs dialogs = new Dialogs("frmLogin"))
            using (frmCode frm = new frmCode())
            {
                frm.Show();
                Assert.NotEqual("", Ui.Find<TextBox>(frm, "txtMachineCode").Text);
                Ui.Click(frm, "btnRegister");
                // A full-length code that is still refused.
                Ui.Find<TextBox>(frm, "txtRegistrationCode").Text = "0123456789ABCDEF0123";
                Ui.Click(frm, "btnRegister");
                Assert.Equal(new[] { "Please input the registration code!", "The registration code is wrong!" }, dialogs.Texts);
                RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Smart Home");
                // A missing key also counts as nothing stored.
                Assert.Null(key == null ? null : key.GetValue("Licence"));
            }
        }

        [Fact]
        public void LoginRefusesEmptyUserAndWrongPasswordThenOpensTheMainWindow()
        {
            // The main window is closed as it opens and recorded as "frmMain", the third expected
            // entry.
            using (Dialogs dialogs = new Dialogs("frmMain"))
            using (frmLogin frm = new frmLogin())
            {
                frm.Show();
                Ui.Click(frm, "btnLogin");
                Ui.Find<TextBox>(frm, "txtUserID").Text = "admin";
                Ui.Find<TextBox>(frm, "txtPassword").Text = "wrong";
                Ui.Click(frm, "btnLogin");
                Ui.Find<TextBox>(frm, "txtPassword").Text = "admin";
                Ui.Click(frm, "btnLogin");
                Assert.Equal(new[] { "Please input the user ID!", "The user ID or the password is wrong!", "frmMain" }, dialogs.Texts);
                // A successful login sets the shared current user; "AD" is its short ID.
                Assert.Equal("AD", clsVariable.CurrentLogin.userShortID);
            }
        }
    }

    public class SocketTests
    {
        [Fact]
        public void SentDatagramArrivesWithTheSameValues()
        {
            List<object[]> arrived = new List<object[]>();
            clsSocket receiver = new clsSocket("127.0.0.255");
            // Each arrival is recorded with all six values for one comparison.
            receiver.DataArrival += (operateCode, subnetID, deviceID, deviceType, length, addtional) =>
            {
                lock (arrived)
                {
                    arrived.Add(new object[] { operateCode, subnetID, deviceID, deviceType, length, addtional });
                }
            };
            try
            {
                clsVariable.UDP.operateCode = 0x1234;
                clsVariable.UDP.subnetID = 3;
                clsVariable.UDP.deviceID = 4;
                clsVariable.UDP.addtional = new byte[] { 1, 2, 0xFF };
                clsVariable.UDP.lengthOfAddtional = 3;
                clsVariable.Socket.Send();
                Ui.Wait(300);
                // The sent 3 and 4 are expected to arrive as subnet 7 and device 196, and the
                // device type as 7 << 8 | 196 = 1988. Assert.Single fails on zero or several
                // arrivals.
                Assert.Equal(new object[] { (ushort)0x1234, (byte)7, (byte)196, (ushort)(7 << 8 | 196), 3, new byte[] { 1, 2, 0xFF } }, Assert.Single(arrived));
            }
            finally
            {
                // Closed in finally, so the receiver is released even when an assertion fails.
                receiver.Close();
            }
        }
    }
}
