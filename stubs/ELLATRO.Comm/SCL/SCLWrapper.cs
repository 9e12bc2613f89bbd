// Stand-in for the outside ELLATRO.Comm library: the link to a drive that sends SCL text commands and
// reads the answers, over a serial port, UDP, or USB (which, with no USB device here, goes to the
// drive stand-in over UDP on 127.0.0.1).
//
// Framing. A text line is the RS-485 address (if any), the command, with UseCheckSum on a ':' and the
// checksum (see CheckSumFormat), then a CR. On a serial port the line goes as it is. Over UDP it goes
// in one datagram to port 7775 of Address ("ip" or "ip:port"), after the two bytes 0x00 0x07; answers
// come back the same way. Binary commands (ExecuteCommand) go as they are in one datagram and their
// answers start with the two command bytes echoed. Answers: "NAME=value" to a query, "%" to a command
// done, "*" to a line stored in the program buffer, "?" to an error. A command holding CRs is sent as
// one such line a part.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using ELLATRO.Comm.Core;

namespace ELLATRO.Comm.SCL
{
    /// <summary>
    /// Sends SCL commands to a drive and waits for the answers within <see cref="ExecuteTimeOut"/>.
    /// </summary>
    public class SCLWrapper
    {
        /// <summary>UDP port of the drive (and of the drive stand-in).</summary>
        private const int DrivePort = 7775;

        /// <summary>First two bytes of a UDP datagram holding SCL text.</summary>
        private static readonly byte[] TextHeader = { 0x00, 0x07 };

        private readonly object bufferLock = new object();
        private readonly object exchangeLock = new object();
        private readonly List<byte> inBuffer = new List<byte>();
        private SerialPort serialPort;
        private UdpClient udpClient;
        private IPEndPoint remoteEndPoint;
        private string errorMessage = string.Empty;
        private string rs485Address = string.Empty;
        private int baudRate = 9600;

        /// <summary>
        /// Creates a closed wrapper for the given kind of link.
        /// </summary>
        public SCLWrapper(EnumCommunicationType communicationType)
        {
            this.CommunicationType = communicationType;
            this.Address = string.Empty;
            this.ExecuteTimeOut = 100;
        }

        /// <summary>Raised with the bytes just received, on the receiving thread.</summary>
        public event DataEventHandler OnDataReceived;

        #region Properties

        /// <summary>The kind of link.</summary>
        public EnumCommunicationType CommunicationType { get; private set; }

        /// <summary>Serial port name, IP address ("ip" or "ip:port") or USB device path.</summary>
        public string Address { get; set; }

        /// <summary>Serial baud rate; applied at once to an open port.</summary>
        public int BaudRate
        {
            get
            {
                return this.baudRate;
            }
            set
            {
                this.baudRate = value;
                if (this.serialPort != null && this.serialPort.IsOpen)
                {
                    this.serialPort.BaudRate = value;
                }
            }
        }

        /// <summary>Address character put before each SCL line; empty for none.</summary>
        public string RS485Address
        {
            get { return this.rs485Address; }
            set { this.rs485Address = value ?? string.Empty; }
        }

        /// <summary>How long, in ms, to wait for an answer.</summary>
        public uint ExecuteTimeOut { get; set; }

        /// <summary>Whether lines carry a checksum, both ways.</summary>
        public bool UseCheckSum { get; set; }

        /// <summary>How the checksum is written.</summary>
        public CheckSumFormat CheckSumFormat { get; set; }

        /// <summary>Whether an answer with a wrong checksum is returned as an empty string.</summary>
        public bool ReturnEmptyWhenCheckSumError { get; set; }

        /// <summary>Whether a USB link that is not open opens itself before sending.</summary>
        public bool USBAutoConnect { get; set; }

        /// <summary>Whether the link is open.</summary>
        public bool IsOpen { get; private set; }

        /// <summary>True while waiting for an answer.</summary>
        public bool Receiving { get; private set; }

        /// <summary>The last error; empty when none.</summary>
        public string ErrorMessage
        {
            get { return this.errorMessage; }
        }

        #endregion

        #region Open and close

