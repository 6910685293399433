using System;
using System.Collections.Generic;
using System.Linq;
using DeCoderLibrary;

namespace DeCoderExample
{
    /// <summary>
    /// Builds a FlexRay capture on one line and on a BP/BM pair, runs the decoder's process,
    /// decodes, maps the results to a 1000-pixel window and prints every frame.
    /// </summary>
    public static class Program
    {
        public const byte Idle = 100, Low = 0, High = 200, Threshold = 150;
        public const int SamplesPerBit = 10;

        /// <summary>Five low start bits, the 11-bit identifier, the 32 header bits, then a payload of short pulses.</summary>
        public static string Frame(string identifier, string header)
        {
            return "00000" + identifier + header + "1010101010101010";
        }

        /// <summary>
        /// One line's samples: idle before and after each frame, then a level a bit. On BP a 1 is
        /// high and a 0 low; on BM (minus) the other way round.
        /// </summary>
        public static List<byte> Line(bool minus, params string[] frames)
        {
            List<byte> samples = new List<byte>();
            foreach (string frame in frames)
            {
                samples.AddRange(Enumerable.Repeat(Idle, 10 * SamplesPerBit));
                foreach (char bit in frame)
                    samples.AddRange(Enumerable.Repeat((bit == '1') != minus ? High : Low, SamplesPerBit));
            }
            samples.AddRange(Enumerable.Repeat(Idle, 10 * SamplesPerBit));
            return samples;
        }

        public static IdecodChannel Channel(IdecodChannelName name, List<byte> samples)
        {
            IdecodChannel channel = new IdecodChannel();
            channel.IdecodChannel_Name = name;
            channel.IdecodChannelsNoodle_Type = IdecodChannelType.Analog;
            channel.IdecodChannel_nMin = Low;
            channel.IdecodChannel_nMax = High;
            channel.IdecodChannel_ListDatas = samples;
            return channel;
        }

        /// <summary>Decodes the frames from one line (chA), or from the merged BP/BM pair.</summary>
        public static Idecod_FLEXRAY Decode(bool pair, params string[] frames)
        {
            Idecod_FLEXRAY decoder = new Idecod_FLEXRAY();
            List<byte> bp = Line(false, frames);
            decoder.IdecodUSBInterChannels.IdecodUSBInter_Channels.Add(Channel(IdecodChannelName.chA, bp));
            if (pair)
                decoder.IdecodUSBInterChannels.IdecodUSBInter_Channels.Add(Channel(IdecodChannelName.chB, Line(true, frames)));
            decoder.IdecodChannelsUnion.UnionGlobleIdecodParams.IdecodParams_FLEXRAYParam.SdLine = pair ? 2 : 1;
            decoder.Idecod_ProcessAction(pair ? new byte[] { Threshold, Threshold } : new byte[] { Threshold });
            decoder._ExecuteDecod();
            decoder.IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_screen_1Px = 1000.0f / bp.Count;
            decoder.IdecodChannelsSubsectionToScreenPixelAgreement(0, bp.Count);
            return decoder;
        }

        public static void Main()
        {
            string[] frames = {
                Frame("10110100011", "10100101110000111100110011001100"),
                Frame("01100100111", "11100100000011110011001100110011"),
            };
            foreach (bool pair in new[] { false, true })
            {
                Console.WriteLine(pair ? "BP/BM pair, merged:" : "Single line:");
                foreach (FLEXRAY_RESULT result in Decode(pair, frames).IdecodChannelsUnion.UnionGlobleIdecodBusResult.Flexray_Result)
                    foreach (FLEXRAY_RESULT_DETAILED f in result.Flexray_Result)
                        Console.WriteLine("  {0}: identifier {1}, std_ide {2}, crcBorder {3}; start x {4:0.0}-{5:0.0}, identifier x {6:0.0}-{7:0.0}, crcBorder x {8:0.0}-{9:0.0}",
                            result.IdecodChannelsNoodle_Name, f.identify_val, f.std_ide_val, f.crcBorder_val,
                            f.s_nXpx_s, f.s_nXpx_e, f.identify_nXpx_s, f.identify_nXpx_e, f.crcBorder_nXpx_s, f.crcBorder_nXpx_e);
            }
        }
    }
}
