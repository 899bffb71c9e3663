namespace FM12XXConfigurator.Protocol.FMEventArgs
{
    using System;
    using System.Collections.Generic;
    using FM12XXConfigurator.Common;

    /// <summary>
    /// Carries the profile read from the device, how the read went, and the received lines that
    /// were replaced by their defaults (received line -> default line). Profile and
    /// ReplacedLines are null when nothing was received.
    /// </summary>
    public class ProfileReceivedEventArgs : EventArgs
    {
        private ProfileReceivedResult _result;
        private Profile _profile;
        private Dictionary<string, string> _replacedLines;

        public ProfileReceivedEventArgs(ProfileReceivedResult result, Profile profile, Dictionary<string, string> replacedLines)
        {
            _result = result;
            _profile = profile;
            _replacedLines = replacedLines;
        }

        public ProfileReceivedResult Result
        {
            get { return _result; }
        }

        public Profile Profile
        {
            get { return _profile; }
        }

        public Dictionary<string, string> ReplacedLines
        {
            get { return _replacedLines; }
        }
    }
}
