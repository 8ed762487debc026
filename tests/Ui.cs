/*
 * Hosts the program's main window for all UI tests and gives them ways to act on it as a user
 * would. The static constructor starts the window on its own STA thread and blocks until it has
 * loaded. Every later action goes through Invoke or BeginInvoke on that window, and the polling
 * helpers retry every 50 ms for about ten seconds. Meter runs socat to join two pty links, with
 * the DoseMeter program on one end, so Connect can point the window at the other; UiFixture closes
 * the window when the collection is done.
 */
using PerRadDoseManageSys;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace PerRadDoseManageSys.Tests
{
    /// <summary>
    /// The program's main window, run on its own UI thread as Program.Main runs it; tests act on it
    /// through Invoke, the way a user's clicks reach it.
    /// </summary>
    public static class Ui
    {
        /// <summary>
        /// Set once, after the window's Load event, so every test sees a window that has finished
        /// loading.
        /// </summary>
        public static readonly FormMain Main;
        /// <summary>
        /// Four levels above the build output folder; used to find files such as the meter's
        /// default records.
        /// </summary>
        public static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));

        static Ui()
        {
            ManualResetEvent ready = new ManualResetEvent(false);
            FormMain main = null;
            Thread thread = new Thread(() =>
            {
                // The form is created on the thread that runs its message loop, since WinForms
                // controls belong to the thread that created them.
                main = new FormMain();
                // ready is signalled from Load, so the static constructor returns only after
                // Application.Run has loaded the form.
                main.Load += (s, e) => ready.Set();
                Application.Run(main);
            });
            // WinForms needs a single-threaded apartment. Making the thread a background thread
            // lets the test process exit even if the loop is still running.
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
            Main = main;
        }

        public static void Do(Action action)
        {
            // Invoke blocks until the action has run on the UI thread.
            Main.Invoke(action);
        }

        public static T Get<T>(Func<T> func)
        {
            return (T)Main.Invoke(func);
        }

        /// <summary>Clicks a control as a user does, without waiting for what it opens.</summary>
        public static void Click(Control control)
        {
            Raise(control, "OnClick", EventArgs.Empty);
        }

        /// <summary>Raises one of a control's input events (OnClick, OnKeyUp, ...) on the UI thread.</summary>
        public static void Raise(Control control, string method, EventArgs args)
        {
            // The protected On... method is looked up on Control, so it applies to any control
            // subclass.
            MethodInfo raise = typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic);
            // BeginInvoke queues the call and returns at once, so a click that opens a modal box
            // does not block the test. Callers must poll for the effect.
            Main.BeginInvoke(new Action(() => raise.Invoke(control, new object[] { args })));
        }

        public static T Field<T>(object owner, string name)
        {
            // Searches public and non-public instance fields of the owner's runtime type; an
            // unknown name makes GetField return null and the call throw.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static string Config(string key)
        {
            // The executable's configuration is opened again on each call, so values the program
            // has saved since are seen.
            return System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None).AppSettings.Settings[key].Value;
        }

        public static string Status => Get(() => Main.toolStripStatusLabel_info.Text);

        public static void WaitFor(Func<bool> condition, string what)
        {
            // 200 tries 50 ms apart, about ten seconds before the test fails.
            for (int i = 0; i < 200; i++)
            {
                if (Get(condition))
                {
                    return;
                }
                Thread.Sleep(50);
            }
            Assert.Fail("timed out waiting for " + what);
        }

        public static void WaitStatus(string text)
        {
            // StartsWith lets callers pass only a fixed prefix when the status ends with a port or
            // command number.
            WaitFor(() => Main.toolStripStatusLabel_info.Text.StartsWith(text), "status \"" + text + "\", have \"" + Status + "\"");
        }

        static Form WaitForm(Func<Form, bool> match, string what)
        {
            for (int i = 0; i < 200; i++)
            {
                // The open forms are scanned on the UI thread, which owns them.
                Form form = Get(() => Application.OpenForms.Cast<Form>().FirstOrDefault(match));
                if (form != null)
                {
                    return form;
                }
                Thread.Sleep(50);
            }
            Assert.Fail("no " + what + " opened; open: " + string.Join(", ", Get(() => Application.OpenForms.Cast<Form>().Select(f => f.GetType().FullName + " " + f.Text).ToArray())));
            return null;
        }

        /// <summary>Waits for a message box, answers it and returns its text.</summary>
        public static string AnswerBox(DialogResult answer = DialogResult.OK)
        {
            // Message boxes are recognised by their type name, and their text is read from the
            // field msgbox_text.
            Form box = WaitForm(f => f.GetType().Name == "MessageBoxForm", "message box");
            string text = null;
            box.Invoke(new Action(() =>
            {
                text = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
                // Setting DialogResult on a modal form closes it with that answer; the test then
                // waits until the box has left the open forms.
                box.DialogResult = answer;
            }));
            WaitFor(() => !Application.OpenForms.Cast<Form>().Contains(box), "message box to close");
            return text;
        }

        /// <summary>Waits for a file dialog, types the file name and presses its Open or Save button.</summary>
        public static void AnswerFileDialog(string fileName)
        {
            Form dialog = WaitForm(f => f.GetType().Name == "DialogForm", "file dialog");
            dialog.Invoke(new Action(() =>
            {
                List<Control> controls = Descendants(dialog).ToList();
                // The file-name box is the one plain ComboBox with an editable drop-down; the
                // exact type check leaves out subclasses.
                controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = fileName;
                // PerformClick is called directly because this code already runs on the dialog's
                // thread.
                controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
            }));
        }

        static IEnumerable<Control> Descendants(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in Descendants(child))
                {
                    yield return grandChild;
                }
            }
        }

        /// <summary>Starts the dosimeter stand-in on a fresh pty pair and connects the main window to it.</summary>
        public static Meter Connect(string records = null)
        {
            // Without a records path, the records file under the project root is used.
            Meter meter = new Meter(records ?? Path.Combine(Root, "stubs/DoseMeter/records.csv"));
            Do(() => Main.comboBox_port.Text = meter.PcPort);
            Click(Main.button_connect);
            // The window counts as connected once IsConnectedCom returns false.
            WaitFor(() => !Main.IsConnectedCom(), "connection");
            return meter;
        }

        public static void Disconnect()
        {
            // The button toggles, so it is clicked only while the window is connected, that is,
            // while IsConnectedCom returns false.
            if (!Get(() => Main.IsConnectedCom()))
            {
                Click(Main.button_connect);
                WaitFor(() => Main.IsConnectedCom(), "disconnection");
            }
        }
    }

    /// <summary>Ends the main window's UI thread once all tests have run.</summary>
    public sealed class UiFixture : IDisposable
    {
        public void Dispose()
        {
            // Closing the window ends Application.Run and with it the UI thread.
            Ui.Do(() => Ui.Main.Close());
        }
    }

    /// <summary>
    /// Every test class marked with this collection name shares one UiFixture, created before the
    /// first test and disposed after the last.
    /// </summary>
    [CollectionDefinition("ui")]
    public class UiCollection : ICollectionFixture<UiFixture>
    {
    }

    /// <summary>socat and the dosimeter stand-in on the other end of a pty pair.</summary>
    public sealed class Meter : IDisposable
    {
        /// <summary>
        /// Each meter gets its own temporary folder named by a GUID, which holds its two pty links.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "meter" + Guid.NewGuid().ToString("N"));
        readonly Process socat;
        readonly Process meter;
        /// <summary>
        /// Lines are appended on the output reader's thread and searched by WaitLine, so both lock
        /// the list.
        /// </summary>
        readonly List<string> lines = new List<string>();
        public string PcPort => Path.Combine(dir, "pc");

        public Meter(string records)
        {
            Directory.CreateDirectory(dir);
            // socat joins two raw ptys without echo: the link named pc is for the window, and the
            // one named meter is for the DoseMeter program.
            socat = Process.Start("socat", "pty,raw,echo=0,link=" + dir + "/pc pty,raw,echo=0,link=" + dir + "/meter");
            // The link appears asynchronously; this waits up to about five seconds for it.
            for (int i = 0; i < 100 && !File.Exists(dir + "/meter"); i++)
            {
                Thread.Sleep(50);
            }
            ProcessStartInfo info = new ProcessStartInfo("mono", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DoseMeter.exe") + " " + dir + "/meter " + records)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            meter = Process.Start(info);
            meter.OutputDataReceived += (s, e) => { lock (lines) { if (e.Data != null) lines.Add(e.Data); } };
            meter.BeginOutputReadLine();
            // The constructor returns only after the program has printed its start line.
            WaitLine("DoseMeter on");
        }

        /// <summary>Waits for a line of the stand-in's output that holds the text.</summary>
        public string WaitLine(string text)
        {
            for (int i = 0; i < 200; i++)
            {
                lock (lines)
                {
                    string line = lines.FirstOrDefault(l => l.Contains(text));
                    if (line != null)
                    {
                        // A matched line is removed, so a later wait for the same text needs the
                        // line printed again.
                        lines.Remove(line);
                        return line;
                    }
                }
                Thread.Sleep(50);
            }
            lock (lines)
            {
                Assert.Fail("the stand-in printed no \"" + text + "\"; it printed: " + string.Join(" | ", lines));
            }
            return null;
        }

        public void Dispose()
        {
            // The window is disconnected before the processes are killed so it is not left holding
            // a dead port.
            Ui.Disconnect();
            meter.Kill();
            socat.Kill();
            Directory.Delete(dir, true);
        }
    }
}
