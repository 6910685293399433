/*
 * Declares the state of a Windows Forms tool that converts ".OSCF4_PCCache" files into delimited
 * text output, for one file or a batch of folders. It sets the UI language before the designer
 * controls are built, and it can show message boxes on their own threads. Sixteen channel blocks
 * (chA–chD, ch5–ch16) hold per-channel current-probe settings: a flag, a unit, a unit string, a
 * ratio and a constant. Eight byte-list queues each have their own zero-scale and
 * hardware-settings records. The designer controls at the end hold probe panels for chA–chD and
 * ch5–ch8, plus single and batch tabs, output-path and file-name choices, and progress bars.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Threading;

namespace DataOutput
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Handle for a worker thread. It is null until assigned, so any check or join on it must
        /// allow for null.
        /// </summary>
        private Thread thrWrite;
        /// <summary>
        /// Run flag for the output work. It starts false, so no output is marked as running when
        /// the form is built.
        /// </summary>
        private bool bOutPutRun = false;
        /// <summary>
        /// Directories picked for batch work. The array is not initialized here, so it stays null
        /// until a batch browse assigns it, and readers must check for null.
        /// </summary>
        public DirectoryInfo[] m_BatchBrowseDir;
        /// <summary>
        /// Chooses between batch and single-file conversion. It starts false, so single-file mode
        /// is the default.
        /// </summary>
        public bool m_ifBatchTrans = false;
        /// <summary>
        /// Result of the single-file browse. As an int field with no initializer, it reads 0 until
        /// set.
        /// </summary>
        int m_SignleBrowseRes;
        /// <summary>
        /// Folder/file type selector, explicitly 0 at start. The radioOnlyFile and radioFolderFile
        /// controls below offer the matching choice on screen.
        /// </summary>
        int m_FolderFileType = 0;
        /// <summary>
        /// Count used for data skipping. It starts at 0, so nothing is skipped unless it is set. It
        /// sits alongside labJumpOver and the groupDataSkip box.
        /// </summary>
        int nJumpOver = 0;
        #region
        /// <summary>
        /// Model token. The same text appears inside m_FileExtension, so changing one without the
        /// other makes the two disagree.
        /// </summary>
        private string m_model = "OSCF4";
        #endregion

        /// <summary>
        /// Head count with a default of 100. It sits beside textBoxHeadScard in the skip-number
        /// group, which can show or replace this value.
        /// </summary>
        public int m_HeadScardNum = 100;        
                
        /// <summary>
        /// Source file extension, including its leading dot, matched against files when browsing.
        /// textBoxExtension shows an editable extension on the batch tab.
        /// </summary>
        public string m_FileExtension = ".OSCF4_PCCache";              
        /// <summary>
        /// Last folder browsed. An empty string rather than null means path calls on it do not
        /// throw before the first browse.
        /// </summary>
        public string m_LastFolderPath = "";
        /// <summary>
        /// Full paths of the files queued for conversion. The list is created here, so it is empty
        /// but never null when the form is constructed.
        /// </summary>
        public List<string> m_FileFullNameList = new List<string>();
        /// <summary>
        /// Output folder. It starts empty, and radioPathEXE and radioPathCustom choose between the
        /// program folder and a custom folder entered in textBoxOutPath.
        /// </summary>
        public string m_OutFolderPath = "";
        public string m_OutFileName = "";
        /// <summary>
        /// Output-naming mode. It has no initializer and so reads 0; radioNameAsDateTime and
        /// radioFollowSourceFileName are the on-screen choices.
        /// </summary>
        public int m_OutFileNameType;
        /// <summary>
        /// Output extension, stored without a leading dot, unlike m_FileExtension. Building "name."
        /// + this value gives "name.csv"; plain concatenation without the dot would give "namecsv".
        /// </summary>
        public string m_TXTFileExtension = "csv";
        /// <summary>
        /// Field separator written between values. A comma matches the default csv extension, so if
        /// this changes the extension should agree with it.
        /// </summary>
        public string m_sSplit = ",";


        #region
        /// <summary>
        /// Probe information record. It is declared without an instance, so it is null until
        /// something assigns it.
        /// </summary>
        private ProbesInfo m_ProbesFilesInfo;

        #region [current chA]
        /// <summary>
        /// chA probe block. The flag starts false, the unit is "V", the custom unit string is
        /// empty, the ratio is 1 and the constant is 0. All sixteen channel blocks repeat this
        /// exact layout and these defaults.
        /// </summary>
        private bool m_IsCurrentProbeschA = false;
        /// <summary>
        /// Defaults to volts, so a channel with no probe configured is labelled "V".
        /// </summary>
        private string UnitchA = "V";
        /// <summary>
        /// Empty until a custom probe unit is entered; txtBoxCurrentProbesUnitchA is the matching
        /// input box.
        /// </summary>
        private string StringCurrentProbesUnitchA = "";
        /// <summary>
        /// Ratio for chA, defaulting to 1.
        /// </summary>
        private double g_CurrentRatiochA = 1;
        /// <summary>
        /// Constant for chA, defaulting to 0.
        /// </summary>
        private double g_CurrentConstchA = 0;
        #endregion

        #region [current chB]
        /// <summary>
        /// chB block. It matches chA field for field, so a type or default changed in one block has
        /// to be repeated in every block to keep them alike.
        /// </summary>
        private bool m_IsCurrentProbeschB = false;
        private string UnitchB = "V";
        private string StringCurrentProbesUnitchB = "";
        private double g_CurrentRatiochB = 1;
        private double g_CurrentConstchB = 0;
        #endregion

        #region [current chC]
        /// <summary>
        /// chC block, with the same five fields and defaults as chA.
        /// </summary>
        private bool m_IsCurrentProbeschC = false;
        private string UnitchC = "V";
        private string StringCurrentProbesUnitchC = "";
        private double g_CurrentRatiochC = 1;
        private double g_CurrentConstchC = 0;
        #endregion

        #region [current chD]
        /// <summary>
        /// chD block. It is the last lettered channel; the channels after it are numbered from 5.
        /// </summary>
        private bool m_IsCurrentProbeschD = false;
        private string UnitchD = "V";
        private string StringCurrentProbesUnitchD = "";
        private double g_CurrentRatiochD = 1;
        private double g_CurrentConstchD = 0;
        #endregion

        #region [current ch5]
        /// <summary>
        /// ch5 block. Numbering continues from 5 after the four lettered channels, giving sixteen
        /// blocks in all.
        /// </summary>
        private bool m_IsCurrentProbesch5 = false;
        private string Unitch5 = "V";
        private string StringCurrentProbesUnitch5 = "";
        private double g_CurrentRatioch5 = 1;
        private double g_CurrentConstch5 = 0;
        #endregion

        #region [current ch6]
        private bool m_IsCurrentProbesch6 = false;
        private string Unitch6 = "V";
        private string StringCurrentProbesUnitch6 = "";
        private double g_CurrentRatioch6 = 1;
        private double g_CurrentConstch6 = 0;
        #endregion

        #region [current ch7]
        /// <summary>
        /// ch7 block, with the same defaults as the others.
        /// </summary>
        private bool m_IsCurrentProbesch7 = false;
        private string Unitch7 = "V";
        private string StringCurrentProbesUnitch7 = "";
        private double g_CurrentRatioch7 = 1;
        private double g_CurrentConstch7 = 0;
        #endregion

        #region [current ch8]
        private bool m_IsCurrentProbesch8 = false;
        private string Unitch8 = "V";
        private string StringCurrentProbesUnitch8 = "";
        private double g_CurrentRatioch8 = 1;
        private double g_CurrentConstch8 = 0;
        #endregion

        #region [current ch9]
        /// <summary>
        /// ch9 block. From ch9 to ch16 the fields exist, but no probe panel, combo box or check box
        /// is declared for them among the controls below.
        /// </summary>
        private bool m_IsCurrentProbesch9 = false;
        private string Unitch9 = "V";
        private string StringCurrentProbesUnitch9 = "";
        private double g_CurrentRatioch9 = 1;
        private double g_CurrentConstch9 = 0;
        #endregion

        #region [current ch10]
        private bool m_IsCurrentProbesch10 = false;
        private string Unitch10 = "V";
        private string StringCurrentProbesUnitch10 = "";
        private double g_CurrentRatioch10 = 1;
        private double g_CurrentConstch10 = 0;
        #endregion

        #region [current ch11]
        /// <summary>
        /// ch11 block, with the flag false, unit "V", ratio 1 and constant 0.
        /// </summary>
        private bool m_IsCurrentProbesch11 = false;
        private string Unitch11 = "V";
        private string StringCurrentProbesUnitch11 = "";
        private double g_CurrentRatioch11 = 1;
        private double g_CurrentConstch11 = 0;
        #endregion

        #region [current ch12]
        private bool m_IsCurrentProbesch12 = false;
        private string Unitch12 = "V";
        private string StringCurrentProbesUnitch12 = "";
        private double g_CurrentRatioch12 = 1;
        private double g_CurrentConstch12 = 0;
        #endregion

        #region [current ch13]
        /// <summary>
        /// ch13 block, with the same five fields as chA.
        /// </summary>
        private bool m_IsCurrentProbesch13 = false;
        private string Unitch13 = "V";
        private string StringCurrentProbesUnitch13 = "";
        private double g_CurrentRatioch13 = 1;
        private double g_CurrentConstch13 = 0;
        #endregion

        #region [current ch14]
        private bool m_IsCurrentProbesch14 = false;
        private string Unitch14 = "V";
        private string StringCurrentProbesUnitch14 = "";
        private double g_CurrentRatioch14 = 1;
        private double g_CurrentConstch14 = 0;
        #endregion

        #region [current ch15]
        /// <summary>
        /// ch15 block, with the same defaults as the other channels.
        /// </summary>
        private bool m_IsCurrentProbesch15 = false;
        private string Unitch15 = "V";
        private string StringCurrentProbesUnitch15 = "";
        private double g_CurrentRatioch15 = 1;
        private double g_CurrentConstch15 = 0;
        #endregion

        #region [current ch16]
        /// <summary>
        /// ch16 block, the last of the sixteen.
        /// </summary>
        private bool m_IsCurrentProbesch16 = false;
        private string Unitch16 = "V";
        private string StringCurrentProbesUnitch16 = "";
        private double g_CurrentRatioch16 = 1;
        private double g_CurrentConstch16 = 0;
        #endregion        

        #endregion  

        #region
        /// <summary>
        /// First of eight byte-chunk queues. Each is a list of byte lists created empty, so it can
        /// be appended to at once.
        /// </summary>
        private List<List<byte>> _IQueueScreen = new List<List<byte>>();
        /// <summary>
        /// The CD twin of the first queue. Each base, _2nd, _3rd and _4th queue has a CD partner,
        /// which gives four pairs.
        /// </summary>
        private List<List<byte>> _IQueueScreenCD = new List<List<byte>>();
        /// <summary>
        /// Second queue. The _2nd, _3rd and _4th suffixes repeat the base/CD pairing.
        /// </summary>
        private List<List<byte>> _IQueueScreen_2nd = new List<List<byte>>();
        private List<List<byte>> _IQueueScreen_2ndCD = new List<List<byte>>();
        private List<List<byte>> _IQueueScreen_3rd = new List<List<byte>>();
        private List<List<byte>> _IQueueScreen_3rdCD = new List<List<byte>>();
        private List<List<byte>> _IQueueScreen_4th = new List<List<byte>>();
        private List<List<byte>> _IQueueScreen_4thCD = new List<List<byte>>();

        /// <summary>
        /// Zero-scale record for the first queue. Each of the eight queues has its own zero-scale
        /// and hardware-settings pair, created at construction so neither starts null.
        /// </summary>
        private PCCATCHINFO_ZEROSCALE g_IQueueMomoryVbias = new PCCATCHINFO_ZEROSCALE();
        /// <summary>
        /// Hardware-settings record paired with the first queue, kept apart from the CD and later
        /// queues' records.
        /// </summary>
        private PCCATCHINFO_HW_SETTINGS g_IQueueMomoryFrameInfo = new PCCATCHINFO_HW_SETTINGS();

        /// <summary>
        /// Records for the first CD queue. They are separate instances, so settings read for one
        /// queue do not overwrite another's.
        /// </summary>
        private PCCATCHINFO_ZEROSCALE g_IQueueMomoryVbiasCD = new PCCATCHINFO_ZEROSCALE();
        private PCCATCHINFO_HW_SETTINGS g_IQueueMomoryFrameInfoCD = new PCCATCHINFO_HW_SETTINGS();

        private PCCATCHINFO_ZEROSCALE g_IQueueMomoryVbias_2nd = new PCCATCHINFO_ZEROSCALE();
        private PCCATCHINFO_HW_SETTINGS g_IQueueMomoryFrameInfo_2nd = new PCCATCHINFO_HW_SETTINGS();

        private PCCATCHINFO_ZEROSCALE g_IQueueMomoryVbias_2ndCD = new PCCATCHINFO_ZEROSCALE();
        private PCCATCHINFO_HW_SETTINGS g_IQueueMomoryFrameInfo_2ndCD = new PCCATCHINFO_HW_SETTINGS();

        private PCCATCHINFO_ZEROSCALE g_IQueueMomoryVbias_3rd = new PCCATCHINFO_ZEROSCALE();
        private PCCATCHINFO_HW_SETTINGS g_IQueueMomoryFrameInfo_3rd = new PCCATCHINFO_HW_SETTINGS();

        private PCCATCHINFO_ZEROSCALE g_IQueueMomoryVbias_3rdCD = new PCCATCHINFO_ZEROSCALE();
        private PCCATCHINFO_HW_SETTINGS g_IQueueMomoryFrameInfo_3rdCD = new PCCATCHINFO_HW_SETTINGS();

        /// <summary>
        /// Records for the fourth queue. The naming follows the queue lists, so the suffix links
        /// each record to its queue.
        /// </summary>
        private PCCATCHINFO_ZEROSCALE g_IQueueMomoryVbias_4th = new PCCATCHINFO_ZEROSCALE();
        private PCCATCHINFO_HW_SETTINGS g_IQueueMomoryFrameInfo_4th = new PCCATCHINFO_HW_SETTINGS();

        private PCCATCHINFO_ZEROSCALE g_IQueueMomoryVbias_4thCD = new PCCATCHINFO_ZEROSCALE();
        private PCCATCHINFO_HW_SETTINGS g_IQueueMomoryFrameInfo_4thCD = new PCCATCHINFO_HW_SETTINGS();        

        /// <summary>
        /// Selects between two interpretations, named zero and byte. It starts true.
        /// </summary>
        private bool ifDBZeroOrByte = true;

        /// <summary>
        /// Name of the current cache file, exposed publicly and starting as an empty string;
        /// labelSingleTransfPureFileName is the matching display label.
        /// </summary>
        public string m_cur_PCcachePureName = "";
        /// <summary>
        /// Path of the cache file being read. It is private and starts empty.
        /// </summary>
        private string _strFilePCCache = "";
        #endregion       

        #region [ multi language support ]
        /// <summary>
        /// Sets the UI culture before any control exists. WinForms loads localized resources using
        /// the current UI culture while InitializeComponent runs, so this order decides which
        /// language the controls get.
        /// </summary>
        public Form1()
        {
            // Must come first: if it ran after InitializeComponent, the controls would already
            // hold the default-culture text.
            InitLanguage();
            InitializeComponent();
        }
        private void InitLanguage()
        {
            // The marker file is looked up in a "language" folder under the executable's folder,
            // using Windows backslash separators.
            String language_path = Application.StartupPath + "\\language\\" +"English.language";
            // Only the file's existence matters; its contents are never read. If it is absent, the
            // thread keeps the culture it already had.
            if (System.IO.File.Exists(language_path))
            {
                // Changes only the UI culture of the calling thread, which is the thread building
                // the form. CurrentCulture, which drives number and date formatting, is left
                // unchanged.
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");
            }
        }
        #endregion [ End of multi language support ]

        #region [ multi thread ]

        /// <summary>
        /// Shows a message without blocking the caller. The text and caption are packed into one
        /// string array, because ParameterizedThreadStart passes a single object.
        /// </summary>
        private void Mbox(string s1, string s2)
        {
            try
            {
                // new Thread creates a foreground thread by default, so an open box keeps the
                // process running until it is dismissed.
                Thread thr = new Thread(new ParameterizedThreadStart(InfoMessage));
                // Order matters: index 0 is shown as the text and index 1 as the caption in
                // InfoMessage.
                object obj = new string[] { s1, s2 };
                // Returns at once. The box appears on its own thread and has no owner, so the form
                // stays responsive while it is open.
                thr.Start(obj);
            }
            catch (System.Exception ex)
            {
                // Any failure to create or start the thread is caught here and discarded, so the
                // caller gets no sign of it.
                ex.GetHashCode();
            }
        }
        /// <summary>
        /// Entry point for the thread that Mbox starts. It unpacks the string array and shows a box
        /// that is not owned by the form.
        /// </summary>
        private void InfoMessage(object o)
        {
            try
            {
                // If the argument is not a string array, the cast throws. A shorter array throws
                // when it is indexed. The catch below takes both cases.
                string[] info = (string[])o;
                // MessageBox.Show blocks this worker thread, not the UI thread, until OK is
                // pressed. ServiceNotification is passed as the options value.
                MessageBox.Show(info[0], info[1], MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
            }
            catch (System.Exception ex)
            {
                // Errors while showing the box are discarded, so a failed message ends this thread
                // silently.
                ex.GetHashCode();
            }
        }

        #endregion  [ End of Mult thread]  

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        #region
        /// <summary>
        /// Designer controls follow. The probe panels for chA–chD and ch5–ch8 share one layout: a
        /// custom panel with a unit label and unit box, max and min groups each holding an A and a
        /// V text box, an OK button, a combo box and a check box.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Custom-probe panel for chA. It holds the unit box and the max/min A and V boxes for a
        /// user-defined probe.
        /// </summary>
        private System.Windows.Forms.Panel panelCurrentProbesCustomizechA;
        private System.Windows.Forms.Label labCurrentProbesUnitchA;
        private System.Windows.Forms.TextBox txtBoxCurrentProbesUnitchA;
        /// <summary>
        /// The max group pairs txtBoxCurrentProbesMaxAchA with txtBoxCurrentProbesMaxVchA, and the
        /// min group below holds the matching min pair.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxCurrentProbesMaxchA;
        private System.Windows.Forms.TextBox txtBoxCurrentProbesMaxAchA;
        private System.Windows.Forms.Label labCurrentProbesMinBUnitchA;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtBoxCurrentProbesMaxVchA;
        private System.Windows.Forms.Button butCurrentProbeschAOK;
        private System.Windows.Forms.GroupBox groupBoxCurrentProbesMinchA;
        private System.Windows.Forms.TextBox txtBoxCurrentProbesMinAchA;
        private System.Windows.Forms.TextBox txtBoxCurrentProbesMinVchA;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label labCurrentProbesMinAUnitchA;
        /// <summary>
        /// Probe selector for chA, which sits beside checkBoxCurrentProbeschA.
        /// </summary>
        private System.Windows.Forms.ComboBox cobBoxCurrentProbeschA;
        private System.Windows.Forms.CheckBox checkBoxCurrentProbeschA;
        private System.Windows.Forms.Panel panelCurrentProbesCustomizechB;
        private System.Windows.Forms.Label labCurrentProbesUnitchB;
        private System.Windows.Forms.TextBox txtBoxCurrentProbesUnitchB;
        private System.Windows.Forms.Label labCurrentProbesMinBUnitchB;
        private System.Windows.Forms.GroupBox groupBoxCurrentProbesMaxchB;
        private System.Windows.Forms.TextBox txtBoxCurrentProbesMaxAchB;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txtBoxCurrentProbesMaxVchB;
        private System.Windows.Forms.Button butCurrentProbeschBOK;
        private System.Windows.Forms.GroupBox groupBoxCurrentProbesMinchB;
        private System.Windows.Forms.TextBox txtBoxCurrentProbesMinAchB;
        private System.Windows.Forms.TextBox txtBoxCurrentProbesMinVchB;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label labCurrentProbesMinAUnitchB;
        private System.Windows.Forms.ComboBox cobBoxCurrentProbeschB;
        private System.Windows.Forms.CheckBox checkBoxCurrentProbeschB;
        /// <summary>
        /// Single-file browse button; txtBoxPCCachePath beside it holds the chosen path.
        /// </summary>
        private System.Windows.Forms.Button butPCCacheBrowse;
        private System.Windows.Forms.TextBox txtBoxPCCachePath;
        /// <summary>
        /// Progress bar for single-file work, shown with the labrw label. Batch work has its own
        /// progressBatch.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBarrw;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton radioButton3;
        /// <summary>
        /// rButCsv and rButTxT, the two radio buttons in groupBox3, pick the output text format,
        /// and m_TXTFileExtension defaults to csv.
        /// </summary>
        private System.Windows.Forms.RadioButton rButCsv;
        private System.Windows.Forms.RadioButton rButTxT;
        private System.Windows.Forms.Label labrw;
        private System.Windows.Forms.Button butOutput;
        private System.Windows.Forms.TrackBar trackBar_SaveFile_Dlg;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label labJumpOver;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Panel panelCurrentProbesCustomizechC;
        private System.Windows.Forms.Label labCurrentProbesUnitchC;
        private System.Windows.Forms.TextBox txtBoxCurrentProbesUnitchC;
        private System.Windows.Forms.GroupBox groupBoxCurrentProbesMaxchC;
        private System.Windows.Forms.TextBox txtBoxCurrentProbesMaxAchC;
        private System.Windows.Forms.Label labCurrentProbesMinBUnitchC;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtBoxCurrentProbesMaxVchC;
        private System.Windows.Forms.Button butCurrentProbeschCOK;
        private System.Windows.Forms.GroupBox groupBoxCurrentProbesMinchC;
        private System.Windows.Forms.TextBox txtBoxCurrentProbesMinAchC;
        private System.Windows.Forms.TextBox txtBoxCurrentProbesMinVchC;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labCurrentProbesMinAUnitchC;
        private System.Windows.Forms.ComboBox cobBoxCurrentProbeschC;
        private System.Windows.Forms.CheckBox checkBoxCurrentProbeschC;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Panel panelCurrentProbesCustomizechD;
        private System.Windows.Forms.Label labCurrentProbesUnitchD;
        private System.Windows.Forms.TextBox txtBoxCurrentProbesUnitchD;
        private System.Windows.Forms.Label labCurrentProbesMinBUnitchD;
        private System.Windows.Forms.GroupBox groupBoxCurrentProbesMaxchD;
        private System.Windows.Forms.TextBox txtBoxCurrentProbesMaxAchD;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtBoxCurrentProbesMaxVchD;
        private System.Windows.Forms.Button butCurrentProbeschDOK;
        private System.Windows.Forms.GroupBox groupBoxCurrentProbesMinchD;
        private System.Windows.Forms.TextBox txtBoxCurrentProbesMinAchD;
        private System.Windows.Forms.TextBox txtBoxCurrentProbesMinVchD;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label labCurrentProbesMinAUnitchD;
        private System.Windows.Forms.ComboBox cobBoxCurrentProbeschD;
        private System.Windows.Forms.CheckBox checkBoxCurrentProbeschD;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Panel panelCurrentProbesCustomizech5;
        private System.Windows.Forms.Label labCurrentProbesUnitch5;
        private System.Windows.Forms.TextBox txtBoxCurrentProbesUnitch5;
        private System.Windows.Forms.GroupBox groupBoxCurrentProbesMaxch5;
        private System.Windows.Forms.TextBox txtBoxCurrentProbesMaxAch5;
        private System.Windows.Forms.Label labCurrentProbesMinBUnitch5;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtBoxCurrentProbesMaxVch5;
        private System.Windows.Forms.Button butCurrentProbesch5OK;
        private System.Windows.Forms.GroupBox groupBoxCurrentProbesMinch5;
        private System.Windows.Forms.TextBox txtBoxCurrentProbesMinAch5;
        private System.Windows.Forms.TextBox txtBoxCurrentProbesMinVch5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label labCurrentProbesMinAUnitch5;
        private System.Windows.Forms.ComboBox cobBoxCurrentProbesch5;
        private System.Windows.Forms.CheckBox checkBoxCurrentProbesch5;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Panel panelCurrentProbesCustomizech6;
        private System.Windows.Forms.Label labCurrentProbesUnitch6;
        private System.Windows.Forms.TextBox txtBoxCurrentProbesUnitch6;
        private System.Windows.Forms.Label labCurrentProbesMinBUnitch6;
        private System.Windows.Forms.GroupBox groupBoxCurrentProbesMaxch6;
        private System.Windows.Forms.TextBox txtBoxCurrentProbesMaxAch6;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtBoxCurrentProbesMaxVch6;
        private System.Windows.Forms.Button butCurrentProbesch6OK;
        private System.Windows.Forms.GroupBox groupBoxCurrentProbesMinch6;
        private System.Windows.Forms.TextBox txtBoxCurrentProbesMinAch6;
        private System.Windows.Forms.TextBox txtBoxCurrentProbesMinVch6;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label labCurrentProbesMinAUnitch6;
        private System.Windows.Forms.ComboBox cobBoxCurrentProbesch6;
        private System.Windows.Forms.CheckBox checkBoxCurrentProbesch6;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.Panel panelCurrentProbesCustomizech7;
        private System.Windows.Forms.Label labCurrentProbesUnitch7;
        private System.Windows.Forms.TextBox txtBoxCurrentProbesUnitch7;
        private System.Windows.Forms.GroupBox groupBoxCurrentProbesMaxch7;
        private System.Windows.Forms.TextBox txtBoxCurrentProbesMaxAch7;
        private System.Windows.Forms.Label labCurrentProbesMinBUnitch7;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtBoxCurrentProbesMaxVch7;
        private System.Windows.Forms.Button butCurrentProbesch7OK;
        private System.Windows.Forms.GroupBox groupBoxCurrentProbesMinch7;
        private System.Windows.Forms.TextBox txtBoxCurrentProbesMinAch7;
        private System.Windows.Forms.TextBox txtBoxCurrentProbesMinVch7;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label labCurrentProbesMinAUnitch7;
        private System.Windows.Forms.ComboBox cobBoxCurrentProbesch7;
        private System.Windows.Forms.CheckBox checkBoxCurrentProbesch7;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.Panel panelCurrentProbesCustomizech8;
        private System.Windows.Forms.Label labCurrentProbesUnitch8;
        private System.Windows.Forms.TextBox txtBoxCurrentProbesUnitch8;
        private System.Windows.Forms.Label labCurrentProbesMinBUnitch8;
        private System.Windows.Forms.GroupBox groupBoxCurrentProbesMaxch8;
        private System.Windows.Forms.TextBox txtBoxCurrentProbesMaxAch8;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtBoxCurrentProbesMaxVch8;
        private System.Windows.Forms.Button butCurrentProbesch8OK;
        private System.Windows.Forms.GroupBox groupBoxCurrentProbesMinch8;
        private System.Windows.Forms.TextBox txtBoxCurrentProbesMinAch8;
        private System.Windows.Forms.TextBox txtBoxCurrentProbesMinVch8;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label labCurrentProbesMinAUnitch8;
        private System.Windows.Forms.ComboBox cobBoxCurrentProbesch8;
        private System.Windows.Forms.CheckBox checkBoxCurrentProbesch8;
        /// <summary>
        /// Inner tab control that splits tabPageSingle from tabPageBatch and so separates single
        /// and batch conversion.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPageSingle;
        private System.Windows.Forms.TabPage tabPageBatch;
        /// <summary>
        /// Batch browse button. treeViewBatchLoad shows what was loaded, and labelFileCNTvalue and
        /// labelFoldCNTvalue show the file and folder counts.
        /// </summary>
        private System.Windows.Forms.Button butt_BatchBrowse;
        private System.Windows.Forms.TreeView treeViewBatchLoad;
        private System.Windows.Forms.Label labelExtension;
        private System.Windows.Forms.TextBox textBoxExtension;
        /// <summary>
        /// Starts a batch conversion, and progressBatch with labelBatchProgress shows how far it
        /// has got.
        /// </summary>
        private System.Windows.Forms.Button buttonBatchTransform;
        private System.Windows.Forms.Label labelFileCNT;
        private System.Windows.Forms.Label labelFolderCNT;
        private System.Windows.Forms.Label labelFileCNTvalue;
        private System.Windows.Forms.Label labelFoldCNTvalue;
        private System.Windows.Forms.Label labelPureName;
        private System.Windows.Forms.Label labelSingleTransfPureFileName;
        private System.Windows.Forms.GroupBox groupDataSkip;
        private System.Windows.Forms.GroupBox groupTransPath;
        /// <summary>
        /// radioPathEXE and radioPathCustom choose the output folder. butOutPathBrowse and
        /// textBoxOutPath supply the custom folder, and buttonOpenPath sits with them.
        /// </summary>
        private System.Windows.Forms.RadioButton radioPathEXE;
        private System.Windows.Forms.RadioButton radioPathCustom;
        private System.Windows.Forms.Button butOutPathBrowse;
        private System.Windows.Forms.TextBox textBoxOutPath;
        private System.Windows.Forms.Panel panelFieName;
        private System.Windows.Forms.Label labelFileName;
        /// <summary>
        /// Output-name choice between date-time naming and following the source file name, inside
        /// panelFieName.
        /// </summary>
        private RadioButton radioNameAsDateTime;
        private RadioButton radioFollowSourceFileName;
        private ProgressBar progressBatch;
        private Label labelBatchProgress;
        /// <summary>
        /// Panel for the only-file and folder-and-file choice, which matches m_FolderFileType.
        /// </summary>
        private Panel panelFolderFileType;
        private RadioButton radioOnlyFile;
        private RadioButton radioFolderFile;
        private Button buttonOpenPath;
        /// <summary>
        /// Skip-number group holding textBoxHeadScard, the input that goes with m_HeadScardNum.
        /// </summary>
        private GroupBox groupBoxSkipNum;
        private TextBox textBoxHeadScard;
        private RadioButton radioButton1;

        #endregion
    }
} //end of root namespace 
