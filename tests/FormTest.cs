using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DeviceStandIn;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LARA_Configurator.Tests
{
    /// <summary>
    /// Runs Form1 as the program does, against the device stand-in on loopback, and answers the
    /// message boxes and file dialogs that the jobs open.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        protected readonly Form1 form;
        protected readonly Device device;
        // What the device printed.
        protected readonly StringWriter deviceLog = new StringWriter();
        // The texts of the message boxes shown so far.
        protected readonly List<string> messages = new List<string>();
        /// <summary>
        /// Subclasses can change this before a job to answer its message boxes differently.
        /// </summary>
        protected DialogResult answer = DialogResult.Yes;
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, so it fires only while messages are
        /// pumped, as inside a modal dialog's loop or DoEvents.
        /// </summary>
        private readonly System.Windows.Forms.Timer answerer = new System.Windows.Forms.Timer { Interval = 50 };

        protected FormTest(byte hardware = 2)
        {
            Properties.Settings.Default["SearchAddress"] = "127.0.0.1";
            // TextWriter.Synchronized serializes writes to deviceLog, whichever thread makes them.
            device = new Device(IPAddress.Loopback, "admin", "admin", hardware, TextWriter.Synchronized(deviceLog));
            device.Start();
            form = new Form1();
            form.Show();
            Get<TextBox>("TextBox_IP").Text = "127.0.0.1";
            Get<TextBox>("password_box").Text = "admin";
            answerer.Tick += Answer;
            answerer.Start();
        }

        private void Answer(object sender, EventArgs e)
        {
            // OpenForms is copied first, because dialogs close as they are answered and would
            // change the collection during enumeration.
            foreach (Form dialog in new ArrayList(Application.OpenForms))
            {
                if (dialog.GetType().Name == "MessageBoxForm")
                {
                    messages.Add(Get<string>(dialog, "msgbox_text"));
                    // Setting DialogResult on a modal form closes it with that result.
                    dialog.DialogResult = answer;
                }
                else if (dialog.GetType().Name == "DialogForm")
                    dialog.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
            }
        }

        protected T Get<T>(string name)
        {
            return Get<T>(form, name);
        }

        protected static T Get<T>(object owner, string name)
        {
            // GetField does not return private fields declared on base classes, so each type up
            // the chain is searched in turn.
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                // The cast throws InvalidCastException if the field does not hold a T.
                if (field != null) return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        protected object Call(string method, params object[] args)
        {
            return CallOn(form, method, args);
        }

        protected static object CallOn(object owner, string method, params object[] args)
        {
            // An unknown name makes GetMethod return null, and the call then throws
            // NullReferenceException. Exceptions from the method itself arrive wrapped in
            // TargetInvocationException.
            return owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }

        // Runs an event handler as a click on its control does.
        protected void Click(string handler)
        {
            // The form itself is passed as the sender.
            Call(handler, form, EventArgs.Empty);
        }

        protected string[] StationNames()
        {
            // Trailing NUL characters are trimmed from each entry before names are compared.
            return Get<ListBox>("StationList").Items.Cast<string>().Select(name => name.TrimEnd('\0')).ToArray();
        }

        protected static void WaitFor(Func<bool> condition)
        {
            // Gives up after 150 tries of 20 ms, about 3 s, without throwing, so the caller must
            // assert the condition itself.
            for (int i = 0; i < 150 && !condition(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public void Dispose()
        {
            // The timer is stopped first so it does not answer forms that are already closing.
            answerer.Stop();
            foreach (Form open in new ArrayList(Application.OpenForms)) open.Close();
            form.Dispose();
            device.Stop();
        }
    }
}
