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
}
