using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Forms created in parallel crash libgdiplus.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SmartHotel.Tests
{
    /// <summary>
    /// While alive, answers every message box the forms show and records its text; forms whose
    /// type is named are recorded and closed as they open (for ShowDialog).
    /// </summary>
    public sealed class Dialogs : IDisposable
    {
        public readonly List<string> Texts = new List<string>();
        private readonly string[] close;
        private readonly Timer timer = new Timer();

        public Dialogs(params string[] close)
        {
            this.close = close;
            timer.Interval = 50;
            timer.Tick += Tick;
            timer.Start();
        }

        private void Tick(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                string type = form.GetType().Name;
                if (type == "MessageBoxForm")
                {
                    Texts.Add(form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form).ToString());
                    form.Close();
                }
                else if (close.Contains(type))
                {
                    Texts.Add(type);
                    form.Close();
                }
            }
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }

    public static class Ui
    {
        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        public static void Click(Control form, string button)
        {
            Find<Button>(form, button).PerformClick();
        }

        /// <summary>
        /// Raises a control's protected On... method, as a user's action would.
        /// </summary>
        public static void Raise(Control control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// A click on a grid cell: it becomes the current cell, then the grid reports the click.
        /// </summary>
        public static void ClickCell(DataGridView grid, int row, string column)
        {
            grid.CurrentCell = grid.Rows[row].Cells[column];
            Raise(grid, "OnCellClick", new DataGridViewCellEventArgs(grid.Columns[column].Index, row));
        }

        /// <summary>
        /// Edits a cell as a user does: the editor opens, takes the value and closes.
        /// </summary>
        public static void Edit(DataGridView grid, int row, string column, string value)
        {
            grid.CurrentCell = grid.Rows[row].Cells[column];
            grid.BeginEdit(true);
            ComboBox combo = grid.EditingControl as ComboBox;
            if (combo != null)
            {
                combo.SelectedItem = value;
            }
            else
            {
                grid.EditingControl.Text = value;
            }
            grid.NotifyCurrentCellDirty(true);
            grid.EndEdit();
        }

        public static void SelectTab(Control form, string tabControl, string page)
        {
            Find<TabControl>(form, tabControl).SelectedTab = Find<TabPage>(form, page);
        }

        /// <summary>
        /// Keeps the message loop running, so replies and timers are handled.
        /// </summary>
        public static void Wait(int milliseconds)
        {
            clsVariable.Func.Delay(milliseconds);
        }
    }

    /// <summary>
    /// Runs act on the dialog of type T once it is shown (ShowDialog blocks the caller); a
    /// failure closes the dialog and is thrown from Dispose.
    /// </summary>
    public sealed class OnDialog<T> : IDisposable where T : Form
    {
        private readonly Timer timer = new Timer();
        private Exception error;

        public bool Shown { get; private set; }

        public OnDialog(Action<T> act)
        {
            timer.Interval = 50;
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.Modal);
                if (form == null)
                {
                    return;
                }
                timer.Stop();
                Shown = true;
                try
                {
                    act(form);
                }
                catch (Exception ex)
                {
                    error = ex;
                    form.Close();
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
            if (error != null)
            {
                throw new Exception("dialog: " + error.Message, error);
            }
        }
    }

    /// <summary>
    /// The room devices stand-in, in-process on 127.0.0.255:6000.
    /// </summary>
    public sealed class DeviceStandIn : IDisposable
    {
        private readonly global::Devices.Server server;

        public DeviceStandIn(string recordsFile = null)
        {
            server = new global::Devices.Server("127.0.0.255", recordsFile);
            server.Start();
        }

        public void Dispose()
        {
            server.Stop();
        }
    }
}
