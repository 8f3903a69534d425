/*
 * Exposes the 802.16 OFDM demodulation settings of a VSA measurement by forwarding each property
 * and the SetDefault call to the DigDemod802_16OFDM object of the vector interop layer. The
 * private obj property resolves that object anew on every access, so nothing is stored here and
 * reads return the interop object's current values. Enum members cross between the local and
 * interop enum types by numeric cast in both directions, which depends on the two enums sharing
 * their numbering.
 */
namespace Agilent.Vsa.Instrument
{
/// <summary>
/// Concrete VSA variant of DigDemod802_16OFDM; every member is an override that delegates to obj.
/// </summary>
class DigDemod802_16OFDMVsa : DigDemod802_16OFDM
{
    /// <summary>
    /// Casts _oApp to ApplicationVsa on each access and follows obj.Measurement.DigDemod802_16OFDM.
    /// A held application of another type makes the cast throw InvalidCastException.
    /// </summary>
    private AgtVsaVector.DigDemod802_16OFDM obj
    {
        get { return ((ApplicationVsa)_oApp).obj.Measurement.DigDemod802_16OFDM; }
    }

    /// <summary>
    /// Internal constructor that only passes the application to the base; the interop object is not
    /// looked up until a member is used.
    /// </summary>
    internal DigDemod802_16OFDMVsa(Application oApp) : base(oApp) { }

    public override double BW
    {
        get { return obj.BW; }
        set { obj.BW = value; }
    }

    public override double BWRatio
    {
        get { return obj.BWRatio; }
        set { obj.BWRatio = value; }
    }

    /// <summary>
    /// The Auto flag is forwarded separately from BWRatio, and neither setter touches the other
    /// here.
    /// </summary>
    public override bool BWRatioAuto
    {
        get { return obj.BWRatioAuto; }
        set { obj.BWRatioAuto = value; }
    }

    /// <summary>
    /// The value is cast by number in both directions, so the local EqTrainingType must match the
    /// interop numbering.
    /// </summary>
    public override DigDemod802_16OFDM.EqTrainingType EqualizerTraining
    {
        get
        {
          return (DigDemod802_16OFDM.EqTrainingType)obj.EqualizerTraining;
        }
        set
        {
          obj.EqualizerTraining =
            (AgtVsaVector.DigDemod802_16OFDM.EqTrainingType)value;
        }
    }

    public override double GuardInterval
    {
        get { return obj.GuardInterval; }
        set { obj.GuardInterval = value; }
    }

    /// <summary>
    /// MaxResultLen, ResultLen and ResultLenType are three independent forwards; this class keeps
    /// no relation between them.
    /// </summary>
    public override int MaxResultLen
    {
        get { return obj.MaxResultLen; }
        set { obj.MaxResultLen = value; }
    }

    public override int MeasInterval
    {
        get { return obj.MeasInterval; }
        set { obj.MeasInterval = value; }
    }

    public override int MeasOffset
    {
        get { return obj.MeasOffset; }
        set { obj.MeasOffset = value; }
    }

    public override bool MirrorFreq
    {
        get { return obj.MirrorFreq; }
        set { obj.MirrorFreq = value; }
    }

    public override bool Normalize
    {
        get { return obj.Normalize; }
        set { obj.Normalize = value; }
    }

    public override bool PilotTrackAmpl
    {
        get { return obj.PilotTrackAmpl; }
        set { obj.PilotTrackAmpl = value; }
    }

    public override bool PilotTrackPhase
    {
        get { return obj.PilotTrackPhase; }
        set { obj.PilotTrackPhase = value; }
    }

    public override bool PilotTrackTiming
    {
        get { return obj.PilotTrackTiming; }
        set { obj.PilotTrackTiming = value; }
    }

    public override bool PulseSearch
    {
        get { return obj.PulseSearch; }
        set { obj.PulseSearch = value; }
    }

    public override int ResultLen
    {
        get { return obj.ResultLen; }
        set { obj.ResultLen = value; }
    }

    /// <summary>
    /// Same numeric cast pattern, here for ResultLengthType.
    /// </summary>
    public override DigDemod802_16OFDM.ResultLengthType ResultLenType
    {
        get
        {
          return (DigDemod802_16OFDM.ResultLengthType)obj.ResultLenType;
        }
        set
        {
          obj.ResultLenType =
            (AgtVsaVector.DigDemod802_16OFDM.ResultLengthType)value;
        }
    }

    public override double SearchLen
    {
        get { return obj.SearchLen; }
        set { obj.SearchLen = value; }
    }

    /// <summary>
    /// Forwards the standard, cast by number, to the interop SetDefault. Since nothing is cached,
    /// properties read afterwards return the values that call leaves.
    /// </summary>
    public override void SetDefault(DigDemod802_16OFDM.StandardsType standard)
    {
        obj.SetDefault((AgtVsaVector.DigDemod802_16OFDM.StandardsType)standard);
    }

    public override DigDemod802_16OFDM.StandardsType Standard
    {
        get
        {
          return (DigDemod802_16OFDM.StandardsType)obj.Standard;
        }
        set
        {
          obj.Standard = (AgtVsaVector.DigDemod802_16OFDM.StandardsType)value;
        }
    }

    /// <summary>
    /// SubCarrierModFormat and SubCarrierModType below each map to their own interop enum by
    /// integer value.
    /// </summary>
    public override DigDemod802_16OFDM.SubCarrierFormatType SubCarrierModFormat
    {
        get
        {
          return (DigDemod802_16OFDM.SubCarrierFormatType)
            obj.SubCarrierModFormat;
        }
        set
        {
          obj.SubCarrierModFormat =
            (AgtVsaVector.DigDemod802_16OFDM.SubCarrierFormatType)value;
        }
    }

    public override DigDemod802_16OFDM.SubCarrierModulationType SubCarrierModType
    {
        get
        {
          return (DigDemod802_16OFDM.SubCarrierModulationType)
            obj.SubCarrierModType;
        }
        set
        {
          obj.SubCarrierModType =
            (AgtVsaVector.DigDemod802_16OFDM.SubCarrierModulationType)value;
        }
    }

    public override int SubCarrierNum
    {
        get { return obj.SubCarrierNum; }
        set { obj.SubCarrierNum = value; }
    }

    public override DigDemod802_16OFDM.SubCarrierSetType SubCarrierSet
    {
        get
        {
          return (DigDemod802_16OFDM.SubCarrierSetType)obj.SubCarrierSet;
        }
        set
        {
          obj.SubCarrierSet =
            (AgtVsaVector.DigDemod802_16OFDM.SubCarrierSetType)value;
        }
    }

    public override int SubChannelIndex
    {
        get { return obj.SubChannelIndex; }
        set { obj.SubChannelIndex = value; }
    }

    public override double SymbolTimeAdjust
    {
        get { return obj.SymbolTimeAdjust; }
        set { obj.SymbolTimeAdjust = value; }
    }

    /// <summary>
    /// Forwarded without change; the value lives only in the interop object.
    /// </summary>
    public override bool UndoEqualization
    {
        get { return obj.UndoEqualization; }
        set { obj.UndoEqualization = value; }
    }
}

} // namespace Agilent.Vsa.Instrument
