/*
 * Numbers each parser kind by declaration order from StartProfile at 1, so SmsEvent is 22.
 * Inserting a member would shift every later value.
 */
namespace FM12XXConfigurator.Protocol.Parsing
{
    internal enum ParserId : short
    {
        StartProfile = 1,
        System,
        Records,
        SModes,
        Scenarios,
        Trip,
        IButton,
        Autogeofencing,
        Geofence,
        Gsm,
        Gprs,
        Sms,
        Securnum,
        SmsWTime,
        Operator,
        IO,
        Version,
        SleepTmo,
        DismissTs,
        LiPoScenario,
        SmsEventNumbers,
        SmsEvent
    }
}