        /// <summary>
        /// Opens the link to <see cref="Address"/>. On failure returns false and sets
        /// <see cref="ErrorMessage"/>.
        /// </summary>
        public bool Open()
        {
            this.Close();
            try
            {
                if (this.CommunicationType == EnumCommunicationType.SerialPort)
                {
                    this.serialPort = new SerialPort(this.Address, this.baudRate, Parity.None, 8, StopBits.One);
                    this.serialPort.DataReceived += this.SerialPort_DataReceived;
                    this.serialPort.Open();
                }
                else if (this.CommunicationType == EnumCommunicationType.UDP || this.CommunicationType == EnumCommunicationType.USB)
                {
                    if (this.CommunicationType == EnumCommunicationType.UDP && this.ParseEndPoint() == null)
                    {
                        this.errorMessage = string.Format("Invalid IP address: {0}", this.Address);
                        return false;
                    }
                    this.udpClient = new UdpClient(new IPEndPoint(IPAddress.Any, 0));
                    Thread receiver = new Thread(this.ReceiveDatagrams);
                    receiver.IsBackground = true;
                    receiver.Start(this.udpClient);
                }
                else
                {
                    this.errorMessage = string.Format("{0} links are not supported.", this.CommunicationType);
                    return false;
                }
                this.IsOpen = true;
                return true;
            }
            catch (Exception ex)
            {
                this.errorMessage = ex.Message;
                this.Close();
                return false;
            }
        }

        /// <summary>
        /// Sets <see cref="Address"/> and opens the link.
        /// </summary>
        public bool Open(string address)
        {
            this.Address = address;
            return this.Open();
        }

        /// <summary>
        /// Closes the link.
        /// </summary>
        public void Close()
        {
            this.IsOpen = false;
            if (this.serialPort != null)
            {
                this.serialPort.DataReceived -= this.SerialPort_DataReceived;
                try
                {
                    this.serialPort.Close();
                }
                catch (Exception)
                {
                }
                this.serialPort = null;
            }
            if (this.udpClient != null)
            {
                this.udpClient.Close();
                this.udpClient = null;
            }
        }

        #endregion

        #region Buffer and errors

        /// <summary>
        /// Drops every byte received and not read yet.
        /// </summary>
        public void DiscardInBuffer()
        {
            lock (this.bufferLock)
            {
                this.inBuffer.Clear();
            }
        }

        /// <summary>
        /// Clears <see cref="ErrorMessage"/>.
        /// </summary>
        public void ClearErrorMessage()
        {
            this.errorMessage = string.Empty;
        }

        #endregion

        #region SCL text commands

        /// <summary>
        /// Sends an SCL command (with address and checksum) without waiting for the answer.
        /// </summary>
        public void SendSCLCommand(string command)
        {
            this.Write(Core.Utility.String2ByteArray(this.BuildLine(command)), true);
        }

        /// <summary>
        /// Sends a text command as it is (no address, no checksum) followed by a CR.
        /// </summary>
        public void SendCommand(string command)
        {
            this.Write(Core.Utility.String2ByteArray(command + "\r"), true);
        }

        /// <summary>
        /// Sends a text command to the Ethernet module as it is, without the SCL header, followed by a CR.
        /// </summary>
        public void SendACLCommand(string command)
        {
            this.Write(Core.Utility.String2ByteArray(command + "\r"), false);
        }

        /// <summary>
        /// Sends an SCL command; true when the drive answered with no error.
        /// </summary>
        public bool ExecuteSCLCommand(string command)
        {
            string answer = this.RemoveAddress(this.ExecuteSCLCommandWithResponse(command));
            return answer.Length > 0 && !answer.StartsWith("?");
        }

        /// <summary>
        /// Sends an SCL command and returns the answer (address kept, checksum removed); empty when
        /// there is none.
        /// </summary>
        public string ExecuteSCLCommandWithResponse(string command)
        {
            string commandWithCheckSum = string.Empty;
            string responseWithCheckSum = string.Empty;
            return this.ExecuteSCLCommandWithResponse(command, ref commandWithCheckSum, ref responseWithCheckSum);
        }

        /// <summary>
        /// Sends an SCL command and returns the answer (address kept, checksum removed, ending in
        /// "\r\n" where the drive ended it with CR LF, in "\r>" where its prompt followed the CR);
        /// empty when there is none. The two refs get the line sent and the line received, as on
        /// the link.
        /// </summary>
        public string ExecuteSCLCommandWithResponse(string command, ref string commandWithCheckSum, ref string responseWithCheckSum)
        {
            lock (this.exchangeLock)
            {
                string line = this.BuildLine(command);
                commandWithCheckSum = line.TrimEnd('\r');
                responseWithCheckSum = string.Empty;
                this.DiscardInBuffer();
                if (!this.Write(Core.Utility.String2ByteArray(line), true))
                {
                    return string.Empty;
                }
                string answer = this.ReadLine(this.ExecuteTimeOut);
                if (answer == null)
                {
                    return string.Empty;
                }
                string ending = answer.EndsWith("\r>") ? "\r>" : answer.EndsWith("\n") ? "\r\n" : string.Empty;
                responseWithCheckSum = answer.Substring(0, answer.Length - ending.Length);
                string checkedAnswer = this.CheckAnswer(responseWithCheckSum);
                return checkedAnswer.Length > 0 ? checkedAnswer + ending : checkedAnswer;
            }
        }

