// Stand-in for the VISA COM library (Ivi.Visa.Interop): the types and members the SCPI back
// end calls, doing the real work over a raw TCP socket (see README).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;

namespace Ivi.Visa.Interop
{
	public enum AccessMode { NO_LOCK }

	/// <summary>
	/// Message-based I/O on top of a session: every write is sent as text, every reply is read as
	/// one line or one IEEE 488.2 definite block. Numbers go over the wire in the invariant culture.
	/// </summary>
	public partial class FormattedIO488
	{
		private readonly StringBuilder _pending = new StringBuilder();

		/// <summary>The session; null once closed.</summary>
		public global::Ivi.Visa.Interop.IMessage IO { get; set; }

		/// <summary>
		/// Reads one IEEE 488.2 definite block (#&lt;d&gt;&lt;len&gt;&lt;bytes&gt;) of big-endian
		/// doubles; with seekToBlock it skips anything before the '#', with flushToEND it drops
		/// the rest of the reply line.
		/// </summary>
		public object ReadIEEEBlock(global::Ivi.Visa.Interop.IEEEBinaryType type, bool seekToBlock, bool flushToEND)
		{
			byte b = IO.ReadByte();
			while (b != (byte)'#')
			{
				if (!seekToBlock) throw new IOException("Reply is not a definite block");
				b = IO.ReadByte();
			}
			int digits = IO.ReadByte() - '0';
			if (digits < 1 || digits > 9) throw new IOException("Reply is not a definite block");
			int length = int.Parse(Encoding.ASCII.GetString(IO.ReadBytes(digits)), CultureInfo.InvariantCulture);
			byte[] bytes = IO.ReadBytes(length);
			double[] values = new double[length / 8];
			for (int i = 0; i < values.Length; i++)
			{
				Array.Reverse(bytes, i * 8, 8);
				values[i] = BitConverter.ToDouble(bytes, i * 8);
			}
			if (flushToEND) IO.ReadLine();
			return values;
		}

		/// <summary>
		/// Reads one reply line as a list: double[] for R8, short[] for I2, int[] for I4; an
		/// empty line gives an empty array.
		/// </summary>
		public object ReadList(global::Ivi.Visa.Interop.IEEEASCIIType type, string separator)
		{
			string line = IO.ReadLine().Trim();
			string[] items = line.Length == 0 ? new string[0] : line.Split(separator.ToCharArray());
			double[] values = new double[items.Length];
			for (int i = 0; i < items.Length; i++) values[i] = ParseNumber(items[i]);
			if (type == IEEEASCIIType.ASCIIType_I2) return Array.ConvertAll(values, v => (short)Math.Round(v));
			if (type == IEEEASCIIType.ASCIIType_I4) return Array.ConvertAll(values, v => (int)Math.Round(v));
			return values;
		}

		/// <summary>
		/// Reads the first number of one reply line, as a boxed double whatever the type, and
		/// drops the rest of the line.
		/// </summary>
		public object ReadNumber(global::Ivi.Visa.Interop.IEEEASCIIType type, bool flushToEND)
		{
			return ParseNumber(IO.ReadLine().Split(',', ';')[0]);
		}

		/// <summary>One reply line, with its "\n" terminator.</summary>
		public string ReadString()
		{
			return IO.ReadLine() + "\n";
		}

		/// <summary>Sends the command followed by a definite block of big-endian doubles.</summary>
		public void WriteIEEEBlock(string command, double[] data)
		{
			byte[] bytes = new byte[data.Length * 8];
			for (int i = 0; i < data.Length; i++)
			{
				byte[] one = BitConverter.GetBytes(data[i]);
				Array.Reverse(one);
				one.CopyTo(bytes, i * 8);
			}
			string length = bytes.Length.ToString(CultureInfo.InvariantCulture);
			Flush(command + "#" + length.Length.ToString(CultureInfo.InvariantCulture) + length, bytes);
		}

		/// <summary>Sends the values joined by the separator; booleans go as 1 and 0.</summary>
		public void WriteList(ref object data, global::Ivi.Visa.Interop.IEEEASCIIType type, string separator)
		{
			List<string> items = new List<string>();
			foreach (object item in (IEnumerable)data)
			{
				if (item is bool) items.Add((bool)item ? "1" : "0");
				else if (item is double) items.Add(((double)item).ToString("R", CultureInfo.InvariantCulture));
				else items.Add(Convert.ToString(item, CultureInfo.InvariantCulture));
			}
			Flush(string.Join(separator, items.ToArray()), new byte[0]);
		}

		public void WriteString(string data)
		{
			WriteString(data, true);
		}

		/// <summary>Without flushAndEND the text is held and sent with the next flushing write.</summary>
		public void WriteString(string data, bool flushAndEND)
		{
			if (flushAndEND) Flush(data, new byte[0]);
			else _pending.Append(data);
		}

		private void Flush(string text, byte[] block)
		{
			_pending.Append(text);
			byte[] head = Encoding.ASCII.GetBytes(_pending.ToString());
			_pending.Length = 0;
			byte[] message = new byte[head.Length + block.Length + 1];
			head.CopyTo(message, 0);
			block.CopyTo(message, head.Length);
			message[message.Length - 1] = (byte)'\n';
			IO.Send(message);
		}

