/*
 * Holds fixed field lengths, list counts and the default profile file name. The class is sealed
 * and its constructor is private, so only its static members are used.
 */
using System;
using System.IO;

namespace FM12XXConfigurator.Common
{
    public sealed class Constants
    {
        public const int DialNumberLength = 10;
        public const int HostNameLength = 32;
        public const int UserNameLength = 30;
        public const int PasswordLength = 30;
        public const int IpAddressLength = 16;
        public const int SecureNumberLength = 16;
        public const int VersionLength = 10;
        public const int ProfileOperatorsCount = 50;
        public const int ProfileGeoFencesCount = 5;
        public const int ProfileIOCount = 30;
        public const int SmsEventCount = 41;
        public const int CoordDecimalPlaces = 6;
        public const string DefaultProfileFilename = "default.xml";

        public static string DefaultProfilePath
        {
            // Built on each read from the application domain's base directory, so the default
            // profile is found beside the program rather than in the working directory.
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, DefaultProfileFilename); }
        }

        private Constants()
        {
        }
    }
}
