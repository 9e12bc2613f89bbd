// Stand-in for a motion drive on Ethernet: answers the programs' SCL text commands and the Ethernet
// binary commands on UDP 127.0.0.1 (port 7775, the communication wrapper's, unless --port is given),
// from a table of values it keeps, so that what a program writes it can read back.
//
//   mono stubs/drive/bin/Debug/Drive.exe [--port N] [--set NAME=VALUE]...
//
// Text: a datagram is 0x00 0x07 and CR-terminated lines; each line may start with an RS-485 address
// character (echoed; a line for another address than the drive's own, ADDR, gets no answer) and end
// with ':' and a checksum (checked, and put on the answer the same way).
//   NAME              query: "NAME=value" ("value" alone for IFD, MV (the identity), MODEL), "?" if not held
//   NAMEvalue, NAME=value, NAME value, NAME(value)    set: stored (an empty value keeps the old),
//                        answer "%" (ended by CR LF after NAME=value); a NAME before '=' or held may hold digits
//   program 1's parameters (POSITION_GAIN, MOTION_OUTPUT1, ...) are held from the start at 0 (ALARM_RESET
//                        at 3, its "not used"; RUNNING_MODE at 2; SAMP_TYPE at 258, the scope's channel
//                        kinds 1 and 2), and so are the status AS, the waveform values STEP_RATE and
//                        SIN_WAVEFORM, the data registers RLa ... RLz, the alarm history ??Alarm_Status.H
//                        (eight records, none set) and the scope record SAMDAT (that of a motor at rest:
//                        mode 0, every sample 0)
//   @nnRR <n><letter>    reads data register RL<letter>: "RR <n><letter>=value"
//   WR_NAME=value / RD_NAME  program 2's parameters: stored, "OK" / "RD_NAME=value" (0 if never written)
//   CANx=value           a row (x = A ... P) of the IP table of a drive with USB and Ethernet: stored, "OK"
//   ADDR                 the RS-485 address as "!n"
//   NAME:                the answer to NAME followed by the prompt '>'
//   GV<n>                "%", a CR and the prompt '>'
//   LOCK<password> / UNLOCK<password>    lock / unlock the Q program segments (locked: "?")
//   SV=0 ... QDEF=n,0    program buffer: SV (or DRIVE DISABLE) starts it, every line after is stored and
//                        answered "*", QDEF stores it as segment n (1-12); PASSWORD=... (or DRIVE ENABLE)
//                        leaves it unsaved
//   QUPLOAD=n            the lines of segment n, one answer each, then "%"
//   QSTOP                "%"
//   QnTEP                clears segment n: "%"
//   TSaaaann             block nn (1-4) of the scope record SAMDAT (a mode digit, then 400 bytes as
//                        hex): "TSaaaann=" and its 200 hex digits, the mode digit first in block 1
//   XY (two capitals, no value held)     an immediate command (FL, SK, ...): "%"; so are RESET and ACK
//   ME / MD              sets / clears the motor-enabled bit (0x0001) of the status SC: "%"
//   alarmreset, AR       clears the alarm code AL: "%"
//   x, xN (one small letter, an optional argument)   XN,0"AZ (0: done); nN also clears segment N;
//                        uN also stores the baud rate N as u (read back by RD_u)
// Binary (datagram 0x00 op ...; the answer starts with 0x00 op): 0x63 identity (build id, MAC),
// 0x17 read / 0x18 write the 16-address IP table, 0x53 read / 0x52 write the recovery time;
// 0x06 acknowledges, 0x15 refuses.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace Drive
{
    /// <summary>
    /// The drive stand-in: its values and its answers.
    /// </summary>
    public class Program
    {
        private const string AddressChars = "123456789:;<=>?@!\"#$%&'()*+,-./0";
        private static readonly Encoding Latin1 = Encoding.GetEncoding(28591);
        private static readonly string[] BareAnswers = { "IFD", "MV", "MODEL" };
        private static readonly char[] Word = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789_".ToCharArray();

        private readonly Dictionary<string, string> values = new Dictionary<string, string>();
        private readonly Dictionary<int, List<string>> segments = new Dictionary<int, List<string>>();
        private readonly List<string> programBuffer = new List<string>();
        private readonly byte[] ipTable = new byte[64];
        private bool editing;
        private string lockPassword;
        private byte recoveryTime = 5;

        /// <summary>
        /// Creates the drive with its model, firmware, alarm and status values.
        /// </summary>
        public Program()
        {
            this.values["IFD"] = "1.10A";
            this.values["BV"] = "110";
            this.values["MV"] = "0110104A";
            this.values["MODEL"] = "PM01179-P";
            this.values["ADDR"] = "1";
            this.values["MAX_CURRENT"] = "5";
            this.values["AL"] = "0000";
            this.values["AX"] = "0000";
            this.values["SC"] = "0000";
            // Program 1's parameters, read as NAME and written as NAME=value, at their factory value.
            foreach (string name in ("POSITION_GAIN DAMPING_GAIN DAMPING_FILTER_GAIN VELOCITY_GAIN VELOCITY_INTEG_GAIN INERTIA_FF_GAIN "
                + "PID_FILTER_GAIN FC_POSITION_GAIN FC_DAMPING_GAIN FC_DAMPING_FILTER_GAIN FC_VELOCITY_GAIN FC_VELOCITY_INTEG_GAIN "
                + "FC_INERTIA_FF_GAIN FC_PID_FILTER_GAIN NOTCH_TYPE NOTCH_FREQ NOTCH_BANDWIDTH NOTCH_Filter_B1 NOTCH_Filter_B2 "
                + "NOTCH_Filter_B3 NOTCH_Filter_A2 NOTCH_Filter_A3 VM_VELOCITY VM_ACCEL VM_DECEL CHANGE_VM_VELOCITY P_TO_P_VELOCITY "
                + "P_TO_P_ACCEL P_TO_P_DECEL P_TO_P_REL_DISTANCE SAMP_TYPE SAMP_PERIOD SAMP_BYTE CAPTURE_THRESHOLD CAPTURE_DELAY "
                + "CONTROL_MODE OPERATION_MODE RUNNING_MODE SERVO_ENABLE DEFINE_LIMITS EMERGENCY_STOP EMERGENCY_STOP_MI "
                + "ALARM_OUTPUT BRAKE_OUTPUT MOTION_OUTPUT MOTION_OUTPUT1 MOTION_OUTPUT2 MOTION_OUTPUT3 MOTION_OUTPUT4 TACH_OUTPUT "
                + "INPUT_FILTER1 INPUT_FILTER2 INPUT_FILTER3 INPUT_FILTER4 INPUT_FILTER5 INPUT_FILTER6 INPUT_FILTER7 INPUT_FILTER8 "
                + "PULSE_TYPE PULSE_INPUT_DETECT_TIME STEPS_REV SMOOTH_FILTER JERK_TIME JOG_MODE ACCEL DECEL VELOCITY ANALOG_OFFSET "
                + "ANALOG_DEADBAND ANALOG_FILTER_GAIN ANALOG_POSITION_GAIN ANALOG_VELOCITY_GAIN ANALOG_TORQUE_GAIN PEAK_CURRENT "
                + "ACCEL_CURRENT IDLE_CURRENT IDLE_CURRENT_DELAY MAX_VELOCITY MAX_ACCEL STALL_TIME POSITION_FAULT INRANGE_COUNT "
                + "STATIC_INPOSITION_COUNT DYNAMIC_INPOSITION_COUNT POSITIVE_SOFTLIMIT NEGATIVE_SOFTLIMIT BRAKE_DELAY BRAKE_ENGAGE "
                + "CLOSEDLOOP_MODE CURRENT_INTEG_GAIN EXTERNAL_ENCODER_RESOLUTION FC_CONTROLREVS FC_POSITIONERROR_THRESHOLD "
                + "FC_TRANSMISSION_CONSTANT ABS_ENCODER_FUNCTION MOTOR_FLAG MOTOR_DETAIL DAMPINGPOWER REGEN_WATTAGE REGEN_RESISTOR_VALUE "
                + "REGEN_PEAK_TIME ALARMMASK OPENWINDINGVELOCITY_LIMIT OTHER_MAXCURRENT OTHER_TORQUE_UNIT OTHER_INERTIA_UNIT "
                + "OTHER_PWMMAX_PCT OTHER_LEADANGLE_DEG OTHER_LEADANGLE_RPS OTHER_HARMONIC_GAIN OTHER_HARMONIC_PHASE STD_HARMONIC_GAIN "
                + "STD_HARMONIC_PHASE STDLOADINERTIA_RATIO PROTOCOL BAUDRATE ACK_DELAY AXISHIGHLOW DATA_FORMAT CANID CAN_BAUDRATE "
                + "ETHERCAT_AXIS_SYNC ETHERCAT_HOMESWITCH ETHERCAT_NODEID_TYPE DRIVE_DISCONNECTION_ACTION DRIVE_DISCONNECTION_TIME "
                + "POSITIONTABLE1 AS STEP_RATE SIN_WAVEFORM").Split(' '))
            {
                this.values[name] = "0";
            }
            this.values["ALARM_RESET"] = "3";
            this.values["RUNNING_MODE"] = "2";
            this.values["SAMP_TYPE"] = "258";
            this.values["??Alarm_Status.H"] = new string('0', 64);
            this.values["SAMDAT"] = new string('0', 801);
            foreach (char register in "abcdefghijklmnopqrstuvwxyz")
            {
                this.values["RL" + register] = "0";
            }
        }

        /// <summary>
        /// Listens on 127.0.0.1 and answers every datagram until stopped.
        /// </summary>
        public static int Main(string[] args)
        {
            int port = 7775;
            Program drive = new Program();
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--port" && i + 1 < args.Length)
                {
                    port = int.Parse(args[++i], CultureInfo.InvariantCulture);
                }
                else if (args[i] == "--set" && i + 1 < args.Length && args[i + 1].IndexOf('=') > 0)
                {
                    string pair = args[++i];
                    drive.values[pair.Substring(0, pair.IndexOf('='))] = pair.Substring(pair.IndexOf('=') + 1);
                }
                else
                {
                    Console.Error.WriteLine("usage: Drive.exe [--port N] [--set NAME=VALUE]...");
                    return 2;
                }
            }
            using (UdpClient udp = new UdpClient(AddressFamily.InterNetwork))
            {
                // Mono lets sockets share a port unless the first one says no: the drive's port
                // stays its own, so no link's port can land on it.
                udp.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, false);
                udp.Client.Bind(new IPEndPoint(IPAddress.Loopback, port));
                Console.WriteLine("Drive stand-in listening on UDP 127.0.0.1:{0}", port);
                while (true)
                {
                    IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                    byte[] datagram;
                    try
                    {
                        datagram = udp.Receive(ref from);
                    }
                    catch (SocketException)
                    {
                        continue;
                    }
                    byte[] answer = drive.Answer(datagram);
                    if (answer.Length > 0)
                    {
                        udp.Send(answer, answer.Length, from);
                    }
                }
            }
        }

        /// <summary>
        /// The answer datagram to <paramref name="datagram"/>; empty for none.
        /// </summary>
        public byte[] Answer(byte[] datagram)
        {
            if (datagram.Length >= 2 && datagram[0] == 0x00 && datagram[1] != 0x07)
            {
                return this.AnswerBinary(datagram);
            }
            bool framed = datagram.Length >= 2 && datagram[0] == 0x00;
            string text = Latin1.GetString(datagram, framed ? 2 : 0, datagram.Length - (framed ? 2 : 0));
            StringBuilder answer = new StringBuilder();
            foreach (string line in text.Split('\r'))
            {
                if (line.Trim('\n').Length > 0)
                {
                    answer.Append(this.AnswerLine(line.Trim('\n')));
                }
            }
            if (answer.Length == 0)
            {
                return new byte[0];
            }
            List<byte> bytes = new List<byte>();
            if (framed)
            {
                bytes.Add(0x00);
                bytes.Add(0x07);
            }
            bytes.AddRange(Latin1.GetBytes(answer.ToString()));
            return bytes.ToArray();
        }

        /// <summary>
        /// The CR-terminated answers to one text line, with its address and checksum.
        /// </summary>
        private string AnswerLine(string line)
        {
            char? checkSumFormat = null;
            int colon = line.LastIndexOf(':');
            if (colon > 0)
            {
                string body = line.Substring(0, colon);
                string tail = line.Substring(colon + 1);
                foreach (char format in "BHN")
                {
                    if (CheckSum(body, format) == tail)
                    {
                        checkSumFormat = format;
                        line = body;
                        break;
                    }
                }
            }
            string address = string.Empty;
            if (line.Length >= 2 && AddressChars.IndexOf(line[0]) >= 0 && (char.IsLetter(line[1]) || line[1] == '#' || line[1] == '_'))
            {
                address = line.Substring(0, 1);
                line = line.Substring(1);
                if (address != this.values["ADDR"])
                {
                    return string.Empty;
                }
            }
            StringBuilder answer = new StringBuilder();
            foreach (string reply in this.Execute(line))
            {
                Console.WriteLine("{0} -> {1}", line, reply.TrimEnd('\n'));
                if (reply == ">")
                {
                    answer.Append(reply);
                    continue;
                }
                string text = address + reply.TrimEnd('\n');
                if (checkSumFormat.HasValue)
                {
                    text += ":" + CheckSum(text, checkSumFormat.Value);
                }
                answer.Append(text).Append(reply.EndsWith("\n") ? "\r\n" : "\r");
            }
            return answer.ToString();
        }

        /// <summary>
        /// The answers to one command (address and checksum removed).
        /// </summary>
        private List<string> Execute(string command)
        {
            string name;
            string value;
            Parse(command, out name, out value);
            if (this.values.ContainsKey(command))
            {
                name = command;
                value = null;
            }
            if (name == "QUPLOAD" && value != null)
            {
                if (this.lockPassword != null)
                {
                    return new List<string> { "?" };
                }
                List<string> lines = new List<string>();
                int segment;
                if (int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out segment) && this.segments.ContainsKey(segment))
                {
                    lines.AddRange(this.segments[segment]);
                }
                lines.Add("%");
                return lines;
            }
            if (name == "QDEF" && value != null)
            {
                int segment;
                if (this.lockPassword != null
                    || !int.TryParse(value.Split(',')[0], NumberStyles.Integer, CultureInfo.InvariantCulture, out segment)
                    || segment < 1 || segment > 12)
                {
                    return new List<string> { "?" };
                }
                this.segments[segment] = new List<string>(this.programBuffer);
                this.editing = false;
                return new List<string> { "%" };
            }
            if ((name == "PASSWORD" && value != null) || command == "DRIVE ENABLE")
            {
                this.editing = false;
                return new List<string> { "%" };
            }
            if ((name == "SV" && value != null) || command == "DRIVE DISABLE")
            {
                this.editing = true;
                this.programBuffer.Clear();
                this.values[name] = value;
                return new List<string> { "%" };
            }
            if (this.editing)
            {
                this.programBuffer.Add(command);
                return new List<string> { "*" };
            }
            if (command.Length > 1 && command.EndsWith(":"))
            {
                List<string> answers = this.Execute(command.Substring(0, command.Length - 1));
                answers[answers.Count - 1] += ">";
                return answers;
            }
            int cleared;
            if (name == "Q" && value != null && value.EndsWith("TEP")
                && int.TryParse(value.Substring(0, value.Length - 3), NumberStyles.Integer, CultureInfo.InvariantCulture, out cleared))
            {
                this.segments.Remove(cleared);
                return new List<string> { "%" };
            }
            int block;
            if (name == "TS" && value != null && value.Length == 6
                && int.TryParse(value.Substring(4), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out block) && block >= 1 && block <= 4)
            {
                string record = this.values["SAMDAT"].PadRight(801, '0');
                return new List<string> { command + "=" + (block == 1 ? record.Substring(0, 1) : string.Empty) + record.Substring(1 + 200 * (block - 1), 200) };
            }
            if ((name == "QSTOP" || name == "RESET" || name == "ACK") && value == null)
            {
                return new List<string> { "%" };
            }
            if ((name == "ME" || name == "MD") && value == null)
            {
                int status = int.Parse(this.values["SC"], NumberStyles.HexNumber, CultureInfo.InvariantCulture);
                this.values["SC"] = (name == "ME" ? status | 1 : status & ~1).ToString("X4", CultureInfo.InvariantCulture);
                return new List<string> { "%" };
            }
            if (name == "GV" && value != null)
            {
                return new List<string> { "%", ">" };
            }
            if (command.Length > 7 && command[0] == '@' && command.Substring(3, 3) == "RR " && this.values.ContainsKey("RL" + command.Substring(command.Length - 1)))
            {
                return new List<string> { command.Substring(3) + "=" + this.values["RL" + command.Substring(command.Length - 1)] };
            }
            if ((name == "alarmreset" || name == "AR") && value == null)
            {
                this.values["AL"] = "0000";
                return new List<string> { "%" };
            }
            if (name.Length == 1 && char.IsLower(name[0]))
            {
                int segment;
                if (name == "n" && int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out segment))
                {
                    this.segments.Remove(segment);
                }
                if (name == "u" && value != null)
                {
                    this.values[name] = value;
                }
                return new List<string> { name.ToUpperInvariant() + value + ",0\"AZ" };
            }
            if (name == "LOCK" && value != null)
            {
                this.lockPassword = value;
                return new List<string> { "%" };
            }
            if (name == "UNLOCK" && value != null)
            {
                if (this.lockPassword != null && this.lockPassword != value)
                {
                    return new List<string> { "?" };
                }
                this.lockPassword = null;
                return new List<string> { "%" };
            }
            if (name.Length == 4 && name.StartsWith("CAN") && value != null)
            {
                this.values[name] = value;
                return new List<string> { "OK" };
            }
            if (name.StartsWith("WR_") && value != null)
            {
                this.values[name.Substring(3)] = value;
                return new List<string> { "OK" };
            }
            if (name.StartsWith("RD_"))
            {
                string held;
                return new List<string> { name + "=" + (this.values.TryGetValue(name.Substring(3), out held) ? held : "0") };
            }
            if (name == "ADDR" && value == null)
            {
                return new List<string> { "!" + this.values[name] };
            }
            if (value != null)
            {
                if (value.Length > 0)
                {
                    this.values[name] = value;
                }
                return new List<string> { command.Contains("=") ? "%\n" : "%" };
            }
            if (name.Length > 0 && this.values.ContainsKey(name))
            {
                return new List<string> { Array.IndexOf(BareAnswers, name) >= 0 ? this.values[name] : name + "=" + this.values[name] };
            }
            if (name.Length == 2 && char.IsUpper(name[0]) && char.IsUpper(name[1]))
            {
                return new List<string> { "%" };
            }
            return new List<string> { "?" };
        }

        /// <summary>
        /// Splits a command into its name (letters, '_', '?' and a '.' before a letter; or '#' and digits
        /// for a hidden text; before '=' also digits) and its value after '=', ' ' or directly; the value
        /// is null for a query.
        /// </summary>
        private static void Parse(string command, out string name, out string value)
        {
            int equals = command.IndexOf('=');
            if (command.StartsWith("RD_") || (equals > 0 && char.IsLetter(command[0]) && command.Substring(0, equals).TrimEnd(Word).Length == 0))
            {
                name = equals > 0 ? command.Substring(0, equals) : command;
                value = equals > 0 ? command.Substring(equals + 1).Trim() : null;
                return;
            }
            int i = 0;
            if (command.StartsWith("#"))
            {
                i = 1;
                while (i < command.Length && char.IsDigit(command[i]))
                {
                    i++;
                }
            }
            else
            {
                while (i < command.Length && (char.IsLetter(command[i]) || command[i] == '_' || command[i] == '?'
                    || (command[i] == '.' && i > 0 && i + 1 < command.Length && char.IsLetter(command[i + 1]))))
                {
                    i++;
                }
            }
            name = command.Substring(0, i);
            value = null;
            string rest = command.Substring(i);
            if (i == 0 || rest.Length == 0)
            {
                name = command;
            }
            else if (rest[0] == '=' || rest[0] == ' ')
            {
                value = rest.Substring(1).Trim();
            }
            else if (rest[0] == '(' && rest.EndsWith(")"))
            {
                value = rest.Substring(1, rest.Length - 2);
            }
            else if (command.StartsWith("#"))
            {
                name = command;
            }
            else
            {
                value = rest;
            }
        }

        /// <summary>
        /// The checksum of <paramref name="text"/>: the byte sum as 'N' decimal (mod 256), 'H' two
        /// hex digits (mod 256) or 'B' one char (mod 128, plus 128).
        /// </summary>
        private static string CheckSum(string text, char format)
        {
            int sum = 0;
            foreach (byte b in Latin1.GetBytes(text))
            {
                sum += b;
            }
            if (format == 'B')
            {
                return ((char)(sum % 128 + 128)).ToString();
            }
            if (format == 'H')
            {
                return (sum % 256).ToString("X2", CultureInfo.InvariantCulture);
            }
            return (sum % 256).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The answer to an Ethernet binary command.
        /// </summary>
        private byte[] AnswerBinary(byte[] request)
        {
            byte op = request[1];
            List<byte> answer = new List<byte> { 0x00, op };
            if (op == 0x63)
            {
                answer.AddRange(new byte[] { 0x00, 0x00, 0x01, 0x00 });
                answer.AddRange(new byte[] { 0x02, 0x00, 0x00, 0x00, 0x00, 0x01 });
                answer.Add(0x00);
            }
            else if (op == 0x17)
            {
                answer.AddRange(this.ipTable);
                int sum = 0;
                foreach (byte b in this.ipTable)
                {
                    sum += b;
                }
                answer.Add((byte)(sum / 256));
                answer.Add((byte)(sum % 256));
            }
            else if (op == 0x18 && request.Length >= 2 + 64 + 2)
            {
                int sum = 0;
                for (int i = 2; i < request.Length - 2; i++)
                {
                    sum += request[i];
                }
                if (sum == request[request.Length - 2] * 256 + request[request.Length - 1])
                {
                    Array.Copy(request, 2, this.ipTable, 0, 64);
                    answer.Add(0x06);
                }
                else
                {
                    answer.Add(0x15);
                }
            }
            else if (op == 0x53)
            {
                answer.Add(this.recoveryTime);
            }
            else if (op == 0x52 && request.Length >= 3)
            {
                this.recoveryTime = request[2];
                answer.Add(0x06);
            }
            else
            {
                answer.Add(0x15);
            }
            Console.WriteLine("binary 0x{0:X2} -> {1} bytes", op, answer.Count);
            return answer.ToArray();
        }
    }
}
