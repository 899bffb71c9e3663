/*
 * Tests the device's text protocol: parsing a profile dump into a Profile and building the set
 * requests that write it back. Dump builds the 61 lines of a full dump with non-default values,
 * and Fill keys them from 1, appends CR, wraps each in a Line and runs ProfileParseInvoker over
 * them. The parse tests check the filled values, that a bad line leaves its table at the default
 * profile's rows and is reported in replaced, and that empty operator fields take column defaults.
 * The last test turns a parsed profile into SetProfileDataInvoker packets, checks each echo
 * pattern and parses the requests back into an equal profile.
 */
using System.Collections.Generic;
using System.Linq;
using FM12XXConfigurator.Common;
using FM12XXConfigurator.Protocol;
using FM12XXConfigurator.Protocol.Parsing;
using FM12XXConfigurator.Protocol.Requesting;
using Xunit;

namespace FM12XXConfigurator.Tests
{
    public class ProtocolTests
    {
        /// <summary>
        /// One reply line of the dump, CR included, as the device class hands it on.
        /// </summary>
        private class Line : IResponsePacket
        {
            public Line(string text) { Response = text; }
            /// <summary>
            /// IsValid is always true, so the parser is given every line, the broken ones included.
            /// </summary>
            public bool IsValid => true;
            public string Response { get; }
        }

        /// <summary>
        /// Joins count copies with commas: Repeat("255", 2) gives "255,255", and Repeat("", 9)
        /// gives eight commas, that is nine empty fields.
        /// </summary>
        private static string Repeat(string value, int count) => string.Join(",", Enumerable.Repeat(value, count));

        /// <summary>
        /// The 61 lines of a whole profile dump (keys 1..61, without the CR), none at its default.
        /// </summary>
        private static List<string> Dump()
        {
            // Order matters, because a line's key is its index plus one: the 21 lines here are
            // keys 1 to 21, and the 40 event lines added below are keys 22 to 61.
            var lines = new List<string>
            {
                "P:Start_Profile:1",
                "P:SSystem:1,2,1,1",
                "P:SRecord:1,10,200,512,0,0",
                "P:SModes:" + Repeat("300,500,20,5,900,1," + Repeat("255", 19), 6),
                "P:SScenarios:1,0.5,0.45,0.3,90,2,0,0",
                "P:STrip:1,10,300,1,1",
                "P:SIbuttons:0123456789ABCDEF," + Repeat("0000000000000000", 49),
                "P:SAutogeofence:1,1,120,2,1,500,0,0",
                "P:SGeofence:2000" + string.Concat(Enumerable.Repeat(",1,2,3,54.687156,-25.279651,0.001,12.5", 5)),
                "P:SGsm:2,1,5",
                "P:SGprs:1,,internet,user,pass,1.2.3.4,12050,1,,",
                "P:SSms:1,30,log,pass",
                "P:SSecurnum:+37060000000," + Repeat("", 9),
                "P:SSMSWTime:" + Repeat("100", 20),
                "P:SOperator:24601," + Repeat("24602", 49) + ",600000",
                "P:IO:" + Repeat("1,2,-100,100,3,20", 25),
                "P:Version:01.02.12",
                "S:SleepTmo:5",
                "S:DismissTS:1",
                "S:LiPoScenario:1",
                "S:SMS_EventNumbers:+37060000001," + Repeat("", 9),
            };
            // Event i carries i % 10 as its third field and the text "Event i"; the parsed row's
            // EventnumId is i.
            lines.AddRange(Enumerable.Range(0, 40).Select(i => "S:SMS_Event:" + i + ",1," + i % 10 + ",Event " + i));
            return lines;
        }

        private static Profile Fill(IList<string> lines, out bool parsed, out Dictionary<string, string> replaced, bool expected = true)
        {
            var responses = new Dictionary<short, IResponsePacket>();
            for (var i = 0; i < lines.Count; i++)
                responses.Add((short)(i + 1), new Line(lines[i] + "\r"));
            var profile = new Profile();
            // Fill's return value is checked apart from parsed: with a bad line it still returns
            // true while parsed comes back false.
            Assert.Equal(expected, new ProfileParseInvoker().Fill(responses, profile, out parsed, out replaced));
            return profile;
        }

        [Fact]
        public void WholeDumpFillsProfile()
        {
            var profile = Fill(Dump(), out var parsed, out var replaced);

            Assert.True(parsed);
            Assert.Empty(replaced);
            Assert.Equal("01.02.12", profile._Profile.Single().Version);
            Assert.Equal(2, profile.System.Single().PowerMode);
            Assert.Equal(300, profile.Trip.Single().Timeout);
            Assert.Equal(0.45, profile.Scenarios.Single().MaxBrakingForce);
            // The last frame's Y1 is the negative value from the dump, which shows the sign is
            // kept.
            Assert.Equal(-25.279651, profile.Frame.Last().Y1);
            Assert.Equal("internet", profile.GPRS.Single().Apn);
            Assert.Equal("0123456789ABCDEF", profile.IButtonList.First().IButtonId);
            Assert.Equal(49, profile.OperatorsList.Rows.Count);
            Assert.Equal(-100, profile.IO.Last().HighLevel);
            Assert.Equal("Event 39", profile.SmsEvent.Single(r => r.EventnumId == 39).Text);
            Assert.Equal(1, profile.LiPoScenario.Single().LiPoScenario);
        }

