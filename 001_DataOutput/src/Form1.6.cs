/*
 * Extends the Form1 partial class with a static count that defaults to 10, a ProbesInfo struct
 * that groups probe start numbers, files, numeric parameters and a unit, and three private
 * delegate types whose single bool or int parameter suits callbacks.
 */
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DataOutput
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        public static int g_IQueueMomoryCnt = 10;

        [StructLayout(LayoutKind.Sequential)]
        public struct ProbesInfo {
            public int startItemNum;
            public int startItemNum_A;
            public int ProbeFileCnt;
            /// <summary>
            /// A default ProbesInfo leaves this array null and ProbeFileCnt at 0.
            /// </summary>
            public FileInfo[] probeFile;
            public double ParameterV_0;
            public double ParameterU_0;
            public double ParameterV_1;
            public double ParameterU_1;
            public string Unit;
            public int startItemNum_C;
            public int startItemNum_D;
            public int startItemNum_5;
            public int startItemNum_6;
            public int startItemNum_7;
            public int startItemNum_8;
        }

        private delegate void SetEnabledCallBack(bool b);
        private delegate void ProgressBarrwCallBack(int val);
        private delegate void ProgressBatchCallBack(int val);

    }
}
