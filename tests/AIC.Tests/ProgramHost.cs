using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AIC;

namespace AIC.Tests
{
    /// <summary>
    /// Starts fclsMain as Program does, against a fresh stand-in folder, with the ini files beside
    /// AIC.exe cleared. The test host's own folder is not AIC.exe's, so the form's ProgramPath is
    /// pointed at AIC.exe's folder before it loads. Pumps the form's messages while a test waits, and answers any message box
    /// or dialog that the program opens on the way.
    /// </summary>
    public sealed class ProgramHost : IDisposable
    {
        public readonly string StandIns;
        public readonly string ProgramPath = Path.GetDirectoryName(typeof(fclsMain).Assembly.Location);
        public fclsMain Form;
        /// <summary>What to do with a modal dialog the program opens; the default closes it.</summary>
        public Action<Form> OnDialog = f => f.Close();
        public int DialogsSeen;
        private readonly System.Windows.Forms.Timer dialogWatch = new System.Windows.Forms.Timer { Interval = 100 };

        public ProgramHost(params string[] boards)
        {
            StandIns = Path.Combine(Path.GetTempPath(), "aic-standins-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(StandIns, "boards"));
            Environment.SetEnvironmentVariable("AIC_STANDINS", StandIns);
            foreach (string board in boards)
                File.WriteAllText(Path.Combine(StandIns, "boards", board), "");
            foreach (string ini in new[] { "Config.ini", "EngCal.ini", "LeftCal.ini", "RightCal.ini", "Lights.ini" })
                File.Delete(Path.Combine(ProgramPath, ini));
            dialogWatch.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f != Form && f.Visible && f.Modal)
                    {
                        DialogsSeen++;
                        OnDialog(f);
                        break;
                    }
                }
            };
            dialogWatch.Start();
        }

        public void WriteIni(string name, string text) => File.WriteAllText(Path.Combine(ProgramPath, name), text);

        public void Write(string name, string text) => File.WriteAllText(Path.Combine(StandIns, name), text);

        public void Delete(string name) => File.Delete(Path.Combine(StandIns, name));

        /// <summary>The last report a board received, or null before the first.</summary>
        public byte[] Board(string name)
        {
            // The stand-in rewrites the file for each report: a read that falls between the
            // emptying and the new line is read again.
            string text = File.ReadAllText(Path.Combine(StandIns, "boards", name));
            for (int tries = 0; tries < 20 && !text.EndsWith("\n"); tries++)
            {
                Pump(5);
                text = File.ReadAllText(Path.Combine(StandIns, "boards", name));
            }
            text = text.Trim();
            return text.Length == 0 ? null : Array.ConvertAll(text.Split(' '), byte.Parse);
        }

        /// <summary>Creates and shows fclsMain as Program.Main does; Show runs its Load.</summary>
        public fclsMain Start()
        {
            Form = new fclsMain();
            typeof(fclsMain).GetField("ProgramPath", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Form, ProgramPath);
            Form.Show();
            CreateWindows(Form);
            Pump(300);
            return Form;
        }

        /// <summary>
        /// Windows runs a loop's Invoke on the form's thread even for a control whose window is
        /// not made yet (a hidden box, a tab not shown); Mono runs it on the loop's own thread,
        /// beside the form's thread. Every window is made once the form is shown (its loops start
        /// at the end of Load), so Invoke works as on Windows.
        /// </summary>
        private static void CreateWindows(Control control)
        {
            IntPtr window = control.Handle;
            foreach (Control child in control.Controls)
                CreateWindows(child);
        }

        public void Pump(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(1);
            }
        }

        /// <summary>Pumps messages until the condition holds; false when time runs out first.</summary>
        public bool WaitFor(Func<bool> condition, int ms = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                if (condition())
                    return true;
                Application.DoEvents();
                Thread.Sleep(1);
            }
            return condition();
        }

        public T Get<T>(string member) => Get<T>(Form, member);

        public static T Get<T>(object owner, string member)
        {
            Type type = owner as Type ?? owner.GetType();
            object target = owner is Type ? null : owner;
            const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
            FieldInfo field = type.GetField(member, all);
            return (T)field.GetValue(target);
        }

        public object Call(string method, params object[] args)
        {
            const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
            return typeof(fclsMain).GetMethod(method, all).Invoke(Form, args);
        }

        public void Close()
        {
            if (Form != null && !Form.IsDisposed)
                Form.Close();
            Pump(200);
            WaitForWorkers(3000);
        }

        /// <summary>Waits for the closed form's sim loop and test worker, then for its DED loop. The
        /// DED loop touches a control only while it sees no sim, so it is told the sim is gone.</summary>
        private void WaitForWorkers(int ms)
        {
            if (Form == null)
                return;
            foreach (string name in new[] { "bw", "tst", "bw_ded" })
            {
                if (name == "bw_ded")
                    typeof(fclsMain).GetField("FalconRunning", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Form, false);
                var worker = Get<System.ComponentModel.BackgroundWorker>(name);
                WaitFor(() => !worker.IsBusy, ms);
            }
        }

        public void Dispose()
        {
            // A test that failed while a dialog was open leaves it open, holding every later form.
            foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f != Form).ToArray())
                open.Close();
            Close();
            // With the sim and the boards gone, the closed form's loops run into its disposed
            // controls and end, so they cannot reach the next test's boards.
            try { Directory.Delete(StandIns, true); } catch (IOException) { }
            WaitForWorkers(10000);
            dialogWatch.Stop();
            dialogWatch.Dispose();
            Environment.SetEnvironmentVariable("AIC_STANDINS", null);
        }
    }
}