        [Theory]
        [InlineData(7, "IButtonList", 50, 0)]
        [InlineData(11, "GPRS", 1, 0)]
        [InlineData(12, "Sms", 1, 0)]
        [InlineData(30, "SmsEvent", 40, 8)]
        public void BadLineTakesDefaultAndIsReported(short key, string table, int rows, int row)
        {
            var lines = Dump();
            // "P:Garbage" matches no known line. With key 30, for example, the index is 29, the
            // ninth event line, which the theory's row 8 matches.
            lines[key - 1] = "P:Garbage";

            var profile = Fill(lines, out var parsed, out var replaced);

            Assert.False(parsed);
            // The key of the only entry ends with the bad line as received, CR included.
            Assert.EndsWith("P:Garbage\r", Assert.Single(replaced).Key);
            Assert.Equal(rows, profile.Tables[table].Rows.Count);
            var defaults = new Profile();
            defaults.ReadXml(Common.Constants.DefaultProfilePath);
            // The replaced table must equal the default profile's table row for row, not keep
            // partial values from the bad line.
            Assert.Equal(defaults.Tables[table].Rows[row].ItemArray, profile.Tables[table].Rows[row].ItemArray);
        }

        [Fact]
        public void TwoBadLinesWithTheSameTextAreBothReported()
        {
            var lines = Dump();
            // Both bad lines have the same empty text, yet each must get its own entry in
            // replaced.
            lines[10] = lines[11] = string.Empty;

            Fill(lines, out var parsed, out var replaced);

            Assert.False(parsed);
            // IndexOf(':', 2) skips the colon at index 1 and finds the one after the section name,
            // so "P:SGprs:..." gives "P:SGprs:".
            Assert.Equal(new[] { "P:SGprs:", "P:SSms:" }, replaced.Values.Select(v => v.Substring(0, v.IndexOf(':', 2) + 1)));
        }

        [Fact]
        public void EmptyOperatorCodeAndTimeStepTakeColumnDefaults()
        {
            var lines = Dump();
            // The second field is empty and the trailing time step is empty, with 48 codes between
            // them instead of 49.
            lines[14] = "P:SOperator:24601,," + Repeat("24602", 48) + ",";

            var profile = Fill(lines, out var parsed, out _);

            Assert.True(parsed);
            // The empty field becomes the first operator row with code "0", and the empty time
            // step becomes 360000.
            Assert.Equal("0", profile.OperatorsList.First().Code);
            Assert.Equal("24602", profile.OperatorsList.Last().Code);
            Assert.Equal(360000u, profile.OperatorTimeStep.Single().TimeStep);
        }

        [Fact]
        public void SetPacketsReadBackToSameValues()
        {
            var lines = Dump();
            var profile = Fill(lines, out _, out _);
            var packets = new SetProfileDataInvoker(profile).Packets.Cast<ISetProfileRequest>().ToList();
            // 59 packets: every dump line except Start and Version, which have no set packet.
            Assert.Equal(59, packets.Count);

            for (var i = 0; i < lines.Count; i++)
            {
                var prefix = lines[i].Substring(0, lines[i].IndexOf(':', 2) + 1);
                var packet = packets.FirstOrDefault(p => p.Prefix == prefix);
                if (packet == null)
                    continue;   // Start and Version have no set packet
                packets.Remove(packet);
                var request = ((IRequestPacket)packet).Request;
                Assert.EndsWith("\n", request);
                // The dump line is replaced by the request as it would be sent, so the final parse
                // reads only what the packets carry.
                lines[i] = request.TrimEnd('\n');
                // The response is built as the device would answer: an echo of the request line,
                // CR, then a status line; the values group must give back everything after the
                // prefix.
                var echo = packet.ResponseRegex.Match("Echo:" + lines[i] + "\r42:PROFILE_SET-> 1 OK\r");
                Assert.Equal(lines[i], prefix + echo.Groups["values"].Value);
            }
            // Every packet has been matched to one dump line and removed, so none is left over.
            Assert.Empty(packets);

            var back = Fill(lines, out var parsed, out _);
            Assert.True(parsed);
            // Apart from SMSEventCurNum, emptied in the original first, the parsed requests must
            // give identical profile XML.
            profile.SMSEventCurNum.Clear();
            Assert.Equal(profile.GetXml(), back.GetXml());
        }
    }
}
