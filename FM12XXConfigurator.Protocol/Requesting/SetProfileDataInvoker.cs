/*
 * Gathers the request packets for a profile by scanning this assembly for types whose full name
 * starts with the Requesting namespace's ProfileSet prefix. Each match is constructed with the
 * profile. The SMS-event type is built 40 times, and its row index is passed through the profile's
 * SMSEventCurNum table. Packet order follows the order in which GetTypes returns the types.
 */
using System;
using System.Reflection;
using FM12XXConfigurator.Common;
using Jalterex.Logging;

namespace FM12XXConfigurator.Protocol.Requesting
{
    class SetProfileDataInvoker
    {
        private IRequestPacket[] _packets;
        ILog _log = LogManager.GetLogger("GpsSerialPort");

        public SetProfileDataInvoker(Profile profile)
        {
            // Resets the table to one row whose first column starts at 0. The first SMS-event
            // packet is built against this row before the loop changes CurRowIndex.
            profile.SMSEventCurNum.Rows.Clear();
            profile.SMSEventCurNum.Rows.Add(0);
            // Starts empty and grows by one element per packet, so a scan that fails part way
            // still leaves the packets built up to that point.
            _packets = new IRequestPacket[] { };


            try 
            {
                var executing = Assembly.GetExecutingAssembly();

                foreach (var type in executing.GetTypes())
                {
                    if (type.FullName.StartsWith("FM12XXConfigurator.Protocol.Requesting.ProfileSet"))
                    {
                        // Every matching type needs a public constructor taking only a Profile.
                        // Otherwise constructor is null, Invoke throws, and the catch below ends
                        // the whole scan.
                        var constructor = type.GetConstructor(new Type[] { typeof(Profile) });
                        var packet = (IRequestPacket)constructor.Invoke(new object[] { profile });
                        Array.Resize(ref _packets, _packets.Length + 1);
                        _packets[_packets.Length - 1] = packet;

                        if (packet.GetType().ToString() == "FM12XXConfigurator.Protocol.Requesting.ProfileSetSmsEvent")
                        {
                            // Indices 1 to 39 add 39 packets after the one built above, 40
                            // SMS-event packets in all. CurRowIndex is set before each
                            // construction.
                            for (int i = 1; i < 40; i++)
                            {
                                profile.SMSEventCurNum.Rows[0]["CurRowIndex"] = i;
                                packet = (IRequestPacket)constructor.Invoke(new object[] { profile });
                                Array.Resize(ref _packets, _packets.Length + 1);
                                _packets[_packets.Length - 1] = packet;
                            }
                        }
                    }
                }
                 
            }
            catch (Exception ex)
            {
                // Logs the failure and keeps the packets gathered so far, so the caller gets a
                // possibly partial array instead of an exception.
                _log.Error("SetProfileDataInvoker().", ex);
            }
        }

        public IRequestPacket[] Packets
        {
            get { return _packets; }
        }
    }
}
