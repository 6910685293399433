using System.Collections.Generic;

namespace DeCoderLibrary
{
    public enum IdecodChannelName { chA, chB, chAchB_Analog_Union }

    public enum IdecodChannelType { Analog }

    public enum IdecodingMode { Flexray }

    /// <summary>
    /// One sample line: raw analog bytes as the caller hands them in, or 0/1 levels once
    /// digitised.
    /// </summary>
    public class IdecodChannel
    {
        public IdecodChannelName IdecodChannel_Name;
        public IdecodChannelType IdecodChannelsNoodle_Type;
        public int IdecodChannel_nMax;
        public int IdecodChannel_nMin;
        public List<byte> IdecodChannel_ListDatas = new List<byte>();
    }

    /// <summary>A digitised line and the threshold it was cut at.</summary>
    public class IdecodChannelsToDigitalClass
    {
        public byte bthreshold;
        public IdecodChannel Idecodchannel = new IdecodChannel();
    }

    /// <summary>
    /// One run of equal levels: dis_s is its first sample and dis_e the sample after its last.
    /// Alignment snaps it to BitWidth bits (AmendCnt samples); decoding marks it IsOwner.
    /// </summary>
    public class IdecodChannelsSubsectionCompr
    {
        public byte data;
        public int count;
        public int dis_s;
        public int dis_e;
        public int BitWidth;
        public int AmendCnt;
        public bool IsOwner;
        public bool IsFix;
        public bool BitFill;
    }

    /// <summary>A digital line cut into runs.</summary>
    public class IdecodChannelsSubsectionPart
    {
        public IdecodChannelName IdecodChannel_Name;
        public IdecodChannelType IdecodChannelsNoodle_Type;
        public int IdecodChannel_nMin;
        public List<IdecodChannelsSubsectionCompr> IdecodChannelsSubsectionPart_Comprs = new List<IdecodChannelsSubsectionCompr>();
        public bool bIdecodChannelAmend;
    }

    /// <summary>A list of pulse widths, in samples, that count as the same number of bits.</summary>
    public class Idecod_BUSBasket
    {
        public List<int> Basket = new List<int>();

        public void Idecod_BUSBasketInit()
        {
            Basket.Clear();
        }

        public void PushBUSBasketVal(int _nVal)
        {
            Basket.Add(_nVal);
        }
    }

    /// <summary>
    /// Baskets for pulses of 1 to 10 bits, Basket_X for wider ones, and the base width of one
    /// bit in samples.
    /// </summary>
    public class Idecod_BUSBaskets
    {
        public Idecod_BUSBasket Basket_1 = new Idecod_BUSBasket();
        public Idecod_BUSBasket Basket_2 = new Idecod_BUSBasket();
        public Idecod_BUSBasket Basket_3 = new Idecod_BUSBasket();
        public Idecod_BUSBasket Basket_4 = new Idecod_BUSBasket();
        public Idecod_BUSBasket Basket_5 = new Idecod_BUSBasket();
        public Idecod_BUSBasket Basket_6 = new Idecod_BUSBasket();
        public Idecod_BUSBasket Basket_7 = new Idecod_BUSBasket();
        public Idecod_BUSBasket Basket_8 = new Idecod_BUSBasket();
        public Idecod_BUSBasket Basket_9 = new Idecod_BUSBasket();
        public Idecod_BUSBasket Basket_10 = new Idecod_BUSBasket();
        public Idecod_BUSBasket Basket_X = new Idecod_BUSBasket();
        public float nBasenumber;

        private Idecod_BUSBasket[] Baskets()
        {
            return new Idecod_BUSBasket[] { Basket_1, Basket_2, Basket_3, Basket_4, Basket_5, Basket_6, Basket_7, Basket_8, Basket_9, Basket_10 };
        }

        public void Idecod_BUSBasketInit()
        {
            foreach (Idecod_BUSBasket f_Basket in Baskets())
                f_Basket.Idecod_BUSBasketInit();
            Basket_X.Idecod_BUSBasketInit();
            nBasenumber = 0.0f;
        }

        /// <summary>The bit count (1 to 10) of the basket holding the width, or -1.</summary>
        public int Idecod_BUSBaskets_FindVal_ToBUSBasketsBitWid(int _nVal)
        {
            Idecod_BUSBasket[] f_Baskets = Baskets();
            for (int n_i = 0; n_i < f_Baskets.Length; n_i++)
            {
                if (f_Baskets[n_i].Basket.Contains(_nVal))
                    return n_i + 1;
            }
            return -1;
        }

        /// <summary>For a width in Basket_X, its length as a whole number of base widths; else -1.</summary>
        public int Idecod_BUSBaskets_FindVal_ToBUSBasketsBitWid_X(int _nVal, float _nBasenumber)
        {
            if (!Basket_X.Basket.Contains(_nVal) || _nBasenumber <= 0.0f)
                return -1;
            return (int)System.Math.Round(_nVal / _nBasenumber);
        }
    }
}
