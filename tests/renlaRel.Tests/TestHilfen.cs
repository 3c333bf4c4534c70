using System;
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
}
