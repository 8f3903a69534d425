// A short program driving the library as a caller does: it starts the vector analyzer's host
// (here its stand-in, see README), sets the frequency, runs a measurement and reads trace 1.
using System;
using Agilent.Vsa.Instrument;

class Program
{
	static void Main(string[] args)
	{
		Application app = Application.Create(Application.AppType.Vector);
		Application.Connect(app, false, true);
		Console.WriteLine("Version: {0}", app.Version);

		Measurement meas = app.Measurement;
		meas.Frequency.Center = 1e9;
		meas.Frequency.Span = 10e6;
		meas.Frequency.Points = 401;
		Console.WriteLine("Center: {0} Hz, span: {1} Hz", meas.Frequency.Center, meas.Frequency.Span);

		meas.Start();
		meas.WaitForMeasDone(10000);
		Console.WriteLine("Measurement done");

		Trace trace = app.Display.Traces[1];
		double[] x = trace.Data(Trace.DataSelectType.X, false), y = trace.Data(Trace.DataSelectType.Y, false);
		for (int i = 0; i < 3; i++) Console.WriteLine("Trace 1 point {0}: {1} Hz, {2}", i, x[i], y[i]);

		((IDisposable)app).Dispose();
	}
}
