// Stand-in for the analyzer host program's scalar COM type library (spelled AgtVsaScalar and
// TallalorVsaScalar in the code): the hand-written behaviour of the plain host stand-in. The
// declarations it shares with its callers are in AgtVsaScalar.cs.
using System;
using System.Runtime.InteropServices;
using Agilent.Vsa.StandIn;

namespace Agilent.Vsa.AgtVsaScalar
{
	public enum VsaStatusBits { }

	public partial interface __Status
	{
		void MeasErrorEvent(string errMsg);
		void NegativeEvent(VsaStatusBits newStatus);
		void PositiveEvent(VsaStatusBits newStatus);
	}

	/// <summary>Creating the application starts a copy of the host program.</summary>
	public partial class ApplicationClass : Application
	{
		public ApplicationClass()
		{
			Program = new HostProgram();
			Version = "1.0 (stand-in)";
			Build = "1";
			Title = "Spectrum Analyzer";
			Visible = true;
		}
	}

	public partial class _Application : HostApplication<Application>
	{
	}

	public partial class License : HostLicense
	{
	}

	public partial class Status : StatusRegister<VsaStatusBits>
	{
		protected override Guid SinkInterface { get { return typeof(__Status).GUID; } }

		protected override void Raise(object sink, bool positive, VsaStatusBits bits)
		{
			if (positive) ((__Status)sink).PositiveEvent(bits);
			else ((__Status)sink).NegativeEvent(bits);
		}
	}

	public partial class Measurement : HostMeasurement
	{
		protected override void UpdateStatus(int clearBits, int setBits) { Status.Update(clearBits, setBits); }
		protected override int StatusValue { get { return Status.Value; } }
		protected override int TriggerStyle { get { return (int)Inputs.Trigger.Style; } }
	}
}
