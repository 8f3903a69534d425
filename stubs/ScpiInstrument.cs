// Stand-in for the signal analyzer that the SCPI back end drives over VISA: a small TCP server on
// 127.0.0.1 that keeps the last value set for each command header and answers its query (see
// README).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace Agilent.Vsa.StandIn
{
	/// <summary>
	/// One instrument: every connection shares its settings. Messages are "\n"-terminated lines;
	/// headers are matched upper-cased with any leading ':' dropped, and replies end in "\n".
	/// </summary>
	public sealed class ScpiInstrument : IDisposable
	{
		/// <summary>A connection idle this long is closed.</summary>
		public const int IdleTimeoutMs = 300000;
		private const int MaxMessageBytes = 1 << 20;
		private const int MaxReceived = 10000;
		private const double FullSpan = 40e6;

		private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
		private static readonly Dictionary<string, string> Defaults = MakeDefaults();

		private readonly object _lock = new object();
		private readonly TcpListener _listener;
		private readonly List<TcpClient> _clients = new List<TcpClient>();
		private readonly Dictionary<string, string> _values = new Dictionary<string, string>();
		private readonly SortedSet<int> _registers = new SortedSet<int>();
		private readonly List<string> _received = new List<string>();
		private string _meas = "VECT";
		private volatile bool _stopped;

		/// <summary>Operation condition register, answered to :STAT:OPER:COND?.</summary>
		public int OperationCondition { get; set; }

		/// <summary>Questionable calibration condition register, answered to :STAT:QUES:CAL:COND?;
		/// :CAL:ALL clears it.</summary>
		public int CalibrationCondition { get; set; }

		/// <summary>The port listened on.</summary>
		public int Port { get { return ((IPEndPoint)_listener.LocalEndpoint).Port; } }

		/// <summary>The VISA address of this instrument.</summary>
		public string VisaAddress { get { return "TCPIP0::127.0.0.1::" + Port.ToString(Inv) + "::SOCKET"; } }

		private ScpiInstrument(int port)
		{
			_listener = new TcpListener(IPAddress.Loopback, port);
			_listener.Start();
			Thread accept = new Thread(Accept) { IsBackground = true, Name = "ScpiInstrument" };
			accept.Start();
		}

		/// <summary>Starts an instrument on 127.0.0.1; port 0 takes a free port.</summary>
		public static ScpiInstrument Start(int port)
		{
			return new ScpiInstrument(port);
		}

		/// <summary>Runs an instrument on 127.0.0.1:port until the process is killed.</summary>
		public static void Run(int port)
		{
			using (ScpiInstrument instrument = Start(port))
			{
				Console.WriteLine("Stand-in instrument listening at " + instrument.VisaAddress);
				Thread.Sleep(Timeout.Infinite);
			}
		}

		/// <summary>The messages received since the last call (at most the last 10000), oldest first.</summary>
		public string[] TakeReceived()
		{
			lock (_lock)
			{
				string[] received = _received.ToArray();
				_received.Clear();
				return received;
			}
		}

		public void Dispose()
		{
			_stopped = true;
			_listener.Stop();
			lock (_clients)
			{
				foreach (TcpClient client in _clients) client.Close();
				_clients.Clear();
			}
		}

		private void Accept()
		{
			while (!_stopped)
			{
				TcpClient client;
				try
				{
					client = _listener.AcceptTcpClient();
				}
				catch (SocketException) { return; }
				catch (ObjectDisposedException) { return; }
				lock (_clients) _clients.Add(client);
				new Thread(() => Serve(client)) { IsBackground = true, Name = "ScpiInstrument client" }.Start();
			}
		}

		private void Serve(TcpClient client)
		{
			try
			{
				client.ReceiveTimeout = IdleTimeoutMs;
				client.SendTimeout = IdleTimeoutMs;
				NetworkStream stream = client.GetStream();
				List<byte> message = new List<byte>();
				byte[] buffer = new byte[4096];
				int count;
				while (!_stopped && (count = stream.Read(buffer, 0, buffer.Length)) > 0)
				{
					for (int i = 0; i < count; i++)
					{
						if (buffer[i] != (byte)'\n')
						{
							message.Add(buffer[i]);
							continue;
						}
						byte[] reply = Handle(Encoding.ASCII.GetString(message.ToArray()).TrimEnd('\r'));
						message.Clear();
						if (reply != null) stream.Write(reply, 0, reply.Length);
					}
					if (message.Count > MaxMessageBytes) break;
				}
			}
			catch (IOException) { }
			catch (ObjectDisposedException) { }
			finally
			{
				lock (_clients) _clients.Remove(client);
				client.Close();
			}
		}

		/// <summary>Carries out one message; returns the reply bytes for a query, else null.</summary>
		private byte[] Handle(string message)
		{
			message = message.Trim();
			int space = message.IndexOf(' ');
			// Headers are matched exactly as sent, upper-cased. In SCPI, long and short forms
			// (FREQuency and FREQ) and optional nodes such as SENSe name the same header. Here,
			// FREQUENCY:CENTER and SENS:FREQ:CENT are separate keys from FREQ:CENT.
			string header = (space < 0 ? message : message.Substring(0, space)).ToUpperInvariant().TrimStart(':');
			string args = space < 0 ? "" : message.Substring(space + 1).Trim();
			lock (_lock)
			{
				if (_received.Count == MaxReceived) _received.RemoveAt(0);
				// The whole line is handled as one command. SCPI lets one message carry several
				// commands joined by ';', but here the line is not split, so the text after the
				// first header, including the later commands, becomes its argument.
				_received.Add(message);
				if (header.EndsWith("?"))
				{
					return Query(header.TrimEnd('?'), args);
				}
				Command(header, Unquote(args));
				return null;
			}
		}

		private void Command(string header, string args)
		{
			Match m;
			if (header == "*RST")
			{
				_values.Clear();
				_registers.Clear();
				_meas = "VECT";
			}
			else if (header == "CAL:ALL")
			{
				CalibrationCondition = 0;
			}
			else if (header == "FREQ:SPAN:FULL")
			{
				_values["FREQ:SPAN"] = Num(FullSpan);
			}
			else if (header == "FREQ:STAR" || header == "FREQ:STOP")
			{
				// The other edge stays where it is.
				double edge = ParseNum(args);
				double other = header == "FREQ:STAR" ? Center + Span / 2 : Center - Span / 2;
				_values["FREQ:CENT"] = Num((edge + other) / 2);
				_values["FREQ:SPAN"] = Num(Math.Abs(other - edge));
			}
			else if ((m = Regex.Match(header, @"^CONF:(\w+):NDEF$")).Success)
			{
				_meas = m.Groups[1].Value;
			}
			else if ((m = Regex.Match(header, @"^(CALC:\w+:MARK\d+:)(MAX|MIN)(:PREV|:NEXT|:LEFT|:RIGH)?$")).Success)
			{
				// The generated spectrum peaks at the center and is lowest at the start.
				int point = m.Groups[2].Value == "MIN" ? 0 : (Points - 1) / 2;
				_values[m.Groups[1].Value + "POS"] = Num(point);
				_values[m.Groups[1].Value + "X"] = Num(X(point));
			}
			else if ((m = Regex.Match(header, @"^(CALC:\w+:MARK\d+:)X$")).Success)
			{
				// The marker moves to the point nearest X.
				_values[header] = args;
				_values[m.Groups[1].Value + "POS"] = Num(Math.Round((ParseNum(args) - X(0)) * (Points - 1) / Span));
			}
			else if (Regex.IsMatch(header, @"^DISP:\w+:TRAC\d+:COPY$") || header == "MMEM:LOAD:TRAC:DATA")
			{
				if ((m = Regex.Match(args, @"^""?D(\d+)")).Success) _registers.Add(int.Parse(m.Groups[1].Value, Inv));
			}
			else if (args.Length > 0)
			{
				// Any other header that has arguments is stored as given, with no check on the
				// header or the value. A SCPI instrument would put an undefined header or an
				// out-of-range value into its error queue instead.
				_values[header] = args;
			}
		}

		private byte[] Query(string header, string args)
		{
			Match m;
			string key = Unquote(args);
			if ((m = Regex.Match(header, @"^CALC:\w+:DATA\d+(:RAW)?$")).Success)
			{
				return Block(m.Groups[1].Success ? RawData(header) : TraceData(args.Split(',')[0].Trim().ToUpperInvariant()));
			}
			string reply;
			// *OPC? answers 1 at once, and SYST:ERR? always reports no error. A SCPI instrument
			// answers *OPC? only after its pending operations finish, and SYST:ERR? returns the
			// errors it has queued.
			if (header == "*IDN") reply = "StandIn,ScpiInstrument,0,1.0";
			else if (header == "*OPC") reply = "1";
			else if (header == "SYST:ERR") reply = "0,\"No error\"";
			else if (header == "STAT:OPER:COND") reply = Num(OperationCondition);
			else if (header == "STAT:QUES:CAL:COND") reply = Num(CalibrationCondition);
			else if (header == "FREQ:STAR") reply = Num(Center - Span / 2);
			else if (header == "FREQ:STOP") reply = Num(Center + Span / 2);
			else if (Regex.IsMatch(header, @"^CALC:\w+:DATA:NAM$")) reply = DataNames();
			else if (Regex.IsMatch(header, @"^CALC:\w+:DATA\d+:POIN$")) reply = Num(Points);
			else if (Regex.IsMatch(header, @"^CALC:\w+:DATA\d+:HEAD:TYPE$")) reply = HeaderValue(key) == null ? "NONE" : (HeaderValue(key)[0] == '"' ? "STR" : "NUMB");
			else if (Regex.IsMatch(header, @"^CALC:\w+:DATA\d+:HEAD(:STR)?$")) reply = Unquote(HeaderValue(key) ?? "");
			else if (Regex.IsMatch(header, @"^CALC:\w+:DATA\d+:TABL:NAM$")) reply = "Ch Power,Occ BW";
			else if (Regex.IsMatch(header, @"^CALC:\w+:DATA\d+:TABL$")) reply = key == "Ch Power" ? "-20" : key == "Occ BW" ? Num(Span / 4) : "";
			else if (Regex.IsMatch(header, @"^CALC:\w+:DATA\d+:TABL:UNIT$")) reply = key == "Ch Power" ? "dBm" : key == "Occ BW" ? "Hz" : "";
			else if ((m = Regex.Match(header, @"^(CALC:\w+:MARK\d+:FUNC:BAND:)(LEFT|RIGH)$")).Success)
			{
				double center = ParseNum(Value(m.Groups[1].Value + "CENT")), span = ParseNum(Value(m.Groups[1].Value + "SPAN"));
				reply = Num(m.Groups[2].Value == "LEFT" ? center - span / 2 : center + span / 2);
			}
			else if ((m = Regex.Match(header, @"^(CALC:\w+:MARK\d+:)FCO:X$")).Success) reply = Value(m.Groups[1].Value + "X");
			else if ((m = Regex.Match(header, @"^(CALC:\w+:MARK\d+:)Y$")).Success)
			{
				// The trace's Y at the marker's point, kept within the trace.
				int point = (int)Math.Max(0, Math.Min(Points - 1, ParseNum(Value(m.Groups[1].Value + "POS"))));
				reply = Num(TraceData("Y")[point]);
			}
			else if (Regex.IsMatch(header, @"^(CALC:\w+:TRAC\d+:OBW:CENT|DISP:\w+:TRAC\d+:CARR:FREQ)$")) reply = Num(Center);
			else reply = Value(header);
			return Encoding.ASCII.GetBytes(reply + "\n");
		}

		/// <summary>The value last set for a header; its default before that, or "" if it has none.</summary>
		private string Value(string header)
		{
			string value;
			if (_values.TryGetValue(header, out value)) return value;
			string key = Regex.Replace(header, @"^(SENS|CALC|DISP|TRIG|DIAG):(VECT|ADEM|DDEM|W11A|W11B):", "$1:*:");
			key = Regex.Replace(key, @"(TRAC|MARK|DATA)\d+", "$1n");
			return Defaults.TryGetValue(key, out value) ? value : "";
		}

		private double Center { get { return ParseNum(Value("FREQ:CENT")); } }
		private double Span { get { return ParseNum(Value("FREQ:SPAN")); } }
		private int Points { get { return Math.Max(2, (int)ParseNum(Value("SENS:" + _meas + ":SWE:POIN"))); } }
		private double X(int point) { return Center - Span / 2 + point * Span / (Points - 1); }

		/// <summary>Trace header values: numbers, and text in quotes.</summary>
		private string HeaderValue(string key)
		{
			switch (key)
			{
				case "XStart": return Num(X(0));
				case "XDelta": return Num(Span / (Points - 1));
				case "TrcLedBits": return "0";
				case "XUnit": return "\"Hz\"";
				case "YUnit": return "\"dBm\"";
				default: return null;
			}
		}

		private string DataNames()
		{
			StringBuilder names = new StringBuilder("Spectrum1,Main Time1,Obw Summary Trc1,Acp Summary Trc1,");
			foreach (int register in _registers) names.Append("D" + register.ToString(Inv) + ",");
			return names.Append("No Data").ToString();
		}

		/// <summary>X runs from start to stop, Y is a triangle in dB peaking at the center; XY interleaves them.</summary>
		private double[] TraceData(string select)
		{
			int n = Points;
			List<double> data = new List<double>();
			for (int i = 0; i < n; i++)
			{
				if (select != "Y") data.Add(X(i));
				if (select != "X") data.Add(-20.0 - 60.0 * Math.Abs(2.0 * i / (n - 1) - 1.0));
			}
			return data.ToArray();
		}

		/// <summary>A tone: I/Q pairs when RAW:COMP is on, real samples when off.</summary>
		private double[] RawData(string header)
		{
			int n = Points;
			bool complex = ParseNum(Value(header + ":COMP")) != 0;
			List<double> data = new List<double>();
			for (int i = 0; i < n; i++)
			{
				data.Add(0.1 * Math.Cos(2 * Math.PI * 4 * i / n));
				if (complex) data.Add(0.1 * Math.Sin(2 * Math.PI * 4 * i / n));
			}
			return data.ToArray();
		}

		/// <summary>Data in the current :FORM: a comma list for ASC, else a definite block, big-endian.</summary>
		private byte[] Block(double[] data)
		{
			string format = Value("FORM").ToUpperInvariant();
			if (format.StartsWith("ASC"))
			{
				return Encoding.ASCII.GetBytes(string.Join(",", Array.ConvertAll(data, Num)) + "\n");
			}
			int size = format == "REAL,32" || format == "INT,32" ? 4 : 8;
			byte[] bytes = new byte[data.Length * size];
			for (int i = 0; i < data.Length; i++)
			{
				byte[] one = format == "REAL,32" ? BitConverter.GetBytes((float)data[i])
					: format == "INT,32" ? BitConverter.GetBytes((int)Math.Round(data[i]))
					: BitConverter.GetBytes(data[i]);
				if (BitConverter.IsLittleEndian) Array.Reverse(one);
				one.CopyTo(bytes, i * size);
			}
			string length = bytes.Length.ToString(Inv);
			byte[] head = Encoding.ASCII.GetBytes("#" + length.Length.ToString(Inv) + length);
			byte[] reply = new byte[head.Length + bytes.Length + 1];
			head.CopyTo(reply, 0);
			bytes.CopyTo(reply, head.Length);
			reply[reply.Length - 1] = (byte)'\n';
			return reply;
		}

		private static string Unquote(string text)
		{
			return text.Length >= 2 && text[0] == '"' && text[text.Length - 1] == '"' ? text.Substring(1, text.Length - 2) : text;
		}

		private static string Num(double value)
		{
			return value.ToString("R", Inv);
		}

		private static double ParseNum(string text)
		{
			double value;
			return double.TryParse(text, NumberStyles.Float, Inv, out value) ? value : 0.0;
		}

		/// <summary>
		/// Values of the headers that can be read before they are written (also after *RST). "*"
		/// stands for the measurement node (VECT, ADEM, ...), "n" for a trace, marker or data number.
		/// </summary>
		private static Dictionary<string, string> MakeDefaults()
		{
			Dictionary<string, string> d = new Dictionary<string, string>();
			Action<string, string[]> add = (prefix, pairs) =>
			{
				for (int i = 0; i < pairs.Length; i += 2) d[prefix + pairs[i]] = pairs[i + 1];
			};
			add("", new[] { "INST", "VSA", "FORM", "ASC,8", "DISP:ENAB", "1", "INIT:CONT", "1",
				"FREQ:CENT", "1000000000", "FREQ:SPAN", Num(FullSpan), "FREQ:CENT:STEP", "1000000",
				"FREQ:CENT:STEP:AUTO", "1", "SENS:SPEC", "NORM", "CAL:AUTO", "ON", "POW:RANG", "0",
				"SENS:CORR:IMP", "50", "TRIG:RLIN", "0", "TRIG:*:SOUR", "IMM", "DISP:*:ANN:TITL:DATA", "",
				"DISP:*:ACT", "1", "DISP:WIND:ANN", "1", "DISP:WIND:TRAC:GRAT:GRID", "1",
				"DISP:*:WIND:FORM", "TWO", "DISP:*:AFP", "0", "CALC:*:MARK:COUP", "0",
				"CALC:*:DATAn:RAW:COMP", "1", "DIAG:*:REC:PLAY:TRIG:TYPE", "IMM" });
			add("SENS:*:", new[] { "SWE:POIN", "401", "SWE:POIN:AUTO", "1", "BAND", "3000", "BAND:COUP", "SPAN",
				"FREQ:CENT:TRAC", "0", "FFT:WIND", "FLAT", "AVER", "0", "AVER:COUN", "10", "AVER:FAST", "0",
				"AVER:TYPE", "RMS", "AVER:TCON", "REP", "AVER:FAST:URAT", "10", "AVER:FAST:URAT:AUTO", "1",
				"SWE:EGAT:STAT", "0", "SWE:EGAT:DEL", "0", "SWE:EGAT", "1E-05", "SWE:TIME", "1E-05",
				"OVER:NAV", "0", "OVER:AVER", "0", "MOD", "AM", "AM:UNIT", "PCT", "CARR:FREQ:AUTO", "1",
				"CARR:PHAS:AUTO", "1" });
			add("DIAG:REC:PLAY:", new[] { "ENAB", "0", "LOOP", "1", "DEL", "0", "HOLD", "0", "SLOP", "POS",
				"TRIG:LEV", "0", "TRIG:MAGL", "0" });
			foreach (string source in new[] { "TRIG:VID:", "TRIG:EXT1:" })
			{
				add(source, new[] { "DEL", "0", "DEL:STAT", "0", "HOLD", "0", "HOLD:STAT", "0", "HOLD:TYP", "CONV",
					"SLOP", "POS", "LEV", "0" });
			}
			add("DISP:*:TRACn:", new[] { "APER", "0.0625", "FEED", "Spectrum1", "FORM", "MLOG", "FORM:PHAS:OFFS", "0",
				"FORM:PHAS:UNWR:REF", "0", "VHC", "0", "DDEM:UNIT:FREQ", "HZ", "DDEM:UNIT:TIME", "SYMB",
				"DDEM:SYMB", "DOTS", "DDEM:SYMB:SHAP", "CROS", "DDEM:SYMB:SIZE", "1", "DDEM:SYMB:FORM", "BIN",
				"DDEM:EYE:COUN", "2", "X:RPOS", "LEFT", "X:RLEV", "0", "X:SPAN", "0", "X:COUP", "1", "X:UNIT", "Hz",
				"Y:LRAT", "1", "Y:PDIV", "10", "Y:RLEV", "0", "Y:RLEV:AUTO", "0", "Y:RPOS", "TOP", "Y:UNIT", "dBm",
				"Y:UNIT:PREF", "AUTO", "RLIN", "0" });
			add("CALC:*:MARKn:", new[] { "MODE", "OFF", "TRAC", "1", "REF", "1", "FUNC", "OFF",
				"FUNC:BPOW:CTYP", "MEAN", "FUNC:BDEN:CTYP", "MEAN", "FUNC:BAND:CENT", "1000000000",
				"FUNC:BAND:SPAN", "1000000", "FCO", "0", "CPS", "0", "POS", "0", "CFOR", "POL", "X", "1000000000",
				"Y:IMAG", "0", "Z", "0", "X:UNIT", "Hz", "Y:UNIT", "dBm", "Z:UNIT", "s" });
			add("CALC:*:TRACn:", new[] { "ACP:STAT", "0", "ACP:CARR:FREQ", "0", "ACP:CARR:BAND:INT", "1000000",
				"ACP:CARR:FILT:RRC:STAT", "0", "ACP:CARR:FILT:RRC:ALPH", "0.22", "ACP:OFFS:FILT:RRC:STAT", "0",
				"ACP:OFFS:LIST:FREQ", "1000000,2000000,3000000,4000000,5000000",
				"ACP:OFFS:LIST:BAND:INT", "1000000,1000000,1000000,1000000,1000000",
				"ACP:OFFS:LIST:FILT:RRC:ALPH", "0.22,0.22,0.22,0.22,0.22", "ACP:OFFS:LIST:STAT", "1,1,0,0,0",
				"OBW:PERC", "99", "OBW:STAT", "0" });
			return d;
		}
	}
}
