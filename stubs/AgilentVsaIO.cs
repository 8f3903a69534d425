// Stand-in for the analyzer maker's recording-file reader (Agilent.Vsa.IO): reads MATLAB level 4
// MAT-files, a sequence of variables each made of a header, its real part and its imaginary part;
// only the members the File back end calls.
using System;
using System.IO;
using System.Text;

namespace Agilent.Vsa.IO
{
	public enum ComplexPart { Real, Imag }

	public static class KeyMatrixFile
	{
		public static KeyMatrixReader OpenFileReader(string fileName)
		{
			return new KeyMatrixReader(File.OpenRead(fileName));
		}
	}

	/// <summary>One variable: a header alone, or the values read from it.</summary>
	public class KeyMatrix
	{
		internal double[] _re;
		internal double[] _im;

		public string Name { get; internal set; }
		public int NumValues { get; internal set; }
		public bool IsComplex { get; internal set; }

		/// <summary>The imaginary part of a real matrix is 0. A header alone holds no values.</summary>
		public double DoubleVal(int index = 0, ComplexPart part = ComplexPart.Real)
		{
			if (part == ComplexPart.Imag) { return IsComplex ? _im[index] : 0.0; }
			return _re[index];
		}

		/// <summary>The values as character codes, trailing NULs dropped.</summary>
		public string StringVal
		{
			get
			{
				var text = new StringBuilder(_re.Length);
				foreach (double v in _re) { text.Append((char)(int)v); }
				return text.ToString().TrimEnd('\0');
			}
		}
	}

	public class KeyMatrixReader
	{
		// Bytes per element for each precision digit P: double, single, int32, int16, uint16, uint8.
		private static readonly int[] ElemSizes = { 8, 4, 4, 2, 2, 1 };
		private readonly Stream _stream;
		private long _nextHdrPos;
		// The current variable: its header and where and how its values are stored.
		private KeyMatrix _hdr;
		private long _dataPos;
		private int _precision;
		private bool _bigEndian;

		internal KeyMatrixReader(Stream stream) { _stream = stream; }

		/// <summary>
		/// The next variable's header (type M*1000+O*100+P*10+T, rows, columns, imaginary flag,
		/// name length, then the name), or null at the end of the file.
		/// </summary>
		public KeyMatrix ReadMatHdr()
		{
			_hdr = null;
			if (_stream.Length - _nextHdrPos < 20) { return null; }
			_stream.Position = _nextHdrPos;
			byte[] raw = ReadBytes(20);
			// The type word is at most 4052, so any other value means the other byte order.
			_bigEndian = false;
			int type = ToInt32(raw, 0);
			if (type < 0 || type > 4052) { _bigEndian = true; type = ToInt32(raw, 0); }
			int rows = ToInt32(raw, 4), cols = ToInt32(raw, 8), imagf = ToInt32(raw, 12), namLen = ToInt32(raw, 16);
			_precision = type / 10 % 10;
			if (type < 0 || type / 1000 != (_bigEndian ? 1 : 0) || type / 100 % 10 != 0 || _precision > 5
				|| type % 10 > 1 || rows < 0 || cols < 0 || (imagf & ~1) != 0 || namLen < 1)
			{
				throw new InvalidDataException("Not a level 4 MAT-file variable");
			}
			string name = Encoding.ASCII.GetString(ReadBytes(namLen));
			int nul = name.IndexOf('\0');
			_hdr = new KeyMatrix { Name = nul < 0 ? name : name.Substring(0, nul), NumValues = checked(rows * cols), IsComplex = imagf != 0 };
			_dataPos = _stream.Position;
			_nextHdrPos = _dataPos + (long)_hdr.NumValues * ElemSizes[_precision] * (_hdr.IsComplex ? 2 : 1);
			if (_nextHdrPos > _stream.Length) { throw new EndOfStreamException("MAT-file variable is truncated"); }
			return _hdr;
		}

		/// <summary>Up to count values of the current variable from offset on, both parts.</summary>
		public KeyMatrix ReadMatData(int offset, int count)
		{
			int n = _hdr.NumValues;
			count = Math.Max(0, Math.Min(count, n - offset));
			var mat = new KeyMatrix { Name = _hdr.Name, NumValues = count, IsComplex = _hdr.IsComplex };
			mat._re = ReadValues(offset, count);
			if (mat.IsComplex) { mat._im = ReadValues(n + offset, count); }
			return mat;
		}

		public KeyMatrix ReadMatData()
		{
			return ReadMatData(0, _hdr.NumValues);
		}

		public void Close()
		{
			_stream.Dispose();
		}

		private double[] ReadValues(long first, int count)
		{
			int size = ElemSizes[_precision];
			_stream.Position = _dataPos + first * size;
			byte[] raw = ReadBytes(count * size);
			var values = new double[count];
			for (int i = 0; i < count; i++)
			{
				byte[] v = Ordered(raw, i * size, size);
				switch (_precision)
				{
				case 0: values[i] = BitConverter.ToDouble(v, 0); break;
				case 1: values[i] = BitConverter.ToSingle(v, 0); break;
				case 2: values[i] = BitConverter.ToInt32(v, 0); break;
				case 3: values[i] = BitConverter.ToInt16(v, 0); break;
				case 4: values[i] = BitConverter.ToUInt16(v, 0); break;
				default: values[i] = v[0]; break;
				}
			}
			return values;
		}

		private byte[] ReadBytes(int count)
		{
			var bytes = new byte[count];
			for (int got = 0, n; got < count; got += n)
			{
				if ((n = _stream.Read(bytes, got, count - got)) <= 0) { throw new EndOfStreamException(); }
			}
			return bytes;
		}

		private int ToInt32(byte[] raw, int offset)
		{
			return BitConverter.ToInt32(Ordered(raw, offset, 4), 0);
		}

		// The size bytes at offset, turned from the file's byte order into this machine's.
		private byte[] Ordered(byte[] raw, int offset, int size)
		{
			var v = new byte[size];
			Array.Copy(raw, offset, v, 0, size);
			if (_bigEndian == BitConverter.IsLittleEndian) { Array.Reverse(v); }
			return v;
		}
	}
}
