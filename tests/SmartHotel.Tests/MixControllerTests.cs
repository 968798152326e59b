using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SmartHotel.Tests
{
    public class MixControllerTests
    {
        /// <summary>
        /// Opens the form as the main window does: the device's address in clsVariable.UDP first.
        /// </summary>
        private static frmMixController Open(byte subnetID, byte deviceID)
        {
            // The form takes its device address from the shared UDP state when built, so it is set
            // before the constructor runs.
            clsVariable.UDP.subnetID = subnetID;
            clsVariable.UDP.deviceID = deviceID;
            frmMixController frm = new frmMixController("Mix test");
            frm.Show();
            return frm;
        }

        /// <summary>
        /// A click on a grid cell: the form places its editor over the cell.
        /// </summary>
        private static T ClickCell<T>(DataGridView grid, int row, string column) where T : Control
        {
            Ui.ClickCell(grid, row, column);
            // The form's editor is the first visible child of type T on the grid; First throws if
            // the click placed none.
            return grid.Controls.OfType<T>().First(c => c.Visible);
        }

        [Fact]
        public void ChannelLoadTypeSavedReadsBack()
        {
            using (new DeviceStandIn())
            using (Dialogs dialogs = new Dialogs())
            using (frmMixController frm = Open(61, 1))
            {
                Ui.SelectTab(frm, "tcMixController", "tpChannel");
                DataGridView grid = Ui.Find<DataGridView>(frm, "dgvChannel");
                // Loads the current load types from the device before one is changed.
                Ui.Click(frm, "btnLoadType_Channel");
                grid.Rows[1].Cells["colLoadType"].Value = "Dimmer";
                Ui.Click(frm, "btnSave_Temp");
                Ui.Wait(200);
                // Overwritten locally, so only a read from the device can bring "Dimmer" back.
                grid.Rows[1].Cells["colLoadType"].Value = "Relay";
                Ui.Click(frm, "btnRefresh_Channel");
                Assert.Equal(new[] { "Successfully!" }, dialogs.Texts);
                Assert.Equal("Dimmer", grid.Rows[1].Cells["colLoadType"].Value);
                // Row 0 was never changed and reads back as "Relay".
                Assert.Equal("Relay", grid.Rows[0].Cells["colLoadType"].Value);
            }
        }

        [Fact]
        public void SceneRunningTimeAndChannelLevelsSavedReadBack()
        {
            using (new DeviceStandIn())
            using (Dialogs dialogs = new Dialogs())
            using (frmMixController frm = Open(61, 2))
            {
                // Range 2 to 2 gives a single scene row, scene 2.
                Ui.Find<TextBox>(frm, "txtScene_From").Text = "2";
                Ui.Find<TextBox>(frm, "txtScene_To").Text = "2";
                Ui.SelectTab(frm, "tcMixController", "tpScene");
                DataGridView scenes = Ui.Find<DataGridView>(frm, "dgvScene");
                DataGridView channels = Ui.Find<DataGridView>(frm, "dgvScene_Channel");

                Ui.Click(frm, "btnRunningTime");
                // 150 seconds past midnight is 2 min 30 s, read back below as "02:30".
                ClickCell<DateTimePicker>(scenes, 0, "colRunningTime").Value = DateTime.Today.AddSeconds(150);
                Ui.Click(frm, "btnSave_Scene");
                Ui.Click(frm, "btnStatus_Scene");
                // Channel 0 is edited with a NumericUpDown and channel 5 with an ON/OFF ComboBox,
                // so the two kinds of channel use different editors.
                ClickCell<NumericUpDown>(channels, 0, "colStatus").Value = 70;
                ClickCell<ComboBox>(channels, 5, "colStatus").SelectedItem = "ON";
                // Running time and channel levels are saved separately, hence two "Successfully!"
                // messages.
                Ui.Click(frm, "btnSave_Scene");

                Ui.Click(frm, "btnRefresh_Scene");
                Assert.Equal(new[] { "Successfully!", "Successfully!" }, dialogs.Texts);
                Assert.Equal("2", scenes.Rows[0].Cells["colSceneNo"].Value);
                Assert.Equal("02:30", scenes.Rows[0].Cells["colRunningTime"].Value);
                // The first three channels read back as numbers and the next four as ON/OFF: 70
                // and ON are the edits, and the rest are 0 or OFF.
                Assert.Equal(new[] { "70", "0", "0", "OFF", "OFF", "ON", "OFF" }, channels.Rows.Cast<DataGridViewRow>().Take(7).Select(r => r.Cells["colStatus"].Value));
            }
        }

        [Fact]
        public void AcControlSavedReadsBack()
        {
            using (new DeviceStandIn())
            using (Dialogs dialogs = new Dialogs())
            using (frmMixController frm = Open(61, 3))
            {
                Ui.SelectTab(frm, "tcMixController", "tpHVAC");
                Ui.SelectTab(frm, "tcHVAC", "tpACControl");
                CheckBox power = Ui.Find<CheckBox>(frm, "chkPowerOn");
                ComboBox mode = Ui.Find<ComboBox>(frm, "cboMode_ACControl");
                ComboBox fan = Ui.Find<ComboBox>(frm, "cboFANSpeed_ACControl");
                TrackBar cooling = Ui.Find<TrackBar>(frm, "tbCooling");
                TrackBar heat = Ui.Find<TrackBar>(frm, "tbHeat");
                TrackBar auto = Ui.Find<TrackBar>(frm, "tbAuto");
                power.Checked = true;
                mode.SelectedItem = "Heat";
                fan.SelectedItem = "Low";
                cooling.Value = 26;
                heat.Value = 18;
                auto.Value = 23;
                Ui.Click(frm, "btnSave_ACControl");
                Ui.Wait(200);
                // All controls are reset so that only the refresh can restore the saved values.
                power.Checked = false;
                mode.SelectedIndex = 0;
                fan.SelectedIndex = 0;
                cooling.Value = heat.Value = auto.Value = 0;

                // Refresh is triggered from the tab control's context menu, not a button.
                Ui.Find<TabControl>(frm, "tcMixController").ContextMenuStrip.Items["tlsRefresh"].PerformClick();
                Assert.Equal(new[] { "Successfully!" }, dialogs.Texts);
                Assert.True(power.Checked);
                Assert.Equal(new object[] { "Heat", "Low", 26, 18, 23 }, new object[] { mode.SelectedItem, fan.SelectedItem, cooling.Value, heat.Value, auto.Value });
                // The status label shows fan speed, then mode.
                Assert.Equal("Low,Heat", Ui.Find<Label>(frm, "lblCurrentStatus").Text);
            }
        }

        [Fact]
        public void ResumeWithoutSceneNumberRefusedOnlyInModeOneAndEmptyAddressBoxRefused()
        {
            using (new DeviceStandIn())
            using (Dialogs dialogs = new Dialogs())
            using (frmMixController frm = Open(61, 4))
            {
                Ui.Find<TextBox>(frm, "txtScene_To").Text = "1";
                Ui.SelectTab(frm, "tcMixController", "tpScene");
                Ui.Click(frm, "btnSceneResume");
                // Resume mode 1 with an empty scene number gives the first message.
                Ui.Find<ComboBox>(frm, "cboResumeMode").SelectedIndex = 1;
                Ui.Find<TextBox>(frm, "txtSceneNo").Text = "";
                Ui.Click(frm, "btnSave_Resume");
                // Mode 0 with the same empty box saves and gives "Successfully!".
                Ui.Find<ComboBox>(frm, "cboResumeMode").SelectedIndex = 0;
                Ui.Click(frm, "btnSave_Resume");
                Assert.True(Ui.Find<Button>(frm, "btnSceneResume").Visible);

                Ui.SelectTab(frm, "tcMixController", "tpGeneral");
                // An empty subnet box gives the message of the number parsing error instead of a
                // save.
                Ui.Find<TextBox>(frm, "txtSubnetID").Text = "";
                Ui.Click(frm, "btnSave_Address");
                Ui.Wait(200);
                // Message order follows the actions: refusal, save, parse error.
                Assert.Equal(new[] { "Please input the Scene No.!", "Successfully!", "Input string was not in a correct format." }, dialogs.Texts);
            }
        }

        [Fact]
        public void SceneRangeEndingAt255IsReadAndCancelled()
        {
            using (new DeviceStandIn())
            using (Dialogs dialogs = new Dialogs())
            using (frmMixController frm = Open(61, 5))
            {
                // The range ends at 255, the top of a byte.
                Ui.Find<TextBox>(frm, "txtScene_From").Text = "254";
                Ui.Find<TextBox>(frm, "txtScene_To").Text = "255";
                Ui.SelectTab(frm, "tcMixController", "tpScene");
                Ui.Click(frm, "btnRemark_Scene");
                Ui.Click(frm, "btnCancel_Scene");
                Ui.Wait(200);
                // Reading remarks and cancelling over 254 to 255 raise no message at all.
                Assert.Empty(dialogs.Texts);
                Assert.Equal(new[] { "254", "255" }, Ui.Find<DataGridView>(frm, "dgvScene").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["colSceneNo"].Value));
            }
        }

        /// <summary>
        /// Refresh, save and cancel that fail (no range end, so no scenes) give the form back.
        /// </summary>
        [Fact]
        public void FailedSceneRefreshSaveAndCancelLeaveFormUsable()
        {
            using (new DeviceStandIn())
            using (Dialogs dialogs = new Dialogs())
            using (frmMixController frm = Open(61, 6))
            {
                TabControl tabs = Ui.Find<TabControl>(frm, "tcMixController");
                // With no range end there are no scenes, so each scene action below fails.
                Ui.Find<TextBox>(frm, "txtScene_To").Text = "";
                Ui.SelectTab(frm, "tcMixController", "tpScene");
                // Before any action the tabs are enabled and the cursor is normal.
                Assert.True(tabs.Enabled && frm.Cursor == Cursors.Default);
                Ui.Click(frm, "btnStatus_Scene");
                Ui.Click(frm, "btnSave_Scene");
                // After the failed read and save, the tabs are enabled again and the wait cursor
                // is gone.
                Assert.True(tabs.Enabled && frm.Cursor == Cursors.Default);
                Ui.Click(frm, "btnCancel_Scene");
                // The failed cancel also hides its progress bar again.
                Assert.True(tabs.Enabled && frm.Cursor == Cursors.Default && !Ui.Find<ProgressBar>(frm, "prgScene").Visible);
                Ui.Wait(200);
                // One message per failed action; only the count is checked, not the wording.
                Assert.Equal(3, dialogs.Texts.Count);
            }
        }
    }
}
