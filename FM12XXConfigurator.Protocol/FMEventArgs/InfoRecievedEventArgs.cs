/*
 * Defines two immutable event-argument types: one carries a firmware version string with its code
 * revision, the other describes a found device by IMEI, firmware version, security state, whether
 * login is required and a login count. Values are set only through constructors and read back
 * through getter-only properties, so handlers cannot change them.
 */
using System;
using FM12XXConfigurator.Common;

namespace FM12XXConfigurator.Protocol.FMEventArgs
{
    public class InfoRecievedEventArgs : EventArgs
    {
        #region Members
        private readonly string _versionWithRevision;
        #endregion
        #region Constructors
        /// <summary>
        /// Stores the string as given, null included; the property returns it unchanged.
        /// </summary>
        public InfoRecievedEventArgs(string versionWithRevision)
        {
            _versionWithRevision = versionWithRevision;
        }
        #endregion

        #region Properties

        public string FirmwareVersionWithCodeRevision
        {
            get { return _versionWithRevision; }
        }
        #endregion
    }
    public class FM12XXFoundEventArgs : EventArgs
    {
        #region Members
        private string _imei;
        private FirmwareVersion _fwVersion;
        private SecurityState _securityStatus;
        private bool _loginRequired;
        private Byte _loginCounter;
        #endregion
        #region Constructors
        /// <summary>
        /// Builds a placeholder result: empty IMEI, a freshly constructed FirmwareVersion,
        /// SecurityState.Error, and no login with a count of zero.
        /// </summary>
        public FM12XXFoundEventArgs()
        {
            _imei = String.Empty;
            _fwVersion = new FirmwareVersion();
            _securityStatus = SecurityState.Error;
            _loginRequired = false;
            _loginCounter = 0;
        }
        /// <summary>
        /// Stores each argument exactly as passed; a null IMEI or firmware version stays null.
        /// </summary>
        public FM12XXFoundEventArgs(string imei, FirmwareVersion fwversion, SecurityState securityStatus, bool loginRequired, Byte loginCounter)
        {
            _imei = imei;
            _fwVersion = fwversion;
            _securityStatus = securityStatus;
            _loginRequired = loginRequired;
            _loginCounter = loginCounter;
        }
        #endregion
        #region Properties
        public string IMEI
        {
            get { return _imei; }
        }
        public FirmwareVersion FirmwareVersion
        {
            get { return _fwVersion; }
        }
        public SecurityState SecuritySatus
        {
            get { return _securityStatus; }
        }
        public bool LoginRequired
        {
            get { return _loginRequired; }
        }
        public Byte LoginCount
        {
            get { return _loginCounter; }
        }
        #endregion
    }
}
