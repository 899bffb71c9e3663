/*
 * Turns a gzip file or a plain text stream into a Configuration. Read(String) opens the file,
 * wraps it in a decompressor and hands the stream on; Read(Stream) builds a reader, runs
 * ReadToEnd, then takes the collected parameters and the six header values. Each line is split at
 * its first colon and dispatched by its key: header keys fill the Values dictionary, getcfg lines
 * set the current section type, and CFGID lines become parameters tagged with that type. The
 * section type is state carried from line to line, so line order decides each parameter's type.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace Jalterex.Configurator.Mapping
{
    /// <summary>
    /// Parses lines of "KEY:value". A parameter takes the type of the getcfg section it stands in
    /// (Unknown outside the globals and profile sections); lines with other keys are skipped.
    /// </summary>
    public sealed class ConfigurationReader : IDisposable
    {
        private readonly TextReader _reader;

        private readonly IList<ConfigurationParameter> _parameters = new List<ConfigurationParameter>();

        /// <summary>
        /// Starts as Unknown, so parameters before any getcfg line are Unknown; it stays set until
        /// the next getcfg line.
        /// </summary>
        private ConfigurationParameterType _type = ConfigurationParameterType.Unknown;

        /// <summary>
        /// Keys are compared ignoring case; ParseInput stores them upper-cased anyway.
        /// </summary>
        private readonly IDictionary<String, String> _values = new Dictionary<String, String>(StringComparer.InvariantCultureIgnoreCase);

        public ConfigurationReader(TextReader reader)
        {
            _reader = reader;
        }

        public IDictionary<String, String> Values => _values;

        public static Configuration Read(String filename)
        {
            // The file must exist and hold gzip-compressed text. It is only read, so a read-only
            // file, or one that others have open for reading, opens too.
            using (FileStream fs = File.OpenRead(filename))
            using (GZipStream reader = new GZipStream(fs, CompressionMode.Decompress, false))
            {
                // Decompression happens while lines are read, so both streams must stay open until
                // this call returns.
                return Read(reader);
            }
        }

        public static Configuration Read(Stream stream)
        {
            // Disposing the reader disposes the StreamReader and with it the stream passed in, so
            // that stream is closed afterwards.
            using (ConfigurationReader reader = new ConfigurationReader(new StreamReader(stream)))
            {
                reader.ReadToEnd();

                // Header keys missing from the input come back as empty strings, not null.
                var configuration = new Configuration(reader.GetParameters())
                {
                    Imei = reader.GetValue("IMEI"),
                    ModuleType = reader.GetValue("MODULETYPE"),
                    FirmwareVersion = reader.GetValue("FIRMWAREVERSION"),
                    ConfiguratorName = reader.GetValue("CONFIGURATOR"),
                    ConfiguratorVersion = reader.GetValue("CONFIGURATORVERSION"),
                    DbVersion = reader.GetValue("DBVERSION")
                };

                return configuration;
            }
        }

        public IList<ConfigurationParameter> GetParameters()
        {
            // Returns the live list, not a copy; the Configuration built in Read keeps this same
            // list.
            return _parameters;
        }

        public void ReadToEnd()
        {
            while (true)
            {
                try
                {
                    String input = _reader.ReadLine();

                    if (input == null)
                    {
                        break;
                    }

                    // The result of ParseInput is not checked, so malformed or unrecognised lines
                    // are dropped without notice.
                    ParseInput(input);
                }
                catch (IOException)
                {
                    // A file that fails partway is not taken for a whole one.
                    throw;
                }
            }
        }

        private String GetValue(String prefix)
        {
            String value;
            return Values.TryGetValue(prefix, out value) ? value : string.Empty;
        }

        private bool ParseInput(String input)
        {
            String start = GetStart(input);

            if (start == null)
            {
                return false;
            }

            // Keys match in any case, so "cfgid:..." is read as a parameter line too.
            switch (start.ToUpperInvariant())
            {
                case "CFGID":
                    {
                        return ParseParameter(input);
                    }
                case "GETCFG":
                    {
                        return ParseSection(input);
                    }
                case "IMEI":
                case "MODULETYPE":
                case "FIRMWAREVERSION":
                case "CONFIGURATOR":
                case "CONFIGURATORVERSION":
                case "DBVERSION":
                    {
                        // ParseProperty uses the key only for its length and as the dictionary
                        // key, so the case the key had in the line does not matter.
                        return ParseProperty(start.ToUpperInvariant(), input);
                    }
            }
            return false;
        }

        private bool ParseProperty(String property, String input)
        {
            // example:
            // IMEI:123456789012345\r\n

            String value = input.Substring(property.Length + 1);

            // A repeated key overwrites the earlier value, so the last one wins; the value is
            // everything after the colon, so "IMEI:123" stores "123".
            _values[property] = value;

            return true;
        }

        private bool ParseSection(String input)
        {
            // example:
            // getcfg:profile start\r\n

            String section = input.Substring("GETCFG".Length + 1).ToLowerInvariant();

            // The section text is lower-cased, so "GETCFG:Profile Start" also matches; any "end"
            // line or other section such as "configuration start" resets to Unknown, so parameters
            // after "globals end" stay Unknown until the next start line.
            _type = section == "globals start" ? ConfigurationParameterType.Global
                : section == "profile start" ? ConfigurationParameterType.Profile
                : ConfigurationParameterType.Unknown;

            return true;
        }

        private bool ParseParameter(String input)
        {
            // example:
            // CFGID:2,16384;0007008680322001v06.58

            Int32 startIndex = "CFGID".Length + 1;
            // Finds the first ';' or ',' after "CFGID:"; adding 1 turns a miss (-1) into 0, which
            // the check below catches. For "CFGID:2,16384;0007..." the comma is at index 7, so
            // endIndex is 8, the id text is "2" and the value is "16384;0007...".
            Int32 endIndex = input.IndexOfAny(new Char[] { ';', ',' }, startIndex) + 1;

            if (endIndex <= 0)
            {
                return false;
            }

            String name = input.Substring(startIndex, endIndex - startIndex - 1);

            UInt16 id;
            // Ids that are not numeric or lie outside 0 to 65535 drop the line.
            if (!UInt16.TryParse(name, out id))
            {
                return false;
            }
            // Everything after the first separator is the value, later separators included.
            String value = input.Substring(endIndex);
            ConfigurationParameter parameter = new ConfigurationParameter(id, value, _type);
            _parameters.Add(parameter);
            return true;
        }

        private static String GetStart(String input)
        {
            Int32 separatorIndex = input.IndexOf(':');

            // No colon, or a colon at index 0, gives null and the line is skipped.
            if (!(separatorIndex > 0))
            {
                return null;
            }
            return input.Substring(0, separatorIndex);
        }

        ~ConfigurationReader()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
        }

        private void Dispose(Boolean isDisposing)
        {
            if (isDisposing)
            {
                // Called through Dispose, this keeps the finalizer from running afterwards.
                GC.SuppressFinalize(this);
            }

            _reader.Dispose();
        }
    }
}
