using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using RENTERO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RENTERO.Tests
{
    /// <summary>
    /// One test's world: the module stand-in on a pty linked as COM5 in a fresh working folder,
    /// and Form1 as Program creates it. Modal boxes are answered as a user would, from a UI timer:
    /// message boxes are read and closed, file dialogs get the next queued file name.
    /// </summary>
    public sealed class Rig : IDisposable
    {
        public static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "rig-" + Guid.NewGuid().ToString("N"));
        public readonly List<string> Messages = new List<string>();
        public readonly Queue<string> Files = new Queue<string>();
        public List<string> Titles = new List<string>();
        public Action Stop = () => { };
        public Form1 Form;
        private Process socat;
        private System.Windows.Forms.Timer answerer;
        private readonly Dictionary<Form, int> answered = new Dictionary<Form, int>();

        public Rig(string moduleArgs = "", bool module = true, bool answering = true)
        {
            Directory.CreateDirectory(Dir);
            Directory.SetCurrentDirectory(Dir);
            // Mono's file dialogs start in the desktop folder and refuse a name while it is missing.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
            if (module) StartModule(moduleArgs);
            if (answering)
            {
                answerer = new System.Windows.Forms.Timer { Interval = 50 };
                answerer.Tick += (s, e) => Answer();
                answerer.Start();
            }
        }

        /// <summary>socat joins a pty, linked as COM5 here, to the stand-in's input and output;
        /// "silent" gives a pty with nothing answering behind it.</summary>
        public void StartModule(string moduleArgs)
        {
            string other = moduleArgs == "silent" ? "pty,raw,echo=0,link=" + Path.Combine(Dir, "other")
                : "EXEC:\"mono " + Path.Combine(Bin, "ModuleStandIn.exe") + " " + moduleArgs + "\"";
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + Path.Combine(Dir, "COM5") + " " + other) { UseShellExecute = false });
            for (int i = 0; i < 100 && !File.Exists(Path.Combine(Dir, "COM5")); i++) Thread.Sleep(50);
            Thread.Sleep(300);
        }

        public Form1 Open()
        {
            Form = new Form1();
            Form.Show();
            Form.Activate();
            Pump(200);
            return Form;
        }

        public T Get<T>(string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Form);
        }

        public void Set(string name, object value)
        {
            typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(Form, value);
        }

        public object Call(string method, params object[] args)
        {
            return typeof(Form1).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(Form, args);
        }

        public string Text(string control) { return Get<Control>(control).Text; }

        /// <summary>The samples logged so far.</summary>
        public LogPoint[] Samples() { return Get<LogPoint[]>("inDATA").Take(Get<int>("dataPOS")).ToArray(); }

        /// <summary>What the module stand-in received (started with --journal journal).</summary>
        public string Journal()
        {
            string path = Path.Combine(Dir, "journal");
            return File.Exists(path) ? File.ReadAllText(path, System.Text.Encoding.GetEncoding(28591)) : "";
        }

        /// <summary>A user's click on a control (buttons, check buttons, labels).</summary>
        public void Click(string control)
        {
            Control c = Get<Control>(control);
            c.GetType().GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
            Pump(50);
        }

        public void Menu(string item)
        {
            Get<ToolStripMenuItem>(item).PerformClick();
            Pump(50);
        }

        public void Key(Keys key)
        {
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Form, new object[] { new KeyEventArgs(key) });
            Pump(50);
        }

        /// <summary>The user leaves a text box after typing into it.</summary>
        public void Type(string control, string text)
        {
            Control c = Get<Control>(control);
            c.Text = text;
            typeof(Control).GetMethod("OnValidating", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { new System.ComponentModel.CancelEventArgs() });
            Pump(50);
        }

        public void Connect()
        {
            Get<ComboBox>("commportB").Text = "COM5";
            Menu("connectToolStripMenuItem1");
        }

        public static void Pump(int ms)
        {
            var watch = Stopwatch.StartNew();
            do { Application.DoEvents(); Thread.Sleep(5); } while (watch.ElapsedMilliseconds < ms);
        }

        public static bool WaitFor(Func<bool> condition, int ms = 10000)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > ms) return false;
                Application.DoEvents();
                Thread.Sleep(5);
            }
            return true;
        }

        /// <summary>The user's saved settings as the program keeps them.</summary>
        public static ApplicationSettingsBase Settings
        {
            get { return (ApplicationSettingsBase)typeof(Form1).Assembly.GetType("RENTERO.Properties.Settings").GetProperty("Default").GetValue(null); }
        }

        private void Answer()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f == Form || !f.Visible) continue;
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (text != null)
                {
                    Messages.Add((string)text.GetValue(f));
                    f.Close();
                    continue;
                }
                List<Control> all = All(f).ToList();
                ComboBox name = all.OfType<ComboBox>().FirstOrDefault(c => c.Name == "fileNameComboBox" || c.DropDownStyle == ComboBoxStyle.DropDown);
                Button ok = all.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Open" || b.Text.Replace("&", "") == "Save");
                if (name == null || ok == null) continue;
                if (answered.ContainsKey(f) && answered[f]++ < 20) continue;   // still taking the name given
                if (Files.Count == 0) { f.Close(); continue; }
                string file = Files.Dequeue();
                answered[f] = 0;
                // Typed and pressed after this tick returns: a box the dialog raises must find the
                // timer free.
                f.BeginInvoke(new Action(() => { name.Text = file; ok.PerformClick(); }));
            }
        }

        private static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c)) yield return d;
            }
        }

        public void Dispose()
        {
            if (answerer != null) answerer.Stop();
            if (Form != null && !Form.IsDisposed) { Form.Close(); Form.Dispose(); }
            Pump(50);
            if (socat != null && !socat.HasExited) { socat.Kill(); socat.WaitForExit(2000); }
            Directory.SetCurrentDirectory(Path.GetTempPath());
            try { Directory.Delete(Dir, true); } catch (IOException) { }
        }
    }
}
