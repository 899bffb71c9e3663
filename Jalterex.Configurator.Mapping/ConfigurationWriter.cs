/*
 * Writes a Configuration as gzip-compressed text in the line format the reader parses. Write emits
 * the six header lines, a configuration start line, the globals and profile sections with their
 * parameters sorted by id, the Unknown parameters with no section lines around them, and a
 * configuration end line. A private state machine enforces that order and allows it once per
 * writer, so a second Write throws. The compressed output is only complete after Dispose, which
 * also closes the stream passed in.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace Jalterex.Configurator.Mapping
{
    public sealed class ConfigurationWriter : IDisposable
    {
        /// <summary>
        /// Steps in the order they must happen; ChangeState allows only a move to the next value.
        /// </summary>
        private enum State
        {
            None,
            Header,
            Start,
            Globals,
            Profile,
            Unknown,
            End
        }

        private readonly Stream _stream;

        private readonly StreamWriter _writer;

        private State _state = State.None;

        public ConfigurationWriter(Stream stream)
        {
            // Compression wraps the caller's stream; the gzip data is finished only when this
            // stream is disposed.
            _stream = new GZipStream(stream, CompressionMode.Compress);
            _writer = new StreamWriter(_stream);
        }

        public void Write(Configuration configuration)
        {
            WriteHeader(configuration);
            WriteStart();

            var globalParameters = configuration.ConfigurationParameters
                .Where(x => x.Type == ConfigurationParameterType.Global)
                .OrderBy(x => x.Id)
                .ToArray();
            WriteGlobals(globalParameters);

            var profileParameters = configuration.ConfigurationParameters
                .Where(x => x.Type == ConfigurationParameterType.Profile)
                .OrderBy(x => x.Id)
                .ToArray();
            WriteProfile(profileParameters);

            // Unknown parameters keep their list order, unlike the two sorted sections.
            var unknownParameters = configuration.ConfigurationParameters
                .Where(x => x.Type == ConfigurationParameterType.Unknown)
                .ToArray();
            WriteUnknown(unknownParameters);

            WriteEnd();
        }

        private void WriteHeader(Configuration configuration)
        {
            ChangeState(State.Header);

            // A null header value prints as nothing, giving a line such as "IMEI:", which reads
            // back as an empty string.
            _writer.WriteLine("{0}:{1}", "IMEI", configuration.Imei);
            _writer.WriteLine("{0}:{1}", "MODULETYPE", configuration.ModuleType);
            _writer.WriteLine("{0}:{1}", "FIRMWAREVERSION", configuration.FirmwareVersion);
            _writer.WriteLine("{0}:{1}", "CONFIGURATOR", configuration.ConfiguratorName);
            _writer.WriteLine("{0}:{1}", "CONFIGURATORVERSION", configuration.ConfiguratorVersion);
            _writer.WriteLine("{0}:{1}", "DBVERSION", configuration.DbVersion);

            // Flush pushes text into the gzip stream; it does not end the compressed data.
            _writer.Flush();
        }

        private void WriteStart()
        {
            ChangeState(State.Start);

            _writer.WriteLine("getcfg:configuration start");

            _writer.Flush();
        }

        private void WriteEnd()
        {
            ChangeState(State.End);

            _writer.WriteLine("getcfg:configuration end");

            _writer.Flush();
        }

        private void WriteGlobals(ConfigurationParameter[] globalParameters)
        {
            ChangeState(State.Globals);

            _writer.WriteLine("getcfg:globals start");

            WriteParameters(globalParameters);

            _writer.WriteLine("getcfg:globals end");

            _writer.Flush();
        }

        private void WriteProfile(ConfigurationParameter[] profileParameters)
        {
            ChangeState(State.Profile);

            _writer.WriteLine("getcfg:profile start");

            WriteParameters(profileParameters);

            _writer.WriteLine("getcfg:profile end");

            _writer.Flush();
        }

        private void WriteUnknown(ConfigurationParameter[] unknownParameters)
        {
            ChangeState(State.Unknown);

            // No getcfg lines surround these, so on reading back they follow "profile end" and are
            // typed Unknown there.
            WriteParameters(unknownParameters);

            _writer.Flush();
        }

        private void WriteParameters(ConfigurationParameter[] parameters)
        {
            foreach (ConfigurationParameter parameter in parameters)
            {
                // Id 2 with value "16384" gives "CFGID:2;16384"; the reader splits at this first
                // ';', so a value holding ';' or ',' reads back whole.
                _writer.WriteLine("{0}:{1};{2}", "CFGID", parameter.Id, parameter.Value);
            }
        }

        private void ChangeState(State state)
        {
            // Enum values are consecutive integers, so step is 1 only for the next state: None to
            // Header passes, while Header to Globals is 2 and throws.
            Int32 step = state - _state;

            if (step == 1)
            {
                _state = state;
            }
            else
            {
                throw new InvalidOperationException($"Invalid writer state. Cannot go from state {_state} to {state}");
            }
        }

        ~ConfigurationWriter()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only the Dispose path releases anything; the finalizer path does nothing.
        /// </summary>
        private void Dispose(Boolean isDisposing)
        {
            if (isDisposing)
            {
                if (_writer != null)
                {
                    // The text writer goes first so its buffered text reaches the gzip stream
                    // before that stream is closed.
                    _writer.Dispose();
                }
                if (_stream != null)
                {
                    _stream.Dispose();
                }
            }
        }
    }
}
