// Stands in for the tracker (a device, not rebuilt): a console program that opens one end of a
// serial line (a pty pair made by socat, see run-device.sh) and answers the configurator's text
// protocol from its own state: IMEI, firmware version, keyword and attempts left, SIM PIN state
// and the profile lines it was last sent (defaults at start). Requests end in LF, replies in CR.
// Usage: mono FM12XXDevice.exe <port> [--imei 15digits] [--version dd.dd.dd] [--keyword word]
//        [--attempts n] [--simpin pin] [--hw name]
// Mono opens a pty as a serial port only with libptyserial.so in LD_PRELOAD (ptyserial.c).
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace FM12XXDevice
{
    internal class Program
    {
        private const int MaxAttempts = 3;
        private static SerialPort _port;
        private static int _messages;
        private static string _imei = "352848020000000", _version = "01.02.12", _keyword, _simPin, _registeredPin,
            _hardware = "FM1200.Rev5x LiPo 6-30V GGG";
        private static int _attempts = MaxAttempts;
        private static bool _unlocked;
        private static List<string> _profile;

        private static void Main(string[] args)
        {
            for (int i = 1; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--imei": _imei = args[i + 1]; break;
                    case "--version": _version = args[i + 1]; break;
                    case "--keyword": _keyword = args[i + 1]; break;
                    case "--attempts": _attempts = int.Parse(args[i + 1]); break;
                    case "--simpin": _simPin = args[i + 1]; break;
                    case "--hw": _hardware = args[i + 1]; break;
                }
            }
            _profile = DefaultProfile();
            _port = new SerialPort(args[0], 115200, Parity.None, 8, StopBits.One) { Encoding = Encoding.ASCII, NewLine = "\n" };
            _port.Open();
            Console.WriteLine("FM12XXDevice: answering on " + args[0]);
            while (true)
            {
                Answer(_port.ReadLine());
            }
        }

        private static void Answer(string request)
        {
            string argument = request.Length > 1 ? request.Substring(request.IndexOf(':', 1) + 1) : "";
            if (request == ":CFG_Connect:")
            {
                _unlocked = false;
                Send(ConnectReply());
            }
            else if (request.StartsWith(":CFG_Unlock:"))
            {
                if (_keyword == null || (_attempts > 0 && argument == _keyword))
                {
                    _unlocked = true;
                    _attempts = MaxAttempts;
                }
                else if (_attempts > 0)
                {
                    _attempts--;
                }
                Send(ConnectReply());
            }
            else if (request.StartsWith(":CFG_KeyWordChange:"))
            {
                string[] words = argument.Split(',');
                bool change = (_keyword == null || words[0] == _keyword) && words[1] == words[2];
                string status = !change ? "Keyword not changed" : _keyword == null ? "New keyword saved" : "Keyword changed";
                if (change)
                {
                    _keyword = words[1];
                    _unlocked = true;
                }
                Send(Prefixed("[CONF.SECURITY]->" + status));
            }
            else if (request == ":CFG_SecurityOff:")
            {
                bool allowed = _keyword == null || _unlocked;
                if (allowed)
                {
                    _keyword = null;
                }
                Send(Prefixed("[CONF.SECURITY]->" + (allowed ? "Configurator security off" : "Login required")));
            }
            else if (request == ":simpin_stt:")
            {
                Send("simpin_stt:" + (_simPin == null || _registeredPin == _simPin ? "Ready" : "PinRequired"));
            }
            else if (request.StartsWith(":simpin_reg:"))
            {
                _registeredPin = argument;
                Send("simpin_reg:" + (_simPin == null || argument == _simPin ? "OK" : "ERROR"));
            }
            else if (request == ".version")
            {
                Send("Ver:" + _version);
            }
            else if (request == ".hw")
            {
                Send("hw:" + _hardware + "\r\n", "");
            }
            else if (request == ".info")
            {
                Send(Prefixed("[PERIODIC.ONLINE.INFO]:\r\n\r\n\r\n Code Version:\t\t" + _version + "\r\n IMEI:\t\t" + _imei));
            }
            else if (request == ".reset")
            {
                _unlocked = false;
                Send("CPU reset has been initiated");
            }
            else if (request == "P:Describe:")
            {
                Send(string.Join("\r", _profile));
            }
            else if (request == "P:Flash:")
            {
                Send(Prefixed("[PARAM.PARSER]->Engine Profile Reloaded"));
            }
            else
            {
                // A set packet replaces the dump line of its group (SMS_Event: of its index), then
                // is echoed and confirmed for the profile in the start line.
                int line = _profile.FindIndex(l => Group(l) == Group(request));
                if (line > 0)
                {
                    _profile[line] = request;
                    Send("Echo:" + request + "\r" + Prefixed("PROFILE_SET-> " + _profile[0].Last() + " OK", ":"));
                }
            }
        }

        /// <summary>
        /// The connect (and unlock) reply: IMEI, firmware version, a hash of IMEI and version
        /// group (of IMEI and keyword when one is set), then 5 when no login is needed (else 1)
        /// and the attempts left.
        /// </summary>
        private static string ConnectReply()
        {
            string hash = _keyword == null ? _imei + _version.Substring(0, 2) : _imei + _keyword;
            hash = string.Concat(new SHA1Managed().ComputeHash(Encoding.ASCII.GetBytes(hash)).Select(b => b.ToString("X2")));
            bool login = _keyword != null && !_unlocked;
            return string.Format("[CONF.SECURITY]->{0},{1},{2},{3}{4}", _imei, _version, hash, login ? 1 : 5, _attempts);
        }

        private static string Group(string line)
        {
            return Regex.Match(line, @"^S:SMS_Event:\d+,|^\w:\w+:").Value;
        }

        private static string Prefixed(string message, string separator = "-")
        {
            return (++_messages % 100).ToString("00") + separator + message;
        }

        private static void Send(string reply, string end = "\r")
        {
            _port.Write(reply + end);
        }

        /// <summary>
        /// The dump lines of a default profile (ProfileId 1), in the order the parsers number them.
        /// </summary>
        private static List<string> DefaultProfile()
        {
            Func<string, int, string> times = (text, count) => string.Join(",", Enumerable.Repeat(text, count));
            string weekTime = "127," + times("0", 19);
            var lines = new List<string>
            {
                "P:Start_Profile:1", "P:SSystem:0,0,0,0", "P:SRecord:0,5,300,1024,0,0",
                "P:SModes:" + times("600,0,0,10,600," + weekTime, 6), "P:SScenarios:0,0.250000,0.350000,0.300000,0,0,0,0",
                "P:STrip:0,0,0,0,0", "P:SIbuttons:" + times("0000000000000000", 50), "P:SAutogeofence:0,0,60,1,2,100,0,0",
                "P:SGeofence:1000," + times("0,1,3,0.000000,0.000000,0.000000,0.000000", 5), "P:SGsm:3,0,0",
                "P:SGprs:0,,,,,,0,0,0,0", "P:SSms:0,0,,", "P:SSecurnum:" + times("", 10), "P:SSMSWTime:" + weekTime,
                "P:SOperator:0," + times("0", 49) + ",360000", "P:IO:" + times("0,0,0,0,0,10", 25), "P:Version:" + _version,
                "S:SleepTmo:1", "S:DismissTS:0", "S:LiPoScenario:0", "S:SMS_EventNumbers:" + times("", 10)
            };
            lines.AddRange(Enumerable.Range(0, 40).Select(i => "S:SMS_Event:" + i + ",0,0,"));
            return lines;
        }
    }
}
