/*
 * Sets up the data-export form and handles its progress bars and per-channel probe scaling. On
 * load it reads an optional model number from the command line into globleVariables.byOscModel,
 * fills control captions from DstingsRes, lists up to 50 XML files from a Probes folder beside the
 * executable in every channel's probe combo box, and starts the OutPutData thread. Choosing a
 * built-in or XML entry for channel A writes four bounds into text boxes, from which a ratio and
 * offset are derived and applied by CurrentProbesFunchA. m_ProbesFilesInfo is shared state:
 * SearchProbesXml fills its file list and loadXmlProbe fills its parameters.
 */
using System;
using System.Globalization;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using System.Xml;
using Oscilloscope;

namespace DataOutput
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Setup runs in a fixed order: model selection, then captions, then probe discovery, then
        /// combo selection, then the writer thread, then default control states. An exception while
        /// reading the command line closes the form and skips everything after it.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // 根据命令行参数确定示波器型号
            try
            {
                // Model 2 is the default. It stays when there is no argument, or when the trimmed
                // argument is anything other than exactly 1, 2 or 3, for example "4" or "x".
                globleVariables.byOscModel = 2;
                // Element 0 of GetCommandLineArgs is the program itself, so the first user
                // argument is args[1] and at least two entries are needed before it is read.
                string[] args = Environment.GetCommandLineArgs();
                if (args.Length >= 2)
                {
                    switch (args[1].Trim().ToLower())
                    {
                        case "1":
                            globleVariables.byOscModel = 1;
                            break;
                        case "2":
                            globleVariables.byOscModel = 2;
                            break;
                        case "3":
                            globleVariables.byOscModel = 3;
                            break;
                    }
                }
            }
            catch (System.Exception ex)
            {
                ex.GetHashCode();
                // Any exception in the block above ends startup here: the form is closed and none
                // of the remaining setup runs.
                Close();
                return;
            }

            // Captions for channel A's probe controls come from the DstingsRes resources. The same
            // block of assignments repeats for channels B, C, D and 5 to 8.
            checkBoxCurrentProbeschA.Text = DstingsRes.StringCurrentProbes;
            // Item 0 of each probe combo is renamed to the customize caption. It is the entry
            // every combo is set to further down, and in currentProbeschA it fills the 0 to 1
            // bounds, giving a ratio of 1.
            cobBoxCurrentProbeschA.Items[0] = DstingsRes.StringCustomize;
            groupBoxCurrentProbesMinchA.Text = DstingsRes.StringCurrentProbesMin;
            groupBoxCurrentProbesMaxchA.Text = DstingsRes.StringCurrentProbesMax;
            butCurrentProbeschAOK.Text = DstingsRes.StringCurrentProbesOK;
            butCurrentProbeschAOK.Text = DstingsRes.StringCurrentProbesOK;
            // The stored unit caption keeps a trailing colon and space, while the label on the
            // next line gets the bare text.
            StringCurrentProbesUnitchA = DstingsRes.StringCurrentProbesUnit + ": ";
            labCurrentProbesUnitchA.Text = DstingsRes.StringCurrentProbesUnit;

            checkBoxCurrentProbeschB.Text = DstingsRes.StringCurrentProbes;
            cobBoxCurrentProbeschB.Items[0] = DstingsRes.StringCustomize;
            groupBoxCurrentProbesMinchB.Text = DstingsRes.StringCurrentProbesMin;
            groupBoxCurrentProbesMaxchB.Text = DstingsRes.StringCurrentProbesMax;
            butCurrentProbeschBOK.Text = DstingsRes.StringCurrentProbesOK;
            butCurrentProbeschBOK.Text = DstingsRes.StringCurrentProbesOK;
            StringCurrentProbesUnitchB = DstingsRes.StringCurrentProbesUnit + ": ";
            labCurrentProbesUnitchB.Text = DstingsRes.StringCurrentProbesUnit;

            checkBoxCurrentProbeschC.Text = DstingsRes.StringCurrentProbes;
            cobBoxCurrentProbeschC.Items[0] = DstingsRes.StringCustomize;
            groupBoxCurrentProbesMinchC.Text = DstingsRes.StringCurrentProbesMin;
            groupBoxCurrentProbesMaxchC.Text = DstingsRes.StringCurrentProbesMax;
            butCurrentProbeschCOK.Text = DstingsRes.StringCurrentProbesOK;
            butCurrentProbeschCOK.Text = DstingsRes.StringCurrentProbesOK;
            StringCurrentProbesUnitchC = DstingsRes.StringCurrentProbesUnit + ": ";
            labCurrentProbesUnitchC.Text = DstingsRes.StringCurrentProbesUnit;

            checkBoxCurrentProbeschD.Text = DstingsRes.StringCurrentProbes;
            cobBoxCurrentProbeschD.Items[0] = DstingsRes.StringCustomize;
            groupBoxCurrentProbesMinchD.Text = DstingsRes.StringCurrentProbesMin;
            groupBoxCurrentProbesMaxchD.Text = DstingsRes.StringCurrentProbesMax;
            butCurrentProbeschDOK.Text = DstingsRes.StringCurrentProbesOK;
            butCurrentProbeschDOK.Text = DstingsRes.StringCurrentProbesOK;
            StringCurrentProbesUnitchD = DstingsRes.StringCurrentProbesUnit + ": ";
            labCurrentProbesUnitchD.Text = DstingsRes.StringCurrentProbesUnit;

            checkBoxCurrentProbesch5.Text = DstingsRes.StringCurrentProbes;
            cobBoxCurrentProbesch5.Items[0] = DstingsRes.StringCustomize;
            groupBoxCurrentProbesMinch5.Text = DstingsRes.StringCurrentProbesMin;
            groupBoxCurrentProbesMaxch5.Text = DstingsRes.StringCurrentProbesMax;
            butCurrentProbesch5OK.Text = DstingsRes.StringCurrentProbesOK;
            butCurrentProbesch5OK.Text = DstingsRes.StringCurrentProbesOK;
            StringCurrentProbesUnitch5 = DstingsRes.StringCurrentProbesUnit + ": ";
            labCurrentProbesUnitch5.Text = DstingsRes.StringCurrentProbesUnit;

            checkBoxCurrentProbesch6.Text = DstingsRes.StringCurrentProbes;
            cobBoxCurrentProbesch6.Items[0] = DstingsRes.StringCustomize;
            groupBoxCurrentProbesMinch6.Text = DstingsRes.StringCurrentProbesMin;
            groupBoxCurrentProbesMaxch6.Text = DstingsRes.StringCurrentProbesMax;
            butCurrentProbesch6OK.Text = DstingsRes.StringCurrentProbesOK;
            butCurrentProbesch6OK.Text = DstingsRes.StringCurrentProbesOK;
            StringCurrentProbesUnitch6 = DstingsRes.StringCurrentProbesUnit + ": ";
            labCurrentProbesUnitch6.Text = DstingsRes.StringCurrentProbesUnit;

            checkBoxCurrentProbesch7.Text = DstingsRes.StringCurrentProbes;
            cobBoxCurrentProbesch7.Items[0] = DstingsRes.StringCustomize;
            groupBoxCurrentProbesMinch7.Text = DstingsRes.StringCurrentProbesMin;
            groupBoxCurrentProbesMaxch7.Text = DstingsRes.StringCurrentProbesMax;
            butCurrentProbesch7OK.Text = DstingsRes.StringCurrentProbesOK;
            butCurrentProbesch7OK.Text = DstingsRes.StringCurrentProbesOK;
            StringCurrentProbesUnitch7 = DstingsRes.StringCurrentProbesUnit + ": ";
            labCurrentProbesUnitch7.Text = DstingsRes.StringCurrentProbesUnit;

            checkBoxCurrentProbesch8.Text = DstingsRes.StringCurrentProbes;
            cobBoxCurrentProbesch8.Items[0] = DstingsRes.StringCustomize;
            groupBoxCurrentProbesMinch8.Text = DstingsRes.StringCurrentProbesMin;
            groupBoxCurrentProbesMaxch8.Text = DstingsRes.StringCurrentProbesMax;
            butCurrentProbesch8OK.Text = DstingsRes.StringCurrentProbesOK;
            butCurrentProbesch8OK.Text = DstingsRes.StringCurrentProbesOK;
            StringCurrentProbesUnitch8 = DstingsRes.StringCurrentProbesUnit + ": ";
            labCurrentProbesUnitch8.Text = DstingsRes.StringCurrentProbesUnit;

            // These are the remaining captions for the conversion tabs, the output path choices
            // and the file naming choices.
            butPCCacheBrowse.Text           = DstingsRes.StringAxisBGIBrowse;
            butOutput.Text                  = DstingsRes.StringMyIQueueMomoryExport;
            this.Text                       = DstingsRes.StringDataTransform;
            tabPageSingle.Text              = DstingsRes.StringSingle + " " + DstingsRes.StringTranscoder;          // 单个转换
            tabPageBatch.Text               = DstingsRes.StringBatch + " " + DstingsRes.StringTranscoder;           // 批量转换
            groupBox3.Text                  = DstingsRes.StringTransCodeFormat;                                     // 转换格式
            groupTransPath.Text             = DstingsRes.StringOUTfilePath;                                         // 输出文件的路径
            labelSingleTransfPureFileName.Text             = DstingsRes.StringFilename;                             // 文件名
            buttonBatchTransform.Text       = DstingsRes.StringBatch + " " + DstingsRes.StringMyIQueueMomoryExport; // 批量转换
            // This reuses the browse text already localized for butPCCacheBrowse, so it must stay
            // after that assignment.
            butt_BatchBrowse.Text           = butPCCacheBrowse.Text;                                                // 浏览
            labelFileName.Text              = DstingsRes.StringOutNameSet;                                          // 输出文件命名设置
            radioNameAsDateTime.Text        = DstingsRes.StringDateTimeAsName;                                      // 按日期+时间命名
            radioFollowSourceFileName.Text  = DstingsRes.StringSourceAsName;                                        // 与被转换文件同名
            radioFolderFile.Text            = DstingsRes.StringFolderFile;                                          // 相对于可执行文件建子文件夹
            radioOnlyFile.Text              = DstingsRes.StringPureFile;                                            // 直接输出到同一文件夹

            labelExtension.Text             = DstingsRes.StringExtension + ":";                                     // 扩展名
            labelFileCNT.Text               = DstingsRes.StringFileCnt + ":";                                       // 文件个数
            labelFolderCNT.Text             = DstingsRes.StringFolderCnt + ":";                                     // 文件夹个数

            radioPathEXE.Text               = DstingsRes.StringExeRootPath;                                         // 可执行文件同级目录
            radioPathCustom.Text            = DstingsRes.StringCustomPath;                                          // 自定义路径
            groupDataSkip.Text              = DstingsRes.String2SPSskip;                                            // 数据跳点操作

     
            // 自定义探头加载 
            m_ProbesFilesInfo.ProbeFileCnt = 0;
            // The 50-slot array must exist before SearchProbesXml runs. That method writes into it
            // and stops at 50 files to stay inside it.
            m_ProbesFilesInfo.probeFile = new FileInfo[50];
            // This returns the number of XML files found and also leaves the count in
            // ProbeFileCnt, which the loops below read.
            int filecnt = SearchProbesXml("Probes");
            if(filecnt != 0)
            {
                // 100000 lies above any real item index, so the index-minus-start test does not
                // treat an entry as an XML probe. Each start value is overwritten below once files
                // exist.
                m_ProbesFilesInfo.startItemNum = 100000;
                m_ProbesFilesInfo.startItemNum_A = 100000;
                m_ProbesFilesInfo.startItemNum_C = 100000;
                m_ProbesFilesInfo.startItemNum_D = 100000;
                m_ProbesFilesInfo.startItemNum_5 = 100000;
                m_ProbesFilesInfo.startItemNum_6 = 100000;
                m_ProbesFilesInfo.startItemNum_7 = 100000;
                m_ProbesFilesInfo.startItemNum_8 = 100000;

                if(m_ProbesFilesInfo.ProbeFileCnt != 0)
                {
                    // B通道
                    m_ProbesFilesInfo.startItemNum = cobBoxCurrentProbeschB.Items.Count;
                    for(int i = 0; i < m_ProbesFilesInfo.ProbeFileCnt; i ++)
                    {
                        // Only the file name with its extension is shown. The FileInfo at the same
                        // offset in probeFile is what loadXmlProbe opens later.
                        cobBoxCurrentProbeschB.Items.Add(m_ProbesFilesInfo.probeFile[i].Name);
                    }
                    // A通道
                    m_ProbesFilesInfo.startItemNum_A = cobBoxCurrentProbeschA.Items.Count;
                    for(int i = 0; i < m_ProbesFilesInfo.ProbeFileCnt; i ++)
                    {
                        cobBoxCurrentProbeschA.Items.Add(m_ProbesFilesInfo.probeFile[i].Name);
                    }
                    // C通道
                    m_ProbesFilesInfo.startItemNum_C = cobBoxCurrentProbeschC.Items.Count;
                    for(int i = 0; i < m_ProbesFilesInfo.ProbeFileCnt; i ++)
                    {
                        cobBoxCurrentProbeschC.Items.Add(m_ProbesFilesInfo.probeFile[i].Name);
                    }
                    // D通道
                    m_ProbesFilesInfo.startItemNum_D = cobBoxCurrentProbeschD.Items.Count;
                    for(int i = 0; i < m_ProbesFilesInfo.ProbeFileCnt; i ++)
                    {
                        cobBoxCurrentProbeschD.Items.Add(m_ProbesFilesInfo.probeFile[i].Name);
                    }
                    // 5通道
                    m_ProbesFilesInfo.startItemNum_5 = cobBoxCurrentProbesch5.Items.Count;
                    for(int i = 0; i < m_ProbesFilesInfo.ProbeFileCnt; i ++)
                    {
                        cobBoxCurrentProbesch5.Items.Add(m_ProbesFilesInfo.probeFile[i].Name);
                    }
                    // 6通道
                    m_ProbesFilesInfo.startItemNum_6 = cobBoxCurrentProbesch6.Items.Count;
                    for(int i = 0; i < m_ProbesFilesInfo.ProbeFileCnt; i ++)
                    {
                        cobBoxCurrentProbesch6.Items.Add(m_ProbesFilesInfo.probeFile[i].Name);
                    }
                    // 7通道
                    m_ProbesFilesInfo.startItemNum_7 = cobBoxCurrentProbesch7.Items.Count;
                    for(int i = 0; i < m_ProbesFilesInfo.ProbeFileCnt; i ++)
                    {
                        cobBoxCurrentProbesch7.Items.Add(m_ProbesFilesInfo.probeFile[i].Name);
                    }
                    // 8通道
                    m_ProbesFilesInfo.startItemNum_8 = cobBoxCurrentProbesch8.Items.Count;
                    for(int i = 0; i < m_ProbesFilesInfo.ProbeFileCnt; i ++)
                    {
                        cobBoxCurrentProbesch8.Items.Add(m_ProbesFilesInfo.probeFile[i].Name);
                    }
                }
            }
            // Every combo starts on item 0, the customize entry captioned above. Any XML entries
            // appended above follow the built-in items.
            cobBoxCurrentProbeschA.SelectedIndex = 0;
            cobBoxCurrentProbeschB.SelectedIndex = 0;
            cobBoxCurrentProbeschC.SelectedIndex = 0;
            cobBoxCurrentProbeschD.SelectedIndex = 0;
            cobBoxCurrentProbesch5.SelectedIndex = 0;
            cobBoxCurrentProbesch6.SelectedIndex = 0;
            cobBoxCurrentProbesch7.SelectedIndex = 0;
            cobBoxCurrentProbesch8.SelectedIndex = 0;

            // 启动线程, 写文件
            try
            {
                // The flag is cleared before Start, so it already reads false when OutPutData
                // begins on the new thread.
                bOutPutRun = false;
                thrWrite = new Thread(OutPutData);
                // A background thread does not keep the process alive after the form closes.
                thrWrite.IsBackground = true;
                thrWrite.Start();
            }
            catch (System.Exception ex)
            {
                // A failure to start the writer thread is swallowed, and the form still finishes
                // loading.
                ex.GetHashCode();
            }

            // These are the default control states: the first tab is selected, and the
            // single-export button is shown while the batch button is hidden. Paths are relative
            // to the executable, files are named by date and time and written to a sub-folder, and
            // the batch progress bar is hidden at zero.
            textBoxExtension.Text = m_FileExtension;
            tabControl2.SelectedIndex = 0;
            butOutput.Visible = true;
            buttonBatchTransform.Visible = false;
            radioPathEXE.Checked = true;                // 默认以可执行文件路径为基准
            radioNameAsDateTime.Checked = true;
            progressBatch.Visible = false;
            progressBatch.Value = 0;
            radioFolderFile.Checked = true;
            textBoxHeadScard.Text = m_HeadScardNum.ToString();
        }

        #region Event Handlers.
        /// <summary>
        /// 获取数据跳过长度
        /// </summary>
        private void trackBar_SaveFile_Dlg_Scroll(object sender, EventArgs e)
        {
            // The label shows the raw slider value, while nJumpOver stores one less. Slider 1
            // gives 0 skipped points, and slider 3 gives 2.
            nJumpOver = trackBar_SaveFile_Dlg.Value - 1;                        // 跳点数
            labJumpOver.Text = trackBar_SaveFile_Dlg.Value.ToString();
        }

        /// <summary>
        /// 实现进度条的安全访问
        /// </summary>
        /// <param name="val"></param>
        private void ProgressBarrw(int val)
        {
            // The writer thread calls this. Off the UI thread, the method re-enters itself through
            // Invoke, which blocks the caller until the UI thread has run the update.
            if (this.progressBarrw.InvokeRequired)
            {                                                                   // 进度条的Invoke
                ProgressBarrwCallBack pcallback = new ProgressBarrwCallBack(ProgressBarrw);
                this.Invoke(pcallback, new object[] { val });
            }
            else
            {
                // Values are clamped before use, because setting ProgressBar.Value outside
                // Minimum..Maximum throws. For a 0..100 bar, 130 shows as 100 and -5 as 0, and the
                // label shows the same clamped number.
                if (val < progressBarrw.Minimum)
                {
                    val = progressBarrw.Minimum;
                }
                if (val > progressBarrw.Maximum)
                {
                    val = progressBarrw.Maximum;
                }

                labrw.Text = string.Format("{0}%", val);
                progressBarrw.Value = val;
            }
        }

        /// <summary>
        /// 实现进度条的安全访问  批处理
        /// </summary>
        /// <param name="val"></param>
        private void ProgressBatchDeleVersion(int val)
        {
            // This uses the same marshalling as ProgressBarrw. A worker thread is routed onto the
            // UI thread through Invoke and waits for the update to finish.
            if (this.progressBatch.InvokeRequired)
            {                                                                   // 进度条的Invoke
                ProgressBatchCallBack pcallback = new ProgressBatchCallBack(ProgressBatchDeleVersion);
                this.Invoke(pcallback, new object[] { val });
            }
            else
            {
                if (val < progressBatch.Minimum)
                {
                    val = progressBatch.Minimum;
                }
                if (val > progressBatch.Maximum)
                {
                    val = progressBatch.Maximum;
                }
                // The percentage divides by the span minus one, forced to at least 1. With Minimum
                // 0 and Maximum 11, nRange is 10, so val 5 shows 50% and val 10 shows 100%.
                int nRange = progressBatch.Maximum - progressBatch.Minimum - 1;
                if (nRange <= 0)
                {
                    nRange = 1;
                }
                labelBatchProgress.Text = string.Format("{0}%",(val*100/nRange));
                // The bar is set one step above val, at most to its maximum.
                progressBatch.Value = Math.Min(val + 1, progressBatch.Maximum);
            }
        }
        #endregion


        #region 电流探头。

        // 搜索 Probes 文件夹
        private int SearchProbesXml(string Probefolder)
        {
            // This searches only the top level of a Probes sub-folder beside the executable. The
            // count is reset first, so a repeat call overwrites from slot 0. It returns 0 when the
            // folder is missing or the path cannot be turned into a DirectoryInfo.
            m_ProbesFilesInfo.ProbeFileCnt = 0;
            string folderpath = Application.StartupPath + "\\" + Probefolder;
            DirectoryInfo dinfo = null;
            try
            {
                dinfo = new DirectoryInfo(folderpath);
                if (dinfo == null) return 0;
                if (!dinfo.Exists) return 0;
            }
            catch (System.Exception ex)
            {
                ex.GetHashCode();
                return 0;
            }

            // Files are stored in the order GetFiles returns them. The 50-file cap matches the
            // array size allocated in Form1_Load, and any files past it are ignored.
            FileInfo[] files = dinfo.GetFiles("*.xml", SearchOption.TopDirectoryOnly);    // "*.xml"
            foreach (FileInfo file in files)
            {
                m_ProbesFilesInfo.probeFile[m_ProbesFilesInfo.ProbeFileCnt++] = file;
                if (m_ProbesFilesInfo.ProbeFileCnt >= 50) break;
            }
            return m_ProbesFilesInfo.ProbeFileCnt;
        }

        // 装载选中的XML文件
        private int loadXmlProbe(int index)
        {
            // This reads the unit and four numeric values of the probe file at index into
            // m_ProbesFilesInfo, returning 1 on success and 0 otherwise. A missing node stops at
            // that point and leaves values read before it in place. A conversion error instead
            // resets to unit V with 0 and 1 bounds.
            XmlDocument xmldoc = new XmlDocument();
            // With no resolver, external references in the document such as DTDs are not fetched
            // while loading.
            xmldoc.XmlResolver = null;
            try
            {
                xmldoc.Load(m_ProbesFilesInfo.probeFile[index].FullName);
            }
            catch (System.Exception ex)
            {
                ex.GetHashCode();
                return 0;
            }
            XmlNode xmlnode;
            try
            {
                // //Unit matches the first Unit element at any depth, so where it sits in the file
                // does not matter.
                xmlnode = xmldoc.SelectSingleNode("//Unit");             // Unit
                if (xmlnode == null) return 0;
                m_ProbesFilesInfo.Unit = xmlnode.InnerText;

                xmlnode = xmldoc.SelectSingleNode("//ParameterV_0");             // ParameterV_0
                if (xmlnode == null) return 0;
                m_ProbesFilesInfo.ParameterV_0 = Convert.ToDouble(xmlnode.InnerText.Trim());

                xmlnode = xmldoc.SelectSingleNode("//ParameterU_0");             // ParameterU_0
                if (xmlnode == null) return 0;
                m_ProbesFilesInfo.ParameterU_0 = Convert.ToDouble(xmlnode.InnerText.Trim());

                xmlnode = xmldoc.SelectSingleNode("//ParameterV_1");             // ParameterV_1
                if (xmlnode == null) return 0;
                m_ProbesFilesInfo.ParameterV_1 = Convert.ToDouble(xmlnode.InnerText.Trim());

                xmlnode = xmldoc.SelectSingleNode("//ParameterU_1");             // ParameterU_1
                if (xmlnode == null) return 0;
                m_ProbesFilesInfo.ParameterU_1 = Convert.ToDouble(xmlnode.InnerText.Trim());
            }
            catch (System.Exception ex)
            {
                ex.GetHashCode();
                m_ProbesFilesInfo.Unit = "V";
                m_ProbesFilesInfo.ParameterU_1 = 1.0;
                m_ProbesFilesInfo.ParameterV_1 = 1.0;
                m_ProbesFilesInfo.ParameterU_0 = 0.0;
                m_ProbesFilesInfo.ParameterV_0 = 0.0;
                return 0;
            }
            return 1;
        }

        // 通道探头选择 
        private void checkBoxCurrentProbeschA_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling the checkbox and changing the combo both rebuild channel A's state through
            // currentProbeschA.
            currentProbeschA();
        }

        // 探头类型选择
        private void cobBoxCurrentProbeschA_SelectedIndexChanged(object sender, EventArgs e)
        {
            currentProbeschA();
        }

        /// <summary>
        /// This rebuilds channel A's probe state from its checkbox and combo. When checked, it
        /// resets ratio and offset to 1 and 0, writes bounds for the chosen entry into the four
        /// text boxes, and derives the ratio from them. When unchecked, samples pass through
        /// unchanged and the unit becomes V.
        /// </summary>
        private void currentProbeschA()
        {
            if (checkBoxCurrentProbeschA.Checked)
            {                                                       // 选择相应的探头
                txtBoxCurrentProbesUnitchA.Enabled = true;
                panelCurrentProbesCustomizechA.Enabled = true;
                m_IsCurrentProbeschA = true;
                g_CurrentRatiochA = 1.0;
                g_CurrentConstchA = 0.0;
                // Indices 0 to 9 are fixed presets, and higher indices are tried as XML entries.
                int idx = cobBoxCurrentProbeschA.SelectedIndex;
                switch (idx)
                {
                    case 0:
                        txtBoxCurrentProbesMinAchA.Text = "0.000";
                        txtBoxCurrentProbesMinVchA.Text = "0.000";
                        txtBoxCurrentProbesMaxAchA.Text = "1.000";
                        txtBoxCurrentProbesMaxVchA.Text = "1.000";
                        CurrentProbeschARatio();
                        break;
                    case 1:
                        txtBoxCurrentProbesMinAchA.Text = "0.000";
                        txtBoxCurrentProbesMinVchA.Text = "0.000";
                        // Presets keep both minimums at zero, so the ratio is MaxA over MaxV and
                        // the offset is 0. Here 5 / 1 gives 5, so a sample of 0.2 maps to 1.0.
                        txtBoxCurrentProbesMaxAchA.Text = "5.000";
                        txtBoxCurrentProbesMaxVchA.Text = "1.000";
                        CurrentProbeschARatio();
                        break;
                    case 2:
                        txtBoxCurrentProbesMinAchA.Text = "0.000";
                        txtBoxCurrentProbesMinVchA.Text = "0.000";
                        txtBoxCurrentProbesMaxAchA.Text = "20.00";
                        txtBoxCurrentProbesMaxVchA.Text = "1.000";
                        CurrentProbeschARatio();
                        break;
                    case 3:
                        txtBoxCurrentProbesMinAchA.Text = "0.000";
                        txtBoxCurrentProbesMinVchA.Text = "0.000";
                        txtBoxCurrentProbesMaxAchA.Text = "30.00";
                        txtBoxCurrentProbesMaxVchA.Text = "1.000";
                        CurrentProbeschARatio();
                        break;
                    case 4:
                        txtBoxCurrentProbesMinAchA.Text = "0.000";
                        txtBoxCurrentProbesMinVchA.Text = "0.000";
                        txtBoxCurrentProbesMaxAchA.Text = "50.00";
                        txtBoxCurrentProbesMaxVchA.Text = "1.000";
                        CurrentProbeschARatio();
                        break;
                    case 5:
                        txtBoxCurrentProbesMinAchA.Text = "0.000";
                        txtBoxCurrentProbesMinVchA.Text = "0.000";
                        txtBoxCurrentProbesMaxAchA.Text = "100.0";
                        txtBoxCurrentProbesMaxVchA.Text = "1.000";
                        CurrentProbeschARatio();
                        break;
                    case 6:
                        txtBoxCurrentProbesMinAchA.Text = "0.000";
                        txtBoxCurrentProbesMinVchA.Text = "0.000";
                        // 0.010 over 0.001 gives a ratio of 10.
                        txtBoxCurrentProbesMaxAchA.Text = "0.010";
                        txtBoxCurrentProbesMaxVchA.Text = "0.001";
                        CurrentProbeschARatio();
                        break;
                    case 7:
                        txtBoxCurrentProbesMinAchA.Text = "0.000";
                        txtBoxCurrentProbesMinVchA.Text = "0.000";
                        txtBoxCurrentProbesMaxAchA.Text = "0.100";
                        txtBoxCurrentProbesMaxVchA.Text = "0.001";
                        CurrentProbeschARatio();
                        break;
                    case 8:
                        txtBoxCurrentProbesMinAchA.Text = "0.000";
                        txtBoxCurrentProbesMinVchA.Text = "0.000";
                        txtBoxCurrentProbesMaxAchA.Text = "0.100";
                        txtBoxCurrentProbesMaxVchA.Text = "0.001";
                        CurrentProbeschARatio();
                        break;
                    case 9:
                        txtBoxCurrentProbesMinAchA.Text = "0.000";
                        txtBoxCurrentProbesMinVchA.Text = "0.000";
                        txtBoxCurrentProbesMaxAchA.Text = "1.000";
                        // 1.000 over 0.001 gives a ratio of 1000.
                        txtBoxCurrentProbesMaxVchA.Text = "0.001";
                        CurrentProbeschARatio();
                        break;
                    default:
                        g_CurrentRatiochA = 1.0;
                        g_CurrentConstchA = 0.0;
                        // Subtracting the channel's recorded start turns the combo index into a
                        // probeFile slot. A negative result skips loading and keeps ratio 1 and
                        // offset 0.
                        int iprobexml = idx - m_ProbesFilesInfo.startItemNum_A;
                        if (iprobexml >= 0)
                        {
                            int iload = loadXmlProbe(iprobexml);
                            // On a failed load a message box is shown. The text boxes keep their
                            // old contents, while ratio and offset stay at the 1 and 0 set above.
                            if (iload == 0) { Mbox("XML file error!", ""); }
                            else
                            {
                                // N3 with the invariant culture writes three decimals with comma
                                // group separators, so 1500 becomes 1,500.000. The AllowThousands
                                // parse in CurrentProbeschARatio reads that back.
                                txtBoxCurrentProbesMinAchA.Text = m_ProbesFilesInfo.ParameterU_0.ToString("N3", CultureInfo.InvariantCulture);
                                txtBoxCurrentProbesMinVchA.Text = m_ProbesFilesInfo.ParameterV_0.ToString("N3", CultureInfo.InvariantCulture);
                                txtBoxCurrentProbesMaxAchA.Text = m_ProbesFilesInfo.ParameterU_1.ToString("N3", CultureInfo.InvariantCulture);
                                txtBoxCurrentProbesMaxVchA.Text = m_ProbesFilesInfo.ParameterV_1.ToString("N3", CultureInfo.InvariantCulture);
                                CurrentProbeschARatio();
                            }
                        }
                        break;
                }
                // Built-in presets always use unit A. XML entries take m_ProbesFilesInfo.Unit,
                // which holds whatever the last loadXmlProbe call left there.
                string unit = "A";
                if (idx - m_ProbesFilesInfo.startItemNum_A >= 0) unit = m_ProbesFilesInfo.Unit;
                txtBoxCurrentProbesUnitchA.Text = unit;
                labCurrentProbesMinAUnitchA.Text = unit;
                labCurrentProbesMinBUnitchA.Text = unit;
                UnitchA = unit;
            }
            else
            {                                                       // 不选择相应的探头    
                txtBoxCurrentProbesUnitchA.Enabled = false;
                panelCurrentProbesCustomizechA.Enabled = false;
                // Ratio 1 and offset 0 make CurrentProbesFunchA return its input unchanged.
                m_IsCurrentProbeschA = false;
                g_CurrentRatiochA = 1.0;
                g_CurrentConstchA = 0.0;
                UnitchA = "V";
            }
            panelCurrentProbesCustomizechA.Refresh();
        }

        private double CurrentProbesFunchA(double val)
        {
            // This maps a sample linearly from the MinV..MaxV range onto MinA..MaxA using the
            // stored ratio and offset. With minimums 0 and 0 and maximums 20 and 1, a sample of
            // 0.5 gives 10.
            return g_CurrentRatiochA * val + g_CurrentConstchA;
        }

        // 探头参数输入 
        private void CurrentProbesCustomize_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits and backspace (char 8) are accepted. A dot is accepted only when the box is
            // non-empty and has no dot yet, and everything else is dropped. So "12" accepts a dot,
            // while "1.5" and an empty box do not. The check reads the whole text, not the caret
            // position or any selection.
            if (char.IsNumber(e.KeyChar) || e.KeyChar == (char)8)              // 判断输入是否为数字或连续输入
            {
                e.Handled = false;
            }
            else if (e.KeyChar == Convert.ToChar("."))
            {
                TextBox TxtBox = sender as TextBox;
                int TextLen = TxtBox.Text.Length;
                for (int i = 0; i < TextLen; i++)
                {
                    if (TxtBox.Text.Substring(i, 1) == ".")
                    {
                        e.Handled = true;
                        return;
                    }
                }
                if (TextLen.Equals(0))
                {
                    e.Handled = true;
                    return;
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        // 探头单位输入 
        private void txtBoxCurrentProbesUnit_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only letters and backspace reach the box, so a unit such as mA can be typed while
            // digits and symbols are dropped.
            if (!char.IsLetter(e.KeyChar) && e.KeyChar != (char)8)              // 判断输入是否为字母或连续输入
            {
                e.Handled = true;
                return;
            }
        }

        // A通道单位修改
        private void txtBoxCurrentProbesUnitchA_KeyUp(object sender, KeyEventArgs e)
        {
            // This runs on key release, so the text already includes the typed key. The trimmed
            // text becomes channel A's unit and is echoed to both unit labels.
            string unit = txtBoxCurrentProbesUnitchA.Text.Trim();
            UnitchA = unit;
            labCurrentProbesMinAUnitchA.Text = unit;
            labCurrentProbesMinBUnitchA.Text = unit;
        }

        // 探头数据自定义OK
        private void butCurrentProbeschAOK_Click(object sender, EventArgs e)
        {
            // This applies the user's edited bounds. TryParse leaves a value at 0 when its box
            // does not parse, and AllowThousands accepts the commas written by N3 formatting.
            double minbval = 0.0, minaval = 0.0, maxbval = 0.0, maxaval = 0.0;
            double.TryParse(txtBoxCurrentProbesMinAchA.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out minbval);              // 输入最小值电压
            double.TryParse(txtBoxCurrentProbesMinVchA.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out minaval);              // 输入最小值电流
            double.TryParse(txtBoxCurrentProbesMaxAchA.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out maxbval);              // 输入最大值电压
            double.TryParse(txtBoxCurrentProbesMaxVchA.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out maxaval);              // 输入最大值电流
            g_CurrentRatiochA = (maxbval - minbval) / (maxaval - minaval);
            // NaN comes from 0/0 when both spans are zero; a zero V span with a nonzero A span
            // gives infinity. Either falls back to 1.
            if (double.IsNaN(g_CurrentRatiochA) || double.IsInfinity(g_CurrentRatiochA)) g_CurrentRatiochA = 1.0;
            // The offset makes the line pass through the minimum pair. For MinV 1 with MinA 4 and
            // MaxV 3 with MaxA 8, the ratio is 4 / 2 = 2 and the offset is 4 - 2 * 1 = 2, so 3
            // maps back to 8.
            g_CurrentConstchA = minbval - g_CurrentRatiochA * minaval;
        }

        // 计算电流探头数据的比例
        private void CurrentProbeschARatio()
        {
            // This repeats the OK button's computation. It runs after a preset or XML entry has
            // filled the text boxes, so the ratio follows the new bounds without a click.
            double minbval = 0.0, minaval = 0.0, maxbval = 0.0, maxaval = 0.0;
            double.TryParse(txtBoxCurrentProbesMinAchA.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out minbval);              
            double.TryParse(txtBoxCurrentProbesMinVchA.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out minaval);              
            double.TryParse(txtBoxCurrentProbesMaxAchA.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out maxbval);              
            double.TryParse(txtBoxCurrentProbesMaxVchA.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out maxaval);              
            g_CurrentRatiochA = (maxbval - minbval) / (maxaval - minaval);
            if (double.IsNaN(g_CurrentRatiochA) || double.IsInfinity(g_CurrentRatiochA)) g_CurrentRatiochA = 1.0;
            g_CurrentConstchA = minbval - g_CurrentRatiochA * minaval;
        }

        // 通道探头选择   B  
        private void checkBoxCurrentProbeschB_CheckedChanged(object sender, EventArgs e)
        {
            // Channel B's checkbox and combo both call currentProbeschB, so toggling and
            // reselecting share one path.
            currentProbeschB();
        }

        // 探头类型选择
        private void cobBoxCurrentProbeschB_SelectedIndexChanged(object sender, EventArgs e)
        {
            currentProbeschB();
        }
        # endregion
    }
}
