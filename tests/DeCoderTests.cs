/*
 * Feeds sample lines built from bit strings by Program.Frame and Program.Line into Idecod_FLEXRAY,
 * as chA alone or as chA plus chB. Process sets SdLine and the link mode, runs
 * Idecod_ProcessAction with one threshold per channel, then _ExecuteDecod. The tests then inspect
 * the merged digital line, the per-run width records, the decoded fields with their sample
 * positions, and the mapping of those fields to screen pixels. The example program's printed
 * output is checked as well.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DeCoderExample;
using DeCoderLibrary;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Each test builds its own decoder through Process, so no state carries over between tests.
    /// </summary>
    public class DeCoderJobs
    {
        /// <summary>
        /// The identifier bits 10110100011 read as binary are 1443. The header starts with 1010010
        /// (82), then 11100001111 (1807).
        /// </summary>
        static readonly string First = Program.Frame("10110100011", "10100101110000111100110011001100");
        // The identifier's last pulse runs three bits into the header: 1110010 carried.
        static readonly string Second = Program.Frame("01100100111", "11100100000011110011001100110011");

        /// <summary>
        /// Holds one entry per decoded line, each with its frames; the list is empty when nothing
        /// decodes.
        /// </summary>
        static List<FLEXRAY_RESULT> Results(Idecod_FLEXRAY d)
        {
            return d.IdecodChannelsUnion.UnionGlobleIdecodBusResult.Flexray_Result;
        }

        /// <summary>
        /// Channels are added and parameters set before Idecod_ProcessAction, which takes one
        /// threshold byte per channel; _ExecuteDecod runs last.
        /// </summary>
        static Idecod_FLEXRAY Process(List<byte> a, List<byte> b, int sdLine, int linkMode = 1)
        {
            var d = new Idecod_FLEXRAY();
            d.IdecodUSBInterChannels.IdecodUSBInter_Channels.Add(Program.Channel(IdecodChannelName.chA, a));
            if (b != null) d.IdecodUSBInterChannels.IdecodUSBInter_Channels.Add(Program.Channel(IdecodChannelName.chB, b));
            var p = d.IdecodChannelsUnion.UnionGlobleIdecodParams.IdecodParams_FLEXRAYParam;
            p.SdLine = sdLine;
            p.LinkMode_sChannelType = linkMode;
            // 150 sits between the low and high levels the tests use, such as 0 or 100 and 200.
            d.Idecod_ProcessAction(b == null ? new byte[] { 150 } : new byte[] { 150, 150 });
            d._ExecuteDecod();
            return d;
        }

        static IdecodChannelsSubsectionPart Part(Idecod_FLEXRAY d, IdecodChannelName name)
        {
            // Single throws unless exactly one part carries the channel name.
            return d.IdecodChannelsSubsection.IdecodChannelsSubsection_Parts.Single(p => p.IdecodChannel_Name == name);
        }

        [Fact]
        public void ExamplePrintsBothFramesOnTheLineAndThePair()
        {
            var output = new StringWriter();
            var old = Console.Out;
            Console.SetOut(output);
            try { Program.Main(); } finally { Console.SetOut(old); }
            string text = output.ToString();
            // Each frame's text must appear on exactly two printed lines.
            Assert.Equal(2, text.Split('\n').Count(l => l.Contains("identifier 1443, std_ide 82, crcBorder 1807")));
            Assert.Equal(2, text.Split('\n').Count(l => l.Contains("identifier 807, std_ide 114, crcBorder 60")));
        }

        [Fact]
        public void MergesThePairWhereAIsHighAndBIsLow()
        {
            // Against threshold 150, only sample 0 has A high (200) and B low (0), giving 1. Both
            // high at sample 1 and both at 100 at sample 4 give 0, as do the other samples.
            var d = Process(new List<byte> { 200, 200, 0, 0, 100 }, new List<byte> { 0, 200, 0, 200, 100 }, 2);
            var merged = d.IdecodChannelsToDigital.IdecodChannelsToDigital_ChannelsDigital.Single(l => l.Idecodchannel.IdecodChannel_Name == IdecodChannelName.chAchB_Analog_Union);
            Assert.Equal(new byte[] { 1, 0, 0, 0, 0 }, merged.Idecodchannel.IdecodChannel_ListDatas);
            // The merged channel keeps the 150 threshold.
            Assert.Equal(150, merged.bthreshold);
        }

        [Fact]
        public void AFailedMergeDecodesNothing()
        {
            var line = Program.Line(false, First);
            var minus = Program.Line(true, First);
            // The pair decodes to one frame; each case below makes the merge fail and leaves no
            // results.
            Assert.Single(Results(Process(line, minus, 2))[0].Flexray_Result);
            Assert.Empty(Results(Process(line, null, 2)));                                       // no chB
            Assert.Empty(Results(Process(line, minus.Take(minus.Count - 1).ToList(), 2)));       // unequal lengths
            Assert.Empty(Results(Process(new List<byte>(), new List<byte>(), 2)));               // empty lines
        }

        [Fact]
        public void AlignsEveryRunToWholeBits()
        {
            // SdLine 1 with a single channel decodes chA alone.
            var d = Process(Program.Line(false, First), null, 1);
            var part = Part(d, IdecodChannelName.chA);
            Assert.True(part.bIdecodChannelAmend);
            Assert.All(part.IdecodChannelsSubsectionPart_Comprs, c => Assert.True(c.IsFix));
            // Every run is exactly BitWidth bits of 10 samples, and its amended count equals its
            // raw count.
            Assert.All(part.IdecodChannelsSubsectionPart_Comprs, c => Assert.Equal(c.count, c.BitWidth * 10));
            Assert.All(part.IdecodChannelsSubsectionPart_Comprs, c => Assert.Equal(c.count, c.AmendCnt));
            // The idle run with the start bits, 15 bits long, is snapped through Basket_X.
            Assert.Equal(15, part.IdecodChannelsSubsectionPart_Comprs[0].BitWidth);
        }

        [Fact]
        public void BaseWidthIsTheNarrowerOfTwoCommonWidthsInARatio()
        {
            // Three-bit pulses outnumber one-bit ones; the base is still one bit of 10 samples.
            string bits = string.Concat(Enumerable.Repeat("111000", 8)) + string.Concat(Enumerable.Repeat("10", 6));
            // Sixteen 3-bit runs outnumber twelve 1-bit runs, yet the 30-sample runs come out as 3
            // bits and the 10-sample ones as 1.
            var d = Process(Program.Line(false, bits), null, 1);
            var comprs = Part(d, IdecodChannelName.chA).IdecodChannelsSubsectionPart_Comprs;
            Assert.Contains(comprs, c => c.count == 30 && c.BitWidth == 3);
            Assert.Contains(comprs, c => c.count == 10 && c.BitWidth == 1);
        }

        [Fact]
        public void BaseWidthIsTheMeanOfTheOneBitBasket()
        {
            // Bits of 9, 10 and 11 samples: one-bit basket mean 10, a 20-sample pulse is 2 bits.
            var line = new List<byte>();
            int[] widths = { 9, 10, 11, 9, 10, 11, 9, 10, 11, 20, 10, 20 };
            // Even indexes are high runs at 200 and odd ones low runs at 0.
            for (int i = 0; i < widths.Length; i++) line.AddRange(Enumerable.Repeat((byte)(i % 2 == 0 ? 200 : 0), widths[i]));
            var d = Process(line, null, 1);
            var comprs = Part(d, IdecodChannelName.chA).IdecodChannelsSubsectionPart_Comprs;
            // The mean of 9, 10 and 11 is 10, so each of these runs is one bit, and a 20-sample
            // run is 2.
            Assert.Equal(new[] { 1, 1, 1, 1, 1, 1, 1, 1, 1, 2, 1, 2 }, comprs.Select(c => c.BitWidth));
            Assert.Equal(20, comprs[9].AmendCnt);
            // The first run has 9 samples, but its amended count is 10, one bit at the base width.
            Assert.Equal(10, comprs[0].AmendCnt);
        }

        [Fact]
        public void DecodesEveryFrameOnTheChosenLine()
        {
            var d = Process(Program.Line(false, First, Second), null, 1);
            var frames = Results(d).Single().Flexray_Result;
            Assert.Equal(new[] { 1443, 807 }, frames.Select(f => f.identify_val));
            Assert.Equal(new[] { 82, 114 }, frames.Select(f => f.std_ide_val));
            // 807 is 01100100111; 114 is 1110010, the bits carried into Second's header; and 60 is
            // 00000111100.
            Assert.Equal(new[] { 1807, 60 }, frames.Select(f => f.crcBorder_val));
            var f0 = frames[0];
            // At 10 samples a bit from sample 100, the start field of 5 bits ends at 150. The
            // identifier's 11 bits end at 260, std_ide's 7 at 330 and crcBorder's 11 at 440.
            Assert.Equal(new[] { 100, 150, 150, 260, 260, 330, 330, 440 },
                new[] { f0.s_start, f0.s_end, f0.identify_start, f0.identify_end, f0.std_ide_start, f0.std_ide_end, f0.crcBorder_start, f0.crcBorder_end });
            Assert.Equal(IdecodChannelName.chA, Results(d)[0].IdecodChannelsNoodle_Name);
        }

        [Fact]
        public void SdLineAndLinkModePickTheLine()
        {
            var a = Program.Line(false, First);
            var b = Program.Line(false, Second);
            // LinkMode 2 with SdLine 1 decodes line B, so only Second's 807 is found and the
            // result is named chB.
            Assert.Equal(807, Results(Process(a, b, 1, 2)).Single().Flexray_Result.Single().identify_val);
            Assert.Equal(IdecodChannelName.chB, Results(Process(a, b, 1, 2))[0].IdecodChannelsNoodle_Name);
            // Line B's frame start is searched on line B's own samples, whatever line A holds.
            Assert.Equal(807, Results(Process(Enumerable.Repeat(Program.Idle, b.Count).ToList(), b, 1, 2)).Single().Flexray_Result.Single().identify_val);
            // LinkMode 3, and likewise SdLine 3, give no results.
            Assert.Empty(Results(Process(a, b, 1, 3)));
            Assert.Empty(Results(Process(a, b, 3)));
        }

        [Fact]
        public void ANewDecodeClearsTheOldResults()
        {
            var d = Process(Program.Line(false, First), null, 1);
            // A decode with SdLine 3 finds nothing, and the frames from the first decode must be
            // gone.
            d.IdecodChannelsUnion.UnionGlobleIdecodParams.IdecodParams_FLEXRAYParam.SdLine = 3;
            d._ExecuteDecod();
            Assert.Empty(Results(d));
            // Without a result holder a decode returns, processed or not.
            d.IdecodChannelsUnion.UnionGlobleIdecodBusResult = null;
            d._ExecuteDecod();
            var fresh = new Idecod_FLEXRAY();
            fresh.IdecodChannelsUnion.UnionGlobleIdecodBusResult = null;
            // A decoder never given channels and holding no result list also returns without
            // error.
            fresh._ExecuteDecod();
        }

        [Fact]
        public void TheHeaderIsReadFromTheEdgePulseOnward()
        {
            // The start edge under half a bit before the first high pulse: all 16 bits follow it,
            // and the start section is their top five.
            var line = Program.Line(false, "11011" + "10110100011" + "10100101110000111100110011001100" + "1010101010101010");
            // Four low samples at index 100 put the start edge under half a bit (5 samples) before
            // the first high pulse.
            line.InsertRange(100, Enumerable.Repeat(Program.Low, 4));
            var f = Results(Process(line, null, 1)).Single().Flexray_Result.Single();
            // s_val 27 is 11011, the five start bits.
            Assert.Equal(new[] { 27, 1443, 82, 1807 }, new[] { f.s_val, f.identify_val, f.std_ide_val, f.crcBorder_val });
            // A 3-sample glitch after a start edge is snapped to no width: it starts no frame.
            var glitch = Enumerable.Repeat(Program.Idle, 100).Concat(Enumerable.Repeat(Program.Low, 20)).Concat(Enumerable.Repeat(Program.High, 3))
                .Concat(Enumerable.Repeat(Program.Low, 20)).Concat(Program.Line(false, First)).ToList();
            // The frame after the glitch still decodes, with identifier 1443.
            Assert.Equal(1443, Results(Process(glitch, null, 1)).Single().Flexray_Result.Single().identify_val);
            // Bits of 10 and 11 samples: the bits before the edge pulse are counted to the nearest
            // bit, and the fields are 5, 11, 7 and 11 times its bit time, 32 samples over 3 bits.
            string bits = Program.Frame("11100100111", "10100101110000111100110011001100");
            var uneven = Enumerable.Repeat(Program.Idle, 100).ToList();
            // (k + 1) * 21 / 2 - k * 21 / 2 gives runs of 10, 11, 10, 11 samples and so on, 10.5
            // on average.
            for (int k = 0; k < bits.Length; k++) uneven.AddRange(Enumerable.Repeat(bits[k] == '1' ? Program.High : Program.Low, (k + 1) * 21 / 2 - k * 21 / 2));
            uneven.AddRange(Enumerable.Repeat(Program.Idle, 100));
            f = Results(Process(uneven, null, 1)).Single().Flexray_Result.Single();
            // 11100100111 is 1831. At 32/3 samples a bit, with each field's length cut to whole
            // samples, the ends are 100 + 53 = 153, 153 + 117 = 270, 270 + 74 = 344 and 344 + 117
            // = 461.
            Assert.Equal(new[] { 1831, 100, 153, 270, 344, 461 }, new[] { f.identify_val, f.s_start, f.s_end, f.identify_end, f.std_ide_end, f.crcBorder_end });
        }

        [Fact]
        public void MapsFieldsIntoTheWindowPinnedCutAndHidden()
        {
            var d = Process(Program.Line(false, First), null, 1);
            // Half a pixel per sample.
            d.IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_screen_1Px = 0.5f;
            var f = Results(d)[0].Flexray_Result[0];      // start 100-150, identifier 150-260, crcBorder 330-440

            // The window starts at sample 120 and runs 250 samples. The start field (100 to 150)
            // is pinned to 0 and ends at 15, and the identifier maps to 15 to 70. crcBorder starts
            // at 105 and is cut at the window end, sample 370, pixel 125.
            d.IdecodChannelsSubsectionToScreenPixelAgreement(120, 250);
            Assert.Equal(new[] { 0f, 15f, 15f, 70f, 105f, 125f },
                new[] { f.s_nXpx_s, f.s_nXpx_e, f.identify_nXpx_s, f.identify_nXpx_e, f.crcBorder_nXpx_s, f.crcBorder_nXpx_e });
            Assert.True(f.s_IsScreenPx && f.identify_IsScreenPx && f.crcBorder_IsScreenPx);

            d.IdecodChannelsSubsectionToScreenPixelAgreement(120, 0);        // no window: nothing moves
            // A zero-length window leaves the earlier pixels as they were.
            Assert.Equal(105f, f.crcBorder_nXpx_s);

            d.IdecodChannelsSubsectionToScreenPixelAgreement(500, 100);
            // A window from sample 500 lies past every field, so all fields are hidden and their
            // pixels reset to 0.
            Assert.False(f.s_IsScreenPx || f.identify_IsScreenPx || f.crcBorder_IsScreenPx);
            Assert.Equal(new[] { 0f, 0f }, new[] { f.crcBorder_nXpx_s, f.crcBorder_nXpx_e });
        }
    }
}
