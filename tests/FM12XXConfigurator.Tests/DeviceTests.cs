/*
 * Drives GpsSerialPort against a separate tracker process joined to it through a socat pty pair.
 * Each test starts a TrackerStandIn with command-line options such as imei, version, hw, keyword,
 * attempts and simpin, connects, sends a request and waits for the matching event. The constructor
 * subscribes one handler to every public event of GpsSerialPort, and that handler queues the event
 * args. Next<T> takes the next queued args, waiting up to 30 seconds, and asserts their type, so
 * each test expects events in an exact order. Each test gets a new instance of the class, and with
 * it its own queue and port, disposed afterwards.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using FM12XXConfigurator.Common;
using FM12XXConfigurator.Protocol;
using FM12XXConfigurator.Protocol.FMEventArgs;
using Xunit;

namespace FM12XXConfigurator.Tests
{
    /// <summary>
    /// The tracker stand-in (stubs/FM12XXDevice) on one end of a socat pty pair; PortName is the
    /// other end. This test process has libptyserial.so in LD_PRELOAD (the test project sets it).
    /// </summary>
    public sealed class TrackerStandIn : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        private readonly Process _socat;
        private readonly Process _tracker;

        public TrackerStandIn(string arguments = "")
        {
            Directory.CreateDirectory(_dir);
            // socat joins two ptys and links them as device and port; raw with echo=0 passes bytes
            // unchanged and does not echo them back.
            _socat = Process.Start("socat", string.Format("pty,raw,echo=0,link={0}/device pty,raw,echo=0,link={0}/port", _dir));
            // The loop also stops if socat exits, so a socat that fails does not leave the
            // constructor waiting forever.
            while ((!File.Exists(PortName) || !File.Exists(_dir + "/device")) && !_socat.HasExited)
                Thread.Sleep(50);
            // The tracker program is looked up in the test output directory and gets the device
            // end plus the caller's options.
            var start = new ProcessStartInfo("mono", string.Format("FM12XXDevice.exe {0}/device {1}", _dir, arguments))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory
            };
            _tracker = Process.Start(start);
            _tracker.StandardOutput.ReadLine();   // answering
        }

        public string PortName
        {
            get { return _dir + "/port"; }
        }

        /// <summary>
        /// The tracker goes silent: the port stays, nothing answers.
        /// </summary>
        public void Stop()
        {
            // Process.Kill throws on a process that has already exited, hence the check; the check
            // also lets Stop run again from Dispose after a test has called it.
            if (!_tracker.HasExited)
                _tracker.Kill();
            _tracker.WaitForExit();
        }

        /// <summary>
        /// The tracker is stopped before socat, and the directory holding the pty links is removed
        /// last.
        /// </summary>
        public void Dispose()
        {
            Stop();
            _socat.Kill();
            _socat.WaitForExit();
            Directory.Delete(_dir, true);
        }
    }

    public class DeviceTests : IDisposable
    {
        private const string Imei = "352848020000123";
        /// <summary>
        /// Events are queued here and taken by Next, which blocks until an event arrives or the
        /// timeout passes.
        /// </summary>
        private readonly BlockingCollection<EventArgs> _events = new BlockingCollection<EventArgs>();
        private readonly GpsSerialPort _device = new GpsSerialPort();

        public DeviceTests()
        {
            // Delegate.CreateDelegate binds Add to each event's handler type through parameter
            // contravariance, so every event must take (object, some EventArgs subclass), or the
            // constructor throws.
            foreach (var e in typeof(GpsSerialPort).GetEvents())
                e.AddEventHandler(_device, Delegate.CreateDelegate(e.EventHandlerType, this, GetType().GetMethod("Add", BindingFlags.NonPublic | BindingFlags.Instance)));
        }

        private void Add(object sender, EventArgs e)
        {
            _events.Add(e);
        }

        private T Next<T>()
        {
            EventArgs e;
            Assert.True(_events.TryTake(out e, 30000), "no event");
            // Assert.IsType requires the exact type, not a derived one, and fails with the type
            // that actually arrived.
            return Assert.IsType<T>(e);
        }

        private FM12XXFoundEventArgs Connect(TrackerStandIn tracker)
        {
            // The first event after Connect must be FM12XXFoundEventArgs; any other event fails
            // the test here.
            _device.Connect(tracker.PortName);
            return Next<FM12XXFoundEventArgs>();
        }

        public void Dispose()
        {
            _device.Dispose();
        }

        [Fact]
        public void ConnectsToAnUnsecuredTrackerAndReadsItsVersions()
        {
            using (var tracker = new TrackerStandIn("--imei " + Imei + " --version 01.03.15 --hw FM1200.NoBat"))
            {
                var found = Connect(tracker);
                Assert.Equal(new object[] { Imei, "01.03.15", SecurityState.Unsecured, false },
                             new object[] { found.IMEI, found.FirmwareVersion.ToString(), found.SecuritySatus, found.LoginRequired });

                _device.ReadVersion();
                Assert.Equal("01.03.15", Next<VersionRecievedEventArgs>().FirmwareVersion.ToString());
                _device.ReadHardwareVersion();
                Assert.Equal("FM1200.NoBat", Next<HardwareVersionEventArgs>().HardwareVersion.Version);
                _device.ReadPeriodicInfo();
                Assert.Equal("0.1.3.15", Next<InfoRecievedEventArgs>().FirmwareVersionWithCodeRevision);
            }
        }

        [Fact]
        public void SecuredTrackerUnlocksOnlyWithItsKeyword()
        {
            using (var tracker = new TrackerStandIn("--keyword secret --attempts 3"))
            {
                var found = Connect(tracker);
                Assert.Equal(SecurityState.Secured, found.SecuritySatus);
                Assert.True(found.LoginRequired);

                _device.Unlock("guess");
                var login = Next<LoginEventArgs>();
                // With --attempts 3, one wrong keyword must leave 2 attempts.
                Assert.Equal(new object[] { false, (byte)2 }, new object[] { login.Success, login.AttemptsLeft });
                _device.Unlock("secret");
                Assert.True(Next<LoginEventArgs>().Success);
            }
        }

        [Fact]
        public void KeywordIsSetAndSecurityTurnedOff()
        {
            using (var tracker = new TrackerStandIn())
            {
                Connect(tracker);
                _device.ChangeKeyword("", "secret", "secret");
                Assert.True(Next<ConfSecurityEventArgs>().Success);
                var found = Connect(tracker);
                Assert.Equal(new object[] { SecurityState.Secured, true }, new object[] { found.SecuritySatus, found.LoginRequired });

                // A new connection starts locked: a wrong keyword is refused, the new one unlocks.
                _device.Unlock("wrong");
                var login = Next<LoginEventArgs>();
                Assert.Equal(new object[] { false, (byte)2 }, new object[] { login.Success, login.AttemptsLeft });
                _device.Unlock("secret");
                Assert.True(Next<LoginEventArgs>().Success);
                // After security is turned off, a fresh connection must report Unsecured.
                _device.SecurityOff();
                Assert.True(Next<ConfSecurityEventArgs>().Success);
                Assert.Equal(SecurityState.Unsecured, Connect(tracker).SecuritySatus);
            }
        }

        [Fact]
        public void ReadsTheWholeProfile()
        {
            using (var tracker = new TrackerStandIn())
            {
                Connect(tracker);
                _device.ReadProfile();
                var received = Next<ProfileReceivedEventArgs>();

                Assert.Equal(ProfileReceivedResult.Ok, received.Result);
                Assert.Empty(received.ReplacedLines);
                Assert.Equal(new[] { 25, 40 }, new[] { received.Profile.IO.Rows.Count, received.Profile.SmsEvent.Rows.Count });
            }
        }

        [Fact]
        public void WrittenProfileReadsBackAndIsSaved()
        {
            using (var tracker = new TrackerStandIn())
            {
                Connect(tracker);
                _device.ReadProfile();
                var profile = Next<ProfileReceivedEventArgs>().Profile;
                profile.GPRS.Single().Apn = "internet";
                profile.Frame.Last().X1 = 54.687156;
                // The edits cover a string, a double, an SMS text containing a comma and a number.
                profile.SmsEvent.Last().Text = "Door, open";
                profile.Trip.Single().Timeout = 300;

                _device.WriteProfile(profile);
                Assert.True(Next<ProfileSentEventArgs>().Sent);
                _device.ReadProfile();
                var back = Next<ProfileReceivedEventArgs>();
                Assert.Equal(ProfileReceivedResult.Ok, back.Result);
                // Only the sent profile's SMSEventCurNum is emptied, so the profile read back must
                // match it in everything else and hold that table empty.
                profile.SMSEventCurNum.Clear();
                Assert.Equal(profile.GetXml(), back.Profile.GetXml());

                // Saving the current profile id must be answered with SuccessEventArgs.
                _device.SaveProfile(profile.CurrentProfileId);
                Assert.True(Next<SuccessEventArgs>().Success);
            }
        }

        [Fact]
        public void ResetIsAcknowledged()
        {
            using (var tracker = new TrackerStandIn())
            {
                Connect(tracker);
                _device.Reset();
                Assert.True(Next<SuccessEventArgs>().Success);
            }
        }

        [Fact]
        public void SimPinIsRegisteredOnlyWhenRight()
        {
            using (var tracker = new TrackerStandIn("--simpin 1234"))
            {
                Connect(tracker);
                _device.ReadSimPinState();
                Assert.Equal(PinState.PinRequired, Next<PinStateEventArgs>().PinState);

                // With --simpin 1234, a wrong PIN is refused, the right one is accepted, and the
                // state then reads Ready.
                _device.RegisterSimPin(1, "0000");
                Assert.False(Next<SuccessEventArgs>().Success);
                _device.RegisterSimPin(1, "1234");
                Assert.True(Next<SuccessEventArgs>().Success);
                _device.ReadSimPinState();
                Assert.Equal(PinState.Ready, Next<PinStateEventArgs>().PinState);
            }
        }

        [Fact]
        public void SilentPortRaisesTimeoutAndMissingPortAnError()
        {
            using (var tracker = new TrackerStandIn())
            {
                Connect(tracker);
                // socat keeps the port open after the tracker is killed, so the request gets no
                // answer and must raise a timeout with the Version reason.
                tracker.Stop();
                _device.ReadVersion();
                Assert.Equal(TimeoutReason.Version, Next<TimeoutEventArgs>().TimeoutReason);

                // A path that does not exist must raise an error event with the error set.
                _device.Connect(tracker.PortName + "-missing");
                Assert.NotNull(Next<GpsSerialPortErrorEventArgs>().Error);
            }
        }
    }
}
