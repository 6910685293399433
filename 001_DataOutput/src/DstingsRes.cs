/*
 * Holds fixed English captions as read-only static properties, each of which returns one string
 * literal, so setup code can fetch every label text by property name. No state, table or culture
 * switch is involved: each getter hands back the same interned literal on every call, so editing a
 * caption means editing its literal here.
 */
namespace Oscilloscope
{
    /// <summary>
    /// English texts that Form1_Load puts on the window's controls.
    /// </summary>
    public static class DstingsRes
    {
        /// <summary>
        /// Property names and their texts do not always match, as here with "Data skip", so search
        /// for a caption by its text rather than by its name.
        /// </summary>
        public static string String2SPSskip { get { return "Data skip"; } }
        public static string StringAxisBGIBrowse { get { return "Browse"; } }
        public static string StringBatch { get { return "Batch"; } }
        public static string StringCurrentProbes { get { return "Current probes"; } }
        /// <summary>
        /// These four share the StringCurrentProbes prefix with the caption above them.
        /// </summary>
        public static string StringCurrentProbesMax { get { return "Max"; } }
        public static string StringCurrentProbesMin { get { return "Min"; } }
        public static string StringCurrentProbesOK { get { return "OK"; } }
        public static string StringCurrentProbesUnit { get { return "Unit"; } }
        public static string StringCustomPath { get { return "Custom path"; } }
        public static string StringCustomize { get { return "Customize"; } }
        public static string StringDataTransform { get { return "Data transform"; } }
        public static string StringDateTimeAsName { get { return "Date and time as name"; } }
        public static string StringExeRootPath { get { return "Program folder"; } }
        public static string StringExtension { get { return "Extension"; } }
        public static string StringFileCnt { get { return "Files"; } }
        public static string StringFilename { get { return "File name"; } }
        public static string StringFolderCnt { get { return "Folders"; } }
        public static string StringFolderFile { get { return "Sub folder"; } }
        public static string StringMyIQueueMomoryExport { get { return "Export"; } }
        public static string StringOUTfilePath { get { return "Output path"; } }
        public static string StringOutNameSet { get { return "Output file name"; } }
        public static string StringPureFile { get { return "Same folder"; } }
        public static string StringSingle { get { return "Single"; } }
        public static string StringSourceAsName { get { return "Source file name"; } }
        public static string StringTransCodeFormat { get { return "Transform format"; } }
        /// <summary>
        /// Unlike every other caption here, this text starts in lower case.
        /// </summary>
        public static string StringTranscoder { get { return "transform"; } }
    }
}
