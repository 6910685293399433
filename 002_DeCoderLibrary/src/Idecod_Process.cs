using System.Collections.Generic;

namespace DeCoderLibrary
{
    /// <summary>The raw sample lines the caller hands in, chA first.</summary>
    public class Idecod_USBInterChannels
    {
        public List<IdecodChannel> IdecodUSBInter_Channels = new List<IdecodChannel>();
    }

    public class Idecod_ChannelsToDigital
    {
        public List<IdecodChannelsToDigitalClass> IdecodChannelsToDigital_ChannelsDigital = new List<IdecodChannelsToDigitalClass>();
    }

    public class Idecod_ChannelsSubsection
    {
        public List<IdecodChannelsSubsectionPart> IdecodChannelsSubsection_Parts = new List<IdecodChannelsSubsectionPart>();
    }

    /// <summary>The settings and the results shared by the decoders.</summary>
    public class Idecod_ChannelsUnion
    {
        public IdecodParams UnionGlobleIdecodParams = new IdecodParams();
        public Idecod_BUSRESULT UnionGlobleIdecodBusResult = new Idecod_BUSRESULT();
    }

    /// <summary>How far, in bits, a width may lie from a whole number of bits; below 0.5 so baskets do not overlap.</summary>
    public class Idecod_Alignment_Glitch
    {
        public float IdecodChannelsSubsection_Alignment_Glitch_nP_BitTolerance = 0.3f;
    }

    /// <summary>The visible window in samples, and the pixels one sample takes.</summary>
    public class Idecod_ScreenPixel
    {
        public int IdecodChannelsSubsectionToScreenPixel__nXpx_bufferStart;
        public int IdecodChannelsSubsectionToScreenPixel__nXpx_bufferEnd;
        public float IdecodChannelsSubsectionToScreenPixel__nXpx_screen_1Px = 1.0f;
    }

    /// <summary>
    /// A bus decoder's process. Idecod_ProcessAction digitises each raw line at its threshold,
    /// merges lines (IdeodChannelsUnionAction), cuts every digital line into runs and aligns
    /// each run to whole bits (IdecodChannelsSubsection_Alignment). The decoder then decodes and
    /// maps its results to the screen.
    /// </summary>
    public abstract class Idecod_Process
    {
        public Idecod_USBInterChannels IdecodUSBInterChannels = new Idecod_USBInterChannels();
        public Idecod_ChannelsToDigital IdecodChannelsToDigital = new Idecod_ChannelsToDigital();
        public Idecod_ChannelsSubsection IdecodChannelsSubsection = new Idecod_ChannelsSubsection();
        public Idecod_ChannelsUnion IdecodChannelsUnion = new Idecod_ChannelsUnion();
        public Idecod_Alignment_Glitch IdecodChannelsSubsection_Alignment_Glitch = new Idecod_Alignment_Glitch();
        public Idecod_ScreenPixel IdecodChannelsSubsectionToScreenPixel = new Idecod_ScreenPixel();

        public abstract void IdeodChannelsUnionAction();
        public abstract void IdecodChannelsSubsection_Alignment(IdecodChannelsSubsectionPart _Spart);
        public abstract void IdecodChannelsSubsectionToScreenPixelAgreement(int _nStart, int _nSize);

        /// <summary>Runs the stages in order; one threshold per raw line.</summary>
        public void Idecod_ProcessAction(params byte[] _bthresholds)
        {
            IdecodChannelsToDigital.IdecodChannelsToDigital_ChannelsDigital.Clear();
            IdecodChannelsSubsection.IdecodChannelsSubsection_Parts.Clear();
            for (int n_i = 0; n_i < IdecodUSBInterChannels.IdecodUSBInter_Channels.Count; n_i++)
                IdecodChannelsToDigital.IdecodChannelsToDigital_ChannelsDigital.Add(IdecodChannelsToDigitalAction(IdecodUSBInterChannels.IdecodUSBInter_Channels[n_i], _bthresholds[n_i]));
            IdeodChannelsUnionAction();
            foreach (IdecodChannelsToDigitalClass f_Line in IdecodChannelsToDigital.IdecodChannelsToDigital_ChannelsDigital)
                IdecodChannelsSubsection.IdecodChannelsSubsection_Parts.Add(IdecodChannelsSubsectionAction(f_Line.Idecodchannel));
            foreach (IdecodChannelsSubsectionPart f_Part in IdecodChannelsSubsection.IdecodChannelsSubsection_Parts)
                IdecodChannelsSubsection_Alignment(f_Part);
        }

