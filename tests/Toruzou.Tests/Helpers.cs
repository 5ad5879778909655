using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The forms share one UI thread's state and every test changes the working folder: one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Toruzou.Tests
{
    // The photozou API stand-in from stubs/, started once for the run on a free port of 127.0.0.1.
    public static class Api
    {
        static readonly List<string> log = new List<string>();
        static string url;

        // Started at the first use (not in a type initializer: the output handlers need this class).
        public static string Url
        {
            get
            {
                if (url == null)
                    Start();
                return url;
            }
        }

        // The server lives while this process holds its shell's standard input open.
        static Process server;

        static void Start()
        {
            int port = FreePort();
            // read returns when standard input ends, which happens once this process exits and the
            // pipe closes; the shell then kills the background server, whose id is in $!.
            server = Process.Start(new ProcessStartInfo("sh", "-c \"mono PhotozouApi.exe " + port + " & read x; kill $!\"")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory,
            });
            // e.Data is null when the output ends, and WaitFor skips nulls. The handler runs on
            // another thread, so log is locked.
            server.OutputDataReceived += (s, e) => { lock (log) log.Add(e.Data); };
            server.BeginOutputReadLine();
            // Main prints a banner holding /rest/ once it listens. url is set only after that, so
            // if this throws, the next use of Url tries again.
            WaitFor("/rest/");
            url = "http://127.0.0.1:" + port + "/rest/";
        }

        public static int FreePort()
        {
            // Port 0 lets the system pick a free port; the listener is stopped so the server can
            // bind it.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        public static string Image(string name)
        {
            return Url.Replace("/rest/", "/images/") + name;
        }

        public static int Count
        {
            get { lock (log) return log.Count; }
        }

        // Waits until the server has printed a request line holding the text, after line number from.
        public static void WaitFor(string text, int from = 0)
        {
            // 200 polls of 50 ms: about ten seconds before giving up.
            for (int i = 0; i < 200; i++)
            {
                lock (log)
                    if (log.Skip(from).Any(l => l != null && l.Contains(text)))
                        return;
                Thread.Sleep(50);
            }
            throw new TimeoutException("the API stand-in never answered " + text);
        }
    }

    // Each test runs in a folder of its own, with an initial.xml that points phZoURL at the stand-in.
    public class Sandbox : IDisposable
    {
        protected readonly string dir = Path.Combine(Path.GetTempPath(), "toruzou-" + Guid.NewGuid().ToString("N"));
        protected readonly string dlDir;
        readonly string oldDir = Environment.CurrentDirectory;

        public Sandbox()
        {
            dlDir = Path.Combine(dir, "dl");
            Directory.CreateDirectory(dlDir);
            // initial.xml is written by its relative name, so this folder must be current first.
            Environment.CurrentDirectory = dir;
            WriteSettings("");
        }

        protected void WriteSettings(string more)
        {
            File.WriteAllText("initial.xml", "<InitData><phZoURL>" + Api.Url + "</phZoURL><outFolder>" + dlDir
                + "</outFolder>" + more + "</InitData>");
        }

        public void Dispose()
        {
            // The list is copied because disposing a form removes it from OpenForms during the
            // loop. The old folder is restored before the delete.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
            Environment.CurrentDirectory = oldDir;
            Directory.Delete(dir, true);
        }

        // The main window as Program.Main opens it.
        protected static frmMain Main()
        {
            frmMain f = new frmMain();
            f.Show();
            return f;
        }

        protected static T F<T>(object o, string name)
        {
            // Private fields of a base class are not found, and a wrong name ends in a
            // NullReferenceException.
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        protected static object Call(object o, string name, params object[] args)
        {
            // When o is a Type, a static method of that type is called.
            Type t = o as Type ?? o.GetType();
            try
            {
                return t.GetMethod(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)
                    .Invoke(o is Type ? null : o, args);
            }
            catch (TargetInvocationException e)
            {
                // Rethrows the handler's own exception with its stack, so Assert.Throws sees its
                // type and AssertShellCall finds the handler's name. The throw after it is never
                // reached.
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        protected static void Click(object form, string button)
        {
            F<Button>(form, button).PerformClick();
        }

        protected static void Menu(object form, string item)
        {
            F<ToolStripMenuItem>(form, item).PerformClick();
        }

        protected static DataGridView Grid(frmMain f)
        {
            return F<DataGridView>(f, "DGV");
        }

        // Selects the row as a click on it does.
        protected static void SelectRow(frmMain f, int row)
        {
            Grid(f).CurrentCell = Grid(f).Rows[row].Cells["Title"];
        }

        protected static string[] Titles(frmMain f)
        {
            return Grid(f).Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["Title"].Value).ToArray();
        }

        protected static string Status(frmMain f)
        {
            return F<ToolStripStatusLabel>(f, "tsStatus").Text;
        }

        protected static void AddPhoto(frmMain f, string idOrUrl)
        {
            F<TextBox>(f, "txtPicID").Text = idOrUrl;
            Click(f, "btnPicAdd");
        }

        // Runs the action; each modal window it opens (a message box, a dialog) is handed to onModal,
        // on the UI thread inside that window's loop, which must close it.
        protected static void WhileModal(Action action, Action<Form> onModal)
        {
            Exception failed = null;
            HashSet<Form> seen = new HashSet<Form>();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // Form timers tick on the UI thread, inside a modal loop too. seen.Add makes
                    // sure each window is handed over only once, even while it stays open.
                    Form modal = Application.OpenForms.Cast<Form>().FirstOrDefault(m => m.Modal && seen.Add(m));
                    if (modal == null)
                        return;
                    try
                    {
                        onModal(modal);
                    }
                    catch (Exception ex)
                    {
                        // The exception is kept and thrown after action returns, because throwing
                        // here would escape into the message loop. Closing the window lets the
                        // modal call return.
                        failed = ex;
                        modal.Close();
                    }
                };
                timer.Start();
                action();
            }
            if (failed != null)
                throw failed;
        }

        // The text of the message box that the action shows (null: none), closed at once.
        protected static string MessageOf(Action action)
        {
            string text = null;
            WhileModal(action, box =>
            {
                // Here a message box is a Form, and its text is in the field msgbox_text.
                text = F<string>(box, "msgbox_text");
                box.Close();
            });
            return text;
        }

        // Debian's Mono 6.8 can't hand a folder or URL to the desktop shell: Process.Start fails with
        // "Cannot find the specified file". The call is seen by that failure, from the given handler.
        protected static void AssertShellCall(Action action, string handler)
        {
            System.ComponentModel.Win32Exception e = Assert.Throws<System.ComponentModel.Win32Exception>(action);
            Assert.Contains("System.Diagnostics.Process.Start", e.StackTrace);
            Assert.Contains(handler, e.StackTrace);
        }
    }
}
