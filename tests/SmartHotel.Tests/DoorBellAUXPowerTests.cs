/*
 * Exercises frmDoorBell and frmAUXPower, along with the frmMood and frmMoodSettings dialogs,
 * against a DeviceStandIn created for each test. A value set and saved on one form instance must
 * appear on a new instance opened on the same address afterwards. Open points clsVariable.UDP at
 * the subnet and device before it creates and shows the form. The last test checks the messages
 * for empty boxes and out-of-range times, and checks that a failed command read leaves the form
 * usable.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SmartHotel.Tests
{
    /// <summary>
    /// The door bell and AUX power forms (and the AUX power's mood dialogs) against the devices
    /// stand-in: what a form saves, a form opened afterwards reads back from the device.
    /// </summary>
    public class DoorBellAUXPowerTests
    {
        /// <summary>
        /// xUnit runs this before each test. It fills clsVariable.dtKeyFunction from KeyFunction,
        /// sorted by type and ID, before any form exists.
        /// </summary>
        public DoorBellAUXPowerTests()
        {
            // As the main window does before it opens a device form.
            clsVariable.dtKeyFunction = clsVariable.Database.ExecuteDataTable("SELECT fType, fID, fDescription FROM KeyFunction ORDER BY fType, fID");
        }

        private static T Open<T>(Func<T> create, byte subnetID, byte deviceID) where T : Form
        {
            // These are set before create(), so the form is constructed while clsVariable.UDP
            // targets the device under test. Every test here uses subnet 203 with its own device
            // ID, from 61 to 65.
            clsVariable.UDP.subnetID = subnetID;
            clsVariable.UDP.deviceID = deviceID;
            T frm = create();
            frm.Show();
            Ui.Wait(100);
            return frm;
        }

        [Fact]
        public void DoorBellSettingsAreWrittenAndReadBack()
        {
            using (DeviceStandIn devices = new DeviceStandIn())
            using (Dialogs dialogs = new Dialogs())
            {
                // The MAC box is filled from the device when the form opens, before anything is
                // saved.
                using (frmDoorBell frm = Open(() => new frmDoorBell("DB61"), 203, 61))
                {
                    Assert.Equal("53.48.00.00.00.00.CB.3D", Ui.Find<TextBox>(frm, "txtMAC").Text);
                    Ui.Find<TextBox>(frm, "txtRemark").Text = "Door 61";
                    // Each of the five save buttons in this block must report Successfully!, which
                    // is counted after the form closes.
                    Ui.Click(frm, "btnSave_Remark");
                    Ui.Find<CheckBox>(frm, "chkEnableOrDisable").Checked = true;
                    Ui.Click(frm, "btnSave_Card");

                    // A tab page is selected before its controls are set, as a user would do.
                    Ui.SelectTab(frm, "tabControl1", "tabPage2");
                    Ui.Find<RadioButton>(frm, "rdoDryContact1_NO").Checked = true;
                    Ui.Find<RadioButton>(frm, "rdoDryContact2_NC").Checked = true;
                    Ui.Click(frm, "btnSave_DryContact");

                    Ui.SelectTab(frm, "tabControl1", "tabPage3");
                    Ui.Find<CheckBox>(frm, "chkInsideRelay").Checked = true;
                    Ui.Find<NumericUpDown>(frm, "nudInsideRelay").Value = 7;
                    Ui.Find<CheckBox>(frm, "chkOutsideRelay").Checked = true;
                    Ui.Find<NumericUpDown>(frm, "nudOutsideRelay").Value = 9;
                    Ui.Find<NumericUpDown>(frm, "nudSubnetID").Value = 3;
                    Ui.Find<NumericUpDown>(frm, "nudDeviceID").Value = 4;
                    Ui.Find<NumericUpDown>(frm, "nudChannelNO").Value = 5;
                    // The door lock save covers the relay flags and times plus the target subnet,
                    // device and channel. They are read back below in this order.
                    Ui.Click(frm, "btnSave_DoorLock");

                    Ui.SelectTab(frm, "tabControl1", "tabPage4");
                    Ui.Find<RadioButton>(frm, "rdoOutsideRelay").Checked = true;
                    Ui.Find<NumericUpDown>(frm, "nudTimesOfDingDong").Value = 3;
                    Ui.Find<NumericUpDown>(frm, "nudSubnetID_DingDong").Value = 6;
                    Ui.Find<NumericUpDown>(frm, "nudDeviceID_DingDong").Value = 7;
                    Ui.Find<NumericUpDown>(frm, "nudChannelNO_DingDong").Value = 8;
                    Ui.Find<RadioButton>(frm, "rdoAllowFlashLight_DNDActivity").Checked = true;
                    Ui.Find<RadioButton>(frm, "rdoNotAllowFlashLight_DNDInactivity").Checked = true;
                    Ui.Find<NumericUpDown>(frm, "nudBlinkTimes_DND").Value = 12;
                    Ui.Find<NumericUpDown>(frm, "nudSubnetID_DND").Value = 9;
                    Ui.Find<NumericUpDown>(frm, "nudDeviceID_DND").Value = 10;
                    Ui.Find<NumericUpDown>(frm, "nudChannelNO_DND").Value = 11;
                    Ui.Click(frm, "btnSave_DingDongAndAlterLight");
                    Ui.Wait(300);
                }
                // Five saves give five success messages and no other box.
                Assert.Equal(Enumerable.Repeat("Successfully!", 5), dialogs.Texts);

                // A new instance on the same address must show every saved value.
                // NumericUpDown.Value is decimal, hence the m literals in the expected arrays.
                using (frmDoorBell frm = Open(() => new frmDoorBell("DB61"), 203, 61))
                {
                    Assert.Equal("Door 61", Ui.Find<TextBox>(frm, "txtRemark").Text);
                    Assert.True(Ui.Find<CheckBox>(frm, "chkEnableOrDisable").Checked);
                    Assert.True(Ui.Find<RadioButton>(frm, "rdoDryContact1_NO").Checked);
                    Assert.True(Ui.Find<RadioButton>(frm, "rdoDryContact2_NC").Checked);
                    Assert.Equal(new object[] { true, 7m, true, 9m, 3m, 4m, 5m }, new object[] {
                        Ui.Find<CheckBox>(frm, "chkInsideRelay").Checked, Ui.Find<NumericUpDown>(frm, "nudInsideRelay").Value,
                        Ui.Find<CheckBox>(frm, "chkOutsideRelay").Checked, Ui.Find<NumericUpDown>(frm, "nudOutsideRelay").Value,
                        Ui.Find<NumericUpDown>(frm, "nudSubnetID").Value, Ui.Find<NumericUpDown>(frm, "nudDeviceID").Value, Ui.Find<NumericUpDown>(frm, "nudChannelNO").Value });
                    // The ding-dong and DND settings are listed in the order they were set above.
                    Assert.Equal(new object[] { true, 3m, 6m, 7m, 8m, true, true, 12m, 9m, 10m, 11m }, new object[] {
                        Ui.Find<RadioButton>(frm, "rdoOutsideRelay").Checked, Ui.Find<NumericUpDown>(frm, "nudTimesOfDingDong").Value,
                        Ui.Find<NumericUpDown>(frm, "nudSubnetID_DingDong").Value, Ui.Find<NumericUpDown>(frm, "nudDeviceID_DingDong").Value, Ui.Find<NumericUpDown>(frm, "nudChannelNO_DingDong").Value,
                        Ui.Find<RadioButton>(frm, "rdoAllowFlashLight_DNDActivity").Checked, Ui.Find<RadioButton>(frm, "rdoNotAllowFlashLight_DNDInactivity").Checked,
                        Ui.Find<NumericUpDown>(frm, "nudBlinkTimes_DND").Value, Ui.Find<NumericUpDown>(frm, "nudSubnetID_DND").Value,
                        Ui.Find<NumericUpDown>(frm, "nudDeviceID_DND").Value, Ui.Find<NumericUpDown>(frm, "nudChannelNO_DND").Value });
                }
            }
        }

        [Fact]
        public void AUXLogicSavedAllIsReadBackWithItsDelays()
        {
            using (DeviceStandIn devices = new DeviceStandIn())
            using (Dialogs dialogs = new Dialogs())
            {
                using (frmAUXPower frm = Open(() => new frmAUXPower("AUX62"), 203, 62))
                {
                    Ui.SelectTab(frm, "tcAUXPower", "tabPage3");
                    Ui.Find<RadioButton>(frm, "rdoDoorBell_Disconnect").Checked = true;
                    Ui.Find<RadioButton>(frm, "rdoDoorAccess_Connect").Checked = true;
                    Ui.Find<RadioButton>(frm, "rdoExistsPIR_Disconnect").Checked = true;
                    // A DateTimePicker value parsed from a time alone takes today's date, so only
                    // the time parts are compared after reopening.
                    Ui.Find<DateTimePicker>(frm, "dtpShutDown").Value = DateTime.Parse("01:01:01");
                    Ui.Find<DateTimePicker>(frm, "dtpCheckPIR").Value = DateTime.Parse("00:02:15");
                    Ui.Find<RadioButton>(frm, "rdoDisable").Checked = true;
                    Ui.Find<RadioButton>(frm, "rdoOpen").Checked = true;
                    // All the logic settings go out in one Save All, so a single success message
                    // is expected.
                    Ui.Click(frm, "btnSaveAll");
                    Ui.Wait(200);
                }
                Assert.Equal(new[] { "Successfully!" }, dialogs.Texts);

                using (frmAUXPower frm = Open(() => new frmAUXPower("AUX62"), 203, 62))
                {
                    Assert.Equal(new[] { true, true, true, true, true }, new[] {
                        Ui.Find<RadioButton>(frm, "rdoDoorBell_Disconnect").Checked, Ui.Find<RadioButton>(frm, "rdoDoorAccess_Connect").Checked,
                        Ui.Find<RadioButton>(frm, "rdoExistsPIR_Disconnect").Checked, Ui.Find<RadioButton>(frm, "rdoDisable").Checked, Ui.Find<RadioButton>(frm, "rdoOpen").Checked });
                    // The shut-down delay is checked to the second, and the PIR check only as
                    // minutes and seconds.
                    Assert.Equal("01:01:01", Ui.Find<DateTimePicker>(frm, "dtpShutDown").Value.ToString("HH:mm:ss"));
                    Assert.Equal("02:15", Ui.Find<DateTimePicker>(frm, "dtpCheckPIR").Value.ToString("mm:ss"));
                }
            }
        }

        [Fact]
        public void MoodNamesDefaultAndCommandRowSavedInTheDialogsAreReadBack()
        {
            using (DeviceStandIn devices = new DeviceStandIn())
            using (Dialogs dialogs = new Dialogs())
            using (frmAUXPower frm = Open(() => new frmAUXPower("AUX63"), 203, 63))
            {
                // The mood range 1 to 2 and the command range 1 to 1 bound the reads below to two
                // mood rows and one command row.
                Ui.SelectTab(frm, "tcAUXPower", "tabPage2");
                Ui.Find<TextBox>(frm, "txtMood_From").Text = "1";
                Ui.Find<TextBox>(frm, "txtMood_To").Text = "2";
                Ui.Find<TextBox>(frm, "txtCommand_From").Text = "1";
                Ui.Find<TextBox>(frm, "txtCommand_To").Text = "1";
                DataGridView dgvMood = Ui.Find<DataGridView>(frm, "dgvMood");
                DataGridView dgvCommand = Ui.Find<DataGridView>(frm, "dgvCommand");
                Ui.Click(frm, "btnRead_Mood");

                // The handler given to OnDialog edits the frmMood dialog that btnModifyMood opens.
                // It renames both moods, makes the second the default through a click on its
                // colDefault cell, and saves.
                using (new OnDialog<frmMood>(dlg =>
                {
                    DataGridView grid = Ui.Find<DataGridView>(dlg, "dgvMood");
                    grid.Rows[0].Cells["colMood"].Value = "Welcome";
                    grid.Rows[1].Cells["colMood"].Value = "Sleep";
                    Ui.Raise(grid, "OnCellClick", new DataGridViewCellEventArgs(grid.Columns["colDefault"].Index, 1));
                    Ui.Click(dlg, "btnSave");
                }))
                {
                    Ui.Click(frm, "btnModifyMood");
                }
                // A fresh read from the device must return the new names, with the default flag
                // True on the second mood only.
                Ui.Click(frm, "btnRead_Mood");
                Assert.Equal(new[] { "1 Welcome False", "2 Sleep True" }, dgvMood.Rows.Cast<DataGridViewRow>().Select(r =>
                    r.Cells["colID"].Value + " " + r.Cells["colMood"].Value.ToString().Trim() + " " + r.Cells["colDefault"].Value));

                using (new OnDialog<frmMoodSettings>(dlg =>
                {
                    DataGridView grid = Ui.Find<DataGridView>(dlg, "dgvCommand");
                    // columns and values are paired by index, and each value goes into row 0 of
                    // the settings grid before saving.
                    string[] columns = { "colSubnetID", "colDeviceID", "colTypeID", "colParameter1ID", "colParameter2ID", "colParameter3ID_High", "colParameter3ID_Low", "colDelayTimeID" };
                    string[] values = { "1", "2", "88", "3", "1", "0", "5", "7" };
                    for (int i = 0; i < columns.Length; i++)
                    {
                        Ui.Edit(grid, 0, columns[i], values[i]);
                    }
                    Ui.Click(dlg, "btnSave");
                }))
                {
                    // The current mood row chooses which mood's commands the double-click on
                    // dgvCommand edits. Row 0 holds mood ID 1.
                    dgvMood.CurrentCell = dgvMood.Rows[0].Cells["colMood"];
                    Ui.Raise(dgvCommand, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 10, 30, 0));
                }
                // Clearing the grid first lets Assert.Single prove that the read itself returns
                // exactly one row.
                dgvCommand.Rows.Clear();
                Ui.Click(frm, "btnRead_Command");
                // The row read back holds the eight entered values, with the descriptions the form
                // places beside them, joined by spaces.
                Assert.Equal("1 1 2 88 Switch ON/OFF 3 3(Switch no.) 1 On(Switch Status) 0 5 N/A 7 7(s)",
                    string.Join(" ", Assert.Single(dgvCommand.Rows.Cast<DataGridViewRow>()).Cells.Cast<DataGridViewCell>().Select(c => c.Value)));
            }
        }

        [Fact]
        public void EmptyBoxesAndDelaysBeyondThePayloadGiveTheirMessages()
        {
            using (DeviceStandIn devices = new DeviceStandIn())
            using (Dialogs dialogs = new Dialogs())
            {
                // The FormatException text comes from the runtime, so it is captured here from
                // Convert.ToByte on an empty string instead of being written out.
                string format = Assert.Throws<FormatException>(() => Convert.ToByte("")).Message;
                using (frmDoorBell frm = Open(() => new frmDoorBell("DB64"), 203, 64))
                {
                    // An empty subnet box makes the door lock save fail with that format message
                    // and nothing else.
                    Ui.Find<TextBox>(frm, "txtSubnetID").Text = "";
                    Ui.SelectTab(frm, "tabControl1", "tabPage3");
                    Ui.Click(frm, "btnSave_DoorLock");
                    Ui.Wait(200);
                }
                Assert.Equal(new[] { format }, dialogs.Texts);
                // Cleared so that the next assertion holds only the AUX power form's messages.
                dialogs.Texts.Clear();

                using (frmAUXPower frm = Open(() => new frmAUXPower("AUX65"), 203, 65))
                {
                    // An empty delay gives the 5 to 254 range message. The next three mood reads
                    // give the two null messages, and then no message once both bounds are filled.
                    Ui.Find<TextBox>(frm, "txtDelayTime").Text = "";
                    Ui.Click(frm, "btnSave_DelayTime");
                    Ui.SelectTab(frm, "tcAUXPower", "tabPage2");
                    Ui.Find<TextBox>(frm, "txtMood_From").Text = "";
                    Ui.Click(frm, "btnRead_Mood");
                    Ui.Find<TextBox>(frm, "txtMood_From").Text = "1";
                    Ui.Find<TextBox>(frm, "txtMood_To").Text = "";
                    Ui.Click(frm, "btnRead_Mood");
                    Ui.Find<TextBox>(frm, "txtMood_To").Text = "1";
                    Ui.Find<TextBox>(frm, "txtCommand_To").Text = "1";
                    Ui.Click(frm, "btnRead_Mood");
                    Ui.SelectTab(frm, "tcAUXPower", "tabPage3");
                    // Times past the limits are brought back to 18:12:15 and 4:15, each with its
                    // own Maximal value message.
                    Ui.Find<DateTimePicker>(frm, "dtpShutDown").Value = DateTime.Parse("19:00:00");
                    Ui.Find<DateTimePicker>(frm, "dtpCheckPIR").Value = DateTime.Parse("00:05:00");
                    Ui.Wait(200);
                    Assert.Equal("18:12:15", Ui.Find<DateTimePicker>(frm, "dtpShutDown").Value.ToString("HH:mm:ss"));
                    Assert.Equal("04:15", Ui.Find<DateTimePicker>(frm, "dtpCheckPIR").Value.ToString("mm:ss"));

                    // With no device ID, Save All and a command read give the message; the read unlocks the form.
                    Ui.Find<TextBox>(frm, "txtDeviceID").Text = "";
                    Ui.Click(frm, "btnSaveAll");
                    Ui.SelectTab(frm, "tcAUXPower", "tabPage2");
                    DataGridView dgvCommand = Ui.Find<DataGridView>(frm, "dgvCommand");
                    // The grid height is taken before the read, so the check below shows the
                    // failed read left the grid at its old size.
                    int height = dgvCommand.Height;
                    Ui.Click(frm, "btnRead_Command");
                    // After the failed read, the tab control is enabled, the cursor is back to
                    // default and the progress bar is hidden.
                    Assert.Equal(new object[] { true, Cursors.Default, false, height }, new object[] {
                        Ui.Find<TabControl>(frm, "tcAUXPower").Enabled, frm.Cursor, Ui.Find<ProgressBar>(frm, "prgCommand").Visible, dgvCommand.Height });
                }
                // All seven messages appear in the order raised, with the format message twice:
                // once for Save All and once for the command read.
                Assert.Equal(new[] { "Please input a valid number and the range of 5 to 254!", "The value of \"Mood from\" can not be null!",
                    "The value of \"Mood to\" can not be null!", "Maximal value is 18:12:15(hh:mm:ss)!", "Maximal value is 4:15(mm:ss)!", format, format }, dialogs.Texts);
            }
        }
    }
}
