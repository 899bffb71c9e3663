/*
 * Event data that pairs the success flag from SuccessEventArgs with the device's answer text to a
 * configurator security request.
 */
namespace FM12XXConfigurator.Protocol.FMEventArgs
{
    public class ConfSecurityEventArgs : SuccessEventArgs
    {
        private string _requestAnswer;
        public ConfSecurityEventArgs(bool success, string requestAnswer)
            : base(success)
        {
            this._requestAnswer = requestAnswer;
        }

        public string RequestAnswer
        {
            get { return _requestAnswer; }
        }
    }
}
