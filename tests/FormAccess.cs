using System;
using System.Reflection;
using System.Windows.Forms;

namespace DASH_CALIBRATOR.Tests
{
    /// <summary>Reaches Form1's designer fields and raises the Click of its (possibly hidden) buttons.</summary>
    static class FormAccess
    {
        public static T Get<T>(Form1 form, string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public static void Click(Form1 form, string button)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Get<Control>(form, button), new object[] { EventArgs.Empty });
        }

        /// <summary>Runs the message loop (timers included) until the condition holds or time is up.</summary>
        public static bool Pump(Func<bool> condition, int seconds)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                    return false;
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            return true;
        }
    }
}
