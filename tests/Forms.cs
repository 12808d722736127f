/*
 * Helpers shared by the UI tests for finding controls by name and for waiting while pumping window
 * messages. The assembly attribute runs test classes one at a time, since they share static fields
 * and the process-wide default proxy.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace KeywordsHunter.Tests
{
    static class Forms
    {
        public static T Find<T>(Form form, string name) where T : Control
        {
            // Searches child controls recursively and takes the first match. A missing name throws
            // IndexOutOfRangeException, and a control of another type throws InvalidCastException.
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// 处理窗口消息，直到条件成立或超时
        /// </summary>
        public static void WaitFor(Func<bool> condition, int seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition() && DateTime.Now < end)
            {
                // Pumping here lets controls repaint and lets calls that workers send through
                // Invoke run while the test waits.
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }
    }
}
