/*
 * Exposes the 3GPP digital demodulation settings of a VSA measurement by passing each property
 * read and write, and the SetDefault call, straight to the DigDemod3GPP object of the vector
 * interop layer. Every member looks that object up anew through the private obj property, so this
 * class keeps no settings of its own and a read returns whatever the interop object holds at that
 * moment. Enum-typed members convert between the local DigDemod3GPP enum and its AgtVsaVector
 * counterpart by casting the underlying number in both directions. No member checks or adjusts a
 * value before forwarding it.
 */
namespace Agilent.Vsa.Instrument
{
/// <summary>
/// Concrete VSA variant of DigDemod3GPP whose members are all overrides that delegate to the
/// interop object returned by obj.
/// </summary>
class DigDemod3GPPVsa : DigDemod3GPP
{
    /// <summary>
    /// Resolves the interop object on every access by casting _oApp to ApplicationVsa and walking
    /// obj.Measurement.DigDemod3GPP. If the held application is not an ApplicationVsa, the cast
    /// throws InvalidCastException. Because nothing is cached, a different Measurement object is
    /// picked up on the next call.
    /// </summary>
    private AgtVsaVector.DigDemod3GPP obj
    {
        get { return ((ApplicationVsa)_oApp).obj.Measurement.DigDemod3GPP; }
    }

    /// <summary>
    /// Internal, so only code in this assembly can create the wrapper. It hands the application to
    /// the base and does no other setup, so the interop object is first touched on the first member
    /// access.
    /// </summary>
    internal DigDemod3GPPVsa(Application oApp) : base(oApp) { }

    /// <summary>
    /// The threshold and its Auto flag below are separate properties here. Setting one does not
    /// change the other in this class, so any interplay between them is left to the interop object.
    /// </summary>
    public override double ActiveChannelThreshold
    {
        get { return obj.ActiveChannelThreshold; }
        set { obj.ActiveChannelThreshold = value; }
    }

    public override bool ActiveChannelThresholdAuto
    {
        get { return obj.ActiveChannelThresholdAuto; }
        set { obj.ActiveChannelThresholdAuto = value; }
    }

    public override bool BypassRrcMeasFilter
    {
        get { return obj.BypassRrcMeasFilter; }
        set { obj.BypassRrcMeasFilter = value; }
    }

    public override int CDLSpreadCodeLength
    {
        get { return obj.CDLSpreadCodeLength; }
        set { obj.CDLSpreadCodeLength = value; }
    }

    public override double CDLSymbolRate
    {
        get { return obj.CDLSymbolRate; }
        set { obj.CDLSymbolRate = value; }
    }

    /// <summary>
    /// The cast maps by numeric value: a local ChanModSchemeType member reaches the interop enum
    /// only as its integer, so both enums must keep the same numbering. An undefined number passes
    /// through without the cast itself raising an error.
    /// </summary>
    public override DigDemod3GPP.ChanModSchemeType ChanModScheme
    {
        get { return (DigDemod3GPP.ChanModSchemeType)obj.ChanModScheme; }
        set { obj.ChanModScheme = (AgtVsaVector.DigDemod3GPP.ChanModSchemeType)value; }
    }

    public override bool ChanModSchemeAuto
    {
        get { return obj.ChanModSchemeAuto; }
        set { obj.ChanModSchemeAuto = value; }
    }

    /// <summary>
    /// Uplink counterpart of ChanModScheme, with its own enum pair and Auto flag. It uses the same
    /// numeric cast as the property above.
    /// </summary>
    public override DigDemod3GPP.ChanModSchemeUpType ChanModSchemeUp
    {
        get { return (DigDemod3GPP.ChanModSchemeUpType)obj.ChanModSchemeUp; }
        set { obj.ChanModSchemeUp = (AgtVsaVector.DigDemod3GPP.ChanModSchemeUpType)value; }
    }

    public override bool ChanModSchemeUpAuto
    {
        get { return obj.ChanModSchemeUpAuto; }
        set { obj.ChanModSchemeUpAuto = value; }
    }

    public override bool ChannelSuppressSCH
    {
        get { return obj.ChannelSuppressSCH; }
        set { obj.ChannelSuppressSCH = value; }
    }

    public override double ChipRate
    {
        get { return obj.ChipRate; }
        set { obj.ChipRate = value; }
    }

