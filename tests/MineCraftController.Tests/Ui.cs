/*
 * Holds the helpers every test class inherits and the answer queue for modal dialogs. Tests queue
 * answers with Answer, AnswerMessageBox or AnswerArguments before the action that opens a dialog;
 * the timer, made once per thread, ticks every 50 ms while WaitFor, Pump or a modal loop pumps
 * messages, and hands the front answer to the top dialog when its test matches. Parallel runs are
 * turned off for the assembly, as the queue, lists and registry settings are shared. Each
 * constructor empties the static lists, and Dispose closes forms, deletes temp folders, and fails
 * on dialogs no answer took or answers no dialog took.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TALTENIA.MineCraftController.Tests
{
    /// <summary>
    /// Drives the program's forms as a user would: controls and handlers are reached by name, and
    /// each modal dialog the program opens is answered, in turn, from a timer while it is shown.
    /// A dialog that no answer expects is cancelled and fails the test when it is disposed.
    /// </summary>
    public class UiTest : IDisposable
    {
        /// <summary>
        /// First in, first out: each entry pairs a test on the dialog with the action to run on it,
        /// and only the front entry is ever tried, so answers must be queued in the order the
        /// dialogs appear.
        /// </summary>
        private static readonly Queue<KeyValuePair<Func<Form, bool>, Action<Form>>> Answers = new Queue<KeyValuePair<Func<Form, bool>, Action<Form>>>();
        private static readonly List<string> Unexpected = new List<string>();
        /// <summary>
        /// A Windows Forms timer ticks on the thread that created it and only while that thread
        /// pumps messages, so one is kept per thread.
        /// </summary>
        [ThreadStatic] private static System.Windows.Forms.Timer AnswerTimer;
        /// <summary>
        /// Texts of the message boxes answered so far, in order, for tests to check.
        /// </summary>
        protected static readonly List<string> Messages = new List<string>();
        private readonly List<string> TempFolders = new List<string>();

        public UiTest()
        {
            Answers.Clear();
            Unexpected.Clear();
            Messages.Clear();
            // Created once per thread and left running across the tests on it.
            if (AnswerTimer == null)
            {
                AnswerTimer = new System.Windows.Forms.Timer();
                AnswerTimer.Interval = 50;
                AnswerTimer.Tick += (s, e) => AnswerDialog();
                AnswerTimer.Start();
            }
        }

        /// <summary>
        /// Measures how long the current top dialog has gone without a matching answer.
        /// </summary>
        private static Stopwatch UnansweredFor = new Stopwatch();

        private static void AnswerDialog()
        {
            // The last visible modal form in Application.OpenForms is taken as the top dialog.
            Form Dialog = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && x.Modal);
            if (Dialog == null)
            {
                UnansweredFor.Reset();
            }
            else if (Answers.Count > 0 && Answers.Peek().Key(Dialog))
            {
                UnansweredFor.Reset();
                // The answer runs after this tick, so a dialog that it opens is answered too.
                Action<Form> Act = Answers.Dequeue().Value;
                Dialog.BeginInvoke((Action)(() => Act(Dialog)));
            }
            else if (!UnansweredFor.IsRunning)
            {
                // The first unmatched tick starts the clock; the dialog is cancelled only after
                // more than 3000 ms, about 60 ticks of 50 ms.
                UnansweredFor.Restart();
            }
            else if (UnansweredFor.ElapsedMilliseconds > 3000)
            {
                Unexpected.Add(Dialog.GetType().Name + " " + MessageText(Dialog));
                // Setting DialogResult on a modal form closes it, so the test goes on and Dispose
                // reports the entry.
                Dialog.DialogResult = DialogResult.Cancel;
                UnansweredFor.Reset();
            }
        }

        protected static void Answer<T>(Action<T> Act) where T : Form
        {
            Answers.Enqueue(new KeyValuePair<Func<Form, bool>, Action<Form>>(x => x is T, x => Act((T)x)));
        }

        /// <summary>
        /// Answers a message box with the given button, keeping its text in Messages.
        /// </summary>
        protected static void AnswerMessageBox(DialogResult Result)
        {
            // Message boxes are matched by the type name of the form that shows them.
            Answers.Enqueue(new KeyValuePair<Func<Form, bool>, Action<Form>>(x => x.GetType().Name == "MessageBoxForm", x =>
            {
                Messages.Add(MessageText(x));
                x.DialogResult = Result;
            }));
        }

        /// <summary>
        /// Fills a CommandArgumentsForm's boxes in order and presses Enter, or Esc when Values is
        /// null.
        /// </summary>
        protected static void AnswerArguments(params string[] Values)
        {
            Answer<CommandArgumentsForm>(x =>
            {
                if (Values != null)
                {
                    // Boxes are taken top to bottom, so Values[0] goes into the highest box.
                    var Boxes = x.Controls.OfType<TextBox>().OrderBy(b => b.Top).ToList();
                    for (int i = 0; i < Values.Length; i++)
                    {
                        Boxes[i].Text = Values[i];
                    }
                }
                // Calls ProcessDialogKey directly, as the key press would.
                Call(x, "ProcessDialogKey", Values == null ? Keys.Escape : Keys.Enter);
            });
        }

        private static string MessageText(Form Dialog)
        {
            // Reads the message from a private field when the dialog type has one, and falls back
            // to the window caption otherwise.
            FieldInfo TextField = Dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return TextField == null ? Dialog.Text : (string)TextField.GetValue(Dialog);
        }

        protected static T Get<T>(object Owner, string Name)
        {
            // Finds an instance field, public or not, on the object's runtime type; GetField
            // returns null for an unknown name, so the call then throws.
            return (T)Owner.GetType().GetField(Name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(Owner);
        }

        protected static void Set(object Owner, string Name, object Value)
        {
            Owner.GetType().GetField(Name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).SetValue(Owner, Value);
        }

        protected static object Call(object Owner, string Name, params object[] Args)
        {
            // Takes the first instance method with that name and argument count; overloads with
            // the same count are not told apart.
            MethodInfo Method = Owner.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                .First(x => x.Name == Name && x.GetParameters().Length == Args.Length);
            return Method.Invoke(Owner, Args);
        }

        protected static void Click(object Owner, string ButtonName)
        {
            Get<Button>(Owner, ButtonName).PerformClick();
        }

        /// <summary>
        /// Pumps messages between checks so timers, dialog answers and form events run while
        /// waiting, and throws after 20 seconds by default.
        /// </summary>
        protected static void WaitFor(Func<bool> Condition, int Milliseconds = 20000)
        {
            Stopwatch Watch = Stopwatch.StartNew();
            while (!Condition())
            {
                if (Watch.ElapsedMilliseconds > Milliseconds)
                {
                    throw new TimeoutException("The condition did not come true in time.");
                }
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Lets the program handle what is pending for a while.
        /// </summary>
        protected static void Pump(int Milliseconds)
        {
            Stopwatch Watch = Stopwatch.StartNew();
            while (Watch.ElapsedMilliseconds < Milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        protected string TempFolder()
        {
            string Folder = Path.Combine(Path.GetTempPath(), "mcc-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            TempFolders.Add(Folder);
            return Folder;
        }

        /// <summary>
        /// A copy of stubs/servers, with the stand-in server jar that the README's build command
        /// puts there.
        /// </summary>
        protected string ServersFolder()
        {
            // Walks up from the test binaries' folder until one containing stubs/servers is found.
            string Stubs = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(Stubs, "stubs", "servers")))
            {
                Stubs = Path.GetDirectoryName(Stubs.TrimEnd(Path.DirectorySeparatorChar));
            }
            string Source = Path.Combine(Stubs, "stubs", "servers", "survival");
            Assert.True(File.Exists(Path.Combine(Source, "minecraft_server.jar")), "Build the stand-in server jar first, as the README says.");
            string Folder = TempFolder();
            foreach (string File in Directory.GetFiles(Source, "*", SearchOption.AllDirectories))
            {
                // Keeps each file's path below the source, so a file at Source/x/y is copied to
                // Folder/survival/x/y.
                string Target = Path.Combine(Folder, "survival", File.Substring(Source.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(Target));
                System.IO.File.Copy(File, Target);
            }
            return Folder;
        }

        protected static int FreePort()
        {
            // Port 0 lets the system choose an unused loopback port, which is read and then
            // released for the server to take.
            TcpListener Listener = new TcpListener(IPAddress.Loopback, 0);
            Listener.Start();
            int Port = ((IPEndPoint)Listener.LocalEndpoint).Port;
            Listener.Stop();
            return Port;
        }

        protected static void ClearApplicationSettings()
        {
            // Deletes the program's saved settings under its user registry key, subkeys and values
            // both, so each test starts from defaults.
            var Key = Application.UserAppDataRegistry;
            Key.GetSubKeyNames().ToList().ForEach(x => Key.DeleteSubKeyTree(x));
            Key.GetValueNames().ToList().ForEach(x => Key.DeleteValue(x));
        }

        public virtual void Dispose()
        {
            // Closes and disposes every open form, then pumps so closing handlers finish before
            // the folders are deleted.
            Application.OpenForms.Cast<Form>().ToList().ForEach(x => { x.Close(); x.Dispose(); });
            Pump(100);
            // Errors while deleting are ignored, for example when a file is still held open.
            TempFolders.ForEach(x => { try { Directory.Delete(x, true); } catch { } });
            Assert.Empty(Unexpected);
            // Turns each leftover answer into a fixed text, so the failure shows how many answers
            // no dialog took.
            Assert.Empty(Answers.Select(x => "an answer that no dialog took"));
        }
    }
}