        /// <summary>
        /// Sends an SCL query and returns the data of the answer: what follows
        /// <paramref name="prefix"/> (a trailing '?' in it stands for the data) when the answer starts
        /// with it, else what follows the first '=', else the whole answer (an error answer "?" is
        /// returned as it is). Empty when there is no answer.
        /// </summary>
        public string ExecuteSCLCommandWithData(string command, string prefix)
        {
            string answer = this.RemoveAddress(this.ExecuteSCLCommandWithResponse(command));
            string head = (prefix ?? string.Empty).TrimEnd('?');
            if (head.Length > 0 && answer.StartsWith(head, StringComparison.Ordinal))
            {
                answer = answer.Substring(head.Length);
            }
            else if (answer.IndexOf('=') >= 0)
            {
                answer = answer.Substring(answer.IndexOf('=') + 1);
            }
            return answer.TrimStart('=');
        }

        #endregion

        #region Q program segments

        /// <summary>
        /// Stores the drive's program buffer as Q segment <paramref name="segment"/>
        /// ("QDEF=segment,0").
        /// </summary>
        public QueryUploadResponse ExecuteQueueSave(int segment, uint timeOut)
        {
            lock (this.exchangeLock)
            {
                this.DiscardInBuffer();
                if (!this.Write(Core.Utility.String2ByteArray(this.BuildLine(string.Format(CultureInfo.InvariantCulture, "QDEF={0},0", segment))), true))
                {
                    return QueryUploadResponse.SendError;
                }
                string answer = this.ReadLine(timeOut);
                if (answer == null)
                {
                    return QueryUploadResponse.SendError;
                }
                return this.RemoveAddress(this.CheckAnswer(answer)).StartsWith("?") ? QueryUploadResponse.PasswordProtected : QueryUploadResponse.OK;
            }
        }

        /// <summary>
        /// Reads Q segment <paramref name="segment"/> ("QUPLOAD=segment"): the drive answers one line
        /// a program line, then "%". <paramref name="timeOut"/> is the wait for each line.
        /// </summary>
        public QueryUploadResponse ExecuteQueueUpload(int segment, ref List<string> lines, uint timeOut)
        {
            lock (this.exchangeLock)
            {
                lines = new List<string>();
                this.DiscardInBuffer();
                if (!this.Write(Core.Utility.String2ByteArray(this.BuildLine(string.Format(CultureInfo.InvariantCulture, "QUPLOAD={0}", segment))), true))
                {
                    return QueryUploadResponse.SendError;
                }
                while (true)
                {
                    string answer = this.ReadLine(timeOut);
                    if (answer == null)
                    {
                        return QueryUploadResponse.SendError;
                    }
                    string line = this.CheckAnswer(answer);
                    string body = this.RemoveAddress(line);
                    if (body == "?")
                    {
                        return QueryUploadResponse.PasswordProtected;
                    }
                    if (body == "%")
                    {
                        return lines.Count == 0 ? QueryUploadResponse.NoLine : QueryUploadResponse.OK;
                    }
                    lines.Add(line);
                }
            }
        }

        #endregion

        #region Binary commands

        /// <summary>
        /// Sends <paramref name="data"/> as it is and collects the answer in
        /// <paramref name="response"/> until <paramref name="isComplete"/> says it is complete or
        /// <see cref="ExecuteTimeOut"/> passes; true when complete.
        /// </summary>
        public bool ExecuteCommand(List<byte> data, Func<List<byte>, int, bool> isComplete, int expectedLength, ref List<byte> response)
        {
            lock (this.exchangeLock)
            {
                response = new List<byte>();
                this.DiscardInBuffer();
                if (!this.Write(data.ToArray(), false))
                {
                    return false;
                }
                Stopwatch watch = Stopwatch.StartNew();
                lock (this.bufferLock)
                {
                    this.Receiving = true;
                    try
                    {
                        while (true)
                        {
                            response = new List<byte>(this.inBuffer);
                            if (isComplete(response, expectedLength))
                            {
                                this.inBuffer.Clear();
                                return true;
                            }
                            long left = this.ExecuteTimeOut - watch.ElapsedMilliseconds;
                            if (left <= 0)
                            {
                                this.errorMessage = string.Format("No complete answer from {0} within {1} ms.", this.Address, this.ExecuteTimeOut);
                                return false;
                            }
                            Monitor.Wait(this.bufferLock, (int)Math.Min(left, int.MaxValue));
                        }
                    }
                    finally
                    {
                        this.Receiving = false;
                    }
                }
            }
        }

