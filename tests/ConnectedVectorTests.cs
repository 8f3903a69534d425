using System;
using Agilent.Vsa.Instrument;

namespace Agilent.Vsa.Instrument.Tests
{
	/// <summary>Tests that each run on their own connected copy of the vector host.</summary>
	public abstract class ConnectedVectorTests : IDisposable
	{
		protected readonly Application _app;

		protected ConnectedVectorTests()
		{
			_app = Connect();
		}

		public void Dispose()
		{
			((IDisposable)_app).Dispose();
		}

		protected Measurement Meas { get { return _app.Measurement; } }

		/// <summary>Creates the Vector back end and connects it to a new host copy.</summary>
		internal static Application Connect()
		{
			Application app = Application.Create(Application.AppType.Vector);
			Application.Connect(app, false, true);
			return app;
		}
	}
}
