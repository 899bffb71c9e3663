/*
 * Builds a profile from the device's profile response lines. The constructor finds, by reflection,
 * each type in this assembly whose full name starts with the ProfileParser prefix, creates it
 * through its parameterless constructor and registers it under its ID. Fill then sends each
 * response to the parser for its key, folding every SMS event key above ParserId.SmsEvent onto
 * that one parser. It also records which device lines were replaced by defaults, and reports both
 * overall parse success and whether every supplied line parsed as sent.
 */
namespace FM12XXConfigurator.Protocol.Parsing
{
    using System;
    using System.Reflection;
    using System.Collections.Generic;
    using Jalterex.Logging;
    using FM12XXConfigurator.Common;
    using System.Data;
    
    internal class ProfileParseInvoker
    {
        private Dictionary<short, IProfileParser> parsers = new Dictionary<short, IProfileParser>();
        private Jalterex.Logging.ILog _log = LogManager.GetLogger("GpsSerialPort");
        DataSet defaults = new DataSet();

        public ProfileParseInvoker()
        {
            // A failure here, such as a matching type with no parameterless constructor
            // (GetConstructor returns null and Invoke throws) or two parsers sharing an ID
            // (Dictionary.Add throws), is logged and stops registration of the types not yet
            // reached; parsers already added stay registered.
            try
            {
                Assembly assembly = Assembly.GetExecutingAssembly();
                ConstructorInfo constructor;
                IProfileParser instance;
                foreach (Type type in assembly.GetTypes())
                {
                    if (type.FullName.StartsWith("FM12XXConfigurator.Protocol.Parsing.ProfileParser"))
                    {
                        constructor = type.GetConstructor(new Type[] { });
                        instance = (IProfileParser)constructor.Invoke(new object[] { });
                        parsers.Add(instance.ID, instance);
                    }
                }
            }
            catch (Exception e)
            {
                _log.Error("ProfileParseInvoker().", e);
            }
        }

        public bool Fill(Dictionary<short, IResponsePacket> responses, Common.Profile profile, out bool suppliedInputParsed, out Dictionary<string, string> replacedLines)
        {
            // The defaults file is read at the start of each call; its SmsEvent table supplies
            // replacement lines for SMS events that fail to parse.
            defaults.ReadXml(Common.Constants.DefaultProfilePath);

            foreach (short element in responses.Keys)
            {
                _log.DebugFormat("response [{0}]={1} {2}", element, responses[element].Response, (responses[element].IsValid) ? "VALID" : "INVALID");
            }
            
            suppliedInputParsed = true;
            bool suppliedResponseParsed;
            bool ret = true;
            DataRow dr;
            short id;
            string defaultcmd;
            replacedLines = new Dictionary<string, string>();
            foreach (short element in responses.Keys)
            {
                id = element;
                // Keys beyond SmsEvent are individual SMS events: key SmsEvent+5 uses the SmsEvent
                // parser and, if its line fails, row 5 of the SmsEvent defaults table.
                if (id > (short)ParserId.SmsEvent)
                    id = (short)ParserId.SmsEvent;
                // parsers[id] throws KeyNotFoundException when no registered parser has this ID,
                // for example when the constructor logged a failure before reaching it.
                bool parsed = parsers[id].Fill(responses[element].Response, profile, out suppliedResponseParsed);
                suppliedInputParsed &= suppliedResponseParsed;
                if (!suppliedResponseParsed)
                {
                    // The SMS event parser's own default starts with P: and never matches its S:
                    // pattern, so the first Fill added no row; this second call, with a line built
                    // from the defaults file, is what adds one.
                    if (id == (short)ParserId.SmsEvent)
                    {
                        dr = defaults.Tables["SmsEvent"].Rows[element - (short)ParserId.SmsEvent];
                        defaultcmd = string.Format("S:SMS_Event:{0},{1},{2},{3}{4}", dr["EventNum"], dr["Enable"], dr["NumberIndex"], dr["Text"], Protocol.Constants.ResponsePacketEndToken);
                        
                        parsed = parsers[id].Fill(defaultcmd, profile, out suppliedResponseParsed);
                        // The key is the event index in parentheses followed by the failed text,
                        // and the value is the line used in its place.
                        replacedLines.Add("(" + (element - (short)ParserId.SmsEvent) + ")" + responses[element].Response, defaultcmd);
                    }
                    else
                        // Prefixed with the line's key in brackets, so failed lines with the same
                        // text, e.g. two empty ones, do not collide.
                        replacedLines.Add("[" + element + "]" + responses[element].Response, parsers[id].DefaultValue);
                }
                // ret ends false if any line, even after its fallback, produced no row;
                // suppliedInputParsed ends false if any device line needed a fallback.
                ret &= parsed;
                _log.DebugFormat("{1} - PARSING PACKET: {0}", responses[element].Response, (parsed) ? "OK" : "FAILED");
                _log.DebugFormat("suppliedResponseParsed {0}, parsers[id].DefaultValue={1}", (suppliedResponseParsed) ? "OK" : "FAILED", parsers[id].DefaultValue);
            }
            return ret;
        }
    }
}
