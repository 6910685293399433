/*
 * Drives the data-transform form through the Shown harness. Each test writes captures with
 * Capture.Write into a fresh temp folder, loads them through the form and presses an export button
 * with Run. It then compares the rows on disk with values rebuilt from the same seed by
 * Capture.Value or Capture.Volts. DataOutputJobs covers startup texts and language, load codes,
 * csv and txt export, head discard and skip, naming, batch export, current probes and key filters.
 * DataOutputRules pins column layout for cascaded instruments, model one, probe multipliers, knob
 * codes, the million-row split and probe-file parsing. Tests that change
 * globleVariables.byOscModel or a thread culture put it back in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DataOutput;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Runs whole export jobs through a fresh form per test and checks either the files written or
    /// the message boxes raised.
    /// </summary>
    public class DataOutputJobs
    {
        /// <summary>Row r of a capture whose data files are files: each file's pair of bytes at 2r, 2r+1.</summary>
        static string Row(int seed, int r, int[] files, string sep = ",", int knob = 1)
        {
            // For example Row(4, 7, {1, 2}, " ") gives four fields: bytes 14 and 15 of file 1,
            // then bytes 14 and 15 of file 2, matching the column order chA chB chC chD. In each
            // Capture.Value call the fourth argument is the knob and the last is 0 for the even
            // byte and 1 for the odd one, as every call here passes it.
            return string.Join(sep, files.SelectMany(f => new[] { Capture.Value(seed, f, 2 * r, knob, 0), Capture.Value(seed, f, 2 * r + 1, knob, 1) }));
        }

        [Fact]
        public void StartSetsEveryTextAndListsTheProbeFiles()
        {
            // Set to 1 first, so the later assert can only see 2 if starting the form rewrote the
            // model.
            globleVariables.byOscModel = 1;
            // The English language file beside the program sets the English UI culture.
            string language = Path.Combine(Application.StartupPath, "language");
            Directory.CreateDirectory(language);
            // The file is left empty; the assert below depends only on its name in the language
            // folder.
            File.WriteAllText(Path.Combine(language, "English.language"), "");
            var culture = Thread.CurrentThread.CurrentUICulture;
            // Starting from German means en-US can only appear if the form's start switched the UI
            // culture.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("de-DE");
            try
            {
                // The form is disposed at once; only the culture it left on the thread is checked.
                using (new Shown()) Assert.Equal("en-US", Thread.CurrentThread.CurrentUICulture.Name);
            }
            finally
            {
                // Culture and folder are restored even if the assert fails, so the second start
                // and later tests run without them.
                Thread.CurrentThread.CurrentUICulture = culture;
                Directory.Delete(language, true);
            }
            // probes: true is what makes Probe_1mV_10mA.xml show up in every probe combo, as
            // asserted below.
            using (var s = new Shown(probes: true))
            {
                Assert.Equal(2, globleVariables.byOscModel);        // the test host's first argument is no model
                Assert.Equal("Single transform", s.Get<TabPage>("tabPageSingle").Text);
                Assert.Equal("Batch transform", s.Get<TabPage>("tabPageBatch").Text);
                Assert.Equal("Batch Export", s.Get<Button>("buttonBatchTransform").Text);
                Assert.Equal("Browse", s.Get<Button>("butt_BatchBrowse").Text);
                Assert.Equal("Data transform", s.Form.Text);
                // All eight channels, chA to chD and ch5 to ch8, get the same check box text and
                // probe list.
                foreach (string ch in new[] { "chA", "chB", "chC", "chD", "ch5", "ch6", "ch7", "ch8" })
                {
                    Assert.Equal("Current probes", s.Get<CheckBox>("checkBoxCurrentProbes" + ch).Text);
                    var combo = s.Get<ComboBox>("cobBoxCurrentProbes" + ch);
                    // Customize must sit at index 0; other tests pick presets from index 1 onward.
                    Assert.Equal("Customize", combo.Items[0]);
                    Assert.Contains("Probe_1mV_10mA.xml", combo.Items.Cast<string>());
                }
            }
        }

        [Fact]
        public void LoadReturnsItsThreeErrors()
        {
            string dir = Capture.TempDir();
            using (var s = new Shown())
            {
                // Load returns 0 for an empty path, -1 for a missing file, -2 for the capture
                // written with dataShot Capture.Unit + 10, and 1 on success.
                Assert.Equal(0, s.Load(""));
                Assert.Equal(-1, s.Load(Path.Combine(dir, "none.OSCF4_PCCache")));
                string shortData = Capture.Write(dir, "short", false, dataShot: Capture.Unit + 10);
                Assert.Equal(-2, s.Load(shortData));
                // The failed load leaves the current name empty; the successful one below sets it
                // to the file name without extension.
                Assert.Equal("", s.Form.m_cur_PCcachePureName);
                Assert.Equal(1, s.Load(Capture.Write(dir, "cap", false)));
                Assert.Equal("cap", s.Form.m_cur_PCcachePureName);
            }
        }

        [Fact]
        public void ExportsALoadedCaptureAsCsv()
        {
            string dir = Capture.TempDir();
            // Seed 3 drives the written bytes, and passing the same seed to Row rebuilds the
            // expected text.
            string path = Capture.Write(dir, "cap", false, seed: 3);
            using (var s = new Shown(dir))
            {
                Assert.Equal(1, s.Load(path));
                s.Run("butOutput");
                string[] rows = s.Rows(dir, "cap", "csv");
                // Two header rows come first, the format tag and the channel names, so data row r
                // is rows[r + 2].
                Assert.Equal("OSCF4", rows[0]);
                Assert.Equal("chA,chB", rows[1]);
                // 200 data rows for this default two-channel capture: rows 0 to 199 use byte pairs
                // 0 to 399 of file 1.
                Assert.Equal(2 + 200, rows.Length);
                Assert.Equal(Row(3, 0, new[] { 1 }), rows[2]);
                Assert.Equal(Row(3, 199, new[] { 1 }), rows[201]);
            }
        }

        [Fact]
        public void ExportsTxtWithSpaces()
        {
            string dir = Capture.TempDir();
            // true gives four channels from two data files, two columns per file.
            string path = Capture.Write(dir, "cap", true, seed: 4);
            using (var s = new Shown(dir))
            {
                // Txt is chosen before loading and exporting; the output then uses single spaces
                // and the txt extension.
                s.Get<RadioButton>("rButTxT").Checked = true;
                s.Load(path);
                s.Run("butOutput");
                string[] rows = s.Rows(dir, "cap", "txt");
                Assert.Equal("chA chB chC chD", rows[1]);
                // rows[9] is data row 7: bytes 14 and 15 of files 1 and 2, joined by spaces.
                Assert.Equal(Row(4, 7, new[] { 1, 2 }, " "), rows[9]);
            }
        }

        [Fact]
        public void ExportWithNothingLoadedSaysSo()
        {
            string dir = Capture.TempDir();
            using (var s = new Shown(dir))
            {
                // Messages runs the action and returns the texts of the message boxes it raised.
                // With nothing loaded, both the single and the batch buttons raise this one
                // message.
                Assert.Equal(new[] { "No input files to transform." }, Shown.Messages(() => s.Get<Button>("butOutput").PerformClick()));
                // Index 1 is the batch tab, selected before its button is pressed.
                s.Get<TabControl>("tabControl2").SelectedIndex = 1;
                Assert.Equal(new[] { "No input files to transform." }, Shown.Messages(() => s.Get<Button>("buttonBatchTransform").PerformClick()));
                // Neither button may leave any file or folder in the output folder.
                Assert.Empty(Directory.GetFileSystemEntries(dir));
            }
        }

        [Fact]
        public void HeadDiscardAndSkipKeepEveryNthSampleAfterTheHead()
        {
            string dir = Capture.TempDir();
            string path = Capture.Write(dir, "cap", false, seed: 5);
            using (var s = new Shown(dir))
            {
                // Five leading samples are discarded, then every third one is kept.
                s.Get<TextBox>("textBoxHeadScard").Text = "5";
                s.Get<TrackBar>("trackBar_SaveFile_Dlg").Value = 3;
                // Setting Value from code does not raise the Scroll event, so the handler is
                // called by hand to pass the step of 3 to the form.
                s.Call("trackBar_SaveFile_Dlg_Scroll", null, EventArgs.Empty);
                s.Load(path);
                s.Run("butOutput");
                string[] rows = s.Rows(dir, "cap", "csv");
                // The first frame keeps pairs 5, 8, … 98; the second frame goes on in the same stride.
                var kept = Enumerable.Range(5, 195).Where(r => (r - 5) % 3 == 0).ToList();
                // Range(5, 195) covers 5 to 199, and the filter keeps 5, 8, up to 197: 65 rows. A
                // second discard or a restarted stride at the second frame would change this list.
                Assert.Equal(kept.Select(r => Row(5, r, new[] { 1 })), rows.Skip(2));
            }
        }

        [Fact]
        public void SameFolderAndDateTimeName()
        {
            string dir = Capture.TempDir();
            string path = Capture.Write(dir, "cap", false);
            using (var s = new Shown(dir))
            {
                // Writes beside the capture rather than into a subfolder, and names the file after
                // the export time.
                s.Get<RadioButton>("radioOnlyFile").Checked = true;
                s.Get<RadioButton>("radioNameAsDateTime").Checked = true;
                s.Load(path);
                // Taken before the export; a twelve-digit yyMMddHHmmss name sorts like the time,
                // so the ordinal compare shows the name is no earlier.
                string before = DateTime.Now.ToString("yyMMddHHmmss");
                s.Run("butOutput");
                string file = Path.GetFileName(Directory.GetFiles(dir, "*.csv").Single());
                // The _1 suffix is the part number, here the only part.
                Assert.Matches(@"^\d{12}_1\.csv$", file);
                Assert.True(string.CompareOrdinal(file.Substring(0, 12), before) >= 0);
            }
        }

        [Fact]
        public void BatchExportsEveryCaptureInTheSubFolders()
        {
            string root = Capture.TempDir();
            // Two captures in separate subfolders, plus an empty folder that must not add any
            // file.
            Capture.Write(Path.Combine(root, "a"), "one", false, seed: 6);
            Capture.Write(Path.Combine(root, "b"), "two", false, seed: 7);
            Directory.CreateDirectory(Path.Combine(root, "empty"));
            string outDir = Capture.TempDir();
            using (var s = new Shown(outDir))
            {
                // GetMultiNode is called directly with the root path and the node text, and
                // reports success with true.
                Assert.True((bool)s.Call("GetMultiNode", root, "root"));
                s.Get<TabControl>("tabControl2").SelectedIndex = 1;
                var tree = s.Get<TreeView>("treeViewBatchLoad");
                // All three subfolders get tree nodes, the empty one too, but only the two
                // captures enter m_FileFullNameList.
                Assert.Equal(3, tree.Nodes[0].Nodes.Count);
                Assert.Equal(2, s.Form.m_FileFullNameList.Count);
                s.Run("buttonBatchTransform");
                // Each capture is exported into the output folder under its own name, with its own
                // seed's data.
                Assert.Equal(Row(6, 0, new[] { 1 }), s.Rows(outDir, "one", "csv")[2]);
                Assert.Equal(Row(7, 0, new[] { 1 }), s.Rows(outDir, "two", "csv")[2]);
            }
        }

        [Fact]
        public void BatchStopsAtACaptureThatFailsToLoad()
        {
            string root = Capture.TempDir();
            string bad = Capture.Write(Path.Combine(root, "a"), "bad", false);
            // Deleting the file named like the returned path plus an underscore leaves this
            // capture incomplete; the batch then raises exactly one message.
            File.Delete(bad + "_");
            string outDir = Capture.TempDir();
            using (var s = new Shown(outDir))
            {
                s.Call("GetMultiNode", root, "root");
                s.Get<TabControl>("tabControl2").SelectedIndex = 1;
                Assert.Equal(new[] { "No related data files found" }, Shown.Messages(() => s.Run("buttonBatchTransform")));
            }
        }

        [Fact]
        public void CurrentProbesConvertTheirChannels()
        {
            string dir = Capture.TempDir();
            string path = Capture.Write(dir, "cap", true, seed: 8);
            using (var s = new Shown(dir, probes: true))
            {
                // chA: preset 1 (5 A at 1 V); chB: Customize with (0 V, 1 A) and (1 V, 3 A) and OK;
                // chC: the shipped probe file (10 mA per V).
                s.Get<CheckBox>("checkBoxCurrentProbeschA").Checked = true;
                // Index 1 is the first preset after Customize, 5 A per volt.
                s.Get<ComboBox>("cobBoxCurrentProbeschA").SelectedIndex = 1;
                s.Get<CheckBox>("checkBoxCurrentProbeschB").Checked = true;
                s.Get<TextBox>("txtBoxCurrentProbesMinAchB").Text = "1";
                s.Get<TextBox>("txtBoxCurrentProbesMaxAchB").Text = "3";
                // With (0 V, 1 A) and (1 V, 3 A) the slope is 2 A per volt and the offset 1 A: the
                // formula checked for chB below.
                s.Get<Button>("butCurrentProbeschBOK").PerformClick();
                s.Get<CheckBox>("checkBoxCurrentProbeschC").Checked = true;
                var probes = s.Get<ComboBox>("cobBoxCurrentProbeschC");
                probes.SelectedIndex = probes.Items.IndexOf("Probe_1mV_10mA.xml");
                // Picking the file sets the unit text to mA in both the unit box and the MinA
                // label.
                Assert.Equal("mA", s.Get<TextBox>("txtBoxCurrentProbesUnitchC").Text);
                Assert.Equal("mA", s.Get<Label>("labCurrentProbesMinAUnitchC").Text);
                s.Load(path);
                s.Run("butOutput");
                string[] row = s.Rows(dir, "cap", "csv")[2].Split(',');
                // In row 0 of this four-channel capture, chA and chB come from bytes 0 and 1 of
                // file 1 and chC from byte 0 of file 2. Each converted value is printed with three
                // decimals.
                Assert.Equal((5 * Capture.Volts(8, 1, 0, 1, 0)).ToString("0.000"), row[0]);
                Assert.Equal((2 * Capture.Volts(8, 1, 1, 1, 1) + 1).ToString("0.000"), row[1]);
                Assert.Equal((10 * Capture.Volts(8, 2, 0, 1, 0)).ToString("0.000"), row[2]);
                // chD has no probe checked, so it keeps the plain value text.
                Assert.Equal(Capture.Value(8, 2, 1, 1, 1), row[3]);
            }
        }

        [Fact]
        public void ProbeBoxesTakeNumbersOrLetters()
        {
            using (var s = new Shown())
            {
                var box = s.Get<TextBox>("txtBoxCurrentProbesMaxAchA");
                // Puts the text in the box, passes one key to the handler and returns true when
                // the key is let through, that is when Handled stays false.
                Func<string, char, bool> number = (text, c) =>
                {
                    box.Text = text;
                    var e = new KeyPressEventArgs(c);
                    s.Call("CurrentProbesCustomize_KeyPress", box, e);
                    return !e.Handled;
                };
                // Digits pass, and one dot passes after a digit. A second dot, a dot in an empty
                // box and letters are refused.
                Assert.True(number("1", '5'));
                Assert.True(number("1", '.'));
                Assert.False(number("1.5", '.'));
                Assert.False(number("", '.'));
                Assert.False(number("1", 'a'));
                var unit = new KeyPressEventArgs('7');
                s.Call("txtBoxCurrentProbesUnit_KeyPress", s.Get<TextBox>("txtBoxCurrentProbesUnitchA"), unit);
                // The unit box refuses the digit 7.
                Assert.True(unit.Handled);
            }
        }
    }

    /// <summary>
    /// Pins detailed export rules: columns per instrument, the model-one block, probe multipliers,
    /// knob codes, the row limit per file and probe parsing.
    /// </summary>
    public class DataOutputRules
    {
        /// <summary>
        /// Loads the capture, asserts that Load returned 1 and exports with butOutput. It joins the
        /// chosen part's rows with newlines, so callers split them again or compare the whole text.
        /// </summary>
        static string Export(Shown s, string dir, string path, string name, string ext = "csv", int part = 1)
        {
            Assert.Equal(1, s.Load(path));
            s.Run("butOutput");
            return string.Join("\n", s.Rows(dir, name, ext, part));
        }

        [Fact]
        public void ATwoChannelCaptureLoadsAfterAFourChannelOne()
        {
            string dir = Capture.TempDir();
            using (var s = new Shown())
            {
                // Both loads use the same form, so nothing kept from the four-channel capture may
                // make the two-channel load fail.
                Assert.Equal(1, s.Load(Capture.Write(dir, "four", true)));
                Assert.Equal(1, s.Load(Capture.Write(dir, "two", false)));
            }
        }

        [Fact]
        public void TheSecondCaptureExportedGetsItsOwnColumns()
        {
            string dir = Capture.TempDir();
            using (var s = new Shown(dir))
            {
                // The fourth argument is the instrument count: 2 means four data files and eight
                // columns.
                Export(s, dir, Capture.Write(dir, "first", true, 2, seed: 1), "first");
                string[] rows = Export(s, dir, Capture.Write(dir, "second", true, 2, seed: 2), "second").Split('\n');
                // The second export has its own 200 rows, and its first row holds seed 2's bytes
                // from all four files, not the first capture's.
                Assert.Equal(2 + 200, rows.Length);
                Assert.Equal(string.Join(",", new[] { 1, 2, 3, 4 }.SelectMany(f => new[] { Capture.Value(2, f, 0, 1, 0), Capture.Value(2, f, 1, 1, 1) })), rows[2]);
            }
        }

        [Fact]
        public void CascadedTxtRowsHoldAsManyFieldsAsTheHeader()
        {
            string dir = Capture.TempDir();
            using (var s = new Shown(dir))
            {
                s.Get<RadioButton>("rButTxT").Checked = true;
                string[] rows = Export(s, dir, Capture.Write(dir, "cap", false, 2), "cap", "txt").Split('\n');
                // A two-channel capture of two instruments names six columns: chA, chB, then ch5
                // to ch8.
                Assert.Equal("chA chB ch5 ch6 ch7 ch8", rows[1]);
                // Every data row must split into exactly six space-separated fields.
                Assert.All(rows.Skip(2), r => Assert.Equal(6, r.Split(' ').Length));
            }
        }

        [Fact]
        public void SettingsLengthAddsTheCdBlockAndEachCascadedInstrument()
        {
            string dir = Capture.TempDir();
            using (var s = new Shown(dir))
            {
                // For 1 to 4 instruments, the header grows to chA to chD plus ch5 to ch(4n), for
                // example twelve names at n = 3, and each row reads 2n files.
                for (int n = 1; n <= 4; n++)
                {
                    string name = "cap" + n;
                    string[] rows = Export(s, dir, Capture.Write(dir, name, true, n, seed: n), name).Split('\n');
                    var cols = new List<string> { "chA", "chB", "chC", "chD" };
                    for (int c = 5; c <= 4 * n; c++) cols.Add("ch" + c);
                    Assert.Equal(string.Join(",", cols), rows[1]);
                    int[] files = Enumerable.Range(1, 2 * n).ToArray();
                    // rows[12] is data row 10, so bytes 20 and 21 of each file.
                    Assert.Equal(string.Join(",", files.SelectMany(f => new[] { Capture.Value(n, f, 20, 1, 0), Capture.Value(n, f, 21, 1, 1) })), rows[12]);
                }
            }
        }

        [Fact]
        public void ModelOneReadsTheShorterAbBlock()
        {
            string dir = Capture.TempDir();
            using (var s = new Shown(dir))
            {
                // Set after the form has started, since starting sets the model to 2; the finally
                // puts 2 back.
                globleVariables.byOscModel = 1;
                try
                {
                    string[] rows = Export(s, dir, Capture.Write(dir, "cap", false, model: 1, knob: 3), "cap").Split('\n');
                    // With model 1 and knob 3, the first row is bytes 0 and 1 of file 1 read at
                    // knob 3.
                    Assert.Equal(Capture.Value(1, 1, 0, 3, 0) + "," + Capture.Value(1, 1, 1, 3, 1), rows[2]);
                }
                finally { globleVariables.byOscModel = 2; }
            }
        }

        [Fact]
        public void ProbeIndexesMapToTheirMultipliers()
        {
            string dir = Capture.TempDir();
            using (var s = new Shown(dir))
            {
                // Indexes 0 to 7 map to 1, 10, 100, 20, 50, 500, 200 and 1000; 8 and -1 both give
                // 1.
                Assert.Equal(new[] { 1, 10, 100, 20, 50, 500, 200, 1000, 1, 1 },
                    new[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, -1 }.Select(i => (int)s.Call("GetProbeX", i)));
                // probe: 2 is the 100× entry, so chA's first value is byte 0's volts scaled by
                // 100.
                string[] rows = Export(s, dir, Capture.Write(dir, "cap", false, probe: 2), "cap").Split('\n');
                Assert.Equal(Capture.Volts(1, 1, 0, 1, 0, 100).ToString("0.000"), rows[2].Split(',')[0]);
            }
        }

        [Fact]
        public void KnobCodesPickScaleRateAndBias()
        {
            string dir = Capture.TempDir();
            using (var s = new Shown())
            {
                for (byte knob = 0; knob <= 7; knob++)
                {
                    s.Load(Capture.Write(dir, "k" + knob, false, knob: knob));
                    // Passes the form's frame-info and zero-scale fields from this load, then
                    // scale, rate and bias for each of two channels, all seeded with 10, 1.25 and
                    // 128. The asserts read the numbers back from args after the call.
                    var args = new object[] { s.Get<PCCATCHINFO_HW_SETTINGS>("g_IQueueMomoryFrameInfo"), s.Get<PCCATCHINFO_ZEROSCALE>("g_IQueueMomoryVbias"), 10.0, 1.25, 128.0, 10.0, 1.25, 128.0 };
                    s.Call("GetConfigInfoParams", args);
                    for (int ch = 0; ch < 2; ch++)
                    {
                        double scale = (double)args[2 + 3 * ch], rate = (double)args[3 + 3 * ch], bias = (double)args[4 + 3 * ch];
                        // Only the product scale × rate / 255 is checked, to nine decimals; bias
                        // must match exactly.
                        Assert.Equal(Capture.Factor(knob, ch), scale * rate / 255.0, 9);
                        Assert.Equal(Capture.Zero(knob, ch), bias);
                    }
                }
            }
        }

        [Fact]
        public void AMillionRowsFillAFileAndTheRestGoToTheNext()
        {
            string dir = Capture.TempDir();
            using (var s = new Shown(dir))
            {
                // 2000004 samples make 1000002 byte pairs, two more than one file takes.
                string path = Capture.Write(dir, "big", false, dataShot: 2000004, dataBytes: 2000005);
                Assert.Equal(1, s.Load(path));
                s.Run("butOutput");
                // Part 1, big_1.csv under big_csv, holds the two header rows and exactly 1000000
                // data rows.
                Assert.Equal(2 + 1000000, File.ReadLines(Path.Combine(dir, "big_csv", "big_1.csv")).Count());
                string[] rest = s.Rows(dir, "big", "csv", 2);
                // Part 2 holds only the two leftover rows, with no header; its first row comes
                // from byte pair 2000000 and 2000001.
                Assert.Equal(2, rest.Length);
                Assert.Equal(Capture.Value(1, 1, 2000000, 1, 0) + "," + Capture.Value(1, 1, 2000001, 1, 1), rest[0]);
            }
        }

        [Fact]
        public void ProbeWithBothPointsEqualKeepsTheValue()
        {
            // Every point field holds 2, so the two points of the probe coincide.
            const string equal = "<Probe><Unit>A</Unit><ParameterV_0>2</ParameterV_0><ParameterU_0>2</ParameterU_0>"
                               + "<ParameterV_1>2</ParameterV_1><ParameterU_1>2</ParameterU_1></Probe>";
            using (var s = new Shown(probes: true, extraProbe: equal))
            {
                // chA (tab OSC 1) and ch6 (tab OSC2) through Customize + OK, chC through an XML probe file.
                foreach (string ch in new[] { "chA", "ch6" })
                {
                    s.Get<TabControl>("tabControl1").SelectedIndex = ch == "chA" ? 0 : 1;
                    s.Get<CheckBox>("checkBoxCurrentProbes" + ch).Checked = true;
                    foreach (string box in new[] { "MinA", "MinV", "MaxA", "MaxV" }) s.Get<TextBox>("txtBoxCurrentProbes" + box + ch).Text = "2";
                    s.Get<Button>("butCurrentProbes" + ch + "OK").PerformClick();
                }
                s.Get<CheckBox>("checkBoxCurrentProbeschC").Checked = true;
                var combo = s.Get<ComboBox>("cobBoxCurrentProbeschC");
                combo.SelectedIndex = combo.Items.IndexOf("zz_extra.xml");
                // With both points equal there is no slope to take, and each of the three paths
                // returns its input 0.4 unchanged.
                foreach (string ch in new[] { "chA", "ch6", "chC" }) Assert.Equal(0.4, (double)s.Call("CurrentProbesFun" + ch, 0.4));
            }
        }

        [Fact]
        public void ProbePointsAreReadWithADotInAnyCulture()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            // German culture reads a comma as the decimal mark, so getting 1.5 back below shows
            // the points are parsed with a dot.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                using (var s = new Shown())
                {
                    // ch7's preset 100 A/V, and chA's points typed as 0 A at 0 V and 1.5 A at 1 V, then OK.
                    s.Get<TabControl>("tabControl1").SelectedIndex = 1;
                    s.Get<CheckBox>("checkBoxCurrentProbesch7").Checked = true;
                    // Index 5 is the 100 A per volt preset, so 1 V gives 100.
                    s.Get<ComboBox>("cobBoxCurrentProbesch7").SelectedIndex = 5;
                    Assert.Equal(100.0, (double)s.Call("CurrentProbesFunch7", 1.0), 9);
                    s.Get<TabControl>("tabControl1").SelectedIndex = 0;
                    s.Get<CheckBox>("checkBoxCurrentProbeschA").Checked = true;
                    s.Get<TextBox>("txtBoxCurrentProbesMaxAchA").Text = "1.5";
                    s.Get<Button>("butCurrentProbeschAOK").PerformClick();
                    // With 0 A at 0 V and 1.5 A at 1 V, one volt maps to 1.5.
                    Assert.Equal(1.5, (double)s.Call("CurrentProbesFunchA", 1.0), 9);
                }
            }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
        }

        [Fact]
        public void ABadProbeFileSaysSo()
        {
            // The extra probe file gives a unit but no points.
            using (var s = new Shown(probes: true, extraProbe: "<Probe><Unit>A</Unit></Probe>"))
            {
                s.Get<CheckBox>("checkBoxCurrentProbeschA").Checked = true;
                var combo = s.Get<ComboBox>("cobBoxCurrentProbeschA");
                // Selecting it raises exactly one message box with the XML error text.
                Assert.Equal(new[] { "XML file error!" }, Shown.Messages(() => combo.SelectedIndex = combo.Items.IndexOf("zz_extra.xml")));
                // chA's ratio stays at 1.0 after the error.
                Assert.Equal(1.0, s.Get<double>("g_CurrentRatiochA"));
            }
        }
    }
}
