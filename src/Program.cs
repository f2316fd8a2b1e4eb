/*
 * Allows one running copy: a named auto-reset event detects an earlier instance, and only the
 * first instance goes on to run the login form as its main window.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace SelveDex
{
    static class Program
    {
        /// <summary>
        /// 程序已启动的通知：再次启动时置位，已运行的实例收到后将窗口前置
        /// </summary>
        public static EventWaitHandle ProgramStarted;

        [STAThread]
        static void Main()
        {
            bool createNew;
            ProgramStarted = new EventWaitHandle(false, EventResetMode.AutoReset, "SelveDex_ProgramStarted", out createNew);
            // createNew is false when another process already holds the name; this one signals
            // that event and exits.
            if (!createNew)
            {
                ProgramStarted.Set();
                return;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new LoginForm());
        }
    }
}
