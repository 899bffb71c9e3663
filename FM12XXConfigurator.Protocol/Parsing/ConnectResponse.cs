/*
 * Parses the device's reply to a connect request into identity and login details. The constructor
 * runs one pattern over the input and, on a match, copies the IMEI, firmware version, hash, login
 * flag and login counter into fields, ANDing each parse result into _isValid. Without a match
 * every field keeps its default, so IsValid is false and Imei is null. ImeiFound is reported apart
 * from validity.
 */
namespace FM12XXConfigurator.Protocol.Parsing
{
    using System.Text.RegularExpressions;
    using FM12XXConfigurator.Common;

    internal class ConnectResponse : IResponsePacket
    {
        /// <summary>
        /// loginRequired takes exactly one digit and loginCounter the remaining digits before the
        /// carriage return; for example a tail of 53 gives loginRequired 5 and loginCounter 3.
        /// </summary>
        private static readonly Regex cfg_connectRegex = new Regex(@"\[CONF.SECURITY\]->(?<imei>\d{1,15}),(?<version>\d{2}\.\d{2}\.\d{2}),(?<hash>(\d|\w)+),(?<loginRequired>\d)(?<loginCounter>\d+)" + Protocol.Constants.ResponsePacketEndToken,
                                                                     RegexOptions.Compiled | RegexOptions.CultureInvariant);

        private Match cfg_connectMatch;
        private string _imei;
        private FirmwareVersion _fwVersion;
        private string _hash;
        private bool _loginRequired;
        private byte _loginCounter;
        private bool _isValid;
        private bool _imeiFound;

        public ConnectResponse(string input)
        {
            cfg_connectMatch = cfg_connectRegex.Match(input);
            if (cfg_connectMatch.Success)
            {
                bool valid = true;
                _imei = cfg_connectMatch.Groups["imei"].Value;
                // The pattern accepts one to fifteen digits, so a shorter IMEI still parses but
                // leaves ImeiFound false.
                if (_imei.Length == 15)
                {
                    _imeiFound = true;
                }
                else
                {
                    _imeiFound = false;
                }
                valid &= FirmwareVersion.TryParse(cfg_connectMatch.Groups["version"].Value, out this._fwVersion);
                _hash = cfg_connectMatch.Groups["hash"].Value;
                byte loginRequiredByte;
                valid &= byte.TryParse(cfg_connectMatch.Groups["loginRequired"].Value, out loginRequiredByte);
                // Only the digit 5 turns login off; any other digit, such as 0 or 1, makes login
                // required.
                if(loginRequiredByte == 5)
                    LoginRequired = false;
                else 
                    LoginRequired = true;
                // A counter above 255, for example 300, fails the byte parse and marks the whole
                // response invalid.
                valid &= byte.TryParse(cfg_connectMatch.Groups["loginCounter"].Value, out this._loginCounter);
                _isValid = valid;
            }
        }

        public bool IsValid
        {
            get { return _isValid; }
        }

        public bool ImeiFound
        {
            get { return _imeiFound; }
        }

        /// <summary>
        /// Always empty; callers read the typed properties instead.
        /// </summary>
        public string Response
        {
            get { return string.Empty; }
        }

        public string Imei
        {
            get { return _imei; }
        }

        public FirmwareVersion FirmwareVersion
        {
            get { return _fwVersion; }
        }

        public string Hash
        {
            get { return _hash; }
        }

        public byte LoginCounter
        {
            get { return _loginCounter; }
        }

        public bool LoginRequired
        {
            get { return _loginRequired; }
            private set { _loginRequired = value; }
        }
    }
}
