using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DataOutput;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Writes capture caches in the byte layout that Form1's loader reads, and works a shown
    /// Form1 the way its buttons do.
    /// </summary>
    static class Capture
    {
        public const int Unit = 128 * 1024;
        static readonly double[] Scales = { 20, 10, 5, 2, 1, 0.5, 0.2 };

        // The 16 zero biases and the 16 scale rates of every settings block.
        public static double Bias(int i) { return 100 + i; }
        public static double Rate(int i) { return 1 + i / 10.0; }

        /// <summary>Knob k reads the pair at 2 + 2k (ch0) and 3 + 2k (ch1); codes past 6 keep 128 and 10 × 1.25.</summary>
        public static double Zero(int knob, int ch) { return knob <= 6 ? Bias(2 + 2 * knob + ch) : 128; }
        public static double Factor(int knob, int ch, int probeX = 1)
        {
            return (knob <= 6 ? Scales[knob] * Rate(2 + 2 * knob + ch) : 12.5) * probeX / 255.0;
        }

        public static byte Sample(int seed, int file, int pos) { return (byte)((seed * 31 + file * 17 + pos * 7) % 256); }

        /// <summary>The exported value of the byte at pos in data file file, before any current probe.</summary>
        public static double Volts(int seed, int file, int pos, int knob, int ch, int probeX = 1)
        {
            return (Sample(seed, file, pos) - Zero(knob, ch)) * Factor(knob, ch, probeX);
        }

        public static string Value(int seed, int file, int pos, int knob, int ch)
        {
            return Volts(seed, file, pos, knob, ch).ToString("0.000");
        }

        static void Numbers(BinaryWriter w)
        {
            for (int i = 0; i < 16; i++) w.Write(Bias(i));
            for (int i = 0; i < 16; i++) w.Write(Rate(i));
        }

        static void Knobs(BinaryWriter w, bool nsIndex, byte knob, uint dataShot)
        {
            w.Write(0);                                     // nDescriptor
            w.Write(new byte[] { 3, 0, 0 });                // channelMask, KnobSelect, KnobSelectComboIdx
            if (nsIndex) w.Write((byte)0);                  // ComboNSSelectedIndex
            w.Write(new byte[] { knob, knob, 0, 0, 0 });    // KnobVoltageSelect, …2, couple flags, LogicAnalyzerSelect
            w.Write(dataShot);
            w.Write(1.0);
            w.Write(1.0);
            w.Write(0u);                                    // pBufferIndex
        }

        public static void AB(BinaryWriter w, int model, byte knob, uint dataShot, bool cascade, int probe = 0)
        {
            if (model == 2) w.Write(0);
            Numbers(w);
            Knobs(w, model == 2, knob, dataShot);
            w.Write(1);                                     // frame count
            w.Write(10);
            w.Write(cascade);
            w.Write(probe);
            w.Write(probe);
            w.Write(0);
        }

        public static void CD(BinaryWriter w, bool four, byte knob, uint dataShot)
        {
            w.Write(four);
            w.Write(0);
            Numbers(w);
            Knobs(w, true, knob, dataShot);
            w.Write(0);
            w.Write(0);
            w.Write(0);
        }

        /// <summary>
        /// Writes NAME.OSCF4_PCCache with one AB block, a CD block when four-channel or cascaded,
        /// and an AB/CD pair for each further instrument; then the data files, one frame each of
        /// dataShot bytes in a file of dataBytes bytes.
        /// </summary>
        public static string Write(string dir, string name, bool four, int instruments = 1, int seed = 1,
                                   int model = 2, byte knob = 1, uint dataShot = 200, int dataBytes = Unit, int probe = 0)
        {
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, name + ".OSCF4_PCCache");
            using (var w = new BinaryWriter(File.Create(path)))
            {
                AB(w, model, knob, dataShot, instruments > 1, probe);
                if (four || instruments > 1) CD(w, four, knob, dataShot);
                for (int i = 1; i < instruments; i++)
                {
                    AB(w, model, knob, dataShot, instruments > 1, probe);
                    CD(w, four, knob, dataShot);
                }
            }
            var files = new List<int> { 1 };
            if (four) files.Add(2);
            for (int i = 1; i < instruments; i++) { files.Add(2 * i + 1); files.Add(2 * i + 2); }
            foreach (int f in files)
            {
                byte[] data = new byte[dataBytes];
                for (int p = 0; p < data.Length; p++) data[p] = Sample(seed, f, p);
                File.WriteAllBytes(path + "_" + (f == 1 ? "" : f.ToString()), data);
            }
            return path;
        }

        public static string TempDir()
        {
            string d = Path.Combine(Path.GetTempPath(), "dataoutput-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(d);
            return d;
        }
    }

    /// <summary>
    /// A shown Form1, its private members reached by name. With probes, the shipped probe files
    /// (and an extra one) are put into the Probes folder beside the running program, here the
    /// test host, before the form loads, and taken away again at the end.
    /// </summary>
    sealed class Shown : IDisposable
    {
        public readonly Form1 Form = new Form1();
        readonly List<string> probeFiles = new List<string>();
        string probeDir;

        public Shown(string outDir = null, bool probes = false, string extraProbe = null)
        {
            if (probes)
            {
                probeDir = Path.Combine(Application.StartupPath, "Probes");
                if (Directory.Exists(probeDir)) probeDir = null;
                else Directory.CreateDirectory(probeDir);
                string shipped = Path.Combine(Path.GetDirectoryName(new Uri(typeof(Form1).Assembly.CodeBase).LocalPath), "Probes");
                foreach (string f in Directory.GetFiles(shipped)) probeFiles.Add(Copy(f, File.ReadAllText(f)));
                if (extraProbe != null) probeFiles.Add(Copy("zz_extra.xml", extraProbe));
            }
            Form.Show();
            Pump();
            if (outDir != null)
            {
                Set("m_OutFolderPath", outDir);
                Get<RadioButton>("radioFollowSourceFileName").Checked = true;
                Get<TextBox>("textBoxHeadScard").Text = "0";
            }
        }

        static FieldInfo Field(string name)
        {
            return typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
        }

        public T Get<T>(string name) { return (T)Field(name).GetValue(Form); }
        public void Set(string name, object value) { Field(name).SetValue(Form, value); }

        public object Call(string name, params object[] args)
        {
            return typeof(Form1).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(Form, args);
        }

        public static void Pump()
        {
            for (int i = 0; i < 5; i++) { Application.DoEvents(); Thread.Sleep(5); }
        }

        /// <summary>What the Browse button does with the file its dialog returns.</summary>
        public int Load(string path)
        {
            int res = Form.LoadPCCacheFile(path);
            Set("m_SignleBrowseRes", res);
            return res;
        }

        /// <summary>Presses a button and pumps the form's messages until the writer thread is idle again.</summary>
        public void Run(string button)
        {
            Get<Button>(button).PerformClick();
            var until = DateTime.Now.AddMinutes(3);
            while (Get<bool>("bOutPutRun") && DateTime.Now < until) { Application.DoEvents(); Thread.Sleep(5); }
            Pump();
        }

        /// <summary>The lines of an exported file in its sub folder NAME_ext.</summary>
        public string[] Rows(string outDir, string name, string ext, int part = 1)
        {
            return File.ReadAllLines(Path.Combine(outDir, name + "_" + ext, name + "_" + part + "." + ext));
        }

        static string Copy(string name, string text)
        {
            string to = Path.Combine(Application.StartupPath, "Probes", Path.GetFileName(name));
            File.WriteAllText(to, text);
            return to;
        }

        /// <summary>
        /// Runs act while a watcher closes every message box that opens, on this thread or on
        /// the threads Mbox starts, until the expected number is seen; returns their texts.
        /// </summary>
        public static List<string> Messages(Action act, int expected = 1)
        {
            var texts = new List<string>();
            var seen = new HashSet<Form>();
            bool done = false;
            var watcher = new Thread(() =>
            {
                while (!Volatile.Read(ref done))
                {
                    try
                    {
                        foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                            if (f.GetType().Name == "MessageBoxForm" && f.IsHandleCreated && !seen.Contains(f))
                            {
                                f.BeginInvoke((Action)f.Close);
                                seen.Add(f);
                                lock (texts) texts.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
                            }
                    }
                    catch (Exception) { }       // the list changes while forms open and close
                    Thread.Sleep(20);
                }
            }) { IsBackground = true };
            watcher.Start();
            act();
            var until = DateTime.Now.AddSeconds(10);
            while (DateTime.Now < until) { lock (texts) if (texts.Count >= expected) break; Pump(); }
            Volatile.Write(ref done, true);
            watcher.Join();
            return texts;
        }

        public void Dispose()
        {
            Form.Close();
            Form.Dispose();
            Pump();
            foreach (string f in probeFiles) File.Delete(f);
            if (probeDir != null) Directory.Delete(probeDir);
        }
    }
}