		private static double ParseNumber(string text)
		{
			return double.Parse(text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture);
		}
	}
	public partial class FormattedIO488Class : global::Ivi.Visa.Interop.FormattedIO488
	{
	}
	public enum IEEEASCIIType { ASCIIType_R8, ASCIIType_I2, ASCIIType_I4 }
	public enum IEEEBinaryType { BinaryType_R8 }

	/// <summary>A session over one TCP connection to the instrument's raw socket.</summary>
	public partial class IMessage
	{
		/// <summary>Message-available bit of the status byte.</summary>
		private const int MessageAvailable = 16;
		private readonly TcpClient _client;
		private readonly Stream _stream;
		private readonly byte[] _buffer = new byte[65536];
		private int _bufferPos, _bufferLen;
		private int _timeout = 2000;

		internal IMessage(TcpClient client)
		{
			_client = client;
			_stream = client.GetStream();
			Timeout = _timeout;
		}

		/// <summary>Device clear: drops unread reply bytes, here and on the wire.</summary>
		public void Clear()
		{
			_bufferPos = _bufferLen = 0;
			while (_client.Client.Available > 0)
			{
				_stream.Read(_buffer, 0, Math.Min(_buffer.Length, _client.Client.Available));
			}
		}

		public void Close()
		{
			_client.Close();
		}

		/// <summary>The status byte: only message available (16) is reported, when reply bytes wait.</summary>
		public int ReadSTB()
		{
			bool waiting = _bufferPos < _bufferLen ||
				(_client.Client.Poll(20000, SelectMode.SelectRead) && _client.Client.Available > 0);
			return waiting ? MessageAvailable : 0;
		}

		/// <summary>I/O timeout in milliseconds for every read and write.</summary>
		public int Timeout
		{
			get { return _timeout; }
			set
			{
				_timeout = value;
				_client.ReceiveTimeout = value;
				_client.SendTimeout = value;
			}
		}

		internal void Send(byte[] message)
		{
			_stream.Write(message, 0, message.Length);
		}

		internal byte ReadByte()
		{
			if (_bufferPos == _bufferLen)
			{
				_bufferPos = 0;
				_bufferLen = _stream.Read(_buffer, 0, _buffer.Length);
				if (_bufferLen <= 0)
				{
					_bufferLen = 0;
					throw new IOException("Connection closed by the instrument");
				}
			}
			return _buffer[_bufferPos++];
		}

		internal byte[] ReadBytes(int count)
		{
			byte[] bytes = new byte[count];
			for (int i = 0; i < count; i++) bytes[i] = ReadByte();
			return bytes;
		}

		/// <summary>One reply line without its "\n" (or "\r\n") terminator.</summary>
		internal string ReadLine()
		{
			List<byte> line = new List<byte>();
			for (byte b = ReadByte(); b != (byte)'\n'; b = ReadByte()) line.Add(b);
			return Encoding.ASCII.GetString(line.ToArray()).TrimEnd('\r');
		}
	}

	public partial class ResourceManager
	{
		/// <summary>
		/// Environment variable holding the raw-socket port that a TCPIP::host::INSTR address is
		/// sent to (5025 when unset); this stand-in speaks no VXI-11.
		/// </summary>
		public const string InstrPortVariable = "VISA_INSTR_PORT";

		private static readonly Regex SocketAddress = new Regex(
			@"^TCPIP\d*::([^:]+)::(\d+)::SOCKET$", RegexOptions.IgnoreCase);
		private static readonly Regex InstrAddress = new Regex(
			@"^TCPIP\d*::([^:]+)(?:::(?!INSTR$)[^:]+)?(?:::INSTR)?$", RegexOptions.IgnoreCase);

		/// <summary>
		/// Opens TCPIP[n]::host::port::SOCKET or TCPIP[n]::host[::device][::INSTR] within
		/// openTimeout ms; throws a SystemException when the address is not one of those or the
		/// connection fails.
		/// </summary>
		public global::Ivi.Visa.Interop.IMessage Open(string address, global::Ivi.Visa.Interop.AccessMode mode, int openTimeout, string options)
		{
			string host;
			int port;
			Match m = SocketAddress.Match(address ?? "");
			if (m.Success)
			{
				host = m.Groups[1].Value;
				port = int.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture);
			}
			else if ((m = InstrAddress.Match(address ?? "")).Success)
			{
				host = m.Groups[1].Value;
				string setting = Environment.GetEnvironmentVariable(InstrPortVariable);
				port = string.IsNullOrEmpty(setting) ? 5025 : int.Parse(setting, CultureInfo.InvariantCulture);
			}
			else
			{
				throw new ArgumentException("Invalid VISA address: '" + address + "'");
			}
			if (port < 1 || port > 65535) throw new ArgumentException("Invalid port in VISA address: '" + address + "'");

			SocketException failure = null;
			foreach (IPAddress ip in Dns.GetHostAddresses(host))
			{
				TcpClient client = new TcpClient(ip.AddressFamily);
				try
				{
					IAsyncResult connecting = client.BeginConnect(ip, port, null, null);
					if (!connecting.AsyncWaitHandle.WaitOne(openTimeout))
					{
						throw new TimeoutException("Timeout connecting to " + address);
					}
					client.EndConnect(connecting);
					return new IMessage(client);
				}
				catch (SocketException e)
				{
					failure = e;
					client.Close();
				}
				catch
				{
					client.Close();
					throw;
				}
			}
			throw failure ?? new SocketException((int)SocketError.HostNotFound);
		}
	}
	public partial class ResourceManagerClass : global::Ivi.Visa.Interop.ResourceManager
	{
	}
}
