/*
 * Lists three result values for receiving a profile: Ok, Failed and NotReceived.
 */
namespace FM12XXConfigurator.Protocol.FMEventArgs
{
    public enum ProfileReceivedResult
    {
        Ok, Failed, NotReceived
    }
}
