/*
 * Event data for a login attempt: the inherited success flag plus a byte count of attempts left,
 * both read-only.
 */
namespace FM12XXConfigurator.Protocol.FMEventArgs
{
    public class LoginEventArgs : SuccessEventArgs
    {
        private byte _attemptsLeft;
        public LoginEventArgs(bool success, byte attemptsLeft)
            : base(success)
        {
            this._attemptsLeft = attemptsLeft;
        }

        public byte AttemptsLeft
        {
            get { return _attemptsLeft; }
        }
    }
}
