/*
 * Extracts one block of record data from the raw bytes received after a records request. The bytes
 * are decoded as ASCII only to find the loaded_block marker and the EndOfDataBlock terminator. The
 * data itself is copied straight from the stream between them, so binary content is kept as
 * received. Abort is set on its own whenever the host abort message appears, whether or not a
 * block was found.
 */
namespace FM12XXConfigurator.Protocol.Parsing
{
    using System;
    using System.IO;
    using System.Text;
    
    internal class RecordsDataResponse : IResponsePacket
    {
        private static readonly string protocolString = "f:loaded_block:";
        private bool _isValid;
        private byte[] _dataBytes;
        private static readonly string endOfDataBlock = "EndOfDataBlock" + Constants.CRLF;
        private static readonly string abortString = "Records Upload Aborted By Host";
        private bool _abort;

        public RecordsDataResponse(MemoryStream memStr)
        {
            _abort = false;
            string response = GpsSerialPortConstants.Encoding.GetString(memStr.ToArray());
            if (response.Contains(abortString))
            {
                _abort = true;
            }
            if (response.Contains(protocolString))
            {
                string command = response.Substring(response.IndexOf(protocolString) + protocolString.Length);
                if (command.Contains(endOfDataBlock))
                {
                    //cut data response
                    int startPositionOfEndBlock = command.IndexOf(endOfDataBlock);
                    _dataBytes = new byte[startPositionOfEndBlock];

                    // The marker's character index serves as a byte offset because the ASCII
                    // decoding gives one character per byte; for example a marker at index 10,
                    // with its 15 characters, starts the copy at byte 25.
                    memStr.Position = response.IndexOf(protocolString) + protocolString.Length;
                    // startPositionOfEndBlock is the number of characters between the marker and
                    // the terminator, and so also the number of data bytes to copy.
                    memStr.Read(_dataBytes, 0, startPositionOfEndBlock);
                    _isValid = true;
                    return;
                }
            }

            _isValid = false;
        }

        public bool IsValid
        {
            get { return _isValid; }
        }

        public string Response
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Null when IsValid is false.
        /// </summary>
        public byte[] DataBytes
        {
            get { return _dataBytes; }
        }

        public bool Abort
        {
            get { return _abort; }
        }
    }
}
