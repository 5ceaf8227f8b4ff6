using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The forms share TForm1's static state and one display, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AudioTest.Tests
{
    /// <summary>
    /// Drives the program as a user does: opens forms through their buttons, finds controls by
    /// name, pumps messages and answers message boxes (Mono's message box is a form).
    /// </summary>
    static class Ui
    {
        public const string Recording =
            "PatientName=Peeters\nPatientFirstName=Anna\nPatientBirthDate=1961-04-12\nPatientDossier=D-2041\n" +
            "RecordDate=2026-12-01 10:30:00\nTotalTime=125000\n" +
            "RL=0;5;0;5;0;6;7;7;8;9;10;11;12;13\nLL=0;4;0;4;0;5;5;6;6;7;9;11;13;15\n" +
            "LossDbRe=28\nLossDbLi=22\nEmittedRe=64\nEmittedLi=60\nReactionRe=48\nReactionLi=47\n" +
            "ErrorRe=3\nErrorLi=2\nNoReactionRe=13\nNoReactionLi=11\nTrialsPerToneRe=35\nTrialsPerToneLi=32\n" +
            "MeanReactionTimeRe=1250\nMeanReactionTimeLi=1180\nGlobalErrorPercent=4\n" +
            "LoadedContinuous=0\nLoadedPulsCount=3\nLoadedPulsMs=200\nLoadedPulsPauseMs=200\n";

        public static string TempFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "audiotest-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>Loads a recording as the main window's open button does and returns the reader's errors.</summary>
        public static string Load(string text, string folder = null)
        {
            string file = Path.Combine(folder ?? TempFolder(), "test7.adf");
            File.WriteAllText(file, text);
            return TForm1.ReadAdf(file);
        }

        /// <summary>Sets the language as setup does and loads its texts.</summary>
        public static void Language(int taal)
        {
            TForm1.TAAL = taal;
            TLanguage.Translate();
            TForm1.LoadResources();
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        public static void Pump(Func<bool> until = null, int milliseconds = 5000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            do
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            while ((until == null ? watch.ElapsedMilliseconds < 200 : !until()) && watch.ElapsedMilliseconds < milliseconds);
        }

        /// <summary>Clicks button and returns the form of type T that it opens, once it is active.</summary>
        public static T Open<T>(Button button) where T : Form
        {
            button.PerformClick();
            Pump(() => Form.ActiveForm is T);
            return Application.OpenForms.OfType<T>().Last();
        }

        public static PortLabel OpenSetup(out TForm1 main)
        {
            TForm1 window = new TForm1();
            window.Show();
            Pump(() => Form.ActiveForm == window);
            main = window;
            return Open<PortLabel>(Find<Button>(main, "buttonSetup"));
        }

        public static void CloseAll()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
            Pump();
        }

        /// <summary>
        /// Runs action; while it runs (inside its message loops), step is called every 100 ms
        /// until it returns true.
        /// </summary>
        public static void During(Action action, Func<bool> step)
        {
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += (sender, e) => { if (step()) timer.Stop(); };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
        }

        /// <summary>Runs action, answers the message box it shows with buttonText and returns the message.</summary>
        public static string Answer(string buttonText, Action action)
        {
            string message = null;
            During(action, () =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box == null) return false;
                message = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                box.Controls.OfType<Button>().First(b => b.Text == buttonText).PerformClick();
                return true;
            });
            return message;
        }

        /// <summary>Calls a form's event handler as its menu item or button does.</summary>
        public static void Handler(Form form, string name)
        {
            form.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        public static string Run(string program, string arguments)
        {
            Process process = Process.Start(new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true });
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            return output;
        }
    }
}
