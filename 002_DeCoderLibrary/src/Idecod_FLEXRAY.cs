/*
 * Decodes frames from a captured signal that has been split into pulses, where each pulse has a
 * level (data), a sample span (dis_s to dis_e) and a length (count). In two-line mode,
 * IdeodChannelsUnionAction first merges lines A and B into one extra digital line.
 * IdecodChannelsSubsection_Alignment builds a histogram of pulse lengths, derives a base number of
 * samples per bit, and snaps each pulse to a whole bit count, setting the part's amend flag.
 * _ExecuteDecod then picks the part for the configured mode and, only when that flag is set,
 * searches it for frame starts and reads header fields into a result on the shared bus result.
 * IdecodChannelsSubsectionToScreenPixelAgreement later maps each decoded field's sample range to
 * screen x positions.
 */
using System;
using System.Collections.Generic;
using System.IO;                                           //文件流


using System.Runtime.Remoting.Activation;
using System.CodeDom.Compiler;
using System.Reflection.Emit;

//解码接口.

namespace DeCoderLibrary
{
    /// <summary>
    /// Histogram, baskets and flags are instance fields shared by the alignment steps and reset at
    /// the start of each alignment, so one part's alignment overwrites the state left by the
    /// previous part.
    /// </summary>
    public class Idecod_FLEXRAY:Idecod_Process
    {
        //数字化总和通道联合标志      true : Yes  flase : No
        private bool Idecod_FLEXRAY_bUnionActionSuccessful = true;
        //未处理的键值对
        private bool bUntreatedKeyVals;
        /// <summary>
        /// Histogram of the current part's pulse lengths, one entry per distinct width.
        /// FunInlineBitWidth fills it and each alignment clears it before use.
        /// </summary>
        private List<KeyValuePair<int, int>> UntreatedKeyVals = new List<KeyValuePair<int, int>>();   //<出现次数,bit宽>
        /// <summary>
        /// Histogram entries that passed FunInlineFilter, sorted by occurrences with the highest
        /// first. FunInlineBasket reads it by index, so it must be filled before any basket step.
        /// </summary>
        public List<KeyValuePair<int, int>> KeyVals = new List<KeyValuePair<int, int>>();             //<出现次数,位宽>
        //最终提取的可靠键值对
        private bool bKeyVals;
        /// <summary>
        /// FunInlineFilter keeps only widths strictly above this value, so widths of 4 samples or
        /// fewer never take part in base estimation.
        /// </summary>
        private int Idecod_FLEXRAY_FilterBitMinWidth = 4;                                //过滤单通道数据滤波时位宽基准点
        /// <summary>
        /// FunInlineFilter removes any histogram entry whose occurrence count is at most this
        /// value.
        /// </summary>
        private int Idecod_FLEXRAY_FilterLeastAppear;                                    //过滤单通道数据滤波时通道滤波出现次数波峰基准点

        //将bit位宽划归到各存储篮
        private Idecod_BUSBaskets Idecod_FLEXRAYBaskets = new Idecod_BUSBaskets();