    public override int CodeChannel
    {
        get { return obj.CodeChannel; }
        set { obj.CodeChannel = value; }
    }

    /// <summary>
    /// Uses the same DirectionType enum pair as SetDefault below, so a value read here can be
    /// passed back to SetDefault unchanged.
    /// </summary>
    public override DigDemod3GPP.DirectionType Direction
    {
        get { return (DigDemod3GPP.DirectionType)obj.Direction; }
        set { obj.Direction = (AgtVsaVector.DigDemod3GPP.DirectionType)value; }
    }

    public override int DpcchSlotFormat
    {
        get { return obj.DpcchSlotFormat; }
        set { obj.DpcchSlotFormat = value; }
    }

    public override bool DTXBurstDetect
    {
        get { return obj.DTXBurstDetect; }
        set { obj.DTXBurstDetect = value; }
    }

    public override bool EnableHSDPA
    {
        get { return obj.EnableHSDPA; }
        set { obj.EnableHSDPA = value; }
    }

    public override bool EnableHSPA
    {
        get { return obj.EnableHSPA; }
        set { obj.EnableHSPA = value; }
    }

    public override bool ExcludeTransient
    {
        get { return obj.ExcludeTransient; }
        set { obj.ExcludeTransient = value; }
    }

    public override double FilterAlpha
    {
        get { return obj.FilterAlpha; }
        set { obj.FilterAlpha = value; }
    }

    public override bool GatedActiveChanDetect
    {
        get { return obj.GatedActiveChanDetect; }
        set { obj.GatedActiveChanDetect = value; }
    }

    public override bool GatedModulationDetect
    {
        get { return obj.GatedModulationDetect; }
        set { obj.GatedModulationDetect = value; }
    }

    public override bool IncludeIQOffset
    {
        get { return obj.IncludeIQOffset; }
        set { obj.IncludeIQOffset = value; }
    }

    public override bool IncludeSCH
    {
        get { return obj.IncludeSCH; }
        set { obj.IncludeSCH = value; }
    }

    /// <summary>
    /// Same numeric cast between the local and interop IQBranchType enums as the other enum-typed
    /// members.
    /// </summary>
    public override DigDemod3GPP.IQBranchType IQBranch
    {
        get { return (DigDemod3GPP.IQBranchType)obj.IQBranch; }
        set { obj.IQBranch = (AgtVsaVector.DigDemod3GPP.IQBranchType)value; }
    }

    /// <summary>
    /// Interval and offset are ints forwarded as they are. No range or sign check happens here, so
    /// a zero or negative value reaches the interop object untouched; the same holds for
    /// SubMeasInterval and SubMeasOffset.
    /// </summary>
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

    public override bool MultiChanEst
    {
        get { return obj.MultiChanEst; }
        set { obj.MultiChanEst = value; }
    }

    public override bool Normalize
    {
        get { return obj.Normalize; }
        set { obj.Normalize = value; }
    }

    public override int PICHCodeNumber
    {
        get { return obj.PICHCodeNumber; }
        set { obj.PICHCodeNumber = value; }
    }

    public override int PRACHPreSig
    {
        get { return obj.PRACHPreSig; }
        set { obj.PRACHPreSig = value; }
    }

    public override bool PRACHPreSigAuto
    {
        get { return obj.PRACHPreSigAuto; }
        set { obj.PRACHPreSigAuto = value; }
    }

    public override int ResultLen
    {
        get { return obj.ResultLen; }
        set { obj.ResultLen = value; }
    }

    public override int ScrambleCode
    {
        get { return obj.ScrambleCode; }
        set { obj.ScrambleCode = value; }
    }

    public override int ScrambleCodeOffset
    {
        get { return obj.ScrambleCodeOffset; }
        set { obj.ScrambleCodeOffset = value; }
    }

    /// <summary>
    /// The local ScrambleCode3GType is cast by number to the interop type of the same name. This is
    /// independent of the int ScrambleCode and ScrambleCodeOffset properties above.
    /// </summary>
    public override DigDemod3GPP.ScrambleCode3GType ScrambleCodeType
    {
        get { return (DigDemod3GPP.ScrambleCode3GType)obj.ScrambleCodeType; }
        set { obj.ScrambleCodeType = (AgtVsaVector.DigDemod3GPP.ScrambleCode3GType)value; }
    }