        /// <summary>1 where a sample lies above the threshold, 0 elsewhere.</summary>
        private IdecodChannelsToDigitalClass IdecodChannelsToDigitalAction(IdecodChannel _Channel, byte _bthreshold)
        {
            IdecodChannelsToDigitalClass f_Line = new IdecodChannelsToDigitalClass();
            f_Line.bthreshold = _bthreshold;
            f_Line.Idecodchannel.IdecodChannel_Name = _Channel.IdecodChannel_Name;
            f_Line.Idecodchannel.IdecodChannelsNoodle_Type = _Channel.IdecodChannelsNoodle_Type;
            f_Line.Idecodchannel.IdecodChannel_nMax = _Channel.IdecodChannel_nMax;
            f_Line.Idecodchannel.IdecodChannel_nMin = _Channel.IdecodChannel_nMin;
            foreach (byte b in _Channel.IdecodChannel_ListDatas)
                f_Line.Idecodchannel.IdecodChannel_ListDatas.Add((byte)(b > _bthreshold ? 1 : 0));
            return f_Line;
        }

        /// <summary>Cuts a digital line into runs of equal levels.</summary>
        private IdecodChannelsSubsectionPart IdecodChannelsSubsectionAction(IdecodChannel _Channel)
        {
            IdecodChannelsSubsectionPart f_Part = new IdecodChannelsSubsectionPart();
            f_Part.IdecodChannel_Name = _Channel.IdecodChannel_Name;
            f_Part.IdecodChannelsNoodle_Type = _Channel.IdecodChannelsNoodle_Type;
            f_Part.IdecodChannel_nMin = _Channel.IdecodChannel_nMin;
            List<byte> f_Datas = _Channel.IdecodChannel_ListDatas;
            int n_s = 0;
            for (int n_i = 1; n_i <= f_Datas.Count; n_i++)
            {
                if (n_i < f_Datas.Count && f_Datas[n_i] == f_Datas[n_s])
                    continue;
                IdecodChannelsSubsectionCompr f_Compr = new IdecodChannelsSubsectionCompr();
                f_Compr.data = f_Datas[n_s];
                f_Compr.dis_s = n_s;
                f_Compr.dis_e = n_i;
                f_Compr.count = n_i - n_s;
                f_Part.IdecodChannelsSubsectionPart_Comprs.Add(f_Compr);
                n_s = n_i;
            }
            return f_Part;
        }

        public bool IdecodChannelsToDigitalIsNull()
        {
            return IdecodChannelsToDigital == null || IdecodChannelsToDigital.IdecodChannelsToDigital_ChannelsDigital == null || IdecodChannelsToDigital.IdecodChannelsToDigital_ChannelsDigital.Count <= 0;
        }

        public bool IdecodChannelsSubsection_PartsIsNull()
        {
            return IdecodChannelsSubsection == null || IdecodChannelsSubsection.IdecodChannelsSubsection_Parts == null || IdecodChannelsSubsection.IdecodChannelsSubsection_Parts.Count <= 0;
        }

        public bool IdecodChannelsUnionGlobleIdecodParamsIsNull()
        {
            return IdecodChannelsUnion == null || IdecodChannelsUnion.UnionGlobleIdecodParams == null;
        }

        public bool IdecodChannelsUnionGlobleIdecodBusResultIsNull()
        {
            return IdecodChannelsUnion == null || IdecodChannelsUnion.UnionGlobleIdecodBusResult == null;
        }

        /// <summary>The index of the digital line of that name, or -1.</summary>
        public int IdecodChannelsToDigitalGetDigitalChannel(IdecodChannelName _Name)
        {
            return IdecodChannelsToDigital.IdecodChannelsToDigital_ChannelsDigital.FindIndex(x => x.Idecodchannel.IdecodChannel_Name == _Name);
        }

        /// <summary>The index of the part of that name, or -1.</summary>
        public int IdecodChannelsSubsectionGetChannelsSubsectionPart(IdecodChannelName _Name)
        {
            return IdecodChannelsSubsection.IdecodChannelsSubsection_Parts.FindIndex(x => x.IdecodChannel_Name == _Name);
        }

        /// <summary>Sets the visible window to _nSize samples from _nStart; false when that is no window.</summary>
        public bool IdecodChannelsSubsectionToScreenPixelRect(int _nStart, int _nSize)
        {
            if (_nStart < 0 || _nSize <= 0)
                return false;
            IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferStart = _nStart;
            IdecodChannelsSubsectionToScreenPixel.IdecodChannelsSubsectionToScreenPixel__nXpx_bufferEnd = _nStart + _nSize;
            return true;
        }
    }
}