        //总和通道
        public override void IdeodChannelsUnionAction()
        {
            // Reset first so that an earlier failed call does not block a later decode. Every
            // input check below that fails clears it again.
            Idecod_FLEXRAY_bUnionActionSuccessful = true;

            if (IdecodChannelsToDigitalIsNull())
            {
                Idecod_FLEXRAY_bUnionActionSuccessful = false;
                return;
            }
            if (IdecodChannelsUnionGlobleIdecodParamsIsNull())
            {
                Idecod_FLEXRAY_bUnionActionSuccessful = false;
                return;
            }
            FLEXRAYParam f_MyParam = IdecodChannelsUnion.UnionGlobleIdecodParams.IdecodParams_FLEXRAYParam;
            // Only two-line mode merges. In single-line mode the method returns with the flag
            // still true, and _ExecuteDecod does not read the flag in that mode.
            if (0x02 != f_MyParam.SdLine)//1:单线 2:双线
                return;

            int n_nChAddr = -1;
            int n_nChBddr = -1;
            // Each lookup returns an index into IdecodChannelsToDigital_ChannelsDigital, or -1
            // when that line is absent. Both lines are required.
            n_nChAddr = IdecodChannelsToDigitalGetDigitalChannel(IdecodChannelName.chA);
            n_nChBddr = IdecodChannelsToDigitalGetDigitalChannel(IdecodChannelName.chB);
            if (-1 == n_nChAddr || -1 == n_nChBddr)
            {
                Idecod_FLEXRAY_bUnionActionSuccessful = false;
                return;
            }

            IdecodChannelsToDigitalClass f_CTDLine_chA = IdecodChannelsToDigital.IdecodChannelsToDigital_ChannelsDigital[n_nChAddr];
            IdecodChannelsToDigitalClass f_CTDLine_chB = IdecodChannelsToDigital.IdecodChannelsToDigital_ChannelsDigital[n_nChBddr];
            // An empty line cannot be merged. The next check also requires equal sample counts,
            // because the loop below compares the two lines index by index.
            if ((f_CTDLine_chA.Idecodchannel.IdecodChannel_ListDatas.Count <= 0) || (f_CTDLine_chB.Idecodchannel.IdecodChannel_ListDatas.Count <= 0))
            {
                Idecod_FLEXRAY_bUnionActionSuccessful = false;
                return;
            }
            if (f_CTDLine_chA.Idecodchannel.IdecodChannel_ListDatas.Count != f_CTDLine_chB.Idecodchannel.IdecodChannel_ListDatas.Count)
            {
                Idecod_FLEXRAY_bUnionActionSuccessful = false;
                return;
            }

            // The merged line copies its threshold and its max/min range from line A, so any later
            // step that reads these values sees line A's values.
            IdecodChannelsToDigitalClass f_CTDLine_new = new IdecodChannelsToDigitalClass();
            f_CTDLine_new.bthreshold = f_CTDLine_chA.bthreshold;
            // Marked Analog and given the name chAchB_Analog_Union. _ExecuteDecod finds the part
            // for two-line decoding by this name.
            f_CTDLine_new.Idecodchannel.IdecodChannelsNoodle_Type = IdecodChannelType.Analog;
            f_CTDLine_new.Idecodchannel.IdecodChannel_Name = IdecodChannelName.chAchB_Analog_Union;

            f_CTDLine_new.Idecodchannel.IdecodChannel_nMax = f_CTDLine_chA.Idecodchannel.IdecodChannel_nMax;
            f_CTDLine_new.Idecodchannel.IdecodChannel_nMin = f_CTDLine_chA.Idecodchannel.IdecodChannel_nMin;

            int n_Count = 0;
            n_Count = f_CTDLine_chA.Idecodchannel.IdecodChannel_ListDatas.Count;
            List<byte> n_data_line_new = new List<byte>();
            f_CTDLine_new.Idecodchannel.IdecodChannel_ListDatas.Clear();

            // A sample is 1 only where A is 1 and B is 0. The pairs (A, B) = (1, 1), (0, 0) and
            // (0, 1) all give 0.
            for (int n_i = 0; n_i < n_Count; n_i++)
            {
                if ((1 == f_CTDLine_chA.Idecodchannel.IdecodChannel_ListDatas[n_i]) && (0 == f_CTDLine_chB.Idecodchannel.IdecodChannel_ListDatas[n_i]))
                {
                    f_CTDLine_new.Idecodchannel.IdecodChannel_ListDatas.Add(1);
                }
                else
                {
                    f_CTDLine_new.Idecodchannel.IdecodChannel_ListDatas.Add(0);
                }
            }

            // Added at the end of the shared digital channel list, so the indexes already found
            // for A and B stay valid.
            IdecodChannelsToDigital.IdecodChannelsToDigital_ChannelsDigital.Add(f_CTDLine_new);
        }
        /// <summary>
        /// Counts how often each pulse length occurs. The first time a length is seen it gets a
        /// count of 1, and each repeat replaces its pair with the count plus one. For lengths 10,
        /// 10, 20, 10 the list ends as (3, 10), (1, 20). The caller must clear UntreatedKeyVals
        /// first, or counts carry over from the previous part.
        /// </summary>
        private void FunInlineBitWidth(List<IdecodChannelsSubsectionCompr> _Compr)
        {
            int datbw = 0;
            int ch = 0;
            int n_Count = _Compr.Count;
            int valK = -1;
            for (int n_i = 0; n_i < n_Count; n_i++)
            {
                ch = 0;
                datbw = _Compr[n_i].count;
                // Linear search by width, so the work grows with the number of pulses times the
                // number of distinct widths.
                valK = UntreatedKeyVals.FindIndex(x => x.Value == datbw);
                if (-1 == valK)
                {
                    ch = 1;
                    UntreatedKeyVals.Add(new KeyValuePair<int, int>(ch, datbw));
                }
                else
                {
                    datbw = UntreatedKeyVals[valK].Value;
                    ch = UntreatedKeyVals[valK].Key + 1;
                    // KeyValuePair cannot be changed in place, so the entry is replaced by a new
                    // pair with the raised count.
                    UntreatedKeyVals[valK] = new KeyValuePair<int, int>(ch, datbw);
                }
            }
            if (UntreatedKeyVals.Count <= 0)
                return;
            // Sorted by occurrences, highest first. List.Sort is not stable, so widths with equal
            // counts may come out in any order.
            UntreatedKeyVals.Sort((x, y) => y.Key.CompareTo(x.Key));
            // Set only when at least one width was counted. Alignment checks this flag before it
            // runs the filter step.
            bUntreatedKeyVals = true;
        }
        /// <summary>
        /// Collects into _Basket every width among the first _nKeyValsCnt entries of KeyVals whose
        /// ratio to nBasenumber lies within the shared bit tolerance of _nMultipleNumber, and
        /// returns the sum of those widths. With a base of 10 and a multiple of 2, a width of 21
        /// gives 2.1 and is taken when 2.1 is within the tolerance of 2. The basket is cleared
        /// first, so each call rebuilds it from scratch.
        /// </summary>
        private float FunInlineBasket(float nBasenumber, int _nKeyValsCnt, float _nMultipleNumber, Idecod_BUSBasket _Basket)
        {
            _Basket.Idecod_BUSBasketInit();
            int n_nCnt = 0;
            n_nCnt = _nKeyValsCnt;
            float upbaseline = 0.0f;
            // Upper edge of the accepted ratio window. The clamp below caps it at float.MaxValue.
            upbaseline = _nMultipleNumber + IdecodChannelsSubsection_Alignment_Glitch.IdecodChannelsSubsection_Alignment_Glitch_nP_BitTolerance;
            if (upbaseline >= float.MaxValue)
                upbaseline = float.MaxValue;
            float lowbaseline = 0.0f;
            lowbaseline = _nMultipleNumber - IdecodChannelsSubsection_Alignment_Glitch.IdecodChannelsSubsection_Alignment_Glitch_nP_BitTolerance;
            // A negative lower edge is raised to 0, since the ratio of two positive widths cannot
            // be negative.
            if (lowbaseline <= 0.0f)
                lowbaseline = 0.0f;
            float Addr = 0.0f;
            int now = 0;
            float nextnow = 0.0f;
            for (int n_iplus = 0; n_iplus < n_nCnt; n_iplus++)
            {
                now = KeyVals[n_iplus].Value;
                nextnow = now * 1.0f / nBasenumber;
                // Both edges are inclusive. If the tolerance is 0.5 or more, one width can fit two
                // neighbouring multiples and be pushed into two baskets.
                if (nextnow >= lowbaseline && nextnow <= upbaseline)
                {
                    _Basket.PushBUSBasketVal(now);
                    Addr = Addr + now;
                }
            }
            // FunInlineFilter divides this sum by the basket's entry count to get the mean width
            // for the one-bit basket.
            return Addr;
        }
        /// <summary>
        /// Replaces the base width with the smaller of two frequent widths when the larger one is
        /// close to a whole multiple of it. Both widths must occur at least 5 times, and the ratio
        /// of larger to smaller must lie within 0.25 of an integer from 2 to 9. Widths 20 and 10
        /// give 2.0, inside [1.75, 2.25], so the base becomes 10. Widths 25 and 10 give 2.5, which
        /// matches no window, so the base is left as it was.
        /// </summary>
        private void FunInlineBasketCorrectTheRealBitWidth(KeyValuePair<int, int> KV_0, KeyValuePair<int, int> KV_1, ref float nBaseNumber)
        {
            if ((KV_0.Key >= 5) && (KV_1.Key >= 5))
            {
                float less = 0.25f;
                float n1 = 0.0f;
                float n2 = 0.0f;
                float n_mulitp = 0;
                bool TrueIsF_falseIsB = true;//true:KV_0.Value>=KV_1.Value  false:KV_0.Value<KV_1.Value
                // The ratio is always the larger width over the smaller one, so it is at least 1
                // and can be compared with the integer multiples below.
                if (KV_0.Value >= KV_1.Value)
                {
                    n_mulitp = KV_0.Value * 1.0f / KV_1.Value;
                    TrueIsF_falseIsB = true;
                }
                else
                {
                    n_mulitp = KV_1.Value * 1.0f / KV_0.Value;
                    TrueIsF_falseIsB = false;
                }
                // The windows of plus or minus 0.25 around consecutive integers do not overlap, so
                // at most one multiple can match, and the loop stops there.
                for (int n_i = 2; n_i < 10; n_i++)
                {
                    n1 = n_i - less;
                    n2 = n_i + less;
                    if (n_mulitp >= n1 && n_mulitp <= n2)
                    {
                        if (TrueIsF_falseIsB)
                            nBaseNumber = KV_1.Value;
                        else
                            nBaseNumber = KV_0.Value;

                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Turns the raw histogram into KeyVals and then fills the shared base width, the ten
        /// multiple baskets and Basket_X that Amend uses. It keeps widths above the minimum, drops
        /// rarely seen ones, picks a base, refines the base by averaging, and then places every
        /// kept width into a basket by its ratio to that base. KeyVals must be empty on entry
        /// because entries are appended to it.
        /// </summary>
        private void FunInlineFilter(List<KeyValuePair<int, int>> _pKeyVals)
        {
            int n_nCnt = 0;
            n_nCnt = _pKeyVals.Count;
            for (int n_i = 0; n_i < n_nCnt; n_i++)//进行滤波,小于既定宽度的滤波掉
            {
                // The test is strictly greater than, so a width equal to the minimum is dropped as
                // well.
                if (_pKeyVals[n_i].Value > Idecod_FLEXRAY_FilterBitMinWidth)
                    KeyVals.Add(new KeyValuePair<int, int>(_pKeyVals[n_i].Key, _pKeyVals[n_i].Value));
            }
            n_nCnt = KeyVals.Count;
            if (n_nCnt <= 0)
                return;
            // Walks backwards so that removing an entry does not shift entries not yet checked.
            // Remove takes the first equal pair, and widths are unique in the histogram, so it
            // removes the entry at n_i.
            for (int n_i = (n_nCnt - 1); n_i >= 0; n_i--)
            {
                if (KeyVals[n_i].Key <= Idecod_FLEXRAY_FilterLeastAppear)
                    KeyVals.Remove(KeyVals[n_i]);
            }
            n_nCnt = KeyVals.Count;
            if (n_nCnt <= 0)
                return;
            // Sorted again by occurrences, highest first, so KeyVals[0] is the most common width
            // and becomes the first guess for the base.
            KeyVals.Sort((x, y) => y.Key.CompareTo(x.Key));

            float NowVal = 0.0f;
            float nBase = 0.0f;

            //仅作二值比较.
            nBase = KeyVals[0].Value;
            // With a single width there is nothing to compare, and the most common width stays the
            // base.
            if (KeyVals.Count >= 2)
            {
                //取出出现次数大于等于3的位宽,按位宽排序后取最小的两个比较
                List<KeyValuePair<int, int>> KeyValsNew = new List<KeyValuePair<int, int>>();
                for (int n_i = 0; n_i < n_nCnt; n_i++)
                {
                    // Only widths seen at least 3 times are candidates for the comparison. The
                    // correction itself also requires at least 5 occurrences.
                    if (KeyVals[n_i].Key >= 3)
                        KeyValsNew.Add(new KeyValuePair<int, int>(KeyVals[n_i].Key, KeyVals[n_i].Value));
                }
                // Sorted by width, smallest first, so KV_1 gets the smallest candidate and KV_0
                // the second smallest. Example: if width 20 appears 12 times and width 10 appears
                // 6 times, the first guess is 20, and the correction lowers it to 10 because 20 /
                // 10 is 2.
                KeyValsNew.Sort((x, y) => x.Value.CompareTo(y.Value));           //(key:次数,value:位宽)
                if (KeyValsNew.Count >= 2)
                {
                    KeyValuePair<int, int> KV_0 = KeyValsNew[1];//位宽大
                    KeyValuePair<int, int> KV_1 = KeyValsNew[0];//位宽小
                    FunInlineBasketCorrectTheRealBitWidth(KV_0, KV_1, ref nBase);
                }
            }

            //装筐
            NowVal = FunInlineBasket(nBase, n_nCnt, 1.0f, Idecod_FLEXRAYBaskets.Basket_1);
            // Basket_1 holds widths close to one bit, and their mean replaces the base: widths 10
            // and 11 sum to 21 and give 10.5. nBasenumber is set only here, so when Basket_1 is
            // empty the shared base keeps the value Idecod_BUSBasketInit left and Basket_2 stays
            // unfilled.
            if (Idecod_FLEXRAYBaskets.Basket_1.Basket.Count > 0)
            {
                nBase = NowVal / Idecod_FLEXRAYBaskets.Basket_1.Basket.Count;
                Idecod_FLEXRAYBaskets.nBasenumber = nBase;
                //basekt_2不进入则 nBase == basket_1.nBasenumber;
                NowVal = FunInlineBasket(nBase, n_nCnt, 2.0f, Idecod_FLEXRAYBaskets.Basket_2);
            }
            // Baskets 3 to 10 are filled whether or not Basket_1 had entries. They use nBase,
            // which is the Basket_1 mean or, if Basket_1 was empty, the base chosen above.
            NowVal = FunInlineBasket(nBase, n_nCnt, 3.0f, Idecod_FLEXRAYBaskets.Basket_3);
            NowVal = FunInlineBasket(nBase, n_nCnt, 4.0f, Idecod_FLEXRAYBaskets.Basket_4);
            NowVal = FunInlineBasket(nBase, n_nCnt, 5.0f, Idecod_FLEXRAYBaskets.Basket_5);
            NowVal = FunInlineBasket(nBase, n_nCnt, 6.0f, Idecod_FLEXRAYBaskets.Basket_6);
            NowVal = FunInlineBasket(nBase, n_nCnt, 7.0f, Idecod_FLEXRAYBaskets.Basket_7);
            NowVal = FunInlineBasket(nBase, n_nCnt, 8.0f, Idecod_FLEXRAYBaskets.Basket_8);
            NowVal = FunInlineBasket(nBase, n_nCnt, 9.0f, Idecod_FLEXRAYBaskets.Basket_9);
            NowVal = FunInlineBasket(nBase, n_nCnt, 10.0f, Idecod_FLEXRAYBaskets.Basket_10);

            // Widths that no basket from 1 to 10 claims go to Basket_X, but only when the one-bit
            // basket has entries and nBasenumber was therefore set from it.
            if (Idecod_FLEXRAYBaskets.Basket_1.Basket.Count > 0)
            {
                int basekthas = 0;
                int nWhichBasket = -1;
                for (int n_i = 0; n_i < n_nCnt; n_i++)//将未能归纳的推入Basket_X
                {
                    basekthas = KeyVals[n_i].Value;
                    nWhichBasket = Idecod_FLEXRAYBaskets.Idecod_BUSBaskets_FindVal_ToBUSBasketsBitWid(basekthas);
                    if (-1 == nWhichBasket)
                        Idecod_FLEXRAYBaskets.Basket_X.PushBUSBasketVal(basekthas);
                }
            }

            // Reached only when at least one width survived both filters. Alignment runs Amend
            // only when this flag is true.
            bKeyVals = true;
        }
        /// <summary>
        /// Snaps each pulse in the part to a whole number of bits using the baskets that
        /// FunInlineFilter built. It takes the value from the basket lookup or, when that gives -1,
        /// from the Basket_X lookup with the shared base, and uses it as the bit count. A matched
        /// pulse gets IsFix, a BitWidth equal to that count, and an AmendCnt of count × base
        /// truncated, so 3 bits at a base of 10.33 give 30. Unmatched pulses keep their fields.
        /// </summary>
        private void IdecodChannelsSubsection_Amend(IdecodChannelsSubsectionPart _Spart)
        {
            int n_nCnt = _Spart.IdecodChannelsSubsectionPart_Comprs.Count;
            bool bFinded = false;
            int nCnt = 0;
            int nFind = -1;
            for (int n_i = 0; n_i < n_nCnt; n_i++)
            {
                nCnt = _Spart.IdecodChannelsSubsectionPart_Comprs[n_i].count;
                nFind = Idecod_FLEXRAYBaskets.Idecod_BUSBaskets_FindVal_ToBUSBasketsBitWid(nCnt);
                if (-1 == nFind)
                    nFind = Idecod_FLEXRAYBaskets.Idecod_BUSBaskets_FindVal_ToBUSBasketsBitWid_X(nCnt, Idecod_FLEXRAYBaskets.nBasenumber);
                if (-1 != nFind)
                {
                    _Spart.IdecodChannelsSubsectionPart_Comprs[n_i].IsFix = true;
                    _Spart.IdecodChannelsSubsectionPart_Comprs[n_i].AmendCnt = (int)(nFind * Idecod_FLEXRAYBaskets.nBasenumber);
                    _Spart.IdecodChannelsSubsectionPart_Comprs[n_i].BitWidth = nFind;
                    if (!bFinded)
                        bFinded = true;
                }
            }
            // This method only ever sets the part's amend flag to true. _ExecuteDecod decodes a
            // part only when the flag is set.
            if (bFinded)
                _Spart.bIdecodChannelAmend = bFinded;
        }
        /// <summary>
        /// Runs three steps in a fixed order: the histogram of pulse lengths, filtering into
        /// baskets, and snapping each pulse to a bit count. Each step is skipped when the one
        /// before it produced nothing, and the part's pulses then keep no new bit counts. Shared
        /// baskets and the histogram are reset first so that nothing from the previous part leaks
        /// in.
        /// </summary>
        public override void IdecodChannelsSubsection_Alignment(IdecodChannelsSubsectionPart _Spart)
        {
            Idecod_FLEXRAYBaskets.Idecod_BUSBasketInit();
            bUntreatedKeyVals = false;
            UntreatedKeyVals.Clear();
            // An empty part returns with the baskets freshly reset and the part itself untouched.
            if (_Spart.IdecodChannelsSubsectionPart_Comprs.Count <= 0)
                return;
            FunInlineBitWidth(_Spart.IdecodChannelsSubsectionPart_Comprs);
            if (!bUntreatedKeyVals)
                return;
            // KeyVals is cleared only after the histogram step has succeeded, because
            // FunInlineFilter appends to it.
            bKeyVals = false;
            KeyVals.Clear();
            FunInlineFilter(UntreatedKeyVals);
            if (!bKeyVals)
                return;
            IdecodChannelsSubsection_Amend(_Spart);
        }

        //电平翻转
        private void Idecod_CANBUS_Overturn(IdecodChannelsSubsectionPart _channelsSubsectionPart)
        {
            int n_Count = 0;
            n_Count = _channelsSubsectionPart.IdecodChannelsSubsectionPart_Comprs.Count;
            for (int n_i = 0; n_i < n_Count; n_i++)
            {
                // XOR with 1 swaps levels 0 and 1 for every pulse in the part.
                _channelsSubsectionPart.IdecodChannelsSubsectionPart_Comprs[n_i].data = (byte)(_channelsSubsectionPart.IdecodChannelsSubsectionPart_Comprs[n_i].data ^ 0x01);
            }
        }
        /// <summary>
        /// Scans the part for frame starts, then reads a 16-bit header and a following 32-bit word
        /// from the snapped bit counts, adding one detailed entry to _FlexResult per frame. A
        /// candidate is a free 1 pulse that follows a 0 pulse. The exact start is located on the
        /// raw samples between the two pulse starts. Pulses used by a frame are marked IsOwner so
        /// later candidates skip them. Returns true when at least one entry was added.
        /// </summary>
        private bool Idecod_FLEXRAY_Solve_1(FLEXRAYParam _FlexParam, IdecodChannelsSubsectionPart _channelsSubsectionPart, FLEXRAY_RESULT _FlexResult)
        {
            bool bFind_1_Step = false;
            int n_now_state = 0;
            int n_tmp = 0;
            bool IsHave = false;

            // The frame start is searched on the raw samples of the line decoded. The merged line,
            // which takes its range from line A, uses line A, the first.
            IdecodChannel f_Channel = IdecodUSBInterChannels.IdecodUSBInter_Channels.Find(x => x.IdecodChannel_Name == _channelsSubsectionPart.IdecodChannel_Name) ?? IdecodUSBInterChannels.IdecodUSBInter_Channels[0];
            // Mid lies a quarter of the range above the minimum, and Max a quarter below the
            // maximum: with a minimum of 0 and a maximum of 200 they are 50 and 150. A start edge
            // is a sample pair around n_a where the earlier sample lies between Mid and Max and
            // the later one is below Mid.
            int n_ThreshHold_Mid = (int)((f_Channel.IdecodChannel_nMax - f_Channel.IdecodChannel_nMin) / 4) + f_Channel.IdecodChannel_nMin;
            int n_ThreshHold_Max = f_Channel.IdecodChannel_nMax - (int)((f_Channel.IdecodChannel_nMax - f_Channel.IdecodChannel_nMin) / 4);

            List<IdecodChannelsSubsectionCompr> Sdatas = _channelsSubsectionPart.IdecodChannelsSubsectionPart_Comprs;
            int n_nCnt = Sdatas.Count;
            // Starts at 1 because each candidate is compared with the pulse before it.
            for (int n_i = 1; n_i < n_nCnt; n_i++)
            {
                // IsOwner marks pulses already consumed by an earlier frame, so the 0-to-1 steps
                // inside a decoded frame are not taken as new starts.
                if ((!Sdatas[n_i].IsOwner) && (1 == Sdatas[n_i].data) && (0 == Sdatas[n_i - 1].data))
                {
                    //向前查找帧起始位置
                    int n_Begin = 0;
                    // Walks back from this pulse's first sample towards the previous pulse's first
                    // sample and stops at the first match, so the start found is the one closest
                    // to the 1 pulse. Each test reads the samples one before and one after n_a.
                    for (int n_a = Sdatas[n_i].dis_s; n_a >= Sdatas[n_i - 1].dis_s && n_a >= 1; n_a--)
                    {
                        if (f_Channel.IdecodChannel_ListDatas[n_a - 1] > n_ThreshHold_Mid && f_Channel.IdecodChannel_ListDatas[n_a + 1] < n_ThreshHold_Mid && f_Channel.IdecodChannel_ListDatas[n_a - 1] < n_ThreshHold_Max)
                        {
                            n_Begin = n_a;
                            break;
                        }
                    }
                    // Zero means no start edge was found in the backwards search. Sample index 0
                    // is never reported as a start, because the loop stops at n_a >= 1. A pulse
                    // that Amend snapped to no bit count gives no bit time and starts no frame.
                    if (0 != n_Begin && 0 != Sdatas[n_i].BitWidth)
                    {
                        // The header needs at least one pulse after this one. Reaching the last
                        // pulse ends the whole scan, not just this candidate.
                        if (n_i + 1 >= n_nCnt)
                            break;
                        // Samples per bit for this pulse: its sample span divided by its snapped
                        // bit count. A pulse covering 50 samples that was snapped to 5 bits gives
                        // 10 samples per bit, and 31 samples snapped to 3 bits give 10.33.
                        float Standerd = (float)(Sdatas[n_i].dis_e - Sdatas[n_i].dis_s) / Sdatas[n_i].BitWidth;
                        // Number of whole bits between the located frame start and the start of
                        // this pulse, to the nearest bit. With a start 30 samples before dis_s and
                        // 10 samples per bit, this gives 3 bits already elapsed before the pulse.
                        int nBeginTime = (int)Math.Round((Sdatas[n_i].dis_s - n_Begin) / Standerd);
                        short tmp_Head_u16 = 0;
                        int nHeadBits = nBeginTime;
                        // With nHeadBits equal to 16 the read below needs 0 bits, so its loop does
                        // not run, IsHave stays false and no frame is added. In practice only 0 to
                        // 15 elapsed bits produce a header.
                        if (nHeadBits <= 16)
                        {
                            //先处理起始位后的16位(起始+标识符)
                            int nNextIndex = n_i;
                            int nRemainBits = n_i;
                            int nRemainData = 0;
                            n_tmp = 0;
                            IsHave = false;
                            // Each pulse adds BitWidth copies of its level, so a 3-bit pulse at
                            // level 1 adds 111. With 3 bits already elapsed, 13 bits are read here
                            // and the top 3 bits of the header stay 0. The pulse-index bound
                            // allows one pulse per needed bit.
                            for (n_now_state = n_i; n_now_state < n_i + 16 - nHeadBits && n_now_state < n_nCnt; n_now_state++)
                            {
                                if (IsHave)
                                    break;
                                // A pulse is marked owned as soon as it is read, even if the
                                // header later falls short, so later candidates skip it.
                                Sdatas[n_now_state].IsOwner = true;
                                for (int n_b = 0; n_b < Sdatas[n_now_state].BitWidth; n_b++)
                                {
                                    tmp_Head_u16 = (short)((tmp_Head_u16 << 1) | Sdatas[n_now_state].data);
                                    n_tmp++;
                                    if (n_tmp == 16 - nHeadBits)
                                    {
                                        IsHave = true;
                                        nNextIndex = n_now_state + 1;
                                        // Counts the bits of this pulse that the header did not
                                        // use. A 4-bit pulse whose second bit completes the count
                                        // leaves 2, and those bits reach the next word only
                                        // through nRemainData.
                                        nRemainBits = Sdatas[n_now_state].BitWidth - 1 - n_b;
                                        nRemainData = Sdatas[n_now_state].data;
                                        break;
                                    }
                                }
                            }
                            // Without a complete header no entry is added, and the outer scan
                            // moves on to the next pulse.
                            if (IsHave)
                            {
                                FLEXRAY_RESULT_DETAILED f_FlexDetail = new FLEXRAY_RESULT_DETAILED();
                                // The start section is the top 5 of the 16 bits.
                                f_FlexDetail.s_val = (tmp_Head_u16 >> 11) & 0x1f;
                                // Field positions come from the start sample and samples per bit,
                                // not from pulse edges. With a start at 100 and 10 samples per
                                // bit, the start section spans 100 to 150 and the identifier spans
                                // 150 to 260.
                                f_FlexDetail.s_start = n_Begin;
                                // The int cast truncates each field length, so 5 bits at 10.33
                                // samples per bit give 51 samples.
                                f_FlexDetail.s_end = f_FlexDetail.s_start + (int)(5.0f * Standerd);

                                f_FlexDetail.identify_start = f_FlexDetail.s_end;
                                f_FlexDetail.identify_end = f_FlexDetail.identify_start + (int)(11.0f * Standerd);
                                // Keeps the low 11 of the 16 bits, the ones that follow the 5-bit
                                // start section.
                                f_FlexDetail.identify_val = tmp_Head_u16 & 0x07ff;

                                //再处理帧头部分
                                uint tmp_frame_p_flag_u32_All = 0x00000000;
                                uint tmp_frame_p_flag_u32_Only = 0x00000000;
                                // If the last pulse of the header still had unread bits and they
                                // were ones, those leftover one-bits are carried into the top of
                                // the 32-bit word: bit 31, then one place lower for each further
                                // bit.
                                if (nRemainBits != 0 && nRemainData == 1)
                                {
                                    tmp_frame_p_flag_u32_Only = 0x80000000;
                                    for (int n_c = 1; n_c < nRemainBits; n_c++)
                                    {
                                        tmp_frame_p_flag_u32_Only = (tmp_frame_p_flag_u32_Only >> 1) | 0x80000000;
                                    }
                                }
                                n_tmp = 0;
                                // Reads the next 32 - nRemainBits bits into the 32-bit
                                // accumulator. Leftover bits from the header pulse stand in for
                                // the rest of the word. Like the 16-bit loop, it stops once the
                                // count is reached.
                                IsHave = false;
                                // Starts at the pulse after the one that completed the header, so
                                // that pulse's unused bits are not read twice. They enter the word
                                // only through the prefix built above.
                                for (n_now_state = nNextIndex; n_now_state < n_i + 32 - nRemainBits && n_now_state < n_nCnt; n_now_state++)
                                {
                                    if (IsHave)
                                        break;
                                    Sdatas[n_now_state].IsOwner = true;
                                    for (int n_b = 0; n_b < Sdatas[n_now_state].BitWidth; n_b++)
                                    {
                                        // Bits enter at the low end and move up. After 32 -
                                        // nRemainBits bits, the first bit read sits just below the
                                        // leftover prefix.
                                        tmp_frame_p_flag_u32_All = (tmp_frame_p_flag_u32_All << 1) | (uint)Sdatas[n_now_state].data;
                                        n_tmp++;
                                        if (n_tmp == 32 - nRemainBits)
                                        {
                                            IsHave = true;
                                            nNextIndex = n_now_state + 1;
                                            nRemainBits = Sdatas[n_now_state].BitWidth - 1 - n_b;
                                            nRemainData = Sdatas[n_now_state].data;
                                            break;
                                        }
                                    }
                                }
                                // Joining the two parts gives the full word. With 2 leftover
                                // one-bits the prefix is 0xC0000000, and the 30 bits read fill
                                // bits 29 to 0. If the read ran out of pulses, the word is used
                                // with only the bits it got.
                                tmp_frame_p_flag_u32_All = tmp_frame_p_flag_u32_All | tmp_frame_p_flag_u32_Only;

                                f_FlexDetail.std_ide_start = f_FlexDetail.identify_end;
                                f_FlexDetail.std_ide_end = f_FlexDetail.std_ide_start + (int)(7.0f * Standerd);
                                // Takes the top 7 bits of the word, bits 31 to 25.
                                f_FlexDetail.std_ide_val = (int)(tmp_frame_p_flag_u32_All >> 25);

                                f_FlexDetail.crcBorder_start = f_FlexDetail.std_ide_end;
                                f_FlexDetail.crcBorder_end = f_FlexDetail.crcBorder_start + (int)(11.0f * Standerd);
                                // Takes the next 11 bits, 24 to 14, by shifting them down and
                                // masking with 0x07ff. The low 14 bits of the word are not stored.
                                f_FlexDetail.crcBorder_val = (int)(tmp_frame_p_flag_u32_All >> 14);
                                f_FlexDetail.crcBorder_val = f_FlexDetail.crcBorder_val & 0x07ff;

                                // The loop's own increment adds one more, so the scan resumes 11
                                // pulses past nNextIndex. The pulses in between are never tested
                                // as starts.
                                n_i = nNextIndex + 10;
                                // The entry is added once the header is complete. The 32-bit read
                                // does not have to finish.
                                _FlexResult.Flexray_Result.Add(f_FlexDetail);
                                bFind_1_Step = true;
                            }
                        }
                    }
                }
            }
            return bFind_1_Step;
        }
        /// <summary>
        /// Matches the snapped pulses against two fixed bit layouts: a shorter one, and, when that
        /// fails, a longer one with an extra 18-bit identifier. Each match fills one CAN_RESULT_2.
        /// A candidate is a free 0 pulse followed by a free nonzero pulse. Any pulse that follows a
        /// 5-bit pulse is treated as starting with one inserted bit, which is skipped. Returns true
        /// when at least one layout matched.
        /// </summary>
        private bool Idecod_FLEXRAY_Solve_2(CANParam _FlexParam, IdecodChannelsSubsectionPart _channelsSubsectionPart, CAN_RESULT _canResult)
        {
            bool bFind_1_Step = false;
            int nStandardBitWidth = 0;
            // The base is truncated to whole samples per bit, so with a base of 10.6 every
            // computed field length uses 10.
            nStandardBitWidth = (int)Idecod_FLEXRAYBaskets.nBasenumber;
            List<IdecodChannelsSubsectionCompr> Sdatas = _channelsSubsectionPart.IdecodChannelsSubsectionPart_Comprs;
            int n_nCnt = Sdatas.Count;
            for (int n_i = 0; n_i < n_nCnt; n_i++)
            {
                if ((!Sdatas[n_i].IsOwner) && (0 == Sdatas[n_i].data))
                {
                    // When IdPenaltyZone is 1, only a 0 pulse exactly 5 bits long can start a
                    // frame. Any other value lets every free 0 pulse through.
                    if ((1 != _FlexParam.IdPenaltyZone) || (5 == Sdatas[n_i].BitWidth))
                    {
                        if (n_i + 1 >= n_nCnt)
                            break;
                        if ((!Sdatas[n_i + 1].IsOwner) && (0 != Sdatas[n_i + 1].data))//(0-1)
                        {
                            bool bIsFinded = false;
                            CAN_RESULT_2 f_can2ID = new CAN_RESULT_2();
                            int nStep = 0;
                            int nStepBitWidth = 0;
                            int nAccumulation_BitWidth = n_i;
                            int im = 0;
                            int nExtra = 0;
                            int nReal = 0;
                            bool bComeOn = false;
                            bool bBitFillSwitch = true;
                            bool bNoOldBitFillSwitch = false;

                            // Sets BitFill on each pulse that follows a 5-bit pulse, from the
                            // candidate onwards. For widths 5, 2, 5, 5, 1, the 2, the second 5 and
                            // the 1 are marked.
                            for (im = nAccumulation_BitWidth; im < n_nCnt; im++)//BitFill预标定
                            {
                                if (!bNoOldBitFillSwitch)
                                {
                                    if (5 == Sdatas[im].BitWidth)
                                    {
                                        bNoOldBitFillSwitch = true;
                                        continue;
                                    }
                                }
                                else
                                {
                                    Sdatas[im].BitFill = true;
                                    bNoOldBitFillSwitch = false;
                                    if (5 == Sdatas[im].BitWidth)
                                    {
                                        bNoOldBitFillSwitch = true;
                                    }
                                }
                            }
                            //BitFill预标定完成
                            nStep = 0;
                            nStepBitWidth = 1;
                            nExtra = 0;
                            nReal = 0;
                            for (im = nAccumulation_BitWidth; im < n_nCnt; im++)//进行帧分析
                            {
                                // Reaching a pulse owned by another frame ends this attempt
                                // without a match.
                                if (Sdatas[im].IsOwner)
                                {
                                    //find the new frame.
                                    bComeOn = true;
                                    break;
                                }
                                int n_UnB = 0;
                                // A marked pulse loses its first bit. A 1-bit pulse is skipped
                                // entirely and is not counted. A longer pulse is read from bit 1,
                                // and nReal counts the skipped bit so that field ends still
                                // include it.
                                if (bBitFillSwitch && Sdatas[im].BitFill)
                                {
                                    if (1 == Sdatas[im].BitWidth)
                                    {
                                        continue;
                                    }
                                    n_UnB = 1;
                                    nReal++;
                                }
                                bComeOn = false;
                                // Feeds the pulse to the state machine one bit at a time, starting
                                // at n_UnB. nStep is the current field, nExtra the bits taken for
                                // that field, and nReal the skipped inserted bits within it. A
                                // fixed-level field whose bit does not match sets bComeOn and ends
                                // the attempt.
                                do
                                {
                                    switch (nStep)
                                    {
                                        case 0://FRAME START								
                                            // The first field is a single bit of level 0. A 1 here
                                            // ends the attempt at once.
                                            if (0 != Sdatas[im].data)
                                            {
                                                bComeOn = true;
                                            }
                                            else
                                            {
                                                f_can2ID.s_start = Sdatas[im].dis_s;
                                                f_can2ID.s_val = 0;
                                                nExtra++;
                                                // For a one-bit pulse the field ends at the pulse's
                                                // end sample. Otherwise it ends (nExtra + nReal)
                                                // base widths after its start, so 11 bits plus one
                                                // skipped bit at a base of 10 give start + 120.
                                                if (1 == Sdatas[im].BitWidth)
                                                    f_can2ID.s_end = Sdatas[im].dis_e;
                                                else
                                                    f_can2ID.s_end = f_can2ID.s_start + (nExtra + nReal) * nStandardBitWidth;
                                                nStep++;
                                                nStepBitWidth = 11;
                                                nExtra = 0;
                                                nReal = 0;
                                                f_can2ID.identify_start = f_can2ID.s_end;
                                            }
                                            break;
                                        case 1://ID CAN_RESULT Analysing stage(Identifier 11 bits)
                                            // 11 bits are shifted in with the first bit highest,
                                            // across as many pulses as needed.
                                            f_can2ID.identify_val = (f_can2ID.identify_val << 1) | Sdatas[im].data;
                                            nExtra++;
                                            if (nExtra == nStepBitWidth)
                                            {
                                                // n_UnB + 1 equal to BitWidth means the field's last
                                                // bit is the pulse's last bit, so the pulse's end
                                                // sample is used instead of a computed length.
                                                if (n_UnB + 1 == Sdatas[im].BitWidth)
                                                    f_can2ID.identify_end = Sdatas[im].dis_e;
                                                else
                                                    f_can2ID.identify_end = f_can2ID.identify_start + (nExtra + nReal) * nStandardBitWidth;
                                                nStep++;
                                                nStepBitWidth = 1;
                                                nExtra = 0;
                                                nReal = 0;
                                                f_can2ID.std_rtr_start = f_can2ID.identify_end;
                                            }
                                            break;
                                        case 2://ID CAN_RESULT Analysing stage(C_I_SOF_RTR 1 bits)
                                            // The one-bit fields that follow the identifier each
                                            // need a fixed level: this one 1, and the next two 0.
                                            if (1 != Sdatas[im].data)
                                            {
                                                bComeOn = true;
                                            }
                                            else
                                            {
                                                f_can2ID.std_rtr_val = 0;
                                                nExtra++;
                                                if (1 == Sdatas[im].BitWidth)
                                                    f_can2ID.std_rtr_end = Sdatas[im].dis_e;
                                                else
                                                    f_can2ID.std_rtr_end = f_can2ID.std_rtr_start + (nExtra + nReal) * nStandardBitWidth;
                                                nStep++;
                                                nStepBitWidth = 1;
                                                nExtra = 0;
                                                nReal = 0;
                                                f_can2ID.std_ide_start = f_can2ID.std_rtr_end;
                                            }

                                            break;
                                        case 3://ID CAN_RESULT Analysing stage(C_I_SOF_IDE 1 bits)//此处留给扩展帧IDE=1时候的起始识别
                                            if (0 != Sdatas[im].data)
                                            {
                                                bComeOn = true;
                                            }
                                            else
                                            {
                                                f_can2ID.std_ide_val = 0;
                                                nExtra++;
                                                if (1 == Sdatas[im].BitWidth)
                                                    f_can2ID.std_ide_end = Sdatas[im].dis_e;
                                                else
                                                    f_can2ID.std_ide_end = f_can2ID.std_ide_start + (nExtra + nReal) * nStandardBitWidth;
                                                nStep++;
                                                nStepBitWidth = 1;
                                                nExtra = 0;
                                                nReal = 0;
                                                f_can2ID.std_r0_statrt = f_can2ID.std_ide_end;
                                            }

                                            break;
                                        case 4://ID CAN_RESULT Analysing stage(C_I_SOF_r0 1 bits)
                                            if (0 != Sdatas[im].data)
                                            {
                                                bComeOn = true;
                                            }
                                            else
                                            {
                                                f_can2ID.std_r0_val = 0;
                                                nExtra++;
                                                if (1 == Sdatas[im].BitWidth)
                                                    f_can2ID.std_r0_end = Sdatas[im].dis_e;
                                                else
                                                    f_can2ID.std_r0_end = f_can2ID.std_r0_statrt + (nExtra + nReal) * nStandardBitWidth;
                                                nStep++;
                                                nStepBitWidth = 4;
                                                nExtra = 0;
                                                nReal = 0;
                                                f_can2ID.std_dlc_start = f_can2ID.std_r0_end;
                                            }
                                            break;
                                        case 5://ID CAN_RESULT Analysing stage(C_I_SOF_DLC 4 bits)
                                            f_can2ID.std_dlc_val = (f_can2ID.std_dlc_val << 1) | Sdatas[im].data;
                                            nExtra++;
                                            if (nExtra == nStepBitWidth)
                                            {
                                                if (n_UnB + 1 == Sdatas[im].BitWidth)
                                                    f_can2ID.std_dlc_end = Sdatas[im].dis_e;
                                                else
                                                    f_can2ID.std_dlc_end = f_can2ID.std_dlc_start + (nExtra + nReal) * nStandardBitWidth;
                                                // Goes from step 5 straight to step 7. This layout
                                                // has no step 6, so the 15-bit field directly
                                                // follows the 4-bit one.
                                                nStep = 7;
                                                nStepBitWidth = 15;
                                                nExtra = 0;
                                                nReal = 0;
                                                f_can2ID.crcSequence_start = f_can2ID.std_dlc_end;
                                            }
                                            break;
                                        case 7://ID CAN_RESULT Analysing stage(C_I_SOF_CRC 15 bits)
                                            f_can2ID.crcSequence_val = (f_can2ID.crcSequence_val << 1) | Sdatas[im].data;
                                            nExtra++;
                                            if (nExtra == nStepBitWidth)
                                            {
                                                if (n_UnB + 1 == Sdatas[im].BitWidth)
                                                    f_can2ID.crcSequence_end = Sdatas[im].dis_e;
                                                else
                                                    f_can2ID.crcSequence_end = f_can2ID.crcSequence_start + (nExtra + nReal) * nStandardBitWidth;
                                                nStep++;
                                                nStepBitWidth = 1;
                                                nExtra = 0;
                                                nReal = 0;
                                                f_can2ID.crcBorder_start = f_can2ID.crcSequence_end;
                                            }
                                            break;
                                        case 8://ID CAN_RESULT Analysing stage(C_I_SOF_space CRC 1 bits)
                                            if (1 != Sdatas[im].data)
                                            {
                                                bComeOn = true;
                                            }
                                            else
                                            {
                                                f_can2ID.crcBorder_val = 1;
                                                nExtra++;
                                                if (1 == Sdatas[im].BitWidth)
                                                    f_can2ID.crcBorder_end = Sdatas[im].dis_e;
                                                else
                                                    f_can2ID.crcBorder_end = f_can2ID.crcBorder_start + (nExtra + nReal) * nStandardBitWidth;
                                                // Inserted-bit skipping stops after this field, so
                                                // later marked pulses are read in full.
                                                bBitFillSwitch = false;
                                                nStep++;
                                                nStepBitWidth = 1;
                                                nExtra = 0;
                                                nReal = 0;
                                                f_can2ID.ackSlot_start = f_can2ID.crcBorder_end;
                                            }
                                            break;
                                        case 9://ID CAN_RESULT Analysing stage(C_I_SOF_Ask 1 bits)
                                            // The slot accepts either level and never ends the
                                            // attempt.
                                            f_can2ID.ackSlot_val = Sdatas[im].data;
                                            nExtra++;
                                            if (1 == Sdatas[im].BitWidth)
                                                f_can2ID.ackSlot_end = Sdatas[im].dis_e;
                                            else
                                                f_can2ID.ackSlot_end = f_can2ID.ackSlot_start + (nExtra + nReal) * nStandardBitWidth;
                                            nStep++;
                                            nStepBitWidth = 1;
                                            nExtra = 0;
                                            nReal = 0;
                                            f_can2ID.ackBorder_start = f_can2ID.ackSlot_end;
                                            break;
                                        case 10://ID CAN_RESULT Analysing stage(C_I_SOF_Aoboundary 1 bits)
                                            if (1 != Sdatas[im].data)
                                            {
                                                bComeOn = true;
                                            }
                                            else
                                            {
                                                f_can2ID.ackBorder_val = 1;
                                                nExtra++;
                                                if (1 == Sdatas[im].BitWidth)
                                                    f_can2ID.ackBorder_end = Sdatas[im].dis_e;
                                                else
                                                    f_can2ID.ackBorder_end = f_can2ID.ackBorder_start + (nExtra + nReal) * nStandardBitWidth;

                                                f_can2ID.eof_start = f_can2ID.ackBorder_end;
                                                // The attempt succeeds only when this bit and the
                                                // rest of its pulse give at least 7 bits at level 1.
                                                // A 9-bit pulse entered at bit 1 leaves 8 and
                                                // passes.
                                                if ((Sdatas[im].BitWidth - n_UnB) >= 7)
                                                {
                                                    bIsFinded = true;
                                                    if (!bFind_1_Step)
                                                        bFind_1_Step = true;
                                                    bComeOn = true;
                                                }
                                            }
                                            break;
                                    }
                                    if (bComeOn)
                                        break;
                                    n_UnB++;
                                } while (n_UnB < Sdatas[im].BitWidth);
                                if (bComeOn)
                                    break;
                            }
                            if (bIsFinded)
                            {
                                // The frame ends at the end of the pulse that holds the last
                                // checked bit, however long that pulse is.
                                f_can2ID.eof_end = Sdatas[im].dis_e;
                                f_can2ID.standard_Or_extension = 1;

                                _canResult.CAN_Result_2.Add(f_can2ID);

                                int nSet = im;
                                // Marks the pulses from the candidate up to, but not including,
                                // the final pulse as owned.
                                for (im = nAccumulation_BitWidth; im < nSet; im++)//进行帧标记
                                {
                                    Sdatas[im].IsOwner = true;
                                }
                            }
                            // BitFill marks left on pulses outside a found frame are removed, so a
                            // later candidate starts from a fresh marking.
                            for (im = nAccumulation_BitWidth; im < n_nCnt; im++)//进行撤消伪BitFill预标定
                            {
                                if ((!Sdatas[im].IsOwner) && (Sdatas[im].BitFill))
                                {
                                    Sdatas[im].BitFill = false;
                                }
                            }

                            // Second try from the same candidate, using the longer layout, with
                            // the inserted-bit marks and step counters set up again.
                            if (!bIsFinded)
                            {
                                int nof_s = n_i;
                                bBitFillSwitch = true;
                                bNoOldBitFillSwitch = false;
                                nAccumulation_BitWidth = nof_s;
                                for (im = nAccumulation_BitWidth; im < n_nCnt; im++)//BitFill预标定
                                {
                                    if (!bNoOldBitFillSwitch)
                                    {
                                        if (5 == Sdatas[im].BitWidth)
                                        {
                                            bNoOldBitFillSwitch = true;
                                            continue;
                                        }
                                    }
                                    else
                                    {
                                        Sdatas[im].BitFill = true;
                                        bNoOldBitFillSwitch = false;
                                        if (5 == Sdatas[im].BitWidth)
                                        {
                                            bNoOldBitFillSwitch = true;
                                        }
                                    }
                                }
                                //BitFill预标定完成
                                nStep = 0;
                                nStepBitWidth = 1;
                                nExtra = 0;
                                nReal = 0;
                                for (im = nAccumulation_BitWidth; im < n_nCnt; im++)//进行帧分析
                                {
                                    if (Sdatas[im].IsOwner)
                                    {
                                        //find the new frame.
                                        bComeOn = true;
                                        break;
                                    }
                                    int n_UnB = 0;
                                    if (bBitFillSwitch && Sdatas[im].BitFill)
                                    {
                                        if (1 == Sdatas[im].BitWidth)
                                        {
                                            continue;
                                        }
                                        n_UnB = 1;
                                        nReal++;
                                    }
                                    bComeOn = false;
                                    do
                                    {
                                        switch (nStep)
                                        {
                                            case 0://FRAME START								
                                                if (0 != Sdatas[im].data)
                                                {
                                                    bComeOn = true;
                                                }
                                                else
                                                {
                                                    f_can2ID.s_start = Sdatas[im].dis_s;
                                                    f_can2ID.s_val = 0;
                                                    nExtra++;
                                                    if (1 == Sdatas[im].BitWidth)
                                                        f_can2ID.s_end = Sdatas[im].dis_e;
                                                    else
                                                        f_can2ID.s_end = f_can2ID.s_start + (nExtra + nReal) * nStandardBitWidth;
                                                    nStep++;
                                                    nStepBitWidth = 11;
                                                    nExtra = 0;
                                                    nReal = 0;
                                                    f_can2ID.identify_start = f_can2ID.s_end;
                                                }
                                                break;
                                            case 1://ID CAN_RESULT Analysing stage(Identifier 11 bits)
                                                f_can2ID.identify_val = (f_can2ID.identify_val << 1) | Sdatas[im].data;
                                                nExtra++;
                                                if (nExtra == nStepBitWidth)
                                                {
                                                    if (n_UnB + 1 == Sdatas[im].BitWidth)
                                                        f_can2ID.identify_end = Sdatas[im].dis_e;
                                                    else
                                                        f_can2ID.identify_end = f_can2ID.identify_start + (nExtra + nReal) * nStandardBitWidth;
                                                    nStep++;
                                                    nStepBitWidth = 1;
                                                    nExtra = 0;
                                                    nReal = 0;
                                                    f_can2ID.ext_srr_start = f_can2ID.identify_end;
                                                }
                                                break;
                                            // In the longer layout, the two bits after the 11-bit
                                            // identifier must both be 1.
                                            case 2://ID CAN_RESULT Analysing stage(C_Is_SOF_SRR 1 bits)
                                                if (1 != Sdatas[im].data)
                                                {
                                                    bComeOn = true;
                                                }
                                                else
                                                {
                                                    f_can2ID.ext_srr_val = 1;
                                                    nExtra++;
                                                    if (1 == Sdatas[im].BitWidth)
                                                        f_can2ID.ext_srr_end = Sdatas[im].dis_e;
                                                    else
                                                        f_can2ID.ext_srr_end = f_can2ID.ext_srr_start + (nExtra + nReal) * nStandardBitWidth;
                                                    nStep++;
                                                    nStepBitWidth = 1;
                                                    nExtra = 0;
                                                    nReal = 0;
                                                    f_can2ID.ext_ide_start = f_can2ID.ext_srr_end;
                                                }
                                                break;
                                            case 3://ID CAN_RESULT Analysing stage(C_Is_SOF_IDE 1 bits)
                                                if (1 != Sdatas[im].data)
                                                {
                                                    bComeOn = true;
                                                }
                                                else
                                                {
                                                    f_can2ID.ext_ide_val = 1;
                                                    nExtra++;
                                                    if (1 == Sdatas[im].BitWidth)
                                                        f_can2ID.ext_ide_end = Sdatas[im].dis_e;
                                                    else
                                                        f_can2ID.ext_ide_end = f_can2ID.ext_ide_start + (nExtra + nReal) * nStandardBitWidth;
                                                    nStep++;
                                                    // The 18 bits that follow are shifted into
                                                    // ext_id_entify_val, first bit highest.
                                                    nStepBitWidth = 18;
                                                    nExtra = 0;
                                                    nReal = 0;
                                                    f_can2ID.ext_id_entify_start = f_can2ID.ext_ide_end;
                                                }
                                                break;
                                            case 4://ID CAN_RESULT Analysing stage(C_Is_SOF_Identify 18 bits)
                                                f_can2ID.ext_id_entify_val = (f_can2ID.ext_id_entify_val << 1) | Sdatas[im].data;
                                                nExtra++;
                                                if (nExtra == nStepBitWidth)
                                                {
                                                    if (n_UnB + 1 == Sdatas[im].BitWidth)
                                                        f_can2ID.ext_id_entify_end = Sdatas[im].dis_e;
                                                    else
                                                        f_can2ID.ext_id_entify_end = f_can2ID.ext_id_entify_start + (nExtra + nReal) * nStandardBitWidth;
                                                    nStep++;
                                                    nStepBitWidth = 1;
                                                    nExtra = 0;
                                                    nReal = 0;
                                                    f_can2ID.ext_rtr_start = f_can2ID.ext_id_entify_end;
                                                }
                                                break;
                                            // After the 18-bit field come one bit of level 1, two
                                            // bits of level 0, and then the 4-bit field.
                                            case 5://ID CAN_RESULT Analysing stage(C_Is_SOF_RTR 1 bits)
                                                if (1 != Sdatas[im].data)
                                                {
                                                    bComeOn = true;
                                                }
                                                else
                                                {
                                                    f_can2ID.ext_rtr_val = 0;
                                                    nExtra++;
                                                    if (1 == Sdatas[im].BitWidth)
                                                        f_can2ID.ext_rtr_end = Sdatas[im].dis_e;
                                                    else
                                                        f_can2ID.ext_rtr_end = f_can2ID.ext_rtr_start + (nExtra + nReal) * nStandardBitWidth;
                                                    nStep++;
                                                    nStepBitWidth = 1;
                                                    nExtra = 0;
                                                    nReal = 0;
                                                    f_can2ID.ext_r1_start = f_can2ID.ext_rtr_end;
                                                }
                                                break;
                                            case 6://ID CAN_RESULT Analysing stage(C_Is_SOF_r1 1 bits)
                                                if (0 != Sdatas[im].data)
                                                {
                                                    bComeOn = true;
                                                }
                                                else
                                                {
                                                    f_can2ID.ext_r1_val = 0;
                                                    nExtra++;
                                                    if (1 == Sdatas[im].BitWidth)
                                                        f_can2ID.ext_r1_end = Sdatas[im].dis_e;
                                                    else
                                                        f_can2ID.ext_r1_end = f_can2ID.ext_r1_start + (nExtra + nReal) * nStandardBitWidth;
                                                    nStep++;
                                                    nStepBitWidth = 1;
                                                    nExtra = 0;
                                                    nReal = 0;
                                                    f_can2ID.ext_r0_statrt = f_can2ID.ext_r1_end;
                                                }
                                                break;
                                            case 7://ID CAN_RESULT Analysing stage(C_Is_SOF_r0 1 bits)
                                                if (0 != Sdatas[im].data)
                                                {
                                                    bComeOn = true;
                                                }
                                                else
                                                {
                                                    f_can2ID.ext_r0_val = 0;
                                                    nExtra++;
                                                    if (1 == Sdatas[im].BitWidth)
                                                        f_can2ID.ext_r0_end = Sdatas[im].dis_e;
                                                    else
                                                        f_can2ID.ext_r0_end = f_can2ID.ext_r0_statrt + (nExtra + nReal) * nStandardBitWidth;
                                                    nStep++;
                                                    nStepBitWidth = 4;
                                                    nExtra = 0;
                                                    nReal = 0;
                                                    f_can2ID.ext_dlc_start = f_can2ID.ext_r0_end;
                                                }
                                                break;
                                            case 8://ID CAN_RESULT Analysing stage(C_Is_SOF_DLC 4 bits)
                                                f_can2ID.ext_dlc_val = (f_can2ID.ext_dlc_val << 1) | Sdatas[im].data;
                                                nExtra++;
                                                if (nExtra == nStepBitWidth)
                                                {
                                                    if (n_UnB + 1 == Sdatas[im].BitWidth)
                                                        f_can2ID.ext_dlc_end = Sdatas[im].dis_e;
                                                    else
                                                        f_can2ID.ext_dlc_end = f_can2ID.ext_dlc_start + (nExtra + nReal) * nStandardBitWidth;
                                                    // Jumps from step 8 to step 10. This layout has no
                                                    // step 9.
                                                    nStep = 10;
                                                    nStepBitWidth = 15;
                                                    nExtra = 0;
                                                    nReal = 0;
                                                    f_can2ID.crcSequence_start = f_can2ID.ext_dlc_end;
                                                }
                                                break;
                                            case 10://ID CAN_RESULT Analysing stage(C_Is_SOF_CRC 15 bits)
                                                f_can2ID.crcSequence_val = (f_can2ID.crcSequence_val << 1) | Sdatas[im].data;
                                                nExtra++;
                                                if (nExtra == nStepBitWidth)
                                                {
                                                    if (n_UnB + 1 == Sdatas[im].BitWidth)
                                                        f_can2ID.crcSequence_end = Sdatas[im].dis_e;
                                                    else
                                                        f_can2ID.crcSequence_end = f_can2ID.crcSequence_start + (nExtra + nReal) * nStandardBitWidth;
                                                    nStep++;
                                                    nStepBitWidth = 1;
                                                    nExtra = 0;
                                                    nReal = 0;
                                                    f_can2ID.crcBorder_start = f_can2ID.crcSequence_end;
                                                }
                                                break;
                                            case 11://ID CAN_RESULT Analysing stage(C_Is_SOF_space CRC 1 bits)
                                                if (1 != Sdatas[im].data)
                                                {
                                                    bComeOn = true;
                                                }
                                                else
                                                {
                                                    f_can2ID.crcBorder_val = 1;
                                                    nExtra++;
                                                    if (1 == Sdatas[im].BitWidth)
                                                        f_can2ID.crcBorder_end = Sdatas[im].dis_e;
                                                    else
                                                        f_can2ID.crcBorder_end = f_can2ID.crcBorder_start + (nExtra + nReal) * nStandardBitWidth;
                                                    // As in the shorter layout, inserted-bit skipping
                                                    // stops after this bit.
                                                    bBitFillSwitch = false;
                                                    nStep++;
                                                    nStepBitWidth = 1;
                                                    nExtra = 0;
                                                    nReal = 0;
                                                    f_can2ID.ackSlot_start = f_can2ID.crcBorder_end;
                                                }
                                                break;
                                            case 12://ID CAN_RESULT Analysing stage(C_Is_SOF_Ask 1 bits)
                                                f_can2ID.ackSlot_val = Sdatas[im].data;
                                                nExtra++;
                                                if (1 == Sdatas[im].BitWidth)
                                                    f_can2ID.ackSlot_end = Sdatas[im].dis_e;
                                                else
                                                    f_can2ID.ackSlot_end = f_can2ID.ackSlot_start + (nExtra + nReal) * nStandardBitWidth;
                                                nStep++;
                                                nStepBitWidth = 1;
                                                nExtra = 0;
                                                nReal = 0;
                                                f_can2ID.ackBorder_start = f_can2ID.ackSlot_end;
                                                break;
                                            case 13://ID CAN_RESULT Analysing stage(C_Is_SOF_Aoboundary 1 bits)
                                                if (1 != Sdatas[im].data)
                                                {
                                                    bComeOn = true;
                                                }
                                                else
                                                {
                                                    f_can2ID.ackBorder_val = 1;
                                                    nExtra++;
                                                    if (1 == Sdatas[im].BitWidth)
                                                        f_can2ID.ackBorder_end = Sdatas[im].dis_e;
                                                    else
                                                        f_can2ID.ackBorder_end = f_can2ID.ackBorder_start + (nExtra + nReal) * nStandardBitWidth;
                                                    f_can2ID.eof_start = f_can2ID.ackBorder_end;
                                                    // The same 7-bit end test as in the shorter layout,
                                                    // counted over the remaining bits of the final
                                                    // pulse.
                                                    if ((Sdatas[im].BitWidth - n_UnB) >= 7)
                                                    {
                                                        bIsFinded = true;
                                                        if (!bFind_1_Step)
                                                            bFind_1_Step = true;
                                                        bComeOn = true;
                                                    }
                                                }
                                                break;
                                        }
                                        if (bComeOn)
                                            break;
                                        n_UnB++;
                                    } while (n_UnB < Sdatas[im].BitWidth);
                                    if (bComeOn)
                                        break;
                                }
                                if (bIsFinded)
                                {
                                    f_can2ID.eof_end = Sdatas[im].dis_e;
                                    // 2 marks a match of the longer layout, and 1 a match of the
                                    // shorter one.
                                    f_can2ID.standard_Or_extension = 2;

                                    _canResult.CAN_Result_2.Add(f_can2ID);

                                    int nSet = im;
                                    for (im = nAccumulation_BitWidth; im < nSet; im++)//进行帧标记
                                    {
                                        Sdatas[im].IsOwner = true;
                                    }
                                }
                                for (im = nAccumulation_BitWidth; im < n_nCnt; im++)//进行撤消伪BitFill预标定
                                {
                                    if ((!Sdatas[im].IsOwner) && (Sdatas[im].BitFill))
                                    {
                                        Sdatas[im].BitFill = false;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return bFind_1_Step;
        }
        /// <summary>
        /// Wraps Solve_1 for one part. It creates a result named and typed like the part, sets its
        /// threshold, decodes into it, and appends it to the shared bus result even when no frame
        /// was found.
        /// </summary>
        private void Idecod_FLEXRAY_Solve(FLEXRAYParam _FlexParam, IdecodChannelsSubsectionPart _channelsSubsectionPart)
        {
            FLEXRAY_RESULT f_FlexResult = new FLEXRAY_RESULT();
            f_FlexResult.IdecodChannelsNoodle_Name = _channelsSubsectionPart.IdecodChannel_Name;
            f_FlexResult.IdecodChannelsNoodle_Type = _channelsSubsectionPart.IdecodChannelsNoodle_Type;
            // The threshold is 3 below the part's minimum, floored at 0: a minimum of 10 gives 7,
            // and a minimum of 2 gives 0.
            int n_threshold = _channelsSubsectionPart.IdecodChannel_nMin - 3;
            if (n_threshold <= 0)
                n_threshold = 0;
            f_FlexResult.bthreshold = (byte)n_threshold;

            Idecod_FLEXRAY_Solve_1(_FlexParam, _channelsSubsectionPart, f_FlexResult);                  //FLEXRAY解算;
            IdecodChannelsUnion.UnionGlobleIdecodBusResult.Flexray_Result.Add(f_FlexResult);
        }
        /// <summary>
        /// Chooses the part to decode from the parameters and runs Solve on it. It depends on
        /// earlier steps: in two-line mode the last union action must not have failed, and in
        /// either mode the chosen part must have been aligned so that its amend flag is set. Every
        /// failed check after the result holder is found returns with the results cleared and
        /// nothing added.
        /// </summary>
        public void _ExecuteDecod()
        {
            // Without a result holder there is nothing to clear or fill. Every other early exit
            // still clears the FlexRay results, so stale frames from an earlier capture are not
            // shown.
            if (IdecodChannelsUnionGlobleIdecodBusResultIsNull()) return;
            if (IdecodChannelsToDigitalIsNull()) { IdecodChannelsUnion.UnionGlobleIdecodBusResult.Idecod_BUSRESULTSpecifyRESClear(IdecodingMode.Flexray); return; }
            if (IdecodChannelsSubsection_PartsIsNull()) { IdecodChannelsUnion.UnionGlobleIdecodBusResult.Idecod_BUSRESULTSpecifyRESClear(IdecodingMode.Flexray); return; }
            IdecodChannelsUnion.UnionGlobleIdecodBusResult.Idecod_BUSRESULTSpecifyRESClear(IdecodingMode.Flexray);
            if (IdecodChannelsUnionGlobleIdecodParamsIsNull())
                return;
            FLEXRAYParam f_MyParam = IdecodChannelsUnion.UnionGlobleIdecodParams.IdecodParams_FLEXRAYParam;

            // SdLine 1 decodes a single line and 2 the merged line. Any other value leaves the
            // results empty.
            if (f_MyParam.SdLine < 1 || f_MyParam.SdLine > 2)//单双线任选.
                return;
            IdecodChannelsSubsectionPart f_Part = null;
            if (1 == f_MyParam.SdLine)
            {
                int n_Addr = -1;

                // LinkMode_sChannelType 1 picks line A and 2 picks line B. Any other value leaves
                // n_Addr at -1, and the method returns.
                switch (f_MyParam.LinkMode_sChannelType)
                {
                    case 1:
                        n_Addr = IdecodChannelsSubsectionGetChannelsSubsectionPart(IdecodChannelName.chA);
                        break;
                    case 2:
                        n_Addr = IdecodChannelsSubsectionGetChannelsSubsectionPart(IdecodChannelName.chB);
                        break;
                }
                if (-1 == n_Addr)
                    return;

                f_Part = IdecodChannelsSubsection.IdecodChannelsSubsection_Parts[n_Addr];
                if (f_Part.IdecodChannelsSubsectionPart_Comprs.Count <= 0)
                    return;
            }
            if (2 == f_MyParam.SdLine)
            {
                // Stops when the last union action failed. A new instance starts with this flag
                // set to true.
                if (!Idecod_FLEXRAY_bUnionActionSuccessful)
                    return;

                int n_Addr_U = -1;
                // The merged part is found by the name the union action gave its line.
                n_Addr_U = IdecodChannelsSubsectionGetChannelsSubsectionPart(IdecodChannelName.chAchB_Analog_Union);
                f_Part = IdecodChannelsSubsection.IdecodChannelsSubsection_Parts[n_Addr_U];
                if (f_Part.IdecodChannelsSubsectionPart_Comprs.Count <= 0)
                    return;
            }
            // A part that Alignment could not snap to bit counts is not decoded.
            if (!f_Part.bIdecodChannelAmend)
                return;

            Idecod_FLEXRAY_Solve(f_MyParam, f_Part);
        }
        /// <summary>
        /// Maps a sample range [n_s, n_d] onto the screen window bufferStart..bufferEnd, writing x
        /// as (sample - bufferStart) × pixels per sample. With a window of 1000..2000 at 0.5 pixels
        /// per sample, 1100..1300 maps to 50..150, 900..1100 to 0..50, 1900..2100 to 450..500, and
        /// 900..2100 to 0..500. A range lying fully outside the window ends with sIsScreenPx false.
        /// </summary>
        private void Idecod_FLEXRAY_ChannelToScreenPixelAgreement_Unit(int n_s,int n_d,ref float nXpx_s, ref float nXpx_e,ref bool sIsScreenPx)
        {
            int n_nFlag1 = 0;
            int n_nFlag2 = 0;
            // The whole range lies inside the window.
            if ((n_s >= IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferStart) && (n_d <= IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferEnd))
            {
                n_nFlag1 = n_s;
                n_nFlag2 = n_d;
                n_nFlag1 = n_nFlag1 - IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferStart;
                nXpx_s = n_nFlag1 * IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_screen_1Px;
                n_nFlag2 = n_nFlag2 - IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferStart;
                nXpx_e = n_nFlag2 * IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_screen_1Px;
                sIsScreenPx = true;

                return;
            }
            // The range starts left of the window and ends inside it, so its start is pinned to x
            // = 0.
            if ((n_s < IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferStart) && (n_d >= IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferStart) && (n_d <= IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferEnd))
            {
                n_nFlag2 = n_d;
                nXpx_s = 0.0f;
                n_nFlag2 = n_nFlag2 - IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferStart;
                nXpx_e = n_nFlag2 * IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_screen_1Px;
                sIsScreenPx = true;

                return;
            }
            // The range starts inside the window, or left of it, but ends past it, so its end is
            // clipped to bufferEnd and a start left of the window is pinned to x = 0.
            if ((n_s <= IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferEnd) && (n_d > IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferEnd))
            {
                n_nFlag1 = Math.Max(n_s, IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferStart);
                n_nFlag2 = IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferEnd;
                n_nFlag1 = n_nFlag1 - IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferStart;
                nXpx_s = n_nFlag1 * IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_screen_1Px;
                n_nFlag2 = n_nFlag2 - IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferStart;
                nXpx_e = n_nFlag2 * IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_screen_1Px;
                sIsScreenPx = true;

                return;
            }
            // Reached only when the range lies wholly left or right of the window. A field that
            // was shown is hidden and both x values are zeroed. A field that was already hidden
            // keeps its values.
            if (sIsScreenPx)
            {
                sIsScreenPx = false;
                nXpx_s = 0;
                nXpx_e = 0;
            }
        }
        /// <summary>
        /// Walks every result and every frame in it, converting the start-section, identifier and
        /// crcBorder ranges to screen positions. Each frame's own fields are passed by ref so that
        /// Unit writes the positions onto f_Flex.
        /// </summary>
        private void Idecod_FLEXRAY_ChannelToScreenPixelAgreement_1()
        {
            int n_Count = 0;
            n_Count = IdecodChannelsUnion.UnionGlobleIdecodBusResult.Flexray_Result.Count;
            if (n_Count <= 0)
                return;
            for (int n_i = 0; n_i < n_Count; n_i++)
            {
                for (int n_ii = 0; n_ii < IdecodChannelsUnion.UnionGlobleIdecodBusResult.Flexray_Result[n_i].Flexray_Result.Count; n_ii++)
                {
                    FLEXRAY_RESULT_DETAILED f_Flex = IdecodChannelsUnion.UnionGlobleIdecodBusResult.Flexray_Result[n_i].Flexray_Result[n_ii];
                    Idecod_FLEXRAY_ChannelToScreenPixelAgreement_Unit(f_Flex.s_start, f_Flex.s_end, ref f_Flex.s_nXpx_s, ref f_Flex.s_nXpx_e, ref f_Flex.s_IsScreenPx);
                    Idecod_FLEXRAY_ChannelToScreenPixelAgreement_Unit(f_Flex.identify_start, f_Flex.identify_end, ref f_Flex.identify_nXpx_s, ref f_Flex.identify_nXpx_e, ref f_Flex.identify_IsScreenPx);
                    Idecod_FLEXRAY_ChannelToScreenPixelAgreement_Unit(f_Flex.crcBorder_start, f_Flex.crcBorder_end, ref f_Flex.crcBorder_nXpx_s, ref f_Flex.crcBorder_nXpx_e, ref f_Flex.crcBorder_IsScreenPx);
                }
            }
        }
        /// <summary>
        /// Called with a requested start and size. IdecodChannelsSubsectionToScreenPixelRect runs
        /// first, and nothing is converted when it returns false or there is no bus result.
        /// </summary>
        public override void IdecodChannelsSubsectionToScreenPixelAgreement(int _nStart, int _nSize)
        {
            if (!IdecodChannelsSubsectionToScreenPixelRect(_nStart, _nSize))
                return;
            if (IdecodChannelsUnionGlobleIdecodBusResultIsNull())
                return;
            Idecod_FLEXRAY_ChannelToScreenPixelAgreement_1();
        }
    }
}