    /// <summary>
    /// Forwards to the interop SetDefault with the direction cast by number. Since no property is
    /// cached here, every property read after this call returns whatever values the interop object
    /// holds once it finishes.
    /// </summary>
    public override void SetDefault(DigDemod3GPP.DirectionType direction)
    {
        obj.SetDefault((AgtVsaVector.DigDemod3GPP.DirectionType)direction);
    }

    public override int SpreadCodeLength
    {
        get { return obj.SpreadCodeLength; }
        set { obj.SpreadCodeLength = value; }
    }

    public override int SubMeasInterval
    {
        get { return obj.SubMeasInterval; }
        set { obj.SubMeasInterval = value; }
    }

    public override int SubMeasOffset
    {
        get { return obj.SubMeasOffset; }
        set { obj.SubMeasOffset = value; }
    }

    public override double SymbolRate
    {
        get { return obj.SymbolRate; }
        set { obj.SymbolRate = value; }
    }

    public override int SyncCodeChan
    {
        get { return obj.SyncCodeChan; }
        set { obj.SyncCodeChan = value; }
    }

    public override int SyncSpreadCodeLength
    {
        get { return obj.SyncSpreadCodeLength; }
        set { obj.SyncSpreadCodeLength = value; }
    }

    public override int SyncStartSlot
    {
        get { return obj.SyncStartSlot; }
        set { obj.SyncStartSlot = value; }
    }

    public override bool SyncStartSlotAuto
    {
        get { return obj.SyncStartSlotAuto; }
        set { obj.SyncStartSlotAuto = value; }
    }

    /// <summary>
    /// SyncType and SyncTypeUplink below are two separate enum pairs, each cast by number to its
    /// own interop type.
    /// </summary>
    public override DigDemod3GPP.Sync3GType SyncType
    {
        get { return (DigDemod3GPP.Sync3GType)obj.SyncType; }
        set { obj.SyncType = (AgtVsaVector.DigDemod3GPP.Sync3GType)value; }
    }

    public override DigDemod3GPP.Sync3GUplinkType SyncTypeUplink
    {
        get { return (DigDemod3GPP.Sync3GUplinkType)obj.SyncTypeUplink; }
        set { obj.SyncTypeUplink = (AgtVsaVector.DigDemod3GPP.Sync3GUplinkType)value; }
    }

    public override int TDPCH
    {
        get { return obj.TDPCH; }
        set { obj.TDPCH = value; }
    }

    public override bool TDPCHAuto
    {
        get { return obj.TDPCHAuto; }
        set { obj.TDPCHAuto = value; }
    }

    public override int THSDPCCH
    {
        get { return obj.THSDPCCH; }
        set { obj.THSDPCCH = value; }
    }

    /// <summary>
    /// Same numeric enum cast as the single-line properties; only the layout differs.
    /// </summary>
    public override DigDemod3GPP.THSDPCCHLocType THSDPCCHLocation
    {
        get
        {
          return (DigDemod3GPP.THSDPCCHLocType)obj.THSDPCCHLocation;
        }
        set
        {
          obj.THSDPCCHLocation = (AgtVsaVector.DigDemod3GPP.THSDPCCHLocType)value;
        }
    }

    /// <summary>
    /// TestModelType crosses to the interop enum by its integer value, like the other enum members.
    /// </summary>
    public override DigDemod3GPP.TestModelType TestModel
    {
        get { return (DigDemod3GPP.TestModelType)obj.TestModel; }
        set { obj.TestModel = (AgtVsaVector.DigDemod3GPP.TestModelType)value; }
    }

    public override bool TriState
    {
        get { return obj.TriState; }
        set { obj.TriState = value; }
    }

    public override double TriStateThreshold
    {
        get { return obj.TriStateThreshold; }
        set { obj.TriStateThreshold = value; }
    }

    /// <summary>
    /// Last of the forwarded properties. Like the others, its value lives only in the interop
    /// object.
    /// </summary>
    public override DigDemod3GPP.FreqTolRangeType UplinkFreqErrorTolRange
    {
        get
        {
          return (DigDemod3GPP.FreqTolRangeType)obj.UplinkFreqErrorTolRange;
        }
        set
        {
          obj.UplinkFreqErrorTolRange = (AgtVsaVector.DigDemod3GPP.FreqTolRangeType)value;
        }
    }

}

} // namespace Agilent.Vsa.Instrument
