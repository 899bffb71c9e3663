/*
 * Patterns that bound a profile dump: a Start_Profile line opens it, and an SMS_Event line for
 * event 39, or one with index 255, closes it. ResponseCount holds a fixed line count of 61.
 */
namespace FM12XXConfigurator.Protocol
{
    using System.Text.RegularExpressions;
    
    internal class ProfileConstants
    {
        public static readonly Regex ProfileStartPacketRegex = new Regex(@"P:Start_Profile:\d\s*" + Constants.ResponsePacketEndToken,     // P:Start_Profile:1
                                                                         RegexOptions.Compiled | RegexOptions.CultureInvariant);
        public static readonly Regex ProfileEndPacketRegex = new Regex(@"S:SMS_Event:(39,(?<enable>\d*),(?<numberIndex>\d*),(?<text>.{0,90})|255,.*)" + Constants.ResponsePacketEndToken,
                                                                       RegexOptions.Compiled | RegexOptions.CultureInvariant);
        public static readonly int ResponseCount = 61;
    }
}
