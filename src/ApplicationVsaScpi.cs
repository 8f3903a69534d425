/*
 * Drives a vector signal analyzer over a VISA message session by sending SCPI command strings and
 * parsing the replies, and presents them as overrides of the Application, Measurement and
 * Frequency classes. ApplicationVsaScpi owns the one FormattedIO488 session, which its constructor
 * opens. Every Write and Read call goes through that session and returns at once, with an empty
 * string, false, zero, NaN or null, when the session is gone. A read turns the command into a
 * query with CheckQuery, writes it, reads one reply and trims its line ending. The stored demod
 * configuration picks the MEAS token that CALC, DISP, SENSE and TRIG splice into command paths.
 * MeasurementVsaScpi and FrequencyVsaScpi reach the session by casting their inherited _oApp to
 * ApplicationVsaScpi.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.Globalization;
using System.Net.Sockets;
using System.IO;
using System.Threading;

using Agilent.Vsa.AgtVsaVector;  // Needed for VSA's enum constants.


namespace Agilent.Vsa.Instrument
{
    internal class ApplicationVsaScpi : Application
    {
        /// <summary>
        /// VISA resource string handed to ResourceManager.Open. The two shorter constructors pass a
        /// fixed localhost address here.
        /// </summary>
        private string _visaAddr = "";
        /// <summary>
        /// The DataFormat property casts between a position in this table and DataFormatType, so
        /// each entry's position must equal the numeric value of the matching enum member.
        /// </summary>
        private string[] DataFormatEnums = { "ASC,8", "INT,32", "REAL,32", "REAL,64" };
        private bool _isSetTitle = false;

        private System.Reflection.Assembly _mainAssembly;
        private Ivi.Visa.Interop.ResourceManager _visaResMan;
        private Ivi.Visa.Interop.FormattedIO488 _fmtIO;

        /// <summary>
        /// Chooses the token that MEAS returns. A value that MEAS does not list gives an empty
        /// token, which the DemodConfig setter replaces with the vector configuration.
        /// </summary>
        private VsaMeasDemodConfig _demodConfig;

        // Message available bit of the status byte.
        private const int MessageAvailableBit = 16;

        /// <summary>
        /// Case-insensitive prefix match that returns the index of the first entry starting with
        /// the reply, or -1 when none does. For example, the reply "hann" matches "HANN" at index
        /// 1, and "REAL,64" matches index 3. A shorter reply such as "REAL" matches the earlier
        /// "REAL,32" entry at index 2.
        /// </summary>
        internal static int EnumStr(string enumStr, string[] enums)
        {
            enumStr = enumStr.ToUpper();
            for (int i = 0; i < enums.Length; ++i)
            {
                if (enums[i].ToUpper().StartsWith(enumStr))
                {
                    return i;
                }
            }
            return -1;
        }

        internal ApplicationVsaScpi()
            : this(true)
        {
        }

        /// <summary>
        /// The default address is used and no main assembly is recorded.
        /// </summary>
        internal ApplicationVsaScpi(bool connectNow)
            : this(connectNow, null, "TCPIP0::localhost::inst0::INSTR")
        {
        }

        /// <summary>
        /// Opens the session with no lock and a 2000 ms open timeout, then sets a 20000 ms I/O
        /// timeout for every later read and write. Any SystemException during the open is rethrown
        /// as an ApplicationException that carries the VISA message.
        /// </summary>
        internal ApplicationVsaScpi(bool connectNow, System.Reflection.Assembly mainAssembly, string visaAddr)
        {
            _mainAssembly = mainAssembly;
            _visaAddr = visaAddr;

            _visaResMan = new Ivi.Visa.Interop.ResourceManagerClass();
            _fmtIO = new Ivi.Visa.Interop.FormattedIO488Class();

            try
            {
                // When the opened session is not an IMessage, the cast gives null. Setting Timeout
                // on it then throws a NullReferenceException, which is a SystemException, so that
                // case ends in the same ApplicationException.
                _fmtIO.IO = _visaResMan.Open(_visaAddr, Ivi.Visa.Interop.AccessMode.NO_LOCK, 2000, "") as Ivi.Visa.Interop.IMessage;
                _fmtIO.IO.Timeout = 20000;
            }
            catch (SystemException e)
            {
                _fmtIO.IO = null;
                throw new ApplicationException(string.Format("Unable to connect to VSA - {0}",e.Message));
            }
            // Construction runs Default, which clears the device, selects the VSA instrument and
            // sends *RST through Measurement.Default. Every new instance therefore resets the
            // analyzer.
            Initialize();
        }

        protected override void Connect(bool pollStatus, bool startNewCopy, bool isInteractive)
        {
        }

        /// <summary>
        /// Closes the session and nulls it, even when Close throws. After this, IsConnectError is
        /// true, so every Write becomes a no-op and every Read returns its fallback value.
        /// </summary>
        protected override void Disconnect()
        {
            if (_fmtIO != null)
            {
                try
                {
                    if (_fmtIO.IO != null)
                    {
                        _fmtIO.IO.Close();
                    }
                    _fmtIO.IO = null;
                }
                catch
                {
                    // Do nothing if there is some problem with disconnection,
                    // we do not care.
                }
            }
        }

        private void Initialize()
        {
            Default();
        }

        public override int Count
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// The device clear comes first so that a reply left pending from earlier cannot be read as
        /// the answer to a later query. Only then is the VSA instrument selected and the
        /// measurement reset.
        /// </summary>
        public override void Default()
        {
            this.Clear();

            this.Write("INST", "VSA");
            this.Measurement.Default();
        }

        public override Display Display
        {
            get
            {
                return (DisplayVsaScpi)CachedObject(typeof(DisplayVsaScpi));
            }
        }

        public override bool ExitEnable
        {
            get
            {
                return true;
            }
            set
            {
                // Do nothing.
            }
        }

        /// <summary>
        /// Count always reports one application, and indexing into it is not supported.
        /// </summary>
        public override Application Item(int index)
        {
            throw new NotSupportedException();
        }

        public override License License
        {
            get
            {
                // Basic through license through SCPI not supported yet.
                return null;
            }
        }

        public override Measurement Measurement
        {
            get
            {
                return (MeasurementVsaScpi)CachedObject(typeof(MeasurementVsaScpi));
            }
        }

        public override bool MessageEnable
        {
            get
            {
                return true;
            }
            set
            {
                // Nothing.
            }
        }

        public override void Quit()
        {
            // Nothing to do. Both the application and the engine live,
            // we are just a shadow.
        }

        public override void RefreshCount()
        {
            //Nothing to do.
        }

        /// <summary>
        /// The path depends on the current demod configuration through DISP. In the vector
        /// configuration it is ":DISP:VECT:ANN:TITL:DATA". The getter strips one pair of
        /// surrounding quotes, and the setter adds them.
        /// </summary>
        public override string Title
        {
            get
            {
                return ReadString(DISP + "ANN:TITL:DATA");
            }
            set
            {
                Write(DISP + "ANN:TITL:DATA", value);
                _isSetTitle = true;
            }
        }

        public override bool ToolsEnable
        {
            get
            {
                return true;
            }
            set
            {
                // Nothing.
            }
        }

        /// <summary>
        /// "*IDN" becomes "*IDN?" in CheckQuery, and the reply is read without unquoting. The reply
        /// is split on commas and its fourth field is returned. A reply with fewer than four
        /// fields, including the empty reply returned when disconnected, gives "".
        /// </summary>
        public override string Version
        {
            get
            {
                string[] resArray = ReadString("*IDN", false).Split(",".ToCharArray());

                if ((resArray == null) || (resArray.Length < 4))
                {
                    return "";
                }
                return resArray[3];
            }
        }

        public override bool Visible
        {
            get
            {
                // CheckQuery turns the command into ":DISP:ENAB?", and any nonzero reply counts as
                // visible.
                return ReadBool(":DISP:ENAB");
            }
            set
            {
                Write(":DISP:ENAB", value);
            }
        }

        public override int WindowHandle
        {
            get
            {
                // Nothing.
                return 0;
            }
        }

        /// <summary>
        /// The fallback runs before the Write, so the command always carries a real token. For
        /// example, setting the analog configuration sends "CONF:ADEM:NDEF", while a configuration
        /// that MEAS does not list is stored as vector and sends "CONF:VECT:NDEF".
        /// </summary>
        internal VsaMeasDemodConfig DemodConfig
        {
            get
            {
                return _demodConfig;
            }
            set
            {
                _demodConfig = value;
                if (MEAS.Length == 0)
                {
                    _demodConfig = VsaMeasDemodConfig.VsaMeasDemodVector;
                }
                Write("CONF:" + MEAS + ":NDEF");
            }
        }

        /// <summary>
        /// True only when the formatter exists but has no session, which is the state after a
        /// failed open or after Disconnect. Every I/O method checks this flag first.
        /// </summary>
        internal bool IsConnectError
        {
            get
            {
                return _fmtIO != null && _fmtIO.IO == null;
            }
        }

        internal Ivi.Visa.Interop.FormattedIO488 FmtIO
        {
            get
            {
                return _fmtIO;
            }
        }

        // Useful for debugging, can be used to display messages back and forth to the instrument
        private void MyWrite(string value)
        {
        }
        private void MyRead(string value)
        {
        }

        private void MyStatus(string value)
        {
        }

        /// <summary>
        /// Issues a VISA device clear, which drops any pending reply. Default and the timeout paths
        /// of ReadDouble and ReadInt use it so that a late reply does not pair with the next query.
        /// </summary>
        internal void Clear()
        {
            if (IsConnectError)
            {
                return;
            }
            _fmtIO.IO.Clear();
            MyWrite("<CLEAR>");
        }

        /// <summary>
        /// Polled by ReadDouble and the timed ReadInt between 50 ms sleeps. It reads the status
        /// byte instead of blocking on a read.
        /// </summary>
        private bool IsMessageAvailable
        {
            get
            {
                if (IsConnectError)
                {
                    return false;
                }
                // Bit 4 (value 16) of the status byte is set while a reply is waiting to be read.
                return (_fmtIO.IO.ReadSTB() & MessageAvailableBit) != 0;
            }
        }

        private void CheckMessageAvailable()
        {
        }

        /// <summary>
        /// Removes at most one leading and one trailing double quote. For example, "\"abc\""
        /// becomes abc. A string that is a single quote character loses it in the first step and
        /// returns an empty string.
        /// </summary>
        internal string Unquote(string value)
        {
            if (value.StartsWith("\""))
            {
                value = value.Remove(0, 1);
            }

            if (value.EndsWith("\""))
            {
                value = value.Remove(value.Length - 1);
            }
            return value;
        }

        internal string Quote(string value)
        {
            return "\"" + value + "\"";
        }

        /// <summary>
        /// The lowest-level write, which every other overload ends in. It sends the string as one
        /// complete message.
        /// </summary>
        internal void Write(string command)
        {
            if (IsConnectError)
            {
                return;
            }
            _fmtIO.WriteString(command);
            MyWrite(command);
        }

        /// <summary>
        /// When useFormat is false, the data is always sent as ASCII. When it is true, the
        /// instrument's current :FORM setting is queried first, and any format other than ASCII or
        /// REAL,64 is switched on the instrument to REAL,64. For example, with the instrument in
        /// INT,32, ":FORM REAL,64" is sent and the data follows as a binary block.
        /// </summary>
        internal void Write(string command, double[] data, bool useFormat)
        {
            if (IsConnectError)
            {
                return;
            }
            DataFormatType format = Application.DataFormatType.ascii;
            if (useFormat)
            {
                format = DataFormat;
                if ( (format != DataFormatType.ascii) && ( format != DataFormatType.real64) )
                {
                    format = DataFormat = DataFormatType.real64;
                }
            }
            if (format == DataFormatType.ascii)
            {

                object dataObj = data;
                // Do it in ascii.
                _fmtIO.WriteString(command + " ", false);
                _fmtIO.WriteList(ref dataObj,
                                          Ivi.Visa.Interop.IEEEASCIIType.ASCIIType_R8,
                                          ",");
            }
            else
            {
                // Sends the doubles as an IEEE 488.2 binary block appended to the command.
                _fmtIO.WriteIEEEBlock(command, data);
            }

            MyWrite(command + " Double Array, size = " + data.Length.ToString());
        }

        /// <summary>
        /// Always writes an ASCII list of 16-bit integers. When useFormat is true, it only passes a
        /// note to the debug hook, and the format is unchanged.
        /// </summary>
        internal void Write(string command, bool[] data, bool useFormat)
        {
            if (IsConnectError)
            {
                return;
            }
            if (useFormat)
            {
                MyRead(string.Format("(Write<Bool>({0}): useFormat == {1} not supported", command, useFormat));
            }

            object dataObj = data;

            // Do it in ascii boolean.
            _fmtIO.WriteString(command + " ", false);
            _fmtIO.WriteList(ref dataObj,
                                      Ivi.Visa.Interop.IEEEASCIIType.ASCIIType_I2,
                                      ",");
            MyWrite(command + " Bool Array, size = " + data.Length.ToString());
        }

        /// <summary>
        /// Joins the command and value with one space. For example, Write(":FREQ:CENT", 1e9) ends
        /// here as ":FREQ:CENT 1000000000" with no quotes.
        /// </summary>
        internal void Write(string command, string data, bool isQuote)
        {
            if (isQuote)
            {
                data = Quote(data);
            }
            Write(command + " " + data);
        }

        /// <summary>
        /// String values are quoted unless a caller uses the three-argument form.
        /// </summary>
        internal void Write(string command, string data)
        {
            Write(command, data, true);
        }

        /// <summary>
        /// data must be a valid index into enums, because it selects the literal token that is
        /// sent. The lookup happens before the connection check.
        /// </summary>
        internal void Write(string command, int data, string[] enums)
        {
            Write(command, enums[data], false);

        }

        /// <summary>
        /// Booleans go out as the SCPI numerals 1 and 0.
        /// </summary>
        internal void Write(string command, bool data)
        {
            Write(command, (data) ? "1" : "0", false);
        }

        /// <summary>
        /// Uses the invariant number format (a dot decimal), whatever the current culture.
        /// </summary>
        internal void Write(string command, double data)
        {
            Write(command, data.ToString(CultureInfo.InvariantCulture), false);
        }

        internal void Write(string command, int data)
        {
            Write(command, data.ToString(), false);
        }

        /// <summary>
        /// Inserts '?' at the end of the header, meaning just before the first space or at the end
        /// of the string, unless a '?' is already there. For example, ":FREQ:CENT" becomes
        /// ":FREQ:CENT?", "X PARAM" becomes "X? PARAM", and ":STAT:OPER:COND?" is left as it is. An
        /// empty string or one starting with a space is also unchanged.
        /// </summary>
        private void CheckQuery(ref string command)
        {
            int index = command.IndexOf(' ');
            if (index >= 0)
            {
                --index;
            }
            else
            {
                index = command.Length - 1;
            }

            if ((index >= 0) && (command[index] != '?'))
            {
                command = command.Insert(index + 1, "?");
            }
        }

        /// <summary>
        /// Sends the query and reads one reply with the session's 20000 ms timeout. It then trims
        /// one trailing "\n" and, after that, one trailing "\r", so a "\r\n" ending is removed
        /// completely. Unquoting is optional because replies such as *IDN are not quoted strings.
        /// </summary>
        internal string ReadString(string command, bool isUnquote)
        {
            if (IsConnectError)
            {
                return "";
            }
            CheckQuery(ref command);
            CheckMessageAvailable();
            Write(command);
            string result = _fmtIO.ReadString();
            if (result.EndsWith("\n"))
            {
                result = result.Remove(result.Length - 1);
            }
            if (result.EndsWith("\r"))
            {
                result = result.Remove(result.Length - 1);
            }
            MyRead(result);
            if (isUnquote)
            {
                result = Unquote(result);
            }
            return result;
        }

        internal string ReadString(string command)
        {
            return ReadString(command, true);
        }

        /// <summary>
        /// Returns -1 when the reply prefixes no entry. Callers that cast the result to an enum
        /// then get -1 as that enum's value.
        /// </summary>
        internal int ReadEnum(string command, string[] enums)
        {
            return EnumStr(ReadString(command, false), enums);
        }

        /// <summary>
        /// Reads the reply as a number, rounds it, and treats any nonzero value as true, so both
        /// "1" and "+1.0" read as true.
        /// </summary>
        internal bool ReadBool(string command)
        {
            if (IsConnectError)
            {
                return false;
            }
            CheckQuery(ref command);
            CheckMessageAvailable();
            Write(command);
            object dataObj = _fmtIO.ReadNumber(Ivi.Visa.Interop.IEEEASCIIType.ASCIIType_I2, true);
            short result = (short)Math.Round((double)dataObj);

            MyRead(result.ToString());

            return result != 0;
        }

        /// <summary>
        /// The getter sends ":FORM?" and maps the reply by prefix to a table index. The setter
        /// sends the table entry at the enum's numeric value, so the value 3 sends ":FORM REAL,64".
        /// </summary>
        public override DataFormatType DataFormat
        {
            get
            {
                return (DataFormatType)(ReadEnum(":FORM", DataFormatEnums));
            }
            set
            {
                Write(":FORM", (int)value, DataFormatEnums);
            }
        }

        /// <summary>
        /// Unlike ReadString, it polls the status byte in 50 ms steps for up to 10000 ms, which is
        /// 200 polls, before reading. A timeout clears the device and throws.
        /// </summary>
        internal double ReadDouble(string command)
        {
            if (IsConnectError)
            {
                return double.NaN;
            }
            
            CheckQuery(ref command);
            CheckMessageAvailable();
            Write(command);

            // Wait a while to make sure there is data available.
            int timeout = 10000;
            int totalWaitMs = 0;
            int waitIntervalMs = 50;

            while (!this.IsMessageAvailable)
            {
                Thread.Sleep(waitIntervalMs);
                totalWaitMs += waitIntervalMs;
                if (totalWaitMs >= timeout)
                {
                    // As in ReadInt, a late reply is not taken as the answer to the next query.
                    Clear();
                    throw new Exception("Timeout in ReadDouble");
                }
            }

            string result = _fmtIO.ReadString();
            if (result.EndsWith("\n"))
            {
                result = result.Remove(result.Length - 1);
            }
            if (result.EndsWith("\r"))
            {
                result = result.Remove(result.Length - 1);
            }
            // The reply is parsed with the invariant culture (a dot decimal), and a reply that is
            // not a number throws.
            double dResult = Double.Parse(result, CultureInfo.InvariantCulture);
            MyRead(dResult.ToString());
            return dResult;
        }

        /// <summary>
        /// The :FORM query runs before the array command is written, so its reply cannot mix with
        /// the array reply. A result whose runtime type is not double[] gives null instead of
        /// throwing.
        /// </summary>
        internal double[] ReadDoubleArray(string command, bool useFormat)
        {
            if (IsConnectError)
            {
                return null;
            }
            DataFormatType format = Application.DataFormatType.ascii;
            if (useFormat)
            {
                format = DataFormat;
                if ((format != DataFormatType.ascii) && (format != DataFormatType.real64))
                {
                    format = DataFormat = DataFormatType.real64;
                }
            }
            CheckQuery(ref command);
            CheckMessageAvailable();
            Write(command);
            object result;
            if (format == DataFormatType.ascii)
            {
                result = _fmtIO.ReadList(Ivi.Visa.Interop.IEEEASCIIType.ASCIIType_R8,",");
            }
            else
            {
                // Reads an R8 block, skipping ahead to the block header and then flushing the rest
                // of the message.
                result = _fmtIO.ReadIEEEBlock(Ivi.Visa.Interop.IEEEBinaryType.BinaryType_R8,true,true);
            }
            double[] resultDouble = null;

            if (result.GetType() == typeof(double[]))
            {
                resultDouble = (double[])result;
            }
            MyRead((resultDouble == null) ? "NULL" : "Double Array, size = " + resultDouble.Length.ToString());
            return resultDouble;
        }

        /// <summary>
        /// Reads an ASCII list of 16-bit integers and maps each nonzero element to true. Any other
        /// result type gives null. The useFormat flag only reaches the debug hook.
        /// </summary>
        internal bool[] ReadBoolArray(string command, bool useFormat)
        {
            if (IsConnectError)
            {
                return null;
            }
            if (useFormat)
            {
                MyRead(string.Format("(ReadBoolArray({0}): useFormat == {1} not supported", command, useFormat));
            }
            CheckQuery(ref command);
            CheckMessageAvailable();
            Write(command);
            object result = _fmtIO.ReadList(Ivi.Visa.Interop.IEEEASCIIType.ASCIIType_I2,",");

            bool[] resultBoolean = null;
            if (result.GetType() == typeof(System.Int16[]))
            {
                short[] resultInt16 = (short[])result;
                resultBoolean = new bool[resultInt16.Length];
                for (int i = 0; i < resultInt16.Length; ++i)
                {
                    resultBoolean[i] = (resultInt16[i] != 0);
                }
            }
            MyRead((resultBoolean == null) ? "NULL" : "Bool Array, size = " + resultBoolean.Length.ToString());
            return resultBoolean;
        }

        /// <summary>
        /// The timeout is checked only after each 50 ms sleep, so it is rounded up to whole steps.
        /// For example, 120 ms gives sleeps ending at 50, 100 and 150 ms, and the timeout fires
        /// after about 150 ms. A reply that is already waiting is read with no sleep at all.
        /// </summary>
        internal int ReadInt(string command, int timeoutMs)
        {
            if (IsConnectError)
            {
                return 0;
            }
            CheckQuery(ref command);
            CheckMessageAvailable();
            Write(command);

            // Wait until full timeout before reading.
            int totalWaitMs = 0;
            int waitIntervalMs = 50;

            while (!IsMessageAvailable)
            {
                Thread.Sleep(waitIntervalMs);
                totalWaitMs += waitIntervalMs;
                if (totalWaitMs >= timeoutMs)
                {
                    Clear();
                    throw new Exception("Timeout in ReadInt");
                }
            }

            object dataObj = _fmtIO.ReadNumber(Ivi.Visa.Interop.IEEEASCIIType.ASCIIType_I4, true);
            int result = (int)Math.Round((double)dataObj);
            MyRead(result.ToString() + ", response " + totalWaitMs.ToString() + " ms");
            return result;
        }

        /// <summary>
        /// This form does not poll, so it waits only as long as the session's 20000 ms I/O timeout.
        /// </summary>
        internal int ReadInt(string command)
        {
            if (IsConnectError)
            {
                return 0;
            }
            CheckQuery(ref command);
            CheckMessageAvailable();
            Write(command);
            object dataObj = _fmtIO.ReadNumber(Ivi.Visa.Interop.IEEEASCIIType.ASCIIType_I4, true);
            int result = (int)Math.Round((double)dataObj);

            MyRead(result.ToString());
            return result;
        }

        /// <summary>
        /// These limits are static and not readonly, so a change to any of them affects every
        /// instance. PointsNearest uses the block sizes, and ResBWNearest and ResBWStepNearest use
        /// the resolution bandwidth limits.
        /// </summary>
        internal static int MAX_BLOCK_SIZE = 524288;
        internal static int MIN_BLOCK_SIZE = 64;
        internal static double MAX_RESBW = 300000000.0;
        internal static bool MAX_RESBW_IS_3 = true;
        internal static double MIN_RESBW = 0.000001;
        internal static double DEFAULT_RESBW = 1000000;
        internal static double MAX_APERTURE = 16.0;
        internal static double MIN_APERTURE = 0.0039062500;

        /// <summary>
        /// Maps the demod configuration to the SCPI subsystem token. Any configuration that is not
        /// listed, including values cast from outside the enum, gives an empty token.
        /// </summary>
        internal string MEAS
        {
            get
            {
                switch (_demodConfig)
                {
                    default:
                        return "";
                    case VsaMeasDemodConfig.VsaMeasDemodAnalog:
                        return "ADEM";
                    case VsaMeasDemodConfig.VsaMeasDemodDigital:
                        return "DDEM";
                    case VsaMeasDemodConfig.VsaMeasDemodW11B:
                        return "W11B";
                    case VsaMeasDemodConfig.VsaMeasDemodW11A:
                        return "W11A";
                    case VsaMeasDemodConfig.VsaMeasDemodVector:
                        return "VECT";
                }
            }
        }

        /// <summary>
        /// For example, with the digital configuration this returns ":CALC:DDEM:".
        /// </summary>
        internal string CALC
        {
            get
            {
                return ":CALC:" + MEAS + ":";
            }
        }

        internal string DIAG
        {
            get
            {
                return ":DIAG:" + MEAS + ":";
            }
        }

        internal string DISP
        {
            get
            {
                return ":DISP:" + MEAS + ":";
            }
        }

        internal string WINDOW
        {
            get
            {
                return ":DISP:WIND:";
            }
        }

        /// <summary>
        /// Root for sense commands that sit outside the per-measurement subsystem, such as the
        /// spectrum mirror setting.
        /// </summary>
        internal string SENSE_ONLY
        {
            get
            {
                return ":SENS:";
            }
        }

        internal string SENSE
        {
            get
            {
                return SENSE_ONLY + MEAS + ":";
            }
        }

        internal string TRIG
        {
            get
            {
                return ":TRIG:" + MEAS + ":";
            }
        }
    }

    /// <summary>
    /// Maps measurement control to INIT commands. It separates the continuous mode the caller asked
    /// for from the flag actually sent to the instrument, and it tracks whether the next Continue
    /// must do a full restart.
    /// </summary>
    internal class MeasurementVsaScpi : Measurement 
    {
        // Private Functions
        private ApplicationVsaScpi app
        {
            get
            {
                return (ApplicationVsaScpi)_oApp;
            }
        }

        // Private fields

        private bool _forceRestart = false;
        // To match VSA, default is continuous.
        private bool _isContinuous = true;

        internal MeasurementVsaScpi(Application oApp)
            : base(oApp)
        {
        }

        public override AnalogDemod AnalogDemod
        {
            get
            {
                return (AnalogDemodVsaScpi)(CachedObject(typeof(AnalogDemodVsaScpi)));
            }
        }

        public override Average Average
        {
            get
            {
                return (AverageVsaScpi)(CachedObject(typeof(AverageVsaScpi)));
            }
        }

        public override Calibration Calibration
        {
            get
            {
                return (CalibrationVsaScpi)(CachedObject(typeof(CalibrationVsaScpi)));
            }
        }

        public override void Continue()
        {
            // A pending restart turns this call into :INIT:REST, which also clears the flag.
            if (_forceRestart)
            {
                this.Start();
                return;
            }
            // The update and resume mentioned in the manual occur
            // inside VSA because of the way the synch interface we use
            // works, all we need is to ask for the resume.
            app.Write(":INIT:RES");
        }
        // Raw interface, continuous flag is only part of the logic of
        // determining whether we restart after the trace average
        private bool RawContinuous
        {
            get
            {
                return app.ReadBool(":INIT:CONT");
            }
            set
            {
                app.Write(":INIT:CONT", value);
            }
        }

        /// <summary>
        /// The instrument runs continuously only when continuous mode was requested and averaging
        /// is off. For example, Continuous = true with averaging on writes ":INIT:CONT 0". It
        /// queries the averaging state on each call.
        /// </summary>
        internal void UpdateContinuous()
        {
            bool avgState = ((AverageVsaScpi)this.Average).AverageState;
            bool isContinuous = !avgState && _isContinuous;

            RawContinuous = isContinuous;
        }

        /// <summary>
        /// The getter returns the requested mode, not the instrument's flag, which UpdateContinuous
        /// may have turned off.
        /// </summary>
        public override bool Continuous
        {
            get
            {
                return _isContinuous;
            }
            set
            {
                if (_isContinuous != value)
                {
                    _forceRestart = true;
                }
                _isContinuous = value;
                UpdateContinuous();
            }
        }

        public override DataRegs DataRegs
        {
            get
            {
                return (DataRegsVsaScpi)(CachedObject(typeof(DataRegsVsaScpi)));
            }
        }

        /// <summary>
        /// *RST comes first so that the following settings apply to a freshly reset instrument. The
        /// center frequency read after the reset and the switch to vector mode becomes the value
        /// that DefaultSpan later restores. The measurement is then marked as continuous with a
        /// full restart pending.
        /// </summary>
        public override void Default()
        {
            app.Write("*RST");
            app.DemodConfig = VsaMeasDemodConfig.VsaMeasDemodVector;
            this.Frequency.AutoFreqPoints = false;
            ((FrequencyVsaScpi)this.Frequency)._defaultCenter = this.Frequency.Center;
            this._isContinuous = true;
            this._forceRestart = true;
        }

        /// <summary>
        /// The casts convert between DemodConfigType and VsaMeasDemodConfig by numeric value, so
        /// the members of the two enums must line up.
        /// </summary>
        public override DemodConfigType DemodConfig
        {
            get
            {
                return (DemodConfigType)app.DemodConfig;
            }
            set
            {
                app.DemodConfig = (VsaMeasDemodConfig)value;
            }
        }

        public override DigDemod DigDemod
        {
            get
            {
                // NOT WORKING YET..
                return null;
            }
        }

        public override DigDemodDSSS DigDemodDSSS
        {
            get
            {
                // NOT WORKING YET..
                return null;
            }
        }

        public override DigDemodOFDM DigDemodOFDM
        {
            get
            {
                // NOT WORKING YET..
                return null;
            }
        }

        public override void Disconnect()
        {
            // Nothing yet
        }

        public override Frequency Frequency
        {
            get 
            {
                return (FrequencyVsaScpi)(CachedObject(typeof(FrequencyVsaScpi)));
            }
        }

        public override Hardware Hardware
        {
            get
            {
                return null;
            }
        }

        public override void Initialize()
        {
            // Nothing.
        }

        public override Inputs Inputs
        {
            get
            {
                return (InputsVsaScpi)(CachedObject(typeof(InputsVsaScpi)));
            }
        }

        public override void Pause()
        {
            app.Write(":INIT:PAUS");
        }

        /// <summary>
        /// The extension check is case-insensitive. ".state" and ".STATE" send MMEM:LOAD:STAT,
        /// while any other extension, or none, sends MMEM:LOAD:STAT:VSA. The filename is quoted in
        /// both cases.
        /// </summary>
        public override void RecallFile(string filename)
        {
            if (System.IO.Path.GetExtension(filename).ToLower() == ".state")
            {
                app.Write("MMEM:LOAD:STAT", filename);
            }
            else
            {
                app.Write("MMEM:LOAD:STAT:VSA", filename);
            }
        }

        public override void RecallSignalStudioFile(string filename, bool frameDefOnly)
        {
        }

        /// <summary>
        /// Aborts the measurement and marks a restart as pending, so the next Continue sends
        /// :INIT:REST instead of :INIT:RES.
        /// </summary>
        public override void Reset()
        {
            app.Write(":ABOR"); 
            _forceRestart = true;
        }

        public override void SaveFile(string filename)
        {
        }

        public override void Start()
        {
            app.Write(":INIT:REST");
            _forceRestart = false;
        }

        public override Status Status
        {
            get
            {
                return (StatusVsaScpi)(CachedObject(typeof(StatusVsaScpi), this));
            }
        }

        public override void Suspend()
        {
        }

        public override Time Time
        {
            get
            {
                return (TimeVsaScpi)(CachedObject(typeof(TimeVsaScpi)));
            }
        }

        public override bool UpdateEnable
        {
            get
            {
                return true;
            }
            set
            {
                // NO UpdateEnable. If you need accurate updates, use averaging
                // to wait for new data.
            }
        }

        /// <summary>
        /// Bit values of the operation condition register. Bit 4 (value 16) is set while a
        /// measurement is running.
        /// </summary>
        [Flags]
        internal  enum StatusBits
        {
            Measuring = 16,
        }
        /// <summary>
        /// The command already ends in '?', so CheckQuery leaves it unchanged. The integer reply is
        /// cast straight to the flag set.
        /// </summary>
        private StatusBits StatusCondition
        {
            get
            {
                return (StatusBits)(app.ReadInt(":STAT:OPER:COND?"));
            }
        }

        /// <summary>
        /// A timeout below 1 is rejected. *OPC? replies only once the instrument's pending
        /// operations finish, so the timed ReadInt polls for that reply. On timeout, it clears the
        /// device and throws.
        /// </summary>
        public override void WaitForMeasDone(int timeout)
        {
            if (timeout < 1)
            {
                throw new Exception("timeout < 1");
            }
            // Instead of sleeping, we technically wait for an unspecified
            // amount of time until the operation is complete via this
            // query.
            app.ReadInt("*OPC?", timeout);
            return;
        }
    }
    /// <summary>
    /// Maps frequency settings to :FREQ and sense commands. Band handling and zoom are fixed, and
    /// the point and resolution bandwidth helpers are computed locally without querying the
    /// instrument.
    /// </summary>
    internal class FrequencyVsaScpi : Frequency
    {
        private ApplicationVsaScpi app
        {
            get
            {
                return (ApplicationVsaScpi)_oApp;
            }
        }

        /// <summary>
        /// Starts at 1 GHz until Measurement.Default replaces it with the center read after *RST.
        /// DefaultSpan restores this value.
        /// </summary>
        internal double _defaultCenter = 1000000000.0;

        /// <summary>
        /// The Window property casts between a position in this table and WindowType, so the
        /// positions must match that enum's numeric values. ResBWCoupleEnums relies on
        /// ResBWCoupleType in the same way.
        /// </summary>
        private string[] WindowEnums = { "UNIF", "HANN", "GAUS", "FLAT" };
        private string[] ResBWCoupleEnums = { "MIN", "SPAN", "FIX" };
        /// <summary>
        /// The members index MirrorTypeEnums, so Normal selects "NORM" and Invert selects "INV".
        /// </summary>
        private enum MirrorType { Normal, Invert };
        private string[] MirrorTypeEnums = { "NORM", "INV" };
        internal FrequencyVsaScpi(Application oApp)
            : base(oApp)
        {
        }

        public override bool AutoFreqPoints
        {
            get
            {
                return app.ReadBool(app.SENSE + "SWE:POIN:AUTO");
            }
            set
            {
                app.Write(app.SENSE + "SWE:POIN:AUTO", value);
            }
        }

        public override int Band
        {
            get
            {
                // Ignore band, there is only 1.
                return 1;
            }
            // Ignores the band number and restores the full span and the default center.
            set
            {
                DefaultSpan();
            }
        }

        public override int BandCount
        {
            get
            {
                return 1;
            }
        }

        public override double BandStart(int band)
        {
            return 0.0;
        }

        public override double BandStop(int band)
        {
            return 26500000000.0;
        }

        public override double Center
        {
            get
            {
                return app.ReadDouble(":FREQ:CENT");
            }
            set
            {
                app.Write(":FREQ:CENT", value);
            }
        }

        /// <summary>
        /// The full span is set first, and the center is then moved back to _defaultCenter.
        /// </summary>
        public override void DefaultSpan()
        {
            app.Write(":FREQ:SPAN:FULL");
            this.Center = _defaultCenter;
        }

        /// <summary>
        /// There is no separate gate window, so reads and writes go to the main FFT window.
        /// </summary>
        public override WindowType GateWindow
        {
            get
            {
                return Window;
            }
            set
            {
                Window = value;
            }
        }

        public override bool GateWindowIsMain
        {
            get
            {
                return true;
            }
            set
            {
                // Do nothing.
            }
        }

        public override bool MirrorFreq
        {
            get
            {
                // True only when the reply prefix-matches "INV" at index 1. An unrecognized reply
                // gives -1 and reads as false.
                return app.ReadEnum(app.SENSE_ONLY + "SPEC", MirrorTypeEnums) == (int)MirrorType.Invert;
            }
            set
            {
                app.Write(app.SENSE_ONLY + "SPEC", value ? (int)MirrorType.Invert : (int)MirrorType.Normal, MirrorTypeEnums);
            }
        }

        /// <summary>
        /// Zoom is always true here, so the result depends only on the mirror setting. With
        /// mirroring on, a center of 1 GHz and a frequency of 1.2 GHz return 0.8 GHz. Each call
        /// makes two instrument queries.
        /// </summary>
        public override double MirrorAroundCenter(double freq)
        {
            if (!Zoom || !MirrorFreq)
            {
                return freq;
            }
            return 2.0 * Center - freq;
        }

        public override int Points
        {
            get
            {
                return app.ReadInt(app.SENSE + "SWE:POIN");
            }
            set
            {
                app.Write(app.SENSE + "SWE:POIN", value);
            }
        }

        /// <summary>
        /// Returns the smallest rung of the ladder that is at least the requested value, capped at
        /// the top rung. For example, 1000 exceeds the 801 rung at block 1024, so the 1601 rung
        /// from block 2048 is returned. A value of 300000 gives 409601, and any value up to 51
        /// gives 51.
        /// </summary>
        public override int PointsNearest(int value)
        {

            int blockSize = ApplicationVsaScpi.MAX_BLOCK_SIZE;

            // Each rung of the ladder is round(blockSize / 1.28) + 1. The top rung is
            // 524288 / 1.28 + 1 = 409601 and the bottom rung is 64 / 1.28 + 1 = 51.
            int points = (int)Math.Round((double)blockSize / 1.28) + 1;

            // Each pass halves the block size until it falls below MIN_BLOCK_SIZE, giving rungs
            // 409601, 204801, 102401 and so on down to 51.
            for (; blockSize >= ApplicationVsaScpi.MIN_BLOCK_SIZE; blockSize /= 2)
            {
                int prevPoints = points;
                points = (int)Math.Round((double)blockSize / 1.28) + 1;
                // The first rung the value exceeds ends the walk, and the rung just above it is
                // returned. When the value exceeds the top rung, prevPoints is still the top rung.
                if (value > points)
                {
                    return prevPoints;
                }
            }
            return points;
        }

        public override double ResBW
        {
            get
            {
                return app.ReadDouble(app.SENSE + "BAND");
            }
            set
            {
                app.Write(app.SENSE + "BAND", value);
            }
        }

        public override bool ResBWArbitrary
        {
            get
            {
                // All applications have arbitrary RBW.
                return true;
            }
            set
            {
            }
        }

        public override ResBWCoupleType ResBWCouple
        {
            get
            {
                return (ResBWCoupleType)app.ReadEnum(app.SENSE + "BAND:COUP", ResBWCoupleEnums);
            }
            set
            {
                app.Write(app.SENSE + "BAND:COUP", (int)value, ResBWCoupleEnums);
            }
        }

        /// <summary>
        /// Clamps the request, then walks down a 3-1-3 ladder from MAX_RESBW: 300e6, 100e6, 30e6,
        /// 10e6 and so on. It stops at the first step below the request and returns whichever
        /// neighbouring step is nearer. For example, 50e6 lies between 100e6 and 30e6 and returns
        /// 30e6, while 70e6 returns 100e6.
        /// </summary>
        private double ResBWStepNearest(double dResBw)
        {
            if (dResBw > ApplicationVsaScpi.MAX_RESBW)
            {
                dResBw = ApplicationVsaScpi.MAX_RESBW;
            }
            if (dResBw < ApplicationVsaScpi.MIN_RESBW)
            {
                dResBw = ApplicationVsaScpi.MIN_RESBW;
            }

            double dtBw = ApplicationVsaScpi.MAX_RESBW;

            bool bIs3 = ApplicationVsaScpi.MAX_RESBW_IS_3;

            double dtPrevBw = dtBw;

            while (dtBw >= ApplicationVsaScpi.MIN_RESBW)
            {
                if (dResBw > dtBw)
                {
                    double diffLower = dtPrevBw - dResBw;
                    double diffHigher = dResBw - dtBw;
                    // See which we are closest to.
                    if (diffLower < diffHigher)
                    {
                        return dtPrevBw;
                    }
                    return dtBw;
                }
                dtPrevBw = dtBw;
                // MAX_RESBW_IS_3 starting at true makes the first division by 3. After that, the
                // two kinds of step alternate, dividing by 3 and then multiplying by 0.3.
                if (bIs3)
                {
                    dtBw = dtBw / 3.0;
                }
                else
                {
                    dtBw = (dtBw / 10.0) * 3.0;
                }
                bIs3 = !bIs3; 
            }
            return dtPrevBw;
        }

        /// <summary>
        /// Clamps the request to the range MIN_RESBW to MAX_RESBW, so 5e8 becomes 3e8. The step
        /// ladder is used only when ResBWArbitrary is false.
        /// </summary>
        public override double ResBWNearest(double resBW)
        {
            if (resBW > ApplicationVsaScpi.MAX_RESBW)
            {
                resBW = ApplicationVsaScpi.MAX_RESBW;
            }
            if (resBW < ApplicationVsaScpi.MIN_RESBW)
            {
                resBW = ApplicationVsaScpi.MIN_RESBW;
            }
            if (! this.ResBWArbitrary)
            {
                resBW = ResBWStepNearest(resBW);
            }
            return resBW;
        }

        public override void SetCenterSpan(bool zoom, double center, double span)
        {
            // Zoom is ignored, and span is written before center.
            this.Zoom = zoom;
            this.Span = span;
            this.Center = center;
        }

        public override void SetStartStop(bool zoom, double start, double stop)
        {
            // Converts the start and stop frequencies to a span and a center. For example, 1.0 GHz
            // to 1.2 GHz sends a span of 200 MHz and then a center of 1.1 GHz.
            this.Zoom = zoom;
            this.Span = stop - start;
            this.Center = (start + stop) / 2.0;
        }

        public override bool SignalTrack
        {
            get
            {
                return app.ReadBool(app.SENSE + "FREQ:CENT:TRAC");
            }
            set
            {
                app.Write(app.SENSE + "FREQ:CENT:TRAC", value);
            }
        }

        public override int SignalTrackChannel
        {
            get
            {
                // NOT IMPLEMENTED.
                return 1;
            }
            set
            {
                // NOT IMPLEMENTED.
            }
        }

        public override double Span
        {
            get
            {
                return app.ReadDouble(":FREQ:SPAN");
            }
            set
            {
                app.Write(":FREQ:SPAN", value);
            }
        }

        public override double StartFreq
        {
            get
            {
                return app.ReadDouble(":FREQ:STAR");
            }
            set
            {
                app.Write(":FREQ:STAR", value);
            }
        }

        public override double Step
        {
            get
            {
                return app.ReadDouble(":FREQ:CENT:STEP");
            }
            set
            {
                app.Write(":FREQ:CENT:STEP", value);
            }
        }

        public override bool StepAuto
        {
            get
            {
                return app.ReadBool(":FREQ:CENT:STEP:AUTO");
            }
            set
            {
                app.Write(":FREQ:CENT:STEP:AUTO", value);
            }
        }

        public override double StopFreq
        {
            get
            {
                return app.ReadDouble("FREQ:STOP");
            }
            set
            {
                app.Write("FREQ:STOP", value);
            }
        }

        public override WindowType Window
        {
            get
            {
                return (WindowType)(app.ReadEnum(app.SENSE + "FFT:WIND", WindowEnums));
            }
            set
            {
                app.Write(app.SENSE + "FFT:WIND", (int)value, WindowEnums);
            }
        }

        /// <summary>
        /// The getter is fixed at true and the setter is ignored, so MirrorAroundCenter depends
        /// only on MirrorFreq.
        /// </summary>
        public override bool Zoom
        {
            get
            {
                // Always zoom, those instructions that are zoom and those that do not
                // have commands for that.
                return true;
            }
            set
            {
                // Do nothing
            }
        }
    }
}
