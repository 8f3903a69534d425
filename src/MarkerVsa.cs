/*
 * Exposes the marker of one display trace through the abstract Marker API by passing every member
 * on to the VSA automation object. The obj property finds that marker anew on each access. It goes
 * from the application wrapper to its automation application, then to Display.Traces at the stored
 * index, then to that trace's Marker, and keeps no reference between calls. Each member casts obj
 * to the _Marker interface and passes values through. Index arguments are narrowed to short, and
 * this library's enums and the automation enums are converted into each other by numeric value.
 * Members with only a getter expose values that the automation marker reports but that cannot be
 * set here.
 */
namespace Agilent.Vsa.Instrument
{
	internal class MarkerVsa : Marker
	{
        /// <summary>
        /// Resolved again on every member call, so the wrapper holds only the application and the
        /// trace index. Every read or write therefore reaches whatever marker the trace at _index
        /// has at that moment. _oApp must be an ApplicationVsa, and its obj must be a _Application,
        /// or the casts throw InvalidCastException.
        /// </summary>
        TallalorVsaVector.Marker  obj
        {
            get
            {
                 return ((TallalorVsaVector._Application)((Agilent.Vsa.Instrument.ApplicationVsa)_oApp).obj).Display.Traces[_index].Marker;
            }
        }
        /// <summary>
        /// No automation call is made here, so the trace index is not checked until a member first
        /// reads obj.
        /// </summary>
        internal MarkerVsa(Application oApp, int index)
            : base(oApp, index)
        {

        }

