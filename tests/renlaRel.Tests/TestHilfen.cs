using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// Form1 and the command classes share static state (variablen, Buttons_Control), so the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace renlaRel.Tests
{
    internal static class TestHilfen
    {
        /// <summary>
        /// Lets the program's async handlers (RefBtn_Click, Form1_Shown, ...) continue on this
        /// thread's message queue, as they do in the program, instead of on xunit's context.
        /// </summary>
        public static void WinFormsKontext()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        }

        /// <summary>Pumps the WinForms message queue until the condition holds or the time runs out.</summary>
        public static bool Warte(Func<bool> bedingung, int ms = 10000)
        {
            DateTime ende = DateTime.Now.AddMilliseconds(ms);
            while (!bedingung())
            {
                if (DateTime.Now > ende)
                {
                    return false;
                }
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        public static T Feld<T>(object ziel, string name)
        {
            return (T)ziel.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(ziel);
        }

        public static object Rufe(object ziel, string name, params object[] argumente)
        {
            return ziel.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(ziel, argumente);
        }
    }

    /// <summary>
    /// Answers the modal dialogs the program opens while it is alive: message boxes get the answer
    /// the callback gives (by default their first button), other dialogs go to the callback
    /// for own forms. Every message is recorded as "caption: text".
    /// </summary>
    internal sealed class DialogBeantworter : IDisposable
    {
        public readonly List<string> Texte = new List<string>();
        private readonly System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer { Interval = 50 };

        public DialogBeantworter(Func<string, DialogResult?> antwort = null, Action<Form> eigenerDialog = null)
        {
            _timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    var textFeld = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (textFeld == null)
                    {
                        eigenerDialog?.Invoke(f);
                        continue;
                    }
                    string text = f.Text + ": " + textFeld.GetValue(f);
                    Texte.Add(text);
                    var erster = f.Controls.OfType<Button>().OrderBy(b => b.Left).First();
                    f.DialogResult = antwort?.Invoke(text) ?? (DialogResult)Enum.Parse(typeof(DialogResult), erster.Text);
                }
            };
            _timer.Start();
        }

        public void Dispose()
        {
            _timer.Dispose();
        }
    }
}
