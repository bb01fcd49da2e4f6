using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GenericHid.Tests
{
    /// <summary>
    /// Builds DaliForm as Program.Main does, shows it, and reaches its handlers and controls by
    /// reflection. A WinForms timer closes every message box or dialog that a handler opens and
    /// keeps its text in Messages.
    /// </summary>
    internal sealed class FormDriver : IDisposable
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        internal readonly DaliForm Form;
        internal readonly List<string> Messages = new List<string>();
        private readonly Timer closer = new Timer();

        internal FormDriver()
        {
            Form = new DaliForm();
            Form.Show();
            Application.DoEvents();
            closer.Interval = 50;
            closer.Tick += CloseDialogs;
            closer.Start();
        }

        private void CloseDialogs(object sender, EventArgs e)
        {
            foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f != Form && f.Visible).ToList())
            {
                FieldInfo text = dialog.GetType().GetField("msgbox_text", Members);
                Messages.Add(text != null ? (string)text.GetValue(dialog) : dialog.Text + "|" + string.Join("|", dialog.Controls.Cast<Control>().Select(c => c.Text)));
                dialog.Close();
            }
        }

        internal T Get<T>(string field)
        {
            return (T)typeof(DaliForm).GetField(field, Members).GetValue(Form);
        }

        internal object Call(string method, params object[] args)
        {
            try
            {
                return typeof(DaliForm).GetMethod(method, Members).Invoke(Form, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Runs an event handler as its control would.
        /// </summary>
        internal void Raise(string handler)
        {
            ParameterInfo[] parameters = typeof(DaliForm).GetMethod(handler, Members).GetParameters();
            EventArgs args = parameters[1].ParameterType == typeof(ScrollEventArgs) ? new ScrollEventArgs(ScrollEventType.EndScroll, 0) : EventArgs.Empty;
            Call(handler, this, args);
        }

        internal List<string> Results()
        {
            return Get<ListBox>("lstResults").Items.Cast<string>().ToList();
        }

        /// <summary>
        /// The colours of the lamps tab's first leds, for short addresses 0 up.
        /// </summary>
        internal Color[] Leds(int count)
        {
            return Enumerable.Range(0, count).Select(n => Get<Button>("led" + n).BackColor).ToArray();
        }

        /// <summary>
        /// Sends one command from the Cmd tab to a short address and returns the response box.
        /// </summary>
        internal string SendCommand(string name, int address, int value = 0)
        {
            ComboBox commands = Get<ComboBox>("comboBoxDaliCmds");
            commands.SelectedIndex = commands.Items.IndexOf(name);
            Get<RadioButton>("radioButtonDaliAddress").Checked = true;
            Get<NumericUpDown>("numericUpDownDaliCommandAddress").Value = address;
            Get<TextBox>("textBoxDaliCommandsValueDec").Text = value.ToString();
            Raise("buttonDaliCommandsSend_Click");
            return Get<TextBox>("textBoxDaliCommandsResponse").Text + " " + Get<TextBox>("textBoxDaliCommandsResponseDec").Text;
        }

        public void Dispose()
        {
            closer.Stop();
            Call("CloseCommunications");
            Form.Close();
            Form.Dispose();
        }
    }
}