        /// <summary>
        /// Sends <paramref name="data"/> and collects an answer of <paramref name="requestLength"/>
        /// bytes in <paramref name="response"/>; true when it came in time.
        /// </summary>
        public bool ExecuteACLCommand(byte[] data, int requestLength, ref List<byte> response)
        {
            return this.ExecuteCommand(new List<byte>(data), ReturnActionFunction.EthernetACLAction, requestLength, ref response);
        }

        #endregion

        #region Framing

        /// <summary>
        /// Address + command, then ':' and the checksum when <see cref="UseCheckSum"/> is on, then CR;
        /// a command holding several CR-separated commands gives one such line each.
        /// </summary>
        private string BuildLine(string command)
        {
            string text = string.Empty;
            foreach (string part in command.TrimEnd('\r').Split('\r'))
            {
                string line = this.rs485Address + part;
                if (this.UseCheckSum)
                {
                    line += ":" + CheckSumText(line, this.CheckSumFormat);
                }
                text += line + "\r";
            }
            return text;
        }

        /// <summary>
        /// The checksum of <paramref name="text"/> written in <paramref name="format"/>.
        /// </summary>
        private static string CheckSumText(string text, CheckSumFormat format)
        {
            int sum = 0;
            foreach (byte b in Core.Utility.String2ByteArray(text))
            {
                sum += b;
            }
            switch (format)
            {
                case CheckSumFormat.Binary:
                    return ((char)(sum % 128 + 128)).ToString();
                case CheckSumFormat.Hex:
                    return (sum % 256).ToString("X2", CultureInfo.InvariantCulture);
                default:
                    return (sum % 256).ToString(CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Removes and checks the checksum of an answer when <see cref="UseCheckSum"/> is on. A wrong
        /// or missing checksum sets <see cref="ErrorMessage"/> and gives an empty string or the raw
        /// answer (<see cref="ReturnEmptyWhenCheckSumError"/>).
        /// </summary>
        private string CheckAnswer(string answer)
        {
            if (!this.UseCheckSum)
            {
                return answer;
            }
            int colon = answer.LastIndexOf(':');
            if (colon >= 0 && CheckSumText(answer.Substring(0, colon), this.CheckSumFormat) == answer.Substring(colon + 1))
            {
                return answer.Substring(0, colon);
            }
            this.errorMessage = string.Format("Checksum error in the answer \"{0}\".", answer);
            return this.ReturnEmptyWhenCheckSumError ? string.Empty : answer;
        }

        /// <summary>
        /// The answer without the leading <see cref="RS485Address"/>.
        /// </summary>
        private string RemoveAddress(string answer)
        {
            if (this.rs485Address.Length > 0 && answer.StartsWith(this.rs485Address, StringComparison.Ordinal))
            {
                return answer.Substring(this.rs485Address.Length);
            }
            return answer;
        }

        /// <summary>
        /// Waits up to <paramref name="timeOut"/> ms for a CR-terminated line and returns it without
        /// the CR (kept with an LF or the prompt '>' right after it, as "\r\n" or "\r>"); null (with
        /// <see cref="ErrorMessage"/> set) when none came.
        /// </summary>
        private string ReadLine(uint timeOut)
        {
            Stopwatch watch = Stopwatch.StartNew();
            lock (this.bufferLock)
            {
                this.Receiving = true;
                try
                {
                    while (true)
                    {
                        int end = this.inBuffer.IndexOf(0x0D);
                        if (end >= 0)
                        {
                            byte[] line = this.inBuffer.GetRange(0, end).ToArray();
                            byte next = end + 1 < this.inBuffer.Count ? this.inBuffer[end + 1] : (byte)0;
                            this.inBuffer.RemoveRange(0, end + (next == 0x0A || next == '>' ? 2 : 1));
                            return Core.Utility.LinkEncoding.GetString(line).TrimStart('\n') + (next == 0x0A ? "\r\n" : next == '>' ? "\r>" : string.Empty);
                        }
                        long left = timeOut - watch.ElapsedMilliseconds;
                        if (left <= 0)
                        {
                            this.errorMessage = string.Format("No answer from {0} within {1} ms.", this.Address, timeOut);
                            return null;
                        }
                        Monitor.Wait(this.bufferLock, (int)Math.Min(left, int.MaxValue));
                    }
                }
                finally
                {
                    this.Receiving = false;
                }
            }
        }

        #endregion

        #region Transport

        /// <summary>
        /// Sends bytes on the link; over UDP text goes after the SCL header. A USB link with
        /// <see cref="USBAutoConnect"/> opens itself first. False (with <see cref="ErrorMessage"/>)
        /// when the link is closed or the send fails.
        /// </summary>
        private bool Write(byte[] bytes, bool isText)
        {
            if (!this.IsOpen && this.USBAutoConnect && this.CommunicationType == EnumCommunicationType.USB)
            {
                this.Open();
            }
            if (!this.IsOpen)
            {
                this.errorMessage = "The link is not open.";
                return false;
            }
            try
            {
                if (this.serialPort != null)
                {
                    this.serialPort.Write(bytes, 0, bytes.Length);
                    return true;
                }
                IPEndPoint target = this.ParseEndPoint();
                if (target == null)
                {
                    this.errorMessage = string.Format("Invalid IP address: {0}", this.Address);
                    return false;
                }
                this.remoteEndPoint = target;
                List<byte> datagram = new List<byte>();
                if (isText)
                {
                    datagram.AddRange(TextHeader);
                }
                datagram.AddRange(bytes);
                this.udpClient.Send(datagram.ToArray(), datagram.Count, target);
                return true;
            }
            catch (Exception ex)
            {
                this.errorMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// The UDP end point: <see cref="Address"/> ("ip" or "ip:port") for UDP, the drive stand-in
        /// on 127.0.0.1 for USB; null when the address is not an IP address.
        /// </summary>
        private IPEndPoint ParseEndPoint()
        {
            if (this.CommunicationType == EnumCommunicationType.USB)
            {
                return new IPEndPoint(IPAddress.Loopback, DrivePort);
            }
            string host = this.Address ?? string.Empty;
            int port = DrivePort;
            int colon = host.IndexOf(':');
            if (colon >= 0)
            {
                if (!int.TryParse(host.Substring(colon + 1), NumberStyles.None, CultureInfo.InvariantCulture, out port))
                {
                    return null;
                }
                host = host.Substring(0, colon);
            }
            IPAddress ip;
            if (!IPAddress.TryParse(host, out ip) || ip.AddressFamily != AddressFamily.InterNetwork)
            {
                return null;
            }
            return new IPEndPoint(ip, port);
        }

        /// <summary>
        /// Receives datagrams from the drive addressed until the client is closed.
        /// </summary>
        private void ReceiveDatagrams(object state)
        {
            UdpClient client = (UdpClient)state;
            while (true)
            {
                byte[] datagram;
                IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                try
                {
                    datagram = client.Receive(ref from);
                }
                catch (SocketException)
                {
                    if (client.Client == null)
                    {
                        return;
                    }
                    continue;
                }
                catch (Exception)
                {
                    // Closed: disposed, or (under Mono) torn down while waiting.
                    return;
                }
                IPEndPoint expected = this.remoteEndPoint;
                if (expected == null || !from.Equals(expected))
                {
                    continue;
                }
                int skip = (datagram.Length >= 2 && datagram[0] == TextHeader[0] && datagram[1] == TextHeader[1]) ? 2 : 0;
                byte[] payload = new byte[datagram.Length - skip];
                Array.Copy(datagram, skip, payload, 0, payload.Length);
                this.Received(payload);
            }
        }

        private void SerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            SerialPort port = (SerialPort)sender;
            try
            {
                byte[] bytes = new byte[port.BytesToRead];
                int count = port.Read(bytes, 0, bytes.Length);
                Array.Resize(ref bytes, count);
                this.Received(bytes);
            }
            catch (Exception ex)
            {
                this.errorMessage = ex.Message;
            }
        }

        /// <summary>
        /// Adds received bytes to the input buffer, wakes the reader and raises
        /// <see cref="OnDataReceived"/>.
        /// </summary>
        private void Received(byte[] bytes)
        {
            if (bytes.Length == 0)
            {
                return;
            }
            lock (this.bufferLock)
            {
                this.inBuffer.AddRange(bytes);
                Monitor.PulseAll(this.bufferLock);
            }
            DataEventHandler handler = this.OnDataReceived;
            if (handler != null)
            {
                handler(this, new List<byte>(bytes));
            }
        }

        #endregion
    }
}
