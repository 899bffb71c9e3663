/*
 * Packs a Configuration into a byte array: a five-byte header followed by one binary record per
 * parameter. Global, Profile and Unknown parameters are each sorted by id and written in that
 * order into a fixed scratch buffer, then copied behind the header. A private state machine lets
 * Write run once per instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalterex.Configurator.Mapping
{
    public sealed class ConfigurationWriterRaw : IDisposable
    {
        private enum State
        {
            None,
            Globals,
            Profile,
            Unknown,
            End
        }

        private State _state = State.None;

        /// <summary>
        /// All records together must fit in these 40000 bytes, or indexing throws.
        /// </summary>
        private byte[] _recordBytes = new byte[40000];

        public void Write(Configuration configuration, out byte[] cfg)
        {
            Int32 Index = 0;

            ConfigurationParameter[] globalParameters = configuration.ConfigurationParameters
                .Where(x => x.Type == ConfigurationParameterType.Global)
                .OrderBy(x => x.Id)
                .ToArray();

            Index = WriteGlobals(globalParameters, Index);

            ConfigurationParameter[] profileParameters = configuration.ConfigurationParameters
                .Where(x => x.Type == ConfigurationParameterType.Profile)
                .OrderBy(x => x.Id)
                .ToArray();

            Index = WriteProfile(profileParameters, Index);

            ConfigurationParameter[] unknownParameters = configuration.ConfigurationParameters
                .Where(x => x.Type == ConfigurationParameterType.Unknown)
                .OrderBy(x => x.Id)
                .ToArray();

            Index = WriteUnknown(unknownParameters, Index);

            // Parameters + length + header
            Int32 count = configuration.ConfigurationParameters.Count();

            /// Count parameter lenght field
            Index += 3;
            // Index now counts the record bytes plus the codec and count bytes; the extra 2 hold
            // the length field itself, which it leaves out. One parameter with value "ab" makes 6
            // record bytes, Index 9 and an 11-byte array.
            cfg = new byte[Index + 2];
            /// Length
            Byte headerByte = (Byte)((Index & 0xFF00) >> 8);
            // Length and count are written big-endian, high byte first, and only their low 16 bits
            // are kept.
            cfg[0] = headerByte;

            headerByte = (Byte)(Index & 0x00FF);
            cfg[1] = headerByte;
            /// Codec id
            headerByte = 0x08;
            cfg[2] = headerByte;

            /// Count (number of records)
            headerByte = (Byte)((count & 0xFF00) >> 8);
            // Count is the size of the whole parameter list, taken before any filtering.
            cfg[3] = headerByte;

            headerByte = (Byte)(count & 0x00FF);
            cfg[4] = headerByte;

            for (int i = 0; i < Index - 3; i++)
            {
                cfg[5 + i] = _recordBytes[i];
            }
        }

        private Int32 WriteGlobals(IEnumerable<ConfigurationParameter> globalParameters, Int32 Index)
        {
            ChangeState(State.Globals);
            return WriteParameters(globalParameters, Index);
        }

        private Int32 WriteProfile(IEnumerable<ConfigurationParameter> profileParameters, Int32 Index)
        {
            ChangeState(State.Profile);
            return WriteParameters(profileParameters, Index);
        }

        private Int32 WriteUnknown(IEnumerable<ConfigurationParameter> unknownParameters, Int32 Index)
        {
            ChangeState(State.Unknown);
            return WriteParameters(unknownParameters, Index);
        }

        private Int32 WriteParameters(IEnumerable<ConfigurationParameter> parameters, Int32 Index)
        {
            Int32 n = Index;

            foreach (ConfigurationParameter parameter in parameters)
            {
                Byte value = 0x00;
                // Each record is id (2 bytes), value length (2 bytes), then the value, big-endian;
                // id 2 with "ab" gives 00 02 00 02 61 62. Each char is written as one byte holding
                // only its low 8 bits, so ASCII text comes through unchanged.
                UInt16 length = (UInt16)parameter.Value.Length;

                // Id
                value = (Byte)((parameter.Id & 0xFF00) >> 8);
                _recordBytes[n++] = value;

                value = (Byte)(parameter.Id & 0x00FF);
                _recordBytes[n++] = value;
                // Value length 
                value = (Byte)((length & 0xFF00) >> 8);
                _recordBytes[n++] = value;

                value = (Byte)(length & 0x00FF);
                _recordBytes[n++] = value;

                // Value
                for (Int32 i = 0; i < length; i++)
                {
                    value = (Byte)parameter.Value[i];
                    _recordBytes[n++] = value;
                }
            }
            // Returns the next free position, where the following section continues.
            return n;
        }

        private void ChangeState(State state)
        {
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

        ~ConfigurationWriterRaw()
        {
            Dispose();
        }


        public void Dispose()
        {
            // Nothing is held that needs releasing; this only stops the finalizer from running.
            GC.SuppressFinalize(this);
        }
    }
}
