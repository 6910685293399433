/*
 * Declares the shared data shapes for capture handling: one class holds per-range zero-bias and
 * per-channel scale calibration doubles, one holds hardware and display settings as small integers
 * and doubles, and a static class holds process-wide flags and counters with their start values.
 * Both settings classes use sequential layout, so their fields keep declaration order when
 * marshalled.
 */
using System.Runtime.InteropServices;

namespace DataOutput
{
    [StructLayout(LayoutKind.Sequential)]
    public class PCCATCHINFO_ZEROSCALE
    {
        public int ZrroUniInt;

        /// <summary>
        /// The zero-bias values are sixteen doubles, two for each named range from 5v down to 20mv,
        /// the same eight ranges that the Vscale fields below cover once per channel.
        /// </summary>
        public double VbiasZero05v;
        public double VbiasZero15v;
        public double VbiasZero02v;
        public double VbiasZero12v;
        public double VbiasZero01v;
        public double VbiasZero11v;
        public double VbiasZero0500mv;
        public double VbiasZero1500mv;
        public double VbiasZero0200mv;
        public double VbiasZero1200mv;
        public double VbiasZero0100mv;
        public double VbiasZero1100mv;
        public double VbiasZero050mv;
        public double VbiasZero150mv;
        public double VbiasZero020mv;
        public double VbiasZero120mv;

        public double Vscale_5v_ch0;
        public double Vscale_5v_ch1;
        public double Vscale_2v_ch0;
        public double Vscale_2v_ch1;
        public double Vscale_1v_ch0;
        public double Vscale_1v_ch1;
        public double Vscale_500mv_ch0;
        public double Vscale_500mv_ch1;
        public double Vscale_200mv_ch0;
        public double Vscale_200mv_ch1;
        public double Vscale_100mv_ch0;
        public double Vscale_100mv_ch1;
        public double Vscale_50mv_ch0;
        public double Vscale_50mv_ch1;
        public double Vscale_20mv_ch0;
        public double Vscale_20mv_ch1;

        public int ZrroUniABCD_Diff;
    }

    [StructLayout(LayoutKind.Sequential)]
    public class PCCATCHINFO_HW_SETTINGS
    {
        public int nDescriptor;
        /// <summary>
        /// These selector fields are bytes, so each one holds a value from 0 to 255.
        /// </summary>
        public byte channelMask;
        public byte KnobSelect;
        public byte KnobSelectComboIdx;
        public byte ComboNSSelectedIndex;
        public byte KnobVoltageSelect;
        public byte KnobVoltageSelect2;
        public byte ch1CoupleFlg;
        public byte ch2CoupleFlg;
        public byte LogicAnalyzerSelect;
        public uint dataShot;
        public double dataNumPerPixar;
        public double currentFreq;
        public uint pBufferIndex;
        public int probeX1X10X20X50X100;
        public int probeX1X10X20X50X100_2;
        public int CacheSizeIndex;
    }

    public class globleVariables
    {
        /* Series Cascade */
        public static bool g_OSCCascade = false;
        /// <summary>
        /// The cascade flags all start false.
        /// </summary>
        public static bool g_2ndOSC_On = false;
        public static bool g_3rdOSC_On = false;
        public static bool g_4thOSC_On = false;
        /// <summary>
        /// 128 * 1024 evaluates to 131072.
        /// </summary>
        public static uint g_SRAM_HWbufSize = 128 * 1024;

        public static int g_PCcacheCntUpLimit = 10;

        public static bool if4ch_AB = false;
        public static bool if4ch = false;
        public static byte byOscModel = 2;

        /// <summary>
        /// Both buffer indices start at 0, one for the single unit and one for the cascade.
        /// </summary>
        public static int g_pBufferIndex = 0;
        public static int g_pBufferIndexCascade = 0;
    }
}
