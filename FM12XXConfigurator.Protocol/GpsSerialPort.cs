namespace FM12XXConfigurator.Protocol
{
    using System;
    using System.Collections;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO.Ports;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Threading;
    using FM12XXConfigurator.Common;
    using FM12XXConfigurator.Protocol.FMEventArgs;
    using FM12XXConfigurator.Protocol.Parsing;
    using FM12XXConfigurator.Protocol.Requesting;
    using Jalterex.Logging;

    /// <summary>
    /// The tracker on a serial port. Every operation returns at once and is done on one worker
    /// thread, one request at a time: the request text is sent, the reply is read until its
    /// response class accepts it, within the GpsSerialPortConstants timeouts. Results come back as
    /// events raised on that worker thread (a form marshals them with Invoke). A wait that runs
    /// out raises Timeout with its reason, a port fault raises PortError.
    /// </summary>
    public class GpsSerialPort : IDisposable
    {
        private readonly ILog _log = LogManager.GetLogger("GpsSerialPort");
        private readonly BlockingCollection<Action> _jobs = new BlockingCollection<Action>();
        private readonly CancellationTokenSource _closing = new CancellationTokenSource();
        private SerialPort _port;

        public event EventHandler<FM12XXFoundEventArgs> Connected;
        public event EventHandler<LoginEventArgs> LoginResult;
        public event EventHandler<VersionRecievedEventArgs> VersionReceived;
        public event EventHandler<HardwareVersionEventArgs> HardwareVersionReceived;
        public event EventHandler<InfoRecievedEventArgs> InfoReceived;
        public event EventHandler<ProfileReceivedEventArgs> ProfileReceived;
        public event EventHandler<ProfileSentEventArgs> ProfileSent;
        public event EventHandler<SuccessEventArgs> ProfileSaved;
        public event EventHandler<SuccessEventArgs> ResetDone;
        public event EventHandler<PinStateEventArgs> SimPinStateReceived;
        public event EventHandler<SuccessEventArgs> SimPinRegistered;
        public event EventHandler<ConfSecurityEventArgs> KeywordChanged;
        public event EventHandler<ConfSecurityEventArgs> SecurityOffDone;
        public event EventHandler<TimeoutEventArgs> Timeout;
        public event EventHandler<GpsSerialPortErrorEventArgs> PortError;

        public GpsSerialPort()
        {
            new Thread(Work) { IsBackground = true, Name = "GpsSerialPort" }.Start();
        }

        /// <summary>
        /// Opens the port (on Linux a path) and asks the device who it is, ConnectionAttempts
        /// times at most: Connected, with the security state from ConfiguratorSecurity.
        /// </summary>
        public void Connect(string portName)
        {
            _jobs.Add(() =>
            {
                Close();
                _port = new SerialPort(portName, GpsSerialPortConstants.BaudRate, GpsSerialPortConstants.Parity, GpsSerialPortConstants.DataBits, GpsSerialPortConstants.StopBits);
                _port.Handshake = GpsSerialPortConstants.Handshake;
                _port.Encoding = GpsSerialPortConstants.Encoding;
                _port.Open();
                Identify();
            });
        }

        public void Disconnect()
        {
            _jobs.Add(Close);
        }

        /// <summary>
        /// LoginResult: success once the device needs no login, and the attempts left.
        /// </summary>
        public void Unlock(string keyword)
        {
            Do(new UnlockRequest(keyword), s => new ConnectResponse(s), GpsSerialPortConstants.WaitUnlockTimeout, TimeoutReason.Unlock,
               reply => Raise(LoginResult, new LoginEventArgs(!reply.LoginRequired, reply.LoginCounter)));
        }

        public void ReadVersion()
        {
            Do(new VersionRequest(), s => new InfoResponse(s), GpsSerialPortConstants.WaitVersionTimeout, TimeoutReason.Version, reply =>
            {
                FirmwareVersion version;
                FirmwareVersion.TryParse(reply.Response, out version);
                Raise(VersionReceived, new VersionRecievedEventArgs(version));
            });
        }

        public void ReadHardwareVersion()
        {
            Do(new HardwareVersionRequest(), s => new HardwareVersionResponse(s), GpsSerialPortConstants.WaitHardwareVersionTimeout, TimeoutReason.HardwareVersion,
               reply => Raise(HardwareVersionReceived, new HardwareVersionEventArgs(reply.HardwareVersion)));
        }

        /// <summary>
        /// InfoReceived with the code version of the periodic info.
        /// </summary>
        public void ReadPeriodicInfo()
        {
            Do(new PeriodicInfoRequest(), s => new PeriodicInfoResponse(s), GpsSerialPortConstants.WaitReadInfoTimeout, TimeoutReason.ReadInfo,
               reply => Raise(InfoReceived, new InfoRecievedEventArgs(reply.CodeVersion.ToString())));
        }

        /// <summary>
        /// ProfileReceived: Ok, or Failed with the lines replaced by defaults, or NotReceived
        /// (after Timeout) when no whole dump came in 1 + ProfileReadRetryCount tries.
        /// </summary>
        public void ReadProfile()
        {
            _jobs.Add(() =>
            {
                var dump = Ask(new DescribeProfileRequest(), s => new ProfileDumpResponse(s), GpsSerialPortConstants.ReadProfileTimeout, TimeoutReason.ReadProfile,
                               1 + GpsSerialPortConstants.ProfileReadRetryCount);
                if (dump == null)
                {
                    Raise(ProfileReceived, new ProfileReceivedEventArgs(ProfileReceivedResult.NotReceived, null, null));
                    return;
                }
                var profile = new Profile();
                bool parsed;
                Dictionary<string, string> replaced;
                bool filled = new ProfileParseInvoker().Fill(dump.Lines, profile, out parsed, out replaced);
                Raise(ProfileReceived, new ProfileReceivedEventArgs(filled && parsed ? ProfileReceivedResult.Ok : ProfileReceivedResult.Failed, profile, replaced));
            });
        }

        /// <summary>
        /// Sends SetProfileDataInvoker's packets (built here, on the caller's thread) and checks
        /// each against the device's echo. ProfileSent ends it, Sent false from the first packet
        /// echoed otherwise or not answered (that one raises Timeout first).
        /// </summary>
        public void WriteProfile(Profile profile)
        {
            IRequestPacket[] packets = new SetProfileDataInvoker(profile).Packets;
            short profileId = profile.CurrentProfileId;
            _jobs.Add(() =>
            {
                bool sent = true;
                foreach (ISetProfileRequest packet in packets)
                {
                    Regex response = packet.ResponseRegex;
                    string reply = Exchange((IRequestPacket)packet, response.IsMatch, GpsSerialPortConstants.GlobalPacketResponseReadTimeout);
                    if (reply == null)
                        Raise(Timeout, new TimeoutEventArgs(TimeoutReason.PacketResponse));
                    sent = reply != null && Echoed(packet, response.Match(reply).Groups["values"].Value);
                    if (!sent)
                        break;
                    Pause(GpsSerialPortConstants.AfterPacketSentTimeout);
                }
                Pause(GpsSerialPortConstants.AfterProfileSentTimeout);
                Raise(ProfileSent, new ProfileSentEventArgs(profileId, sent));
            });
        }

        /// <summary>
        /// ProfileSaved once the device has stored the profile it holds.
        /// </summary>
        public void SaveProfile(int profileNum)
        {
            Do(new SaveProfileRequest(profileNum), s => new ProfileFlashedResponse(s), GpsSerialPortConstants.DeviceFlashingTimeout, TimeoutReason.Flashing,
               reply => Raise(ProfileSaved, new SuccessEventArgs(true)));
        }

        /// <summary>
        /// ResetDone once the device starts its reset; after AfterResetInitiatedTimeout it is
        /// asked again who it is (Connected).
        /// </summary>
        public void Reset()
        {
            Do(new ResetDeviceRequest(), s => new ResetInitiatedResponse(s), GpsSerialPortConstants.WaitResetInitiatedTimeout, TimeoutReason.ResetInitiated, reply =>
            {
                Raise(ResetDone, new SuccessEventArgs(true));
                Pause(GpsSerialPortConstants.AfterResetInitiatedTimeout);
                Identify();
            });
        }

        public void ReadSimPinState()
        {
            Do(new SimPinRequest(), s => new SimPinStateResponse(s), GpsSerialPortConstants.WaitSimPinStateTimeout, TimeoutReason.SimPinState,
               reply => Raise(SimPinStateReceived, new PinStateEventArgs(reply.Response, reply.PinState)));
        }

        public void RegisterSimPin(byte slot, string pin)
        {
            Do(new SimPinRegRequest(slot, pin), s => new SimPinRegResponse(s), GpsSerialPortConstants.WaitRegSimPinTimeout, TimeoutReason.RegSimPin,
               reply => Raise(SimPinRegistered, new SuccessEventArgs(reply.Registered)));
        }

        public void ChangeKeyword(string oldKeyword, string newKeyword, string confirmKeyword)
        {
            Do(new ChangeKeywordRequest(oldKeyword, newKeyword, confirmKeyword), s => new ConfSecurityResponse(s), GpsSerialPortConstants.WaitAddKeywordResponseTimeout, TimeoutReason.Keyword,
               reply => Raise(KeywordChanged, new ConfSecurityEventArgs(reply.NewKeywordSaved || reply.KeywordChanged, reply.Response)));
        }

        public void SecurityOff()
        {
            Do(new SecurityOffRequest(), s => new ConfSecurityResponse(s), GpsSerialPortConstants.WaitAddKeywordResponseTimeout, TimeoutReason.Keyword,
               reply => Raise(SecurityOffDone, new ConfSecurityEventArgs(reply.SecurityOff, reply.Response)));
        }

        /// <summary>
        /// Stops the worker; the port is closed when the request in hand ends.
        /// </summary>
        public void Dispose()
        {
            _closing.Cancel();
        }

        private void Work()
        {
            try
            {
                foreach (Action job in _jobs.GetConsumingEnumerable(_closing.Token))
                {
                    try
                    {
                        job();
                    }
                    catch (Exception e)
                    {
                        if (_closing.IsCancellationRequested)
                            break;
                        _log.Error("GpsSerialPort.", e);
                        Raise(PortError, new GpsSerialPortErrorEventArgs(e));
                    }
                }
            }
            catch (OperationCanceledException)
            {
            }
            Close();
        }

        private void Close()
        {
            if (_port != null)
                _port.Close();
        }

        private void Identify()
        {
            var reply = Ask(new ConnectRequest(), s => new ConnectResponse(s), GpsSerialPortConstants.WaitConnectTimeout, TimeoutReason.Connect,
                            GpsSerialPortConstants.ConnectionAttempts);
            if (reply != null)
                Raise(Connected, new FM12XXFoundEventArgs(reply.Imei, reply.FirmwareVersion,
                    ConfiguratorSecurity.GetSecurityStatus(reply.Imei, reply.FirmwareVersion, reply.Hash, reply.LoginCounter),
                    reply.LoginRequired, reply.LoginCounter));
        }

        private void Do<T>(IRequestPacket request, Func<string, T> response, int timeout, TimeoutReason reason, Action<T> done) where T : class, IResponsePacket
        {
            _jobs.Add(() =>
            {
                var reply = Ask(request, response, timeout, reason);
                if (reply != null)
                    done(reply);
            });
        }

        /// <summary>
        /// Sends the request until its reply is valid, at most attempts times; else raises
        /// Timeout and returns null.
        /// </summary>
        private T Ask<T>(IRequestPacket request, Func<string, T> response, int timeout, TimeoutReason reason, int attempts = 1) where T : class, IResponsePacket
        {
            for (int attempt = 0; attempt < attempts; attempt++)
            {
                string reply = Exchange(request, s => response(s).IsValid, timeout);
                if (reply != null)
                    return response(reply);
            }
            Raise(Timeout, new TimeoutEventArgs(reason));
            return null;
        }

        /// <summary>
        /// Drops what came unasked, sends the request and reads until the text received is
        /// complete; null when timeout ms pass first.
        /// </summary>
        private string Exchange(IRequestPacket request, Func<string, bool> complete, int timeout)
        {
            _port.DiscardInBuffer();
            _port.Write(request.Request);
            var received = new StringBuilder();
            var buffer = new byte[4096];
            DateTime deadline = DateTime.UtcNow.AddMilliseconds(timeout);
            while (!complete(received.ToString()))
            {
                _closing.Token.ThrowIfCancellationRequested();
                TimeSpan left = deadline - DateTime.UtcNow;
                if (left <= TimeSpan.Zero)
                    return null;
                _port.ReadTimeout = (int)left.TotalMilliseconds + 1;
                try
                {
                    received.Append(GpsSerialPortConstants.Encoding.GetString(buffer, 0, _port.Read(buffer, 0, buffer.Length)));
                }
                catch (TimeoutException)
                {
                }
            }
            return received.ToString();
        }

        private void Pause(int milliseconds)
        {
            if (_closing.Token.WaitHandle.WaitOne(milliseconds))
                throw new OperationCanceledException();
        }

        /// <summary>
        /// Whether the device echoed the values sent: a string takes as many comma-separated
        /// tokens as it has parts and compares as text; any other value takes one token, converted
        /// to its type, and compares with its EqualityComparers entry, else with Equals.
        /// </summary>
        private static bool Echoed(ISetProfileRequest packet, string values)
        {
            string[] tokens = values.Split(',');
            int next = 0;
            foreach (object value in packet.RequestValues)
            {
                bool asText = value is string || value is DBNull;
                object sent = asText ? value.ToString() : value;
                int parts = asText ? value.ToString().Split(',').Length : 1;
                if (next + parts > tokens.Length)
                    return false;
                string token = string.Join(",", tokens, next, parts);
                next += parts;
                object echoed;
                try
                {
                    echoed = asText ? token : Convert.ChangeType(token, value.GetType(), CultureInfo.InvariantCulture);
                }
                catch (SystemException)
                {
                    return false;
                }
                IEqualityComparer comparer;
                if (!(packet.EqualityComparers.TryGetValue(value.GetType(), out comparer) ? comparer.Equals(sent, echoed) : sent.Equals(echoed)))
                    return false;
            }
            return next == tokens.Length;
        }

        private void Raise<T>(EventHandler<T> handler, T args)
        {
            if (handler != null)
                handler(this, args);
        }
    }
}
