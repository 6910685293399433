using System.Collections.Generic;

namespace DeCoderLibrary
{
    /// <summary>SdLine: 1 single line, 2 merged pair. LinkMode_sChannelType: 1 chA, 2 chB.</summary>
    public class FLEXRAYParam
    {
        public int SdLine = 1;
        public int LinkMode_sChannelType = 1;
    }

    public class CANParam
    {
        public int IdPenaltyZone;
    }

    /// <summary>The decoder settings the caller hands in.</summary>
    public class IdecodParams
    {
        public FLEXRAYParam IdecodParams_FLEXRAYParam = new FLEXRAYParam();
    }

    /// <summary>
    /// One decoded FlexRay header: each field's value and its start and end sample, and for the
    /// start, identifier and crcBorder fields their x positions in the visible window.
    /// </summary>
    public class FLEXRAY_RESULT_DETAILED
    {
        public int s_start, s_end, s_val;
        public int identify_start, identify_end, identify_val;
        public int std_ide_start, std_ide_end, std_ide_val;
        public int crcBorder_start, crcBorder_end, crcBorder_val;
        public float s_nXpx_s, s_nXpx_e;
        public bool s_IsScreenPx;
        public float identify_nXpx_s, identify_nXpx_e;
        public bool identify_IsScreenPx;
        public float crcBorder_nXpx_s, crcBorder_nXpx_e;
        public bool crcBorder_IsScreenPx;
    }

    /// <summary>The headers decoded on one line.</summary>
    public class FLEXRAY_RESULT
    {
        public IdecodChannelName IdecodChannelsNoodle_Name;
        public IdecodChannelType IdecodChannelsNoodle_Type;
        public byte bthreshold;
        public List<FLEXRAY_RESULT_DETAILED> Flexray_Result = new List<FLEXRAY_RESULT_DETAILED>();
    }

    /// <summary>One CAN frame, standard or extended, field by field.</summary>
    public class CAN_RESULT_2
    {
        public int standard_Or_extension;
        public int s_start, s_end, s_val;
        public int identify_start, identify_end, identify_val;
        public int std_rtr_start, std_rtr_end, std_rtr_val;
        public int std_ide_start, std_ide_end, std_ide_val;
        public int std_r0_statrt, std_r0_end, std_r0_val;
        public int std_dlc_start, std_dlc_end, std_dlc_val;
        public int ext_srr_start, ext_srr_end, ext_srr_val;
        public int ext_ide_start, ext_ide_end, ext_ide_val;
        public int ext_id_entify_start, ext_id_entify_end, ext_id_entify_val;
        public int ext_rtr_start, ext_rtr_end, ext_rtr_val;
        public int ext_r1_start, ext_r1_end, ext_r1_val;
        public int ext_r0_statrt, ext_r0_end, ext_r0_val;
        public int ext_dlc_start, ext_dlc_end, ext_dlc_val;
        public int crcSequence_start, crcSequence_end, crcSequence_val;
        public int crcBorder_start, crcBorder_end, crcBorder_val;
        public int ackSlot_start, ackSlot_end, ackSlot_val;
        public int ackBorder_start, ackBorder_end, ackBorder_val;
        public int eof_start, eof_end;
    }

    public class CAN_RESULT
    {
        public List<CAN_RESULT_2> CAN_Result_2 = new List<CAN_RESULT_2>();
    }

    /// <summary>The decoders' results.</summary>
    public class Idecod_BUSRESULT
    {
        public List<FLEXRAY_RESULT> Flexray_Result = new List<FLEXRAY_RESULT>();

        /// <summary>Clears the results of one decoding mode.</summary>
        public void Idecod_BUSRESULTSpecifyRESClear(IdecodingMode _mode)
        {
            switch (_mode)
            {
                case IdecodingMode.Flexray:
                    Flexray_Result.Clear();
                    break;
            }
        }
    }
}