        /// <summary>
        /// The AcpAdjChan methods come in getter and setter overload pairs that take a channel
        /// index. That index is cast to short before the call, so it must fit in 16 bits. In C#'s
        /// default unchecked context a larger value wraps; for example, 32768 arrives as -32768.
        /// </summary>
        public override double  AcpAdjChanAlpha(int index)
{            return (double)((TallalorVsaVector._Marker)obj).get_AcpAdjChanAlpha((short)index);}
        public override void AcpAdjChanAlpha(int index, double newval)
{ ((TallalorVsaVector._Marker)obj).set_AcpAdjChanAlpha((short)index, newval);}
        public override double  AcpAdjChanBW(int index)
{            return (double)((TallalorVsaVector._Marker)obj).get_AcpAdjChanBW((short)index);}
        public override void AcpAdjChanBW(int index, double newval)
{ ((TallalorVsaVector._Marker)obj).set_AcpAdjChanBW((short)index, newval);}
        /// <summary>
        /// Read-only here; there is no setter for the adjacent channel count in this class.
        /// </summary>
        public override int  AcpAdjChanCount
{ get { return (int)((TallalorVsaVector._Marker)obj).AcpAdjChanCount;}
    }
        public override bool  AcpAdjChanEnable(int index)
{            return (bool)((TallalorVsaVector._Marker)obj).get_AcpAdjChanEnable((short)index);}
        public override void AcpAdjChanEnable(int index, bool newval)
{ ((TallalorVsaVector._Marker)obj).set_AcpAdjChanEnable((short)index, newval);}
        public override double  AcpAdjChanOffset(int index)
{            return (double)((TallalorVsaVector._Marker)obj).get_AcpAdjChanOffset((short)index);}
        public override void AcpAdjChanOffset(int index, double newval)
{ ((TallalorVsaVector._Marker)obj).set_AcpAdjChanOffset((short)index, newval);}
        /// <summary>
        /// AcpAdjChanRrcShape is a single flag for all adjacent channels, not indexed like the
        /// AcpAdjChan methods above it. AcpRrcShape below is a separate property.
        /// </summary>
        public override bool  AcpAdjChanRrcShape
{ get { return (bool)((TallalorVsaVector._Marker)obj).AcpAdjChanRrcShape;  }
            set { ((TallalorVsaVector._Marker)obj).AcpAdjChanRrcShape = value; }
    }
        public override double  AcpReferenceAlpha
{ get { return (double)((TallalorVsaVector._Marker)obj).AcpReferenceAlpha;  }
            set { ((TallalorVsaVector._Marker)obj).AcpReferenceAlpha = value; }
    }
        public override double  AcpReferenceBW
{ get { return (double)((TallalorVsaVector._Marker)obj).AcpReferenceBW;  }
            set { ((TallalorVsaVector._Marker)obj).AcpReferenceBW = value; }
    }
        public override double  AcpReferenceOffsetFreq
{ get { return (double)((TallalorVsaVector._Marker)obj).AcpReferenceOffsetFreq;  }
            set { ((TallalorVsaVector._Marker)obj).AcpReferenceOffsetFreq = value; }
    }
        public override bool  AcpRrcShape
{ get { return (bool)((TallalorVsaVector._Marker)obj).AcpRrcShape;  }
            set { ((TallalorVsaVector._Marker)obj).AcpRrcShape = value; }
    }
        public override bool  AcpVisible
{ get { return (bool)((TallalorVsaVector._Marker)obj).AcpVisible;  }
            set { ((TallalorVsaVector._Marker)obj).AcpVisible = value; }
    }
        public override bool  BandPower
{ get { return (bool)((TallalorVsaVector._Marker)obj).BandPower;  }
            set { ((TallalorVsaVector._Marker)obj).BandPower = value; }
    }
        /// <summary>
        /// The enum is converted by its underlying number in both directions, so BandPowerCalcType
        /// and MkrBandPowerCalcType must keep the same numbering. A value with no matching member
        /// is not rejected by the cast; it passes through as an undefined enum value.
        /// </summary>
        public override Agilent.Vsa.Instrument.Marker.BandPowerCalcType  BandPowerCalc
{ get { return (Agilent.Vsa.Instrument.Marker.BandPowerCalcType)((TallalorVsaVector._Marker)obj).BandPowerCalc;  }
            set { ((TallalorVsaVector._Marker)obj).BandPowerCalc = (TallalorVsaVector.MkrBandPowerCalcType)value; }
    }
        public override double  BandPowerLeft
{ get { return (double)((TallalorVsaVector._Marker)obj).BandPowerLeft;  }
            set { ((TallalorVsaVector._Marker)obj).BandPowerLeft = value; }
    }
        /// <summary>
        /// BandPowerResult, BandPowerResultQ and BandPowerResultUnit have getters only. They expose
        /// what the automation marker reports, while BandPowerLeft and BandPowerRight are the
        /// writable settings beside them.
        /// </summary>
        public override double  BandPowerResult
{ get { return (double)((TallalorVsaVector._Marker)obj).BandPowerResult;  }
        }
        public override double  BandPowerResultQ
{ get { return (double)((TallalorVsaVector._Marker)obj).BandPowerResultQ;  }
        }
        public override string  BandPowerResultUnit
{ get { return (string)((TallalorVsaVector._Marker)obj).BandPowerResultUnit;  }
        }
        public override double  BandPowerRight
{ get { return (double)((TallalorVsaVector._Marker)obj).BandPowerRight;  }
            set { ((TallalorVsaVector._Marker)obj).BandPowerRight = value; }
    }
        public override bool  Carrier
{ get { return (bool)((TallalorVsaVector._Marker)obj).Carrier;  }
            set { ((TallalorVsaVector._Marker)obj).Carrier = value; }
    }
        public override double  CarrierResult
{ get { return (double)((TallalorVsaVector._Marker)obj).CarrierResult;  }
        }
        public override int  CodeChannel
{ get { return (int)((TallalorVsaVector._Marker)obj).CodeChannel;  }
        }
        public override bool  Consolidate
{ get { return (bool)((TallalorVsaVector._Marker)obj).Consolidate;  }
            set { ((TallalorVsaVector._Marker)obj).Consolidate = value; }
    }
        public override bool  Couple
{ get { return (bool)((TallalorVsaVector._Marker)obj).Couple;  }
            set { ((TallalorVsaVector._Marker)obj).Couple = value; }
    }
        public override bool  FreqCount
{ get { return (bool)((TallalorVsaVector._Marker)obj).FreqCount;  }
            set { ((TallalorVsaVector._Marker)obj).FreqCount = value; }
    }
        public override double  FreqCountResult
{ get { return (double)((TallalorVsaVector._Marker)obj).FreqCountResult;  }
        }
        /// <summary>
        /// Read-only, and converted by numeric value from the automation enum into
        /// Marker.IQBranchType, so the two enums must stay numbered alike.
        /// </summary>
        public override Agilent.Vsa.Instrument.Marker.IQBranchType  IQBranch
{ get { return (Agilent.Vsa.Instrument.Marker.IQBranchType)((TallalorVsaVector._Marker)obj).IQBranch;  }
        }
        /// <summary>
        /// LimitName is writable, while LimitResultCount and the LimitResult accessors below only
        /// read.
        /// </summary>
        public override string  LimitName
{ get { return (string)((TallalorVsaVector._Marker)obj).LimitName;  }
        set { ((TallalorVsaVector._Marker)obj).LimitName = value; }
}
        public override int  LimitResultCount
{ get { return (int)((TallalorVsaVector._Marker)obj).LimitResultCount;  }
        }
        /// <summary>
        /// Each LimitResult accessor passes inx, narrowed to short, to the automation method of the
        /// same name. The result is converted by numeric value into Marker.LimitResultType.
        /// </summary>
        public override Agilent.Vsa.Instrument.Marker.LimitResultType  LimitResult(int inx)
{            return (Agilent.Vsa.Instrument.Marker.LimitResultType)((TallalorVsaVector._Marker)obj).LimitResult((short)inx);}
        /// <summary>
        /// The automation value is converted by number into LimitLine.DisplayType, an enum owned by
        /// another type. The numbering of that enum must therefore stay aligned with the automation
        /// one as well.
        /// </summary>
        public override Agilent.Vsa.Instrument.LimitLine.DisplayType  LimitResultDisplay(int inx)
{            return (Agilent.Vsa.Instrument.LimitLine.DisplayType)((TallalorVsaVector._Marker)obj).LimitResultDisplay((short)inx);}
        public override string  LimitResultName(int inx)
{            return (string)((TallalorVsaVector._Marker)obj).LimitResultName((short)inx);}
        public override double  LimitResultX(int inx)
{            return (double)((TallalorVsaVector._Marker)obj).LimitResultX((short)inx);}
        public override double  LimitResultY(int inx)
{            return (double)((TallalorVsaVector._Marker)obj).LimitResultY((short)inx);}
        public override bool  LimitVisible
{ get { return (bool)((TallalorVsaVector._Marker)obj).LimitVisible;  }
            set { ((TallalorVsaVector._Marker)obj).LimitVisible = value; }
    }
        /// <summary>
        /// The MoveToType value is converted by number to MkrMoveToType and forwarded unchanged. No
        /// check is made here that the value names a defined member.
        /// </summary>
        public override void  MoveTo(Agilent.Vsa.Instrument.Marker.MoveToType where)
{((TallalorVsaVector._Marker)obj).MoveTo((TallalorVsaVector.MkrMoveToType)where);}
        public override double  ObwCentroid
{ get { return (double)((TallalorVsaVector._Marker)obj).ObwCentroid;  }
        }
        public override double  ObwPower
{ get { return (double)((TallalorVsaVector._Marker)obj).ObwPower;  }
            set { ((TallalorVsaVector._Marker)obj).ObwPower = value; }
    }
        public override bool  ObwVisible
{ get { return (bool)((TallalorVsaVector._Marker)obj).ObwVisible;  }
            set { ((TallalorVsaVector._Marker)obj).ObwVisible = value; }
    }
        public override bool  OffsetDeltaVisible
{ get { return (bool)((TallalorVsaVector._Marker)obj).OffsetDeltaVisible;  }
            set { ((TallalorVsaVector._Marker)obj).OffsetDeltaVisible = value; }
    }
        /// <summary>
        /// OffsetTraceTime has a setter, whereas TraceTime further down is read-only.
        /// </summary>
        public override double  OffsetTraceTime
{ get { return (double)((TallalorVsaVector._Marker)obj).OffsetTraceTime;  }
            set { ((TallalorVsaVector._Marker)obj).OffsetTraceTime = value; }
    }
        public override bool  OffsetVisible
{ get { return (bool)((TallalorVsaVector._Marker)obj).OffsetVisible;  }
            set { ((TallalorVsaVector._Marker)obj).OffsetVisible = value; }
    }
        public override double  OffsetX
{ get { return (double)((TallalorVsaVector._Marker)obj).OffsetX;  }
            set { ((TallalorVsaVector._Marker)obj).OffsetX = value; }
    }
        public override double  OffsetY
{ get { return (double)((TallalorVsaVector._Marker)obj).OffsetY;  }
            set { ((TallalorVsaVector._Marker)obj).OffsetY = value; }
    }
        public override double  OffsetZ
{ get { return (double)((TallalorVsaVector._Marker)obj).OffsetZ;  }
            set { ((TallalorVsaVector._Marker)obj).OffsetZ = value; }
    }
        public override bool  PeakTrack
{ get { return (bool)((TallalorVsaVector._Marker)obj).PeakTrack;  }
            set { ((TallalorVsaVector._Marker)obj).PeakTrack = value; }
    }
        /// <summary>
        /// X and Y have no setter in this class. Point, Value and MoveTo are the members here that
        /// write marker position data to the automation object.
        /// </summary>
        public override int  Point
{ get { return (int)((TallalorVsaVector._Marker)obj).Point;  }
            set { ((TallalorVsaVector._Marker)obj).Point = value; }
    }
        /// <summary>
        /// PolarFormat converts by numeric value in both directions between Marker.PolarType and
        /// MkrPolarType.
        /// </summary>
        public override Agilent.Vsa.Instrument.Marker.PolarType  PolarFormat
{ get { return (Agilent.Vsa.Instrument.Marker.PolarType)((TallalorVsaVector._Marker)obj).PolarFormat;  }
            set { ((TallalorVsaVector._Marker)obj).PolarFormat = (TallalorVsaVector.MkrPolarType)value; }
    }
        public override string  Slot
{ get { return (string)((TallalorVsaVector._Marker)obj).Slot;  }
        }
        public override double  SymbolRate
{ get { return (double)((TallalorVsaVector._Marker)obj).SymbolRate;  }
        }
        public override int  TraceSelect
{ get { return (int)((TallalorVsaVector._Marker)obj).TraceSelect;  }
            set { ((TallalorVsaVector._Marker)obj).TraceSelect = value; }
    }
        public override bool  TraceSelectVisible
{ get { return (bool)((TallalorVsaVector._Marker)obj).TraceSelectVisible;  }
            set { ((TallalorVsaVector._Marker)obj).TraceSelectVisible = value; }
    }
        /// <summary>
        /// Read-only, unlike OffsetTraceTime, which can be set.
        /// </summary>
        public override double  TraceTime
{ get { return (double)((TallalorVsaVector._Marker)obj).TraceTime;  }
        }
        /// <summary>
        /// Value passes the caller's double straight to the automation marker, with no range check
        /// made here.
        /// </summary>
        public override double  Value
{ get { return (double)((TallalorVsaVector._Marker)obj).Value;  }
            set { ((TallalorVsaVector._Marker)obj).Value = value; }
    }
        public override string  ValueUnit
{ get { return (string)((TallalorVsaVector._Marker)obj).ValueUnit;  }
        }
        public override bool  Visible
{ get { return (bool)((TallalorVsaVector._Marker)obj).Visible;  }
            set { ((TallalorVsaVector._Marker)obj).Visible = value; }
    }
        /// <summary>
        /// X, Y, YAverage and ZUnit are read-only, while Z alone among the coordinate members also
        /// has a setter.
        /// </summary>
        public override double  X
{ get { return (double)((TallalorVsaVector._Marker)obj).X;  }
        }
        public override double  Y
{ get { return (double)((TallalorVsaVector._Marker)obj).Y;  }
        }
        public override double  YAverage
{ get { return (double)((TallalorVsaVector._Marker)obj).YAverage;  }
        }
        public override double  Z
{ get { return (double)((TallalorVsaVector._Marker)obj).Z;  }
            set { ((TallalorVsaVector._Marker)obj).Z = value; }
    }
        public override string  ZUnit
{ get { return (string)((TallalorVsaVector._Marker)obj).ZUnit;  }
        }
    }
}
