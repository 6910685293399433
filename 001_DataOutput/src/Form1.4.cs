/*
 * Converts captured waveform bytes into delimited text files and runs the batch-conversion side of
 * the form. Txt_Csv gets each channel's range, calibration factor and zero level through
 * GetConfigInfoParams and combines them with the probe setting into one volts-per-code factor. It
 * then walks the screen buffers, keeps one sample in every nJumpOver+1, and starts a new numbered
 * file after each million rows. For batch mode, the folder browse handler uses GetMultiNode and
 * TraversePCcacheFileInFolder to fill m_FileFullNameList and the tree, which then decide whether
 * conversion can start. The remaining handlers only store output options (folder, naming, layout,
 * skipped head samples) in form fields.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;


namespace DataOutput
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// sType: 导出文本格式 
        /// </summary>
        private void Txt_Csv(String _strUserFileNae, String sType, String sSplit)
        {

            // CH1 垂直档位
            double Vscale_20mv_ch0 = 10;
            // Each triple of scale, rate and zero level belongs to one channel. These defaults
            // remain in use only when the channel's GetConfigInfoParams call below is skipped by
            // its flag, or when its knob index is outside 0–6.
            double CHHv_rate200 = 1.25;
            double Vbiaszero200 = 128;

            // CH2 垂直档位
            double Vscale_20mv_ch1 = 10;
            double CHHv_rate200_2 = 1.25;
            double Vbiaszero200_2 = 128;

            // CH1 垂直档位
            double Vscale_20mv_chC = 10;
            double CHHv_rate200_3 = 1.25;
            double Vbiaszero200_3 = 128;

            // CH2 垂直档位
            double Vscale_20mv_chD = 10;
            double CHHv_rate200_4 = 1.25;
            double Vbiaszero200_4 = 128;

            // CH1 垂直档位
            double Vscale_20mv_ch5 = 10;
            double CHHv_rate200_5 = 1.25;
            double Vbiaszero200_5 = 128;

            // CH2 垂直档位
            double Vscale_20mv_ch6 = 10;
            double CHHv_rate200_6 = 1.25;
            double Vbiaszero200_6 = 128;

            // CH1 垂直档位
            double Vscale_20mv_ch7 = 10;
            double CHHv_rate200_7 = 1.25;
            double Vbiaszero200_7 = 128;

            // CH2 垂直档位
            double Vscale_20mv_ch8 = 10;
            double CHHv_rate200_8 = 1.25;
            double Vbiaszero200_8 = 128;

            // CH1 垂直档位
            double Vscale_20mv_ch9 = 10;
            double CHHv_rate200_9 = 1.25;
            double Vbiaszero200_9 = 128;

            // CH2 垂直档位
            double Vscale_20mv_ch10 = 10;
            double CHHv_rate200_10 = 1.25;
            double Vbiaszero200_10 = 128;

            // CH1 垂直档位
            double Vscale_20mv_ch11 = 10;
            double CHHv_rate200_11 = 1.25;
            double Vbiaszero200_11 = 128;

            // CH2 垂直档位
            double Vscale_20mv_ch12 = 10;
            double CHHv_rate200_12 = 1.25;
            double Vbiaszero200_12 = 128;

            // CH1 垂直档位
            double Vscale_20mv_ch13 = 10;
            double CHHv_rate200_13 = 1.25;
            double Vbiaszero200_13 = 128;

            // CH2 垂直档位
            double Vscale_20mv_ch14 = 10;
            double CHHv_rate200_14 = 1.25;
            double Vbiaszero200_14 = 128;

            // CH1 垂直档位
            double Vscale_20mv_ch15 = 10;
            double CHHv_rate200_15 = 1.25;
            double Vbiaszero200_15 = 128;

            // CH2 垂直档位
            double Vscale_20mv_ch16 = 10;
            double CHHv_rate200_16 = 1.25;
            double Vbiaszero200_16 = 128;


            // The A/B pair is always read from the main unit's settings. The other pairs are read
            // only when their flags are set.
            GetConfigInfoParams(ref g_IQueueMomoryFrameInfo, ref g_IQueueMomoryVbias,
                                ref Vscale_20mv_ch0, ref CHHv_rate200, ref Vbiaszero200,
                                ref Vscale_20mv_ch1, ref CHHv_rate200_2, ref Vbiaszero200_2);

            if (globleVariables.if4ch)
            {
                GetConfigInfoParams(ref g_IQueueMomoryFrameInfoCD, ref g_IQueueMomoryVbiasCD,
                                    ref Vscale_20mv_chC, ref CHHv_rate200_3, ref Vbiaszero200_3,
                                    ref Vscale_20mv_chD, ref CHHv_rate200_4, ref Vbiaszero200_4);
            }

            // Each cascaded unit supplies two pairs, its AB settings and its CD settings, so four
            // channels per unit.
            if (globleVariables.g_OSCCascade)
            {
                if (globleVariables.g_2ndOSC_On)
                {
                    GetConfigInfoParams(ref g_IQueueMomoryFrameInfo_2nd, ref g_IQueueMomoryVbias_2nd,
                                            ref Vscale_20mv_ch5, ref CHHv_rate200_5, ref Vbiaszero200_5,
                                            ref Vscale_20mv_ch6, ref CHHv_rate200_6, ref Vbiaszero200_6);

                    GetConfigInfoParams(ref g_IQueueMomoryFrameInfo_2ndCD, ref g_IQueueMomoryVbias_2ndCD,
                                            ref Vscale_20mv_ch7, ref CHHv_rate200_7, ref Vbiaszero200_7,
                                            ref Vscale_20mv_ch8, ref CHHv_rate200_8, ref Vbiaszero200_8);
                }
                if (globleVariables.g_3rdOSC_On)
                {
                    GetConfigInfoParams(ref g_IQueueMomoryFrameInfo_3rd, ref g_IQueueMomoryVbias_3rd,
                                            ref Vscale_20mv_ch9, ref CHHv_rate200_9, ref Vbiaszero200_9,
                                            ref Vscale_20mv_ch10, ref CHHv_rate200_10, ref Vbiaszero200_10);

                    GetConfigInfoParams(ref g_IQueueMomoryFrameInfo_3rdCD, ref g_IQueueMomoryVbias_3rdCD,
                                            ref Vscale_20mv_ch11, ref CHHv_rate200_11, ref Vbiaszero200_11,
                                            ref Vscale_20mv_ch12, ref CHHv_rate200_12, ref Vbiaszero200_12);
                }
                if (globleVariables.g_4thOSC_On)
                {
                    GetConfigInfoParams(ref g_IQueueMomoryFrameInfo_4th, ref g_IQueueMomoryVbias_4th,
                                            ref Vscale_20mv_ch13, ref CHHv_rate200_13, ref Vbiaszero200_13,
                                            ref Vscale_20mv_ch14, ref CHHv_rate200_14, ref Vbiaszero200_14);

                    GetConfigInfoParams(ref g_IQueueMomoryFrameInfo_4thCD, ref g_IQueueMomoryVbias_4thCD,
                                            ref Vscale_20mv_ch15, ref CHHv_rate200_15, ref Vbiaszero200_15,
                                            ref Vscale_20mv_ch16, ref CHHv_rate200_16, ref Vbiaszero200_16);
                }
            }


            double uch1 = 0;
            double uch2 = 0;

            int nIsXProbes10 = 1;
            int nIsXProbes10_2 = 1;

            nIsXProbes10 = this.GetProbeX(g_IQueueMomoryFrameInfo.probeX1X10X20X50X100);
            nIsXProbes10_2 = this.GetProbeX(g_IQueueMomoryFrameInfo.probeX1X10X20X50X100_2);
            // The factor is volts per ADC code: scale × rate × the value GetProbeX returns,
            // divided by 255. With the defaults (10, 1.25, probe 1) it is 12.5 / 255 ≈ 0.04902, so
            // a byte of 200 at zero level 128 gives 72 × 0.04902 ≈ 3.529.
            uch1 = (double)(Vscale_20mv_ch0) * CHHv_rate200 * nIsXProbes10 / 255.0;

            uch2 = (double)(Vscale_20mv_ch1) * CHHv_rate200_2 * nIsXProbes10_2 / 255.0;

            // Factors are computed for every channel group whatever the flags say. The sample loop
            // only uses a group's factors when the matching flag is set.
            double UCH3 = 0;
            double UCH4 = 0;
            nIsXProbes10 = this.GetProbeX(g_IQueueMomoryFrameInfoCD.probeX1X10X20X50X100);
            nIsXProbes10_2 = this.GetProbeX(g_IQueueMomoryFrameInfoCD.probeX1X10X20X50X100_2);
            UCH3 = (double)(Vscale_20mv_chC) * CHHv_rate200_3 * nIsXProbes10 / 255.0;
            UCH4 = (double)(Vscale_20mv_chD) * CHHv_rate200_4 * nIsXProbes10_2 / 255.0;

            double UCH5 = 0;
            double UCH6 = 0;
            nIsXProbes10 = this.GetProbeX(g_IQueueMomoryFrameInfo_2nd.probeX1X10X20X50X100);
            nIsXProbes10_2 = this.GetProbeX(g_IQueueMomoryFrameInfo_2nd.probeX1X10X20X50X100_2);
            UCH5 = (double)(Vscale_20mv_ch5) * CHHv_rate200_5 * nIsXProbes10 / 255.0;
            UCH6 = (double)(Vscale_20mv_ch6) * CHHv_rate200_6 * nIsXProbes10_2 / 255.0;

            nIsXProbes10 = this.GetProbeX(g_IQueueMomoryFrameInfo_2ndCD.probeX1X10X20X50X100);
            nIsXProbes10_2 = this.GetProbeX(g_IQueueMomoryFrameInfo_2ndCD.probeX1X10X20X50X100_2);
            double UCH7 = 0;
            double UCH8 = 0;
            UCH7 = (double)(Vscale_20mv_ch7) * CHHv_rate200_7 * nIsXProbes10 / 255.0;
            UCH8 = (double)(Vscale_20mv_ch8) * CHHv_rate200_8 * nIsXProbes10_2 / 255.0;

            double UCH9 = 0;
            double UCH10 = 0;
            nIsXProbes10 = this.GetProbeX(g_IQueueMomoryFrameInfo_3rd.probeX1X10X20X50X100);
            nIsXProbes10_2 = this.GetProbeX(g_IQueueMomoryFrameInfo_3rd.probeX1X10X20X50X100_2);
            UCH9 = (double)(Vscale_20mv_ch9) * CHHv_rate200_9 * nIsXProbes10 / 255.0;
            UCH10 = (double)(Vscale_20mv_ch10) * CHHv_rate200_10 * nIsXProbes10_2 / 255.0;

            double UCH11 = 0;
            double UCH12 = 0;
            nIsXProbes10 = this.GetProbeX(g_IQueueMomoryFrameInfo_3rdCD.probeX1X10X20X50X100);
            nIsXProbes10_2 = this.GetProbeX(g_IQueueMomoryFrameInfo_3rdCD.probeX1X10X20X50X100_2);
            UCH11 = (double)(Vscale_20mv_ch11) * CHHv_rate200_11 * nIsXProbes10 / 255.0;
            UCH12 = (double)(Vscale_20mv_ch12) * CHHv_rate200_12 * nIsXProbes10_2 / 255.0;

            double UCH13 = 0;
            double UCH14 = 0;
            nIsXProbes10 = this.GetProbeX(g_IQueueMomoryFrameInfo_4th.probeX1X10X20X50X100);
            nIsXProbes10_2 = this.GetProbeX(g_IQueueMomoryFrameInfo_4th.probeX1X10X20X50X100_2);
            UCH13 = (double)(Vscale_20mv_ch13) * CHHv_rate200_13 * nIsXProbes10 / 255.0;
            UCH14 = (double)(Vscale_20mv_ch14) * CHHv_rate200_14 * nIsXProbes10_2 / 255.0;

            double UCH15 = 0;
            double UCH16 = 0;
            nIsXProbes10 = this.GetProbeX(g_IQueueMomoryFrameInfo_4thCD.probeX1X10X20X50X100);
            nIsXProbes10_2 = this.GetProbeX(g_IQueueMomoryFrameInfo_4thCD.probeX1X10X20X50X100_2);
            UCH15 = (double)(Vscale_20mv_ch15) * CHHv_rate200_15 * nIsXProbes10 / 255.0;
            UCH16 = (double)(Vscale_20mv_ch16) * CHHv_rate200_16 * nIsXProbes10_2 / 255.0;

            int n, m;
            int mm;

            int nJumpPoint = 1;

            int npoints = 0;
            int counttotal = 10000000;

            // Progress step size in samples, which needs at least one buffer in _IQueueScreen
            // because element 0 is read. It assumes every buffer is the size of the first. For
            // example, 10 buffers of 20000 bytes give 10 × 20000 / 200 = 1000 samples per step,
            // about 100 steps in all, since each sample takes two bytes.
            long loopprint = _IQueueScreen.Count * _IQueueScreen[0].Count / (2 * 100);
            int ncountprint = 0;
            int proid = 0;

            string textfile;
            double ddata1, ddata2;

            FileStream files = null;
            StreamWriter sw = null;

            // This value replaces the earlier one and is the row limit per output file. When a
            // file holds 1,000,000 data rows, the next sample opens the following numbered file.
            counttotal = 1000000;
            // The first file is <cache folder>\<name>_1.<sType>, so "wave" and "csv" give
            // wave_1.csv. nJumpPoint then moves to 2 for the first rollover file.
            textfile = String.Format(@"{0}\{1}_{2}.{3}", _strFilePCCache, _strUserFileNae, nJumpPoint, sType);
            nJumpPoint++;



            try
            {
                files = new FileStream(textfile, FileMode.Create, FileAccess.ReadWrite);
                sw = new StreamWriter(files);

                // Only the first file gets the model line and the column header row. Rollover
                // files contain data rows only.
                sw.WriteLine(m_model);

                // The header is built in the same order the data row is built below, so each
                // column lines up with its name.
                textfile = "chA" + sSplit + "chB";

                if (globleVariables.if4ch)
                {
                    textfile += (sSplit + "chC");
                    textfile += (sSplit + "chD");
                }

                if (globleVariables.g_OSCCascade)
                {
                    if (globleVariables.g_2ndOSC_On)
                    {
                        textfile += (sSplit + "ch5");
                        textfile += (sSplit + "ch6");
                        textfile += (sSplit + "ch7");
                        textfile += (sSplit + "ch8");
                    }
                    if (globleVariables.g_3rdOSC_On)
                    {
                        textfile += (sSplit + "ch9");
                        textfile += (sSplit + "ch10");
                        textfile += (sSplit + "ch11");
                        textfile += (sSplit + "ch12");
                    }
                    if (globleVariables.g_4thOSC_On)
                    {
                        textfile += (sSplit + "ch13");
                        textfile += (sSplit + "ch14");
                        textfile += (sSplit + "ch15");
                        textfile += (sSplit + "ch16");
                    }
                }

                sw.WriteLine(textfile);

                // Starting the counter at nJumpOver makes the first sample get written at once.
                // With nJumpOver = 2, samples 0, 3, 6 … are written. The counter is not reset
                // between buffers, so the spacing continues across buffer boundaries.
                int nJumpCount = nJumpOver;
                nJumpCount = this.nJumpOver;



                // Index m is also used on the CD and cascade buffer lists. Each list whose flag is
                // set must hold at least as many buffers as _IQueueScreen.
                for (m = 0; m < _IQueueScreen.Count; m++)
                {
                    List<byte> lstch1 = _IQueueScreen[m];
                    List<byte> lstch2 = null;
                    List<byte> lstch3 = null;
                    List<byte> lstch4 = null;

                    List<byte> lstch5 = null;
                    List<byte> lstch6 = null;
                    List<byte> lstch7 = null;
                    List<byte> lstch8 = null;

                    // Bytes come in interleaved pairs after g_pBufferIndex, the first for one
                    // channel and the next for the other. With 20000 bytes and an offset of 16, mm
                    // = 9992, and the last sample reads bytes 19998 and 19999. An odd trailing
                    // byte is dropped by the integer division.
                    mm = (lstch1.Count - globleVariables.g_pBufferIndex) / (2);
                    if (globleVariables.if4ch)
                    {
                        lstch2 = _IQueueScreenCD[m];
                    }
                    if (globleVariables.g_OSCCascade)
                    {
                        if (globleVariables.g_2ndOSC_On)
                        {
                            lstch3 = _IQueueScreen_2nd[m];
                            lstch4 = _IQueueScreen_2ndCD[m];
                        }
                        if (globleVariables.g_3rdOSC_On)
                        {
                            lstch5 = _IQueueScreen_3rd[m];
                            lstch6 = _IQueueScreen_3rdCD[m];
                        }
                        if (globleVariables.g_4thOSC_On)
                        {
                            lstch7 = _IQueueScreen_4th[m];
                            lstch8 = _IQueueScreen_4thCD[m];
                        }
                    }

                    // Only the first buffer skips m_HeadScardNum leading samples. If that value is
                    // at least mm, the first buffer writes nothing.
                    int nt320 = 0;
                    if (m == 0)
                    {
                        nt320 = m_HeadScardNum;
                    }

                    for (n = nt320; n < mm; n++)
                    {
                        // ncountprint counts every sample, including decimated ones, so progress
                        // follows samples read rather than rows written.
                        if (ncountprint >= loopprint)
                        {
                            ncountprint = 0;
                            proid++;
                            ProgressBarrw(proid);
                        }

                        if (nJumpCount < nJumpOver) nJumpCount++;
                        else
                        {
                            // On rollover the current writer is closed and the next numbered file
                            // is opened. npoints then restarts at 0, so every file holds at most
                            // counttotal rows.
                            if (npoints >= counttotal)
                            {
                                sw.Close();
                                files.Dispose();

                                textfile = String.Format(@"{0}\{1}_{2}.{3}", _strFilePCCache, _strUserFileNae, nJumpPoint, sType);
                                nJumpPoint++;
                                npoints = 0;

                                files = new FileStream(textfile, FileMode.Create, FileAccess.ReadWrite);
                                sw = new StreamWriter(files);

                            }
                            npoints++;
                            nJumpCount = 0;

                            // The raw byte minus the channel's zero level, times its factor, gives
                            // the value. When the channel is marked as a current probe, the result
                            // is then passed through that channel's conversion.
                            ddata1 = (lstch1[2 * n + globleVariables.g_pBufferIndex] - Vbiaszero200) * uch1;
                            if (m_IsCurrentProbeschA) ddata1 = this.CurrentProbesFunchA(ddata1);

                            ddata2 = (lstch1[2 * n + globleVariables.g_pBufferIndex + 1] - Vbiaszero200_2) * uch2;
                            if (m_IsCurrentProbeschB) ddata2 = this.CurrentProbesFunchB(ddata2);

                            // Each value is written with three decimals. Placeholder {2} is the
                            // separator, so a row starts as "3.529,-0.490" when sSplit is a comma.
                            textfile = String.Format("{0:0.000}{2}{1:0.000}", ddata1, ddata2, sSplit);

                            if (globleVariables.if4ch)
                            {
                                ddata1 = (lstch2[2 * n + globleVariables.g_pBufferIndex] - Vbiaszero200_3) * UCH3;
                                if (m_IsCurrentProbeschC) ddata1 = this.CurrentProbesFunchC(ddata1);

                                ddata2 = (lstch2[2 * n + globleVariables.g_pBufferIndex + 1] - Vbiaszero200_4) * UCH4;
                                if (m_IsCurrentProbeschD) ddata2 = this.CurrentProbesFunchD(ddata2);
                                // Each appended pair starts with a separator, so a row with all
                                // groups enabled has exactly as many fields as the header.
                                textfile += String.Format("{2}{0:0.000}{2}{1:0.000}", ddata1, ddata2, sSplit);
                            }

                            if (globleVariables.g_OSCCascade)
                            {

                                if (globleVariables.g_2ndOSC_On)
                                {
                                    // Cascaded units use g_pBufferIndexCascade as their byte
                                    // offset instead of g_pBufferIndex. Their sample count still
                                    // comes from mm of the main buffer, so their buffers must be
                                    // at least that long.
                                    ddata1 = (lstch3[2 * n + globleVariables.g_pBufferIndexCascade] - Vbiaszero200_5) * UCH5;
                                    if (m_IsCurrentProbesch5) ddata1 = this.CurrentProbesFunch5(ddata1);

                                    ddata2 = (lstch3[2 * n + globleVariables.g_pBufferIndexCascade + 1] - Vbiaszero200_6) * UCH6;
                                    if (m_IsCurrentProbesch6) ddata2 = this.CurrentProbesFunch6(ddata2);
                                    textfile += String.Format("{2}{0:0.000}{2}{1:0.000}", ddata1, ddata2, sSplit);

                                    ddata1 = (lstch4[2 * n + globleVariables.g_pBufferIndexCascade] - Vbiaszero200_7) * UCH7;
                                    if (m_IsCurrentProbesch7) ddata1 = this.CurrentProbesFunch7(ddata1);

                                    ddata2 = (lstch4[2 * n + globleVariables.g_pBufferIndexCascade + 1] - Vbiaszero200_8) * UCH8;
                                    if (m_IsCurrentProbesch8) ddata2 = this.CurrentProbesFunch8(ddata2);
                                    textfile += String.Format("{2}{0:0.000}{2}{1:0.000}", ddata1, ddata2, sSplit);
                                }

                                if (globleVariables.g_3rdOSC_On)
                                {
                                    ddata1 = (lstch5[2 * n + globleVariables.g_pBufferIndexCascade] - Vbiaszero200_9) * UCH9;
                                    if (m_IsCurrentProbesch9) ddata1 = this.CurrentProbesFunch9(ddata1);

                                    ddata2 = (lstch5[2 * n + globleVariables.g_pBufferIndexCascade + 1] - Vbiaszero200_10) * UCH10;
                                    if (m_IsCurrentProbesch10) ddata2 = this.CurrentProbesFunch10(ddata2);
                                    textfile += String.Format("{2}{0:0.000}{2}{1:0.000}", ddata1, ddata2, sSplit);

                                    ddata1 = (lstch6[2 * n + globleVariables.g_pBufferIndexCascade] - Vbiaszero200_11) * UCH11;
                                    if (m_IsCurrentProbesch11) ddata1 = this.CurrentProbesFunch11(ddata1);

                                    ddata2 = (lstch6[2 * n + globleVariables.g_pBufferIndexCascade + 1] - Vbiaszero200_12) * UCH12;
                                    if (m_IsCurrentProbesch12) ddata2 = this.CurrentProbesFunch12(ddata2);
                                    textfile += String.Format("{2}{0:0.000}{2}{1:0.000}", ddata1, ddata2, sSplit);
                                }

                                if (globleVariables.g_4thOSC_On)
                                {
                                    ddata1 = (lstch7[2 * n + globleVariables.g_pBufferIndexCascade] - Vbiaszero200_13) * UCH13;
                                    if (m_IsCurrentProbesch13) ddata1 = this.CurrentProbesFunch13(ddata1);

                                    ddata2 = (lstch7[2 * n + globleVariables.g_pBufferIndexCascade + 1] - Vbiaszero200_14) * UCH14;
                                    if (m_IsCurrentProbesch14) ddata2 = this.CurrentProbesFunch14(ddata2);
                                    textfile += String.Format("{2}{0:0.000}{2}{1:0.000}", ddata1, ddata2, sSplit);

                                    ddata1 = (lstch8[2 * n + globleVariables.g_pBufferIndexCascade] - Vbiaszero200_15) * UCH15;
                                    if (m_IsCurrentProbesch15) ddata1 = this.CurrentProbesFunch15(ddata1);

                                    ddata2 = (lstch8[2 * n + globleVariables.g_pBufferIndexCascade + 1] - Vbiaszero200_16) * UCH16;
                                    if (m_IsCurrentProbesch16) ddata2 = this.CurrentProbesFunch16(ddata2);
                                    textfile += String.Format("{2}{0:0.000}{2}{1:0.000}", ddata1, ddata2, sSplit);
                                }
                            }

                            sw.WriteLine(textfile);
                        }
                        ncountprint++;
                    }
                }
                // Progress is forced to 100 whatever step count the loop reached.
                ProgressBarrw(100);

                // Closing the StreamWriter flushes buffered rows. Without it the final rows of the
                // last file could be lost.
                sw.Close();

                files.Close();
                files.Dispose();

            }
            catch (Exception e)
            {
                // Any exception while writing, including an index past the end of a channel
                // buffer, ends the export here after the message is shown.
                Mbox(e.Message, "");

                try
                {
                    // The open file is closed first, or it keeps the folder from being deleted.
                    if (sw != null) sw.Close();
                    if (files != null) files.Close();
                    // The whole _strFilePCCache folder is deleted recursively, which takes every
                    // numbered file already written along with anything else in it. Errors during
                    // this cleanup are ignored by the empty catch.
                    Directory.Delete(_strFilePCCache, true);
                }
                catch (Exception)
                {
                }
            }

        }


        //投影波形幅值和偏置初始值
        private void GetConfigInfoParams(ref PCCATCHINFO_HW_SETTINGS QueueMomoryFrameInfo, ref PCCATCHINFO_ZEROSCALE QueueMomoryVbias,
                                         ref double scale1, ref double cur1, ref double vbz1,
                                         ref double scale2, ref double cur2, ref double vbz2)
        {
            // The knob index selects a range. The scale is that range's step times 10 (case 3
            // gives 0.2 × 10 = 2). The rate and zero level come from the calibration table entries
            // for that range. Any index outside 0–6 leaves all three values as the caller passed
            // them.
            switch (QueueMomoryFrameInfo.KnobVoltageSelect)
            {
                case 0:
                    cur1 = QueueMomoryVbias.Vscale_2v_ch0;
                    scale1 = 2.0 * 10;
                    //数据的偏置位置
                    vbz1 = QueueMomoryVbias.VbiasZero02v;
                    break;
                case 1:
                    cur1 = QueueMomoryVbias.Vscale_1v_ch0;
                    scale1 = 1.0 * 10;
                    vbz1 = QueueMomoryVbias.VbiasZero01v;
                    break;
                case 2:
                    cur1 = QueueMomoryVbias.Vscale_500mv_ch0;
                    scale1 = 0.5 * 10;
                    vbz1 = QueueMomoryVbias.VbiasZero0500mv;
                    break;
                case 3:
                    cur1 = QueueMomoryVbias.Vscale_200mv_ch0;
                    scale1 = 0.2 * 10;
                    vbz1 = QueueMomoryVbias.VbiasZero0200mv;
                    break;
                case 4:
                    cur1 = QueueMomoryVbias.Vscale_100mv_ch0;
                    scale1 = 0.1 * 10;
                    vbz1 = QueueMomoryVbias.VbiasZero0100mv;
                    break;
                case 5:
                    cur1 = QueueMomoryVbias.Vscale_50mv_ch0;
                    scale1 = 0.05 * 10;
                    vbz1 = QueueMomoryVbias.VbiasZero050mv;
                    break;
                case 6:
                    cur1 = QueueMomoryVbias.Vscale_20mv_ch0;
                    scale1 = 0.02 * 10;
                    vbz1 = QueueMomoryVbias.VbiasZero020mv;
                    break;
                default:
                    break;
            }


            // Same mapping for the pair's second channel, using its own knob index and the
            // second-channel table entries. The two channels can therefore sit on different
            // ranges.
            switch (QueueMomoryFrameInfo.KnobVoltageSelect2)
            {
                case 0:
                    cur2 = QueueMomoryVbias.Vscale_2v_ch1;
                    scale2 = 2.0 * 10;
                    vbz2 = QueueMomoryVbias.VbiasZero12v;
                    break;
                case 1:
                    cur2 = QueueMomoryVbias.Vscale_1v_ch1;
                    scale2 = 1.0 * 10;
                    vbz2 = QueueMomoryVbias.VbiasZero11v;
                    break;
                case 2:
                    cur2 = QueueMomoryVbias.Vscale_500mv_ch1;
                    scale2 = 0.5 * 10;
                    vbz2 = QueueMomoryVbias.VbiasZero1500mv;
                    break;
                case 3:
                    cur2 = QueueMomoryVbias.Vscale_200mv_ch1;
                    scale2 = 0.2 * 10;
                    vbz2 = QueueMomoryVbias.VbiasZero1200mv;
                    break;
                case 4:
                    cur2 = QueueMomoryVbias.Vscale_100mv_ch1;
                    scale2 = 0.1 * 10;
                    vbz2 = QueueMomoryVbias.VbiasZero1100mv;
                    break;
                case 5:
                    cur2 = QueueMomoryVbias.Vscale_50mv_ch1;
                    scale2 = 0.05 * 10;
                    vbz2 = QueueMomoryVbias.VbiasZero150mv;
                    break;
                case 6:
                    cur2 = QueueMomoryVbias.Vscale_20mv_ch1;
                    scale2 = 0.02 * 10;
                    vbz2 = QueueMomoryVbias.VbiasZero120mv;
                    break;
                default:
                    break;
            }

        }

        //批量模式读取文件，获取子节点，构造树结构
        private bool GetMultiNode(String path, string folderName)
        {
            // A missing folder returns before the tree, m_BatchBrowseDir or the file list are
            // touched.
            if (!Directory.Exists(path))
            {
                return false;
            }
            DirectoryInfo fdir = new DirectoryInfo(path);
            // Only immediate subfolders are scanned. Files placed directly in the chosen folder
            // are never collected.
            this.m_BatchBrowseDir = fdir.GetDirectories();
            int nfolder = m_BatchBrowseDir.Length;


            // The tree is rebuilt from scratch with the chosen folder's name as its single root
            // node.
            this.treeViewBatchLoad.Nodes.Clear();
            TreeNode TNode = this.treeViewBatchLoad.Nodes.Add(folderName);
            TreeNode SubNode = null;

            String subTreeName;
            this.m_FileFullNameList.Clear();
            // A folder with no subfolders returns false once the tree and the file list of an
            // earlier browse are cleared, so no file of that browse is converted.
            if (nfolder == 0) return false;


            for (int n = 0; n < nfolder; n++)
            {
                SubNode = TNode.Nodes.Add(m_BatchBrowseDir[n].Name);
                // Every matching full path in the subfolder is appended to m_FileFullNameList, but
                // only the last matching name comes back. A subfolder with three matching files
                // therefore shows one child node while adding three list entries.
                subTreeName = TraversePCcacheFileInFolder(m_BatchBrowseDir[n].GetFiles());
                // An empty string means no matching file, so the subfolder node is left without
                // children.
                if (subTreeName != "")
                {
                    SubNode.Nodes.Add(subTreeName);
                }
            }
            TNode.Expand();//树视图节点的设置
            return true;
        }

        //根据输入的PCcache文件名，获得文件的所有信息：文件据对路径信息和文件名信息
        private string TraversePCcacheFileInFolder(FileInfo[] fileinfoInFolder)
        {
            string fullNamePath = "";
            string nameInfo = "";

            for (int n = 0; n < fileinfoInFolder.Length; n++)
            {
                // The extension test is an exact, case-sensitive string comparison, so an
                // extension in different letter case is not collected.
                if (fileinfoInFolder[n].Extension == ".OSCF4_PCCache")
                {
                    fullNamePath = fileinfoInFolder[n].FullName;
                    m_FileFullNameList.Add(fullNamePath);
                    nameInfo = fileinfoInFolder[n].Name;
                }
            }
            // Returns the name of the last matching file in array order, or "" when none matched.
            return nameInfo;
        }


        //批量模式下打开文件
        private void butt_BatchBrowse_Click(object sender, EventArgs e)
        {
            // The extension text is captured at browse time, so later edits to the box take effect
            // on the next browse.
            m_FileExtension = this.textBoxExtension.Text;

            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.RootFolder = Environment.SpecialFolder.MyComputer;
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                string path = fbd.SelectedPath;
                string folderName = new DirectoryInfo(path).Name;

                // Stored as soon as a folder is chosen, whether or not it holds any matching
                // files.
                m_LastFolderPath = path;

                this.GetMultiNode(path, folderName);
                // This is updated even when GetMultiNode returns false. For a folder that does not
                // exist it returns before reading it, so the counts can reflect an earlier browse,
                // and m_BatchBrowseDir is null if no folder has been read yet.
                this.labelFoldCNTvalue.Text = this.m_BatchBrowseDir.Length.ToString();
                this.labelFileCNTvalue.Text = this.m_FileFullNameList.Count.ToString();
            }

            this.treeViewBatchLoad.Refresh();
            // This check also runs after the dialog is cancelled. A cancel with no earlier result
            // shows the message, while a cancel after a successful browse keeps the earlier list
            // and leaves the button enabled.
            if (this.m_FileFullNameList.Count > 0)
            {
                this.buttonBatchTransform.Enabled = true;
                this.progressBatch.Visible = true;
                // The batch progress bar counts files, one unit for each entry in the list.
                this.progressBatch.Maximum = this.m_FileFullNameList.Count;
            }
            else
            {
                this.buttonBatchTransform.Enabled = false;
                MessageBox.Show("该目录下没有合适的波形文件");
            }
        }

        private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tab 0 shows the single-export button. Tab 1 shows the batch button and progress bar.
            // Other indices leave visibility unchanged.
            if (this.tabControl2.SelectedIndex == 0)
            {
                this.butOutput.Visible = true;
                this.buttonBatchTransform.Visible = false;
                this.progressBatch.Visible = false;

            }
            else if (this.tabControl2.SelectedIndex == 1)
            {
                this.butOutput.Visible = false;
                this.buttonBatchTransform.Visible = true;
                this.progressBatch.Visible = true;
            }
        }

        private void radioPathEXE_CheckedChanged(object sender, EventArgs e)
        {
            bool eChecked = this.radioPathEXE.Checked;

            // The browse button is shown only while the custom-path option is active. Unchecking
            // this option keeps the previous m_OutFolderPath until a folder is browsed.
            this.butOutPathBrowse.Visible = !eChecked;

            if (eChecked)
            {
                // Output goes to the folder of the running executable.
                m_OutFolderPath = Application.StartupPath;
                this.textBoxOutPath.Text = m_OutFolderPath;

            }

        }

        private void radioPathCustom_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void butOutPathBrowse_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.RootFolder = Environment.SpecialFolder.MyComputer;
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                string path = fbd.SelectedPath;
                string folderName = new DirectoryInfo(path).Name;
                // The chosen folder becomes the output path and is echoed in the text box.
                m_OutFolderPath = path;
                this.textBoxOutPath.Text = m_OutFolderPath;
            }

        }

        private void radioNameAsDateTime_CheckedChanged(object sender, EventArgs e)
        {
            // Set on every checked-state change of this button, without testing Checked.
            this.m_OutFileNameType = 0;
        }

        private void radioFollowSourceFileName_CheckedChanged(object sender, EventArgs e)
        {
            // Set on every checked-state change of this button, without testing Checked.
            this.m_OutFileNameType = 1;
        }

        private void buttonBatchTransform_Click(object sender, EventArgs e)
        {
            // A batch run needs at least one collected file path from a previous folder browse.
            if (m_FileFullNameList.Count < 1)
            {
                MessageBox.Show("No input files to transform.");
                return;
            }


            // The batch flag and the run flag are both set before progress is reset to 0 and
            // ProgressBatchDeleVersion is called with 0.
            this.m_ifBatchTrans = true;

            bOutPutRun = true;
            ProgressBarrw(0);

            this.ProgressBatchDeleVersion(0);
        }

        private void radioFolderFile_CheckedChanged(object sender, EventArgs e)
        {
            // Output layout choice 0, set on every checked-state change of this button.
            m_FolderFileType = 0;
        }

        private void radioOnlyFile_CheckedChanged(object sender, EventArgs e)
        {
            // Output layout choice 1, set on every checked-state change of this button.
            m_FolderFileType = 1;
        }

        private void buttonOpenPath_Click(object sender, EventArgs e)
        {
            // Opens the output folder through the shell. It needs m_OutFolderPath to have been set
            // by the executable-path option or by the output browse.
            System.Diagnostics.Process.Start(m_OutFolderPath);
        }


        private void textBoxHeadScard_TextChanged(object sender, EventArgs e)
        {
            // When parsing fails, TryParse sets the field to 0, so empty or non-numeric text means
            // no leading samples are skipped. Negative numbers are stored as typed.
            int.TryParse(this.textBoxHeadScard.Text.Trim(), out m_HeadScardNum);
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit dispose, not during
            // finalization. The base class then releases the form itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
