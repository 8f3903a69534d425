// Stand-in for the analyzer host program's vector COM type library (spelled AgtVsaVector and
// TallalorVsaVector in the code): the hand-written behaviour of the plain host stand-in. The
// declarations it shares with its callers are in AgtVsaVector.cs.
using System;
using System.Runtime.InteropServices;
using Agilent.Vsa.StandIn;

namespace Agilent.Vsa.AgtVsaVector
{
	public enum VsaStatusBits { }
	public enum VsaUserChangeBits { }

	/// <summary>The demodulator a SCPI measurement is configured for.</summary>
	public enum VsaMeasDemodConfig { VsaMeasDemodVector = 0, VsaMeasDemodAnalog = 1, VsaMeasDemodDigital = 2, VsaMeasDemodW11A = 5, VsaMeasDemodW11B = 6 }

	public partial interface __Status
	{
		void MeasErrorEvent(string errMsg);
		void NegativeEvent(VsaStatusBits newStatus);
		void PositiveEvent(VsaStatusBits newStatus);
	}

	public partial interface __UserChange
	{
		void ChangeEvent(VsaUserChangeBits newChange);
	}

	/// <summary>Creating the application starts a copy of the host program.</summary>
	public partial class ApplicationClass : Application
	{
		public ApplicationClass()
		{
			Program = new HostProgram();
			Version = "1.0 (stand-in)";
			Build = "1";
			Title = "Vector Signal Analyzer";
			Visible = true;
		}
	}

	public partial class _Application : HostApplication<Application>
	{
	}

	public partial class Application
	{
		public void ShowDialogTitleChanTab(string name, string title, short channels, short tab, bool modal)
		{
			ShownDialog = name + "|" + title;
		}
	}

	public partial class License : HostLicense
	{
	}

	public partial class _Status : StatusRegister<VsaStatusBits>
	{
		protected override Guid SinkInterface { get { return typeof(__Status).GUID; } }

		protected override void Raise(object sink, bool positive, VsaStatusBits bits)
		{
			if (positive) ((__Status)sink).PositiveEvent(bits);
			else ((__Status)sink).NegativeEvent(bits);
		}
	}

	public partial class _Measurement : HostMeasurement
	{
		protected override void UpdateStatus(int clearBits, int setBits) { Status.Update(clearBits, setBits); }
		protected override int StatusValue { get { return Status.Value; } }
		protected override int TriggerStyle { get { return (int)Inputs.Trigger.Style; } }
	}

	/// <summary>
	/// The user input: data given per channel is counted until cleared, and a change the host
	/// makes to what it asks of the input is reported through UserChange.
	/// </summary>
	public partial class _UserInput
	{
		private readonly System.Collections.Generic.Dictionary<short, int> _measCount = new System.Collections.Generic.Dictionary<short, int>();
		private double _requestedBlocksize, _requestedTriggerDelay;
		private int _settlingSize;
		private bool _triggered, _continuous;

		public void set_Data(short chan, ref object data)
		{
			_measCount[chan] = get_MeasCount(chan) + ((Array)data).Length;
		}

		public int get_MeasCount(short chan)
		{
			int count;
			return _measCount.TryGetValue(chan, out count) ? count : 0;
		}

		public void DataClear() { _measCount.Clear(); }

		public void SetCenterSampleRate(bool zoom, double center, double sampleRate)
		{
			Zoom = zoom; Center = center; SampleRate = sampleRate;
		}

		public double RequestedBlocksize { get { return _requestedBlocksize; } set { _requestedBlocksize = value; UserChange.Change(1); } }
		public bool Triggered { get { return _triggered; } set { _triggered = value; UserChange.Change(2); } }
		public double RequestedTriggerDelay { get { return _requestedTriggerDelay; } set { _requestedTriggerDelay = value; UserChange.Change(4); } }
		public int SettlingSize { get { return _settlingSize; } set { _settlingSize = value; UserChange.Change(8); } }
		public bool Continuous { get { return _continuous; } set { _continuous = value; UserChange.Change(128); } }
	}

	/// <summary>Sends the changes in ChangeMask to the advised __UserChange sinks; Value is the last one sent.</summary>
	public partial class _UserChange : HostEventSource
	{
		public dynamic ChangeMask { get; set; } = Unset.Value;
		public dynamic Value { get; private set; } = Unset.Value;

		protected override Guid SinkInterface { get { return typeof(__UserChange).GUID; } }

		public void Change(int bits)
		{
			int masked = bits & (int)ChangeMask;
			if (masked == 0) return;
			object[] sinks;
			lock (_sinks) { Value = new Bits(masked); sinks = Sinks(); }
			foreach (object sink in sinks) ((__UserChange)sink).ChangeEvent((VsaUserChangeBits)masked);
		}
	}
}
