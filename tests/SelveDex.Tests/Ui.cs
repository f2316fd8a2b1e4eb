using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using ManageLiteAV;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace SelveDex.Tests
{
    // Runs the program's forms on one UI thread against the replacement server that it starts,
    // and answers the modal boxes that they open.
    static class Ui
    {
        public static readonly EventServer.Server Server;
        public static readonly ITRTCCloud Sdk = DataManager.GetInstance().trtcCloud;
        // The texts of the modal boxes seen, in order.
        public static readonly List<string> Shown = new List<string>();

        private static readonly Queue<Action<Form>> mAnswers = new Queue<Action<Form>>();
        private static readonly Dictionary<Form, DateTime> mOpenModals = new Dictionary<Form, DateTime>();
        private static Control mControl;
        private static Exception mFailure;

        static Ui()
        {
            Server = new EventServer.Server(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.json"));
            Server.Start(new Uri(ConfigurationManager.AppSettings["ServerHost"]).Port);
            // As under a debugger: a control touched off its own thread throws.
            Control.CheckForIllegalCrossThreadCalls = true;
            // The handle as the program's first start makes it.
            Program.ProgramStarted = new EventWaitHandle(false, EventResetMode.AutoReset, "SelveDex_ProgramStarted");
            ManualResetEvent ready = new ManualResetEvent(false);
            Control control = new Control();
            Thread thread = new Thread(() =>
            {
                IntPtr handle = control.Handle;
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += AnswerModals;
                timer.Start();
                ready.Set();
                Application.Run();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
            mControl = control;
        }

        // Runs a test's body on the UI thread, then closes every form it left open.
        public static void Run(Action body)
        {
            mControl.Invoke(new Action(() =>
            {
                Shown.Clear();
                mAnswers.Clear();
                Sdk.SentMessages.Clear();
                try
                {
                    body();
                }
                finally
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Reverse().ToList())
                    {
                        form.Close();
                    }
                }
                if (mFailure != null)
                {
                    Exception failure = mFailure;
                    mFailure = null;
                    ExceptionDispatchInfo.Capture(failure).Throw();
                }
            }));
        }

        // Calls the program back on a thread of its own, as the SDK does; the call must return at once.
        public static void OnSdkThread(Action call)
        {
            Exception failure = null;
            Thread thread = new Thread(() =>
            {
                try
                {
                    call();
                }
                catch (Exception e)
                {
                    failure = e;
                }
            }) { IsBackground = true };
            thread.Start();
            if (!thread.Join(2000))
                throw new TimeoutException("The SDK's thread is kept waiting.");
            if (failure != null)
                ExceptionDispatchInfo.Capture(failure).Throw();
        }

        // The next modal box is answered with this result, or handed to this action, which closes it.
        public static void Answer(DialogResult result)
        {
            mAnswers.Enqueue(form => form.DialogResult = result);
        }

        public static void Answer(Action<Form> action)
        {
            mAnswers.Enqueue(action);
        }

        private static void AnswerModals(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.Modal || !form.Visible)
                {
                    mOpenModals.Remove(form);
                }
                else if (!mOpenModals.ContainsKey(form))
                {
                    mOpenModals[form] = DateTime.Now;
                    form.VisibleChanged -= OnModalHidden;
                    form.VisibleChanged += OnModalHidden;
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    Shown.Add(text != null ? (string)text.GetValue(form) : Find<Label>(form, "messageLabel")?.Text ?? form.Text);
                    if (mAnswers.Count > 0)
                    {
                        try
                        {
                            mAnswers.Dequeue()(form);
                        }
                        catch (Exception failure)
                        {
                            mFailure = mFailure ?? failure;
                            form.Close();
                        }
                    }
                }
                else if (DateTime.Now - mOpenModals[form] > TimeSpan.FromSeconds(10))
                {
                    // A box that no test answered: closed so that the run goes on.
                    form.DialogResult = DialogResult.Cancel;
                }
            }
        }

        // A form shown again at once is a new box to answer.
        private static void OnModalHidden(object sender, EventArgs e)
        {
            if (!((Form)sender).Visible)
                mOpenModals.Remove((Form)sender);
        }

        // Pumps the UI thread's messages until the condition holds or the time passes.
        public static bool Until(Func<bool> condition, int milliseconds = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return condition();
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return parent.Controls.Find(name, true).OfType<T>().FirstOrDefault();
        }

        public static void Click(Control parent, string buttonName)
        {
            Find<Button>(parent, buttonName).PerformClick();
        }

        // Calls a control's protected On... method, as a user's input does.
        public static void Raise(Control control, string method, EventArgs args)
        {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { args.GetType() }, null).Invoke(control, new object[] { args });
        }

        public static T Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().LastOrDefault();
        }

        public static LoginForm LogIn(string username, string password)
        {
            LoginForm loginForm = new LoginForm();
            loginForm.Show();
            Find<TextBox>(loginForm, "usernameTextBox").Text = username;
            Find<TextBox>(loginForm, "passwordTextBox").Text = password;
            Click(loginForm, "loginButton");
            return loginForm;
        }

        // Logs in and presses the enter button of the event with this title.
        public static void Enter(string username, string title)
        {
            LogIn(username, "123456");
            EventInfoControl eventInfo = Open<EventsForm>().Controls.Find("eventTitleLabel", true).First(label => label.Text == title).Parent.Parent.Parent as EventInfoControl;
            Click(eventInfo, "enterRoomButton");
        }

        // Enters event 1001 and returns its meeting window once the room is entered.
        public static MainForm Meeting(string username)
        {
            Enter(username, "2026 新品发布会");
            MainForm mainForm = Open<MainForm>();
            // the local camera's first frame
            Until(() => false, 200);
            return mainForm;
        }

        public static EventServer.Guest Guest(string userId)
        {
            return Server.Data.Events.Find(e => e.Id == 1001).Guests.Find(g => g.UserId == userId);
        }
    }
}
