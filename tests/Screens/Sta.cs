/*
 * Runs each screen test on a new STA thread, logged in as the given user. A WinForms timer on that
 * thread closes message boxes every 100 ms and records their texts in Messages. Pump and the waits
 * of modal dialogs give the timer its turns. Messages and Answer are static and are reset at the
 * start of each Run, so tests must run one at a time.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Medical.Common.Util;
using Timer = System.Windows.Forms.Timer;

namespace Tests.Screens
{
    /// <summary>Runs a screen test on its own STA thread, logged in as the given user; message boxes are closed and their texts kept.</summary>
    internal static class Sta
    {
        /// <summary>
        /// Holds the texts of the message boxes closed during the current Run.
        /// </summary>
        public static List<string> Messages = new List<string>();
        /// <summary>The button a test presses on a message box with the given text; Cancel when unset.</summary>
        public static Func<string, DialogResult> Answer;

        public static void Run(string user, Action action)
        {
            // An exception on the test thread would not reach the runner, so it is kept here and
            // rethrown after Join.
            Exception error = null;
            Messages = new List<string>();
            Answer = null;
            Thread thread = new Thread(() =>
            {
                // A WinForms timer ticks only while its thread pumps messages: in Pump, in
                // DoEvents, or inside a message box's or dialog's modal loop.
                Timer timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) => CloseMessageBoxes();
                timer.Start();
                try
                {
                    SystemUtil.Login(user, "1");
                    action();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                finally
                {
                    timer.Dispose();
                    // Copies the list first, because disposing a form changes
                    // Application.OpenForms.
                    foreach (Form form in new List<Form>(EnumerateForms())) form.Dispose();
                }
            });
            // WinForms needs an STA thread.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // After two minutes the test fails with a timeout while the thread is left running.
            if (!thread.Join(TimeSpan.FromMinutes(2))) throw new TimeoutException("screen test did not finish");
            // Wraps the error, keeping the original as the inner exception, and throws it on the
            // calling thread.
            if (error != null) throw new Exception(error.Message, error);
        }

        /// <summary>Lets the form's queued events (Shown, timers, message boxes) run.</summary>
        public static void Pump()
        {
            // Five rounds of DoEvents with 20 ms pauses take at least 100 ms, long enough for the
            // 50 ms and 100 ms timers to tick.
            for (int i = 0; i < 5; i++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>Acts on the modal dialog of type T once it is shown.</summary>
        public static void When<T>(Action<T> act) where T : Form
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in EnumerateForms())
                {
                    if (!(form is T) || !form.Visible) continue;
                    // Disposed before act runs, so the timer cannot fire again for the same dialog
                    // while act pumps.
                    timer.Dispose();
                    act((T)form);
                    return;
                }
            };
            timer.Start();
        }

        private static IEnumerable<Form> EnumerateForms()
        {
            foreach (Form form in Application.OpenForms) yield return form;
        }

        private static void CloseMessageBoxes()
        {
            foreach (Form form in new List<Form>(EnumerateForms()))
            {
                // Message boxes are recognised by type name; their text is read from a private
                // field, or from the form's title when that field is missing.
                if (form.GetType().Name != "MessageBoxForm") continue;
                FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                string message = text == null ? form.Text : Convert.ToString(text.GetValue(form));
                Messages.Add(message);
                // The test's Answer picks the button for this text; without one, every message box
                // is cancelled.
                form.DialogResult = Answer == null ? DialogResult.Cancel : Answer(message);
                form.Close();
            }
        }
    }
}
