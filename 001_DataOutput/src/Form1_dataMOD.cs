/*
 * Loads a saved capture and queues its conversion to text output. LoadPCCacheFile reads a settings
 * file field by field into structs for up to four instruments, each with an AB and a CD block,
 * using BinaryReader. It then reads byte frames from the companion files named by suffixes "_" and
 * "_2" to "_8" into the screen queues. The browse handler stores the load result in
 * m_SignleBrowseRes, and the output button checks it before setting bOutPutRun. The endless
 * OutPutData loop polls bOutPutRun and calls Txt_Csv, either once or for each file in
 * m_FileFullNameList, and SetEnabled locks the form meanwhile.
 */
using System;
using System.Collections.Generic;

using Microsoft.Win32;
using System.Runtime.InteropServices;//以上导入MOdiff用到的命名空间
using System.Threading;
using System.Windows.Forms;
using System.IO;//MOdiff用到的命名空间
using System.Collections;                //ArrayList
using System.Reflection;                 //PropertyInfo
namespace DataOutput
{
    public partial class Form1
    {
        /// <summary>
        /// Reads one AB settings block in a fixed field order, which must match the byte layout of
        /// the file exactly, because one missing or extra read shifts every later field. The value
        /// read after pBufferIndex is returned, and LoadPCCacheFile uses it as the frame count.
        /// With byOscModel 2 and double zero values the block is
        /// 4+128+128+4+3+1+2+3+4+8+8+4+4+4+1+12 = 318 bytes.
        /// </summary>
        private int ReadPCcacheHWsettings_AB(BinaryReader _br, ref PCCATCHINFO_ZEROSCALE g_IQueueMomoryVbias,
                                                         ref PCCATCHINFO_HW_SETTINGS g_IQueueMomoryFrameInfo)
        {
            // Only model 2 stores an extra Int32 for ZrroUniInt here, and every other model skips
            // it, so reading a file with the wrong byOscModel misaligns everything after it.
            switch (globleVariables.byOscModel)
            {
                case 2:         //OSCversion2
                        g_IQueueMomoryVbias.ZrroUniInt = (int)_br.ReadInt32();
                    break;
                default:                //OSC_VERSION = 2(Self-pass version), 3(Combo version)  errors lead
                    break;
            }
            // ifDBZeroOrByte chooses how the 16 zero values are stored: 8-byte doubles (128 bytes)
            // or single bytes (16 bytes). A byte is widened to double, so a stored 128 becomes
            // 128.0.
            if(ifDBZeroOrByte)
            {
                g_IQueueMomoryVbias.VbiasZero05v = (double)_br.ReadDouble();
                g_IQueueMomoryVbias.VbiasZero15v = (double)_br.ReadDouble();
                g_IQueueMomoryVbias.VbiasZero02v = (double)_br.ReadDouble();
                g_IQueueMomoryVbias.VbiasZero12v = (double)_br.ReadDouble();
                g_IQueueMomoryVbias.VbiasZero01v = (double)_br.ReadDouble();
                g_IQueueMomoryVbias.VbiasZero11v = (double)_br.ReadDouble();
                g_IQueueMomoryVbias.VbiasZero0500mv = (double)_br.ReadDouble();
                g_IQueueMomoryVbias.VbiasZero1500mv = (double)_br.ReadDouble();
                g_IQueueMomoryVbias.VbiasZero0200mv = (double)_br.ReadDouble();
                g_IQueueMomoryVbias.VbiasZero1200mv = (double)_br.ReadDouble();
                g_IQueueMomoryVbias.VbiasZero0100mv = (double)_br.ReadDouble();
                g_IQueueMomoryVbias.VbiasZero1100mv = (double)_br.ReadDouble();
                g_IQueueMomoryVbias.VbiasZero050mv = (double)_br.ReadDouble();
                g_IQueueMomoryVbias.VbiasZero150mv = (double)_br.ReadDouble();
                g_IQueueMomoryVbias.VbiasZero020mv = (double)_br.ReadDouble();
                g_IQueueMomoryVbias.VbiasZero120mv = (double)_br.ReadDouble();
            }
            else 
            { 
                g_IQueueMomoryVbias.VbiasZero05v = (double)_br.ReadByte();
                g_IQueueMomoryVbias.VbiasZero15v = (double)_br.ReadByte();
                g_IQueueMomoryVbias.VbiasZero02v = (double)_br.ReadByte();
                g_IQueueMomoryVbias.VbiasZero12v = (double)_br.ReadByte();
                g_IQueueMomoryVbias.VbiasZero01v = (double)_br.ReadByte();
                g_IQueueMomoryVbias.VbiasZero11v = (double)_br.ReadByte();
                g_IQueueMomoryVbias.VbiasZero0500mv = (double)_br.ReadByte();
                g_IQueueMomoryVbias.VbiasZero1500mv = (double)_br.ReadByte();
                g_IQueueMomoryVbias.VbiasZero0200mv = (double)_br.ReadByte();
                g_IQueueMomoryVbias.VbiasZero1200mv = (double)_br.ReadByte();
                g_IQueueMomoryVbias.VbiasZero0100mv = (double)_br.ReadByte();
                g_IQueueMomoryVbias.VbiasZero1100mv = (double)_br.ReadByte();
                g_IQueueMomoryVbias.VbiasZero050mv = (double)_br.ReadByte();
                g_IQueueMomoryVbias.VbiasZero150mv = (double)_br.ReadByte();
                g_IQueueMomoryVbias.VbiasZero020mv = (double)_br.ReadByte();
                g_IQueueMomoryVbias.VbiasZero120mv = (double)_br.ReadByte();
            }

            // The 16 scale values are always doubles, whatever ifDBZeroOrByte says.
            g_IQueueMomoryVbias.Vscale_5v_ch0 = (double)_br.ReadDouble();
            g_IQueueMomoryVbias.Vscale_5v_ch1 = (double)_br.ReadDouble();
            g_IQueueMomoryVbias.Vscale_2v_ch0 = (double)_br.ReadDouble();
            g_IQueueMomoryVbias.Vscale_2v_ch1 = (double)_br.ReadDouble();
            g_IQueueMomoryVbias.Vscale_1v_ch0 = (double)_br.ReadDouble();
            g_IQueueMomoryVbias.Vscale_1v_ch1 = (double)_br.ReadDouble();
            g_IQueueMomoryVbias.Vscale_500mv_ch0 = (double)_br.ReadDouble();
            g_IQueueMomoryVbias.Vscale_500mv_ch1 = (double)_br.ReadDouble();
            g_IQueueMomoryVbias.Vscale_200mv_ch0 = (double)_br.ReadDouble();
            g_IQueueMomoryVbias.Vscale_200mv_ch1 = (double)_br.ReadDouble();
            g_IQueueMomoryVbias.Vscale_100mv_ch0 = (double)_br.ReadDouble();
            g_IQueueMomoryVbias.Vscale_100mv_ch1 = (double)_br.ReadDouble();
            g_IQueueMomoryVbias.Vscale_50mv_ch0 = (double)_br.ReadDouble();
            g_IQueueMomoryVbias.Vscale_50mv_ch1 = (double)_br.ReadDouble();
            g_IQueueMomoryVbias.Vscale_20mv_ch0 = (double)_br.ReadDouble();
            g_IQueueMomoryVbias.Vscale_20mv_ch1 = (double)_br.ReadDouble();


            //hw setting A or B
            //only use for save form setting
            g_IQueueMomoryFrameInfo.nDescriptor = _br.ReadInt32();
            ///*channel 1 or 2*/0x01=CH1,0x02=CH2,0x04=CH3, 0x08=CH4
            ///*channel 3 or 4*/0x10=CH1,0x20=CH2,0x40=CH3, 0x80=CH4
            g_IQueueMomoryFrameInfo.channelMask = (byte)_br.ReadByte();
            g_IQueueMomoryFrameInfo.KnobSelect = (byte)_br.ReadByte();
            /*1uS or 10uS or 100uS or 1ms or 10ms or 100ms, 1s*/
            g_IQueueMomoryFrameInfo.KnobSelectComboIdx = (byte)_br.ReadByte();
            // This is the second field that depends on the model. The extra ComboNSSelectedIndex
            // byte exists only for model 2, matching the check at the top of the block.
            switch (globleVariables.byOscModel)
            {
                case 2:         //OSCversion2
                    g_IQueueMomoryFrameInfo.ComboNSSelectedIndex = (byte)_br.ReadByte();
                    break;
                default:                //OSC_VERSION = 2(Self-pass version), 3(Combo version)  errors lead
                    break;
            }
            //if 3rd channel
            g_IQueueMomoryFrameInfo.KnobVoltageSelect = (byte)_br.ReadByte();
            //if 4th channel
            g_IQueueMomoryFrameInfo.KnobVoltageSelect2 = (byte)_br.ReadByte();
            g_IQueueMomoryFrameInfo.ch1CoupleFlg = (Byte)_br.ReadByte();
            g_IQueueMomoryFrameInfo.ch2CoupleFlg = (Byte)_br.ReadByte();
            g_IQueueMomoryFrameInfo.LogicAnalyzerSelect = (Byte)_br.ReadByte();
            g_IQueueMomoryFrameInfo.dataShot = (UInt32)(_br.ReadUInt32());
            g_IQueueMomoryFrameInfo.dataNumPerPixar = (double)_br.ReadDouble();
            g_IQueueMomoryFrameInfo.currentFreq = (double)_br.ReadDouble();
            g_IQueueMomoryFrameInfo.pBufferIndex = (UInt32)(_br.ReadUInt32());

            // This count is returned, not stored, so the caller decides how many frames to read
            // from each data file.
            int res = (int)_br.ReadInt32();
            // These two globals are written straight from the file. g_OSCCascade is reset to false
            // by LoadPCCacheFile just after the first AB block is read.
            globleVariables.g_PCcacheCntUpLimit = (int)_br.ReadInt32();
            globleVariables.g_OSCCascade = _br.ReadBoolean();
            g_IQueueMomoryFrameInfo.probeX1X10X20X50X100 = (int)_br.ReadInt32();
            g_IQueueMomoryFrameInfo.probeX1X10X20X50X100_2 = (int)_br.ReadInt32();
            g_IQueueMomoryFrameInfo.CacheSizeIndex = (int)_br.ReadInt32();
            return res;
        }
        /// <summary>
        /// Reads one CD block. Unlike AB, it always reads ZrroUniInt and ComboNSSelectedIndex
        /// without checking byOscModel. It starts with a Boolean that overwrites
        /// globleVariables.if4ch on every call. It ends with ZrroUniABCD_Diff and the two probe
        /// values, where AB has a count, a limit, a cascade flag and CacheSizeIndex. With double
        /// zero values the block is 310 bytes.
        /// </summary>
        private void ReadPCcacheHWsettings_CD(BinaryReader _br, ref PCCATCHINFO_ZEROSCALE g_IQueueMomoryVbias,
                                                         ref PCCATCHINFO_HW_SETTINGS g_IQueueMomoryFrameInfo)
        {
            //if 4 channal mode
            globleVariables.if4ch = (Boolean)_br.ReadBoolean();
            // ZrroUniInt is read here for every model, so this block's layout does not depend on
            // byOscModel.
            g_IQueueMomoryVbias.ZrroUniInt = (int)_br.ReadInt32();
            if (ifDBZeroOrByte)
            {
                g_IQueueMomoryVbias.VbiasZero05v = (double)_br.ReadDouble();
                g_IQueueMomoryVbias.VbiasZero15v = (double)_br.ReadDouble();
                g_IQueueMomoryVbias.VbiasZero02v = (double)_br.ReadDouble();
                g_IQueueMomoryVbias.VbiasZero12v = (double)_br.ReadDouble();
                g_IQueueMomoryVbias.VbiasZero01v = (double)_br.ReadDouble();
                g_IQueueMomoryVbias.VbiasZero11v = (double)_br.ReadDouble();
                g_IQueueMomoryVbias.VbiasZero0500mv = (double)_br.ReadDouble();
                g_IQueueMomoryVbias.VbiasZero1500mv = (double)_br.ReadDouble();
                g_IQueueMomoryVbias.VbiasZero0200mv = (double)_br.ReadDouble();
                g_IQueueMomoryVbias.VbiasZero1200mv = (double)_br.ReadDouble();
                g_IQueueMomoryVbias.VbiasZero0100mv = (double)_br.ReadDouble();
                g_IQueueMomoryVbias.VbiasZero1100mv = (double)_br.ReadDouble();
                g_IQueueMomoryVbias.VbiasZero050mv = (double)_br.ReadDouble();
                g_IQueueMomoryVbias.VbiasZero150mv = (double)_br.ReadDouble();
                g_IQueueMomoryVbias.VbiasZero020mv = (double)_br.ReadDouble();
                g_IQueueMomoryVbias.VbiasZero120mv = (double)_br.ReadDouble();
            }
            else
            {
                g_IQueueMomoryVbias.VbiasZero05v = (double)_br.ReadByte();
                g_IQueueMomoryVbias.VbiasZero15v = (double)_br.ReadByte();
                g_IQueueMomoryVbias.VbiasZero02v = (double)_br.ReadByte();
                g_IQueueMomoryVbias.VbiasZero12v = (double)_br.ReadByte();
                g_IQueueMomoryVbias.VbiasZero01v = (double)_br.ReadByte();
                g_IQueueMomoryVbias.VbiasZero11v = (double)_br.ReadByte();
                g_IQueueMomoryVbias.VbiasZero0500mv = (double)_br.ReadByte();
                g_IQueueMomoryVbias.VbiasZero1500mv = (double)_br.ReadByte();
                g_IQueueMomoryVbias.VbiasZero0200mv = (double)_br.ReadByte();
                g_IQueueMomoryVbias.VbiasZero1200mv = (double)_br.ReadByte();
                g_IQueueMomoryVbias.VbiasZero0100mv = (double)_br.ReadByte();
                g_IQueueMomoryVbias.VbiasZero1100mv = (double)_br.ReadByte();
                g_IQueueMomoryVbias.VbiasZero050mv = (double)_br.ReadByte();
                g_IQueueMomoryVbias.VbiasZero150mv = (double)_br.ReadByte();
                g_IQueueMomoryVbias.VbiasZero020mv = (double)_br.ReadByte();
                g_IQueueMomoryVbias.VbiasZero120mv = (double)_br.ReadByte();
            }
                // As in AB, the scale values are doubles in both storage modes.
                g_IQueueMomoryVbias.Vscale_5v_ch0 = (double)_br.ReadDouble();
                g_IQueueMomoryVbias.Vscale_5v_ch1 = (double)_br.ReadDouble();
                g_IQueueMomoryVbias.Vscale_2v_ch0 = (double)_br.ReadDouble();
                g_IQueueMomoryVbias.Vscale_2v_ch1 = (double)_br.ReadDouble();
                g_IQueueMomoryVbias.Vscale_1v_ch0 = (double)_br.ReadDouble();
                g_IQueueMomoryVbias.Vscale_1v_ch1 = (double)_br.ReadDouble();
                g_IQueueMomoryVbias.Vscale_500mv_ch0 = (double)_br.ReadDouble();
                g_IQueueMomoryVbias.Vscale_500mv_ch1 = (double)_br.ReadDouble();
                g_IQueueMomoryVbias.Vscale_200mv_ch0 = (double)_br.ReadDouble();
                g_IQueueMomoryVbias.Vscale_200mv_ch1 = (double)_br.ReadDouble();
                g_IQueueMomoryVbias.Vscale_100mv_ch0 = (double)_br.ReadDouble();
                g_IQueueMomoryVbias.Vscale_100mv_ch1 = (double)_br.ReadDouble();
                g_IQueueMomoryVbias.Vscale_50mv_ch0 = (double)_br.ReadDouble();
                g_IQueueMomoryVbias.Vscale_50mv_ch1 = (double)_br.ReadDouble();
                g_IQueueMomoryVbias.Vscale_20mv_ch0 = (double)_br.ReadDouble();
                g_IQueueMomoryVbias.Vscale_20mv_ch1 = (double)_br.ReadDouble();

            //hw setting C or D
            //only use when4 channel mode true_except 'nDescriptor'
            g_IQueueMomoryFrameInfo.nDescriptor = _br.ReadInt32();
            g_IQueueMomoryFrameInfo.channelMask = (byte)_br.ReadByte();
            g_IQueueMomoryFrameInfo.KnobSelect = (byte)_br.ReadByte();
            g_IQueueMomoryFrameInfo.KnobSelectComboIdx = (byte)_br.ReadByte();
            g_IQueueMomoryFrameInfo.ComboNSSelectedIndex = (byte)_br.ReadByte();
            g_IQueueMomoryFrameInfo.KnobVoltageSelect = (byte)_br.ReadByte();
            //if 4th channel
            g_IQueueMomoryFrameInfo.KnobVoltageSelect2 = (byte)_br.ReadByte();
            g_IQueueMomoryFrameInfo.ch1CoupleFlg = (Byte)_br.ReadByte();
            g_IQueueMomoryFrameInfo.ch2CoupleFlg = (Byte)_br.ReadByte();
            g_IQueueMomoryFrameInfo.LogicAnalyzerSelect = (Byte)_br.ReadByte();
            g_IQueueMomoryFrameInfo.dataShot = (UInt32)(_br.ReadUInt32() );
            g_IQueueMomoryFrameInfo.dataNumPerPixar = (double)_br.ReadDouble();
            g_IQueueMomoryFrameInfo.currentFreq = (double)_br.ReadDouble();
            g_IQueueMomoryFrameInfo.pBufferIndex = (UInt32)(_br.ReadUInt32());
            // This field takes the place of the count, limit and cascade fields in AB, and it goes
            // into the zero/scale struct, not the frame-info struct.
            g_IQueueMomoryVbias.ZrroUniABCD_Diff = (int)_br.ReadInt32();
            g_IQueueMomoryFrameInfo.probeX1X10X20X50X100 = (int)_br.ReadInt32();
            g_IQueueMomoryFrameInfo.probeX1X10X20X50X100_2 = (int)_br.ReadInt32();
        }
        /// <summary>
        /// Appends frames of dataShot bytes each to dataList. The number of full frames is the
        /// smaller of FrameCnt and the file length divided by g_SRAM_HWbufSize. Example: a
        /// 10000-byte file with a 4096-byte buffer gives mCnt 2, so FrameCnt 5 still reads only 2
        /// full frames and then the trailing list.
        /// </summary>
        private void ReadPCcacheDataFromFile(string strName, int FrameCnt, UInt32 dataShot, ref List<List<byte>> dataList, Boolean bThumb)
        {
            FileStream fs = new FileStream(strName, FileMode.Open, FileAccess.Read);
            BinaryReader br = new BinaryReader(fs);
            // The file is closed in the finally block, also when a read throws.
            try
            {
                // Integer division drops any partial buffer, so 10000 / 4096 = 2.
                int mCnt = (int)(br.BaseStream.Length / (long)globleVariables.g_SRAM_HWbufSize);
                int kCnt;
                for (kCnt = 0; kCnt < FrameCnt && kCnt < mCnt; kCnt++)
                {
                    List<byte> l = new List<byte>();
                    // A full frame reads dataShot bytes with no end check. If dataShot times the
                    // frame count goes past the file length, ReadByte throws, and the exception
                    // reaches LoadPCCacheFile's catch after the finally block closes the file.
                    for (int i = 0; i < (long)dataShot; i++)
                    {
                        l.Add(br.ReadByte());
                    }
                    dataList.Add(l);
                }

                // The trailing list stops at the end of the file. It is appended even when empty,
                // so dataList always gets one more entry than the number of frames read.
                List<byte> tmp = new List<byte>();
                for (int i = 0; i < (long)dataShot; i++)
                {
                    // Only this trailing read stops at end of file, so it may give a short list or
                    // an empty one.
                    if (br.BaseStream.Position >= br.BaseStream.Length)
                        break;
                    tmp.Add(br.ReadByte());
                }
                dataList.Add(tmp);
            }
            finally
            {
                br.Close();
                fs.Close();
                fs.Dispose();
            }
        }
        /// <summary>
        /// Returns 0 for an empty name and -1 when the "_" data file is missing. It returns -2 when
        /// any exception occurs, including a missing numbered data file, and 1 on success. Settings
        /// come from FileName itself and frame data from files named FileName plus a suffix.
        /// </summary>
        public int LoadPCCacheFile(string FileName)
        {
            // Cleared first, so the pure name stays empty unless the whole load succeeds.
            m_cur_PCcachePureName = "";
            // An empty name returns 0 before any file check.
            if (FileName == "")
            {
                return 0;
            }
            // Only the "_" file is checked here. The "_2" to "_8" files are opened later, and a
            // missing one throws, which gives -2.
            string _strFilePCCache = string.Format("{0}_", FileName);
            if (false == File.Exists(_strFilePCCache))
            {
                return -1;
            }

            FileStream fs = null;
            try
            {
                // The stream and reader are closed below on the success path, and in the catch
                // block when a read throws.
                fs = new FileStream(FileName, FileMode.Open, FileAccess.Read);
                BinaryReader br = new BinaryReader(fs);

/*hw setting_bit*/
                int FrameCnt = ReadPCcacheHWsettings_AB(br, ref g_IQueueMomoryVbias, ref g_IQueueMomoryFrameInfo);  //hw setting AB
                // FrameCnt holds the count returned by the first AB block. The first instrument's
                // buffer index is copied into the shared global.
                globleVariables.g_pBufferIndex = (int)g_IQueueMomoryFrameInfo.pBufferIndex;
                //read HW setting part_ abcd
                long ifOsc2 = br.BaseStream.Length;
                //处理平台级联信号
                globleVariables.g_OSCCascade = false;
                globleVariables.g_2ndOSC_On = false;
                globleVariables.g_3rdOSC_On = false;
                globleVariables.g_4thOSC_On = false;
                globleVariables.if4ch = false;
                // The number of instruments is guessed from the settings file length. With model 2
                // and double zero values, one AB+CD pair is 318+310 = 628 bytes. So one instrument
                // gives 628 bytes, which passes 320 but not 650. Two give 1256, below 1300. Three
                // give 1884, below 2000. Four give 2512.
                if (ifOsc2 > 320)      //320
                    ReadPCcacheHWsettings_CD(br, ref g_IQueueMomoryVbiasCD, ref g_IQueueMomoryFrameInfoCD);
                // The second instrument's blocks go into their own _2nd structs. Its AB read
                // overwrites g_OSCCascade from the file, and this branch then forces the flag to
                // true.
                if (ifOsc2 > 650)      //320+320=640
                {
                    ReadPCcacheHWsettings_AB(br, ref g_IQueueMomoryVbias_2nd, ref g_IQueueMomoryFrameInfo_2nd);
                    ReadPCcacheHWsettings_CD(br, ref g_IQueueMomoryVbias_2ndCD, ref g_IQueueMomoryFrameInfo_2ndCD);
                    globleVariables.g_OSCCascade = true;
                    globleVariables.g_2ndOSC_On = true;
                    globleVariables.g_pBufferIndexCascade = 0;
                }
                // The third and fourth AB reads also overwrite g_OSCCascade from their own file
                // fields after it was set to true above, so its final value follows the last AB
                // block read.
                if (ifOsc2 > 1300)       //320+320+2*320=960
                {
                    ReadPCcacheHWsettings_AB(br, ref g_IQueueMomoryVbias_3rd, ref g_IQueueMomoryFrameInfo_3rd);
                    ReadPCcacheHWsettings_CD(br, ref g_IQueueMomoryVbias_3rdCD, ref g_IQueueMomoryFrameInfo_3rdCD);
                    globleVariables.g_3rdOSC_On = true;
                }
                if (ifOsc2 > 2000)      //320+320+2*320+2*320=1600
                {
                    ReadPCcacheHWsettings_AB(br, ref g_IQueueMomoryVbias_4th, ref g_IQueueMomoryFrameInfo_4th);
                    ReadPCcacheHWsettings_CD(br, ref g_IQueueMomoryVbias_4thCD, ref g_IQueueMomoryFrameInfo_4thCD);
                    globleVariables.g_4thOSC_On = true;
                }
                // The settings stream is closed here, before any data file is opened.
                br.Close();
                fs.Close();
                fs.Dispose();

                // Every queue is cleared, since ReadPCcacheDataFromFile only appends to them.
                _IQueueScreen.Clear();
                _IQueueScreenCD.Clear();
                _IQueueScreen_2nd.Clear();
                _IQueueScreen_2ndCD.Clear();
                _IQueueScreen_3rd.Clear();
                _IQueueScreen_3rdCD.Clear();
                _IQueueScreen_4th.Clear();
                _IQueueScreen_4thCD.Clear();
    
                // Every data file is read with the first instrument's FrameCnt and dataShot, even
                // when later instruments' blocks hold other values.
                ReadPCcacheDataFromFile(_strFilePCCache, FrameCnt, g_IQueueMomoryFrameInfo.dataShot, ref _IQueueScreen, true);                        //screenqueue cash
                // globleVariables.if4ch is set by the last ReadPCcacheHWsettings_CD call. When
                // several instruments are present, the last one decides whether the "_2" file is
                // read. If no CD block was read at all, it stays false.
                if (globleVariables.if4ch)
				{
					// The "_2" file holds the first instrument's CD data and is opened only when
					// the last CD block read set if4ch.
					_strFilePCCache = string.Format("{0}_2", FileName);
					ReadPCcacheDataFromFile(_strFilePCCache, FrameCnt, g_IQueueMomoryFrameInfo.dataShot, ref _IQueueScreenCD, true);     //screenqueue cash ThumbBuffer
				}
				// The second, third and fourth instrument files are read only inside this check,
				// so they are skipped when the last AB block read cleared g_OSCCascade, even if an
				// _On flag is set.
				if (globleVariables.g_OSCCascade)
				{
					if (globleVariables.g_2ndOSC_On)
					{
						// Each extra instrument has a pair of files: "_3"/"_4", "_5"/"_6" and
						// "_7"/"_8" for AB and CD.
						_strFilePCCache = string.Format("{0}_3", FileName);
						ReadPCcacheDataFromFile(_strFilePCCache, FrameCnt, g_IQueueMomoryFrameInfo.dataShot, ref _IQueueScreen_2nd, true);
						_strFilePCCache = string.Format("{0}_4", FileName);
						ReadPCcacheDataFromFile(_strFilePCCache, FrameCnt, g_IQueueMomoryFrameInfo.dataShot, ref _IQueueScreen_2ndCD, true);
					}
					if (globleVariables.g_3rdOSC_On)
					{
						_strFilePCCache = string.Format("{0}_5", FileName);
						ReadPCcacheDataFromFile(_strFilePCCache, FrameCnt, g_IQueueMomoryFrameInfo.dataShot, ref _IQueueScreen_3rd, true);
						_strFilePCCache = string.Format("{0}_6", FileName);
						ReadPCcacheDataFromFile(_strFilePCCache, FrameCnt, g_IQueueMomoryFrameInfo.dataShot, ref _IQueueScreen_3rdCD, true);
					}
					if (globleVariables.g_4thOSC_On)
					{
						_strFilePCCache = string.Format("{0}_7", FileName);
						ReadPCcacheDataFromFile(_strFilePCCache, FrameCnt, g_IQueueMomoryFrameInfo.dataShot, ref _IQueueScreen_4th, true);
						_strFilePCCache = string.Format("{0}_8", FileName);
						ReadPCcacheDataFromFile(_strFilePCCache, FrameCnt, g_IQueueMomoryFrameInfo.dataShot, ref _IQueueScreen_4thCD, true);
					}
				}
                // This is reached only when every read succeeded. The name is the settings file
                // name without folder or extension.
                m_cur_PCcachePureName = Path.GetFileNameWithoutExtension(FileName);
            }
            catch (Exception)
            {
                // Any failure in reading settings or data ends up here. The queues may then hold
                // only some of the data, because they were cleared and partly filled before the
                // throw.
                if (fs != null) fs.Close();
                return -2;
            }
            return 1;
        }
        /// <summary>
        /// Lets the user pick a settings file, loads it, and stores the result code that
        /// butOutput_Click and the labels depend on. The filter is built from m_model, so m_model
        /// "X" gives the pattern *.X_PCCache.
        /// </summary>
        private void butPCCacheBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = string.Format("{0}_PCCache|*.{0}_PCCache",m_model);
            ofd.ValidateNames = true;
            ofd.CheckPathExists = true;
            ofd.CheckFileExists = true;
            ofd.InitialDirectory = Application.StartupPath + "\\";
            // A cancelled dialog leaves the capture loaded before, if any, as it is.
            if (ofd.ShowDialog() != DialogResult.OK)
                return;
            if (ofd == null)
            { Mbox("ofd is NULL", "PCCache"); return; }
            // m_SignleBrowseRes keeps the last load result. A failed load here also blocks a later
            // Output click.
            m_SignleBrowseRes = LoadPCCacheFile(ofd.FileName);
            // Each error code from LoadPCCacheFile maps to its own message. The path and name
            // labels are updated only on success.
            if (m_SignleBrowseRes < 1)
            {
                string tip = "";
                if (m_SignleBrowseRes == -2)
                {
                    tip = "Read files error";
                }
                else if (m_SignleBrowseRes == -1)
                {
                    tip = "No related data files found";
                }
                else if (m_SignleBrowseRes == 0)
                {
                    tip = "Invalidate filename or direcorty";
                }
                Mbox(tip, "Error");
                return;
            }
            txtBoxPCCachePath.Text = ofd.FileName;
            labelPureName.Text = m_cur_PCcachePureName;
        }
        /// <summary>
        /// Enables or disables the form's main groups and the Output button. From a non-UI thread
        /// it re-invokes itself through Control.Invoke, which waits until the UI thread has run it.
        /// Checking groupBox1 is taken to answer the question for all the controls set below.
        /// </summary>
        private void SetEnabled(bool b)
        {
            if (this.groupBox1.InvokeRequired)
            {
                SetEnabledCallBack _disable = new SetEnabledCallBack(SetEnabled);
                this.Invoke(_disable,b );
            }
            else
            {
                this.groupBox1.Enabled = b;
                this.groupBox2.Enabled = b;
                this.groupBox5.Enabled = b;
                this.groupBox8.Enabled = b;
                this.groupBox6.Enabled = b;
                this.groupBox10.Enabled = b;
                this.groupBox13.Enabled = b;
                this.groupBox16.Enabled = b;
                this.groupBox4.Enabled = b;
                this.butOutput.Enabled = b;             //使按钮控件失效
            }
        }
        /// <summary>
        /// Clears only the path text. m_SignleBrowseRes and the loaded queues are left as they are,
        /// so Output still converts the last file loaded.
        /// </summary>
        private void butRecordBrowse_Click(object sender, EventArgs e)
        {
            txtBoxPCCachePath.Text = "";
        }
        /// <summary>
        /// Does not write anything itself. It checks that a file was loaded, prepares the output
        /// folder, and signals OutPutData through flags. m_ifBatchTrans is set before bOutPutRun,
        /// because the loop reads the mode only after it sees bOutPutRun set to true.
        /// </summary>
        private void butOutput_Click(object sender, EventArgs e)
        {
            ProgressBarrw(0);
            if (m_SignleBrowseRes < 1)
            {
                MessageBox.Show("No input files to transform.");
                return;
            }
            PrepareFolderFile();
            m_ifBatchTrans = false;
            bOutPutRun = true;
            ProgressBarrw(0);
        }
        /// <summary>
        /// Builds m_OutFileName and the output path in the _strFilePCCache field, then creates the
        /// folder if needed. Type values other than 0 or 1 leave the earlier name or path
        /// unchanged.
        /// </summary>
        public void PrepareFolderFile()
        {
            if (m_OutFileNameType == 0)//时间命名
            {
                // The time format gives a twelve-digit stamp with two digits each for year, month,
                // day, hour, minute and second.
                m_OutFileName = "" + System.DateTime.Now.ToString("yyMMddHHmmss");
            }
            else if (m_OutFileNameType == 1)//原文件名
            {
                m_OutFileName = m_cur_PCcachePureName;
            }
            if (m_FolderFileType == 0)//文件夹形式
            {
                // In folder mode the path is the folder, the name and the extension joined with
                // "_": "C:\out", "abc" and "txt" give "C:\out\abc_txt".
                _strFilePCCache = string.Format(@"{0}\{1}_{2}", m_OutFolderPath, m_OutFileName, m_TXTFileExtension);
            }
            else if (m_FolderFileType == 1)//文件形式
            {
                _strFilePCCache = m_OutFolderPath;
            }
            // When the directory cannot be created, the error is only shown in a message box, and
            // callers still go on to Txt_Csv.
            if (!Directory.Exists(_strFilePCCache))
            {
                try
                {
                    Directory.CreateDirectory(_strFilePCCache);
                }
                catch (Exception e) { Mbox(e.Message, "can not create the directory."); }
            }
        }
        /// <summary>
        /// Polls bOutPutRun every 300 ms forever, so it has to run off the UI thread. For single
        /// output it converts what is already loaded. For batch output it reloads and converts each
        /// listed file in turn. It clears bOutPutRun when done, so the next click starts a new run.
        /// </summary>
        private void OutPutData()
        {
            while (true)
            {
                if (!bOutPutRun)
                {
                    Thread.Sleep(300);
                    continue;
                }
                else
                {
                    if (!m_ifBatchTrans)
                    {
                        // The form stays disabled during conversion. SetEnabled(true) is reached
                        // only if Txt_Csv returns and does not throw.
                        SetEnabled(false);
                        Txt_Csv(m_OutFileName,m_TXTFileExtension,m_sSplit);
                        bOutPutRun = false;
                        SetEnabled(true);
                    }
                    else if (m_ifBatchTrans)
                    {
                        SetEnabled(false);
                        int tmp = 0;
                        // Each LoadPCCacheFile call replaces the queues and global flags from the
                        // previous file, so each file must be converted before the next one is
                        // loaded.
                        for (int i = 0; i < m_FileFullNameList.Count; i++)
                        {
                            tmp = LoadPCCacheFile(m_FileFullNameList[i]);
                            // The first file that fails to load shows its error and ends the
                            // batch. Files already converted keep their output, and later files
                            // are not tried.
                            if (tmp < 1)
                            {
                                string tip = "";
                                if (tmp == -2)
                                {
                                    tip = "Read files error";
                                }
                                else if (tmp == -1)
                                {
                                    tip = "No related data files found";
                                }
                                else if (tmp == 0)
                                {
                                    tip = "Invalidate filename or direcorty";
                                }
                                Mbox(tip, "Error");
                                break;
                            }
                            PrepareFolderFile();
                            Txt_Csv(m_OutFileName, m_TXTFileExtension, m_sSplit);
                            // Progress is reported with the index of the file just converted,
                            // starting at 0.
                            ProgressBatchDeleVersion(i);           
                            Thread.Sleep(50);

                        }
                        // Runs after the batch finishes or stops on an error, so the form is
                        // always unlocked.
                        bOutPutRun = false;
                        SetEnabled(true);
                    }
                    continue;
                }
            }
        }
        /// <summary>
        /// Maps a probe index to its multiplier. The order is not ascending: 0→1, 1→10, 2→100,
        /// 3→20, 4→50, 5→500, 6→200, 7→1000. Any other index, including negative ones, gives 1, so
        /// index 4 gives 50 and index 9 gives 1.
        /// </summary>
        private int GetProbeX(int idx)
        {
            int _retNUm = 1;
            if (idx == 0)
            {
                _retNUm = 1;
            }
            else if (1 == idx)
            {
                _retNUm = 10;
            }
            else if (2 == idx)
            {
                _retNUm = 100;
            }
            else if (3 == idx)
            {
                _retNUm = 20;
            }
            else if (4 == idx)
            {
                _retNUm = 50;
            }
            else if (5 == idx)
            {
                _retNUm = 500;
            }
            else if (6 == idx)
            {
                _retNUm = 200;
            }
            else if (7 == idx)
            {
                _retNUm = 1000;
            }
            return _retNUm;
        }
    }
}
