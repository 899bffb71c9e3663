namespace FM12XXConfigurator.Protocol.Requesting
{
    /// <summary>
    /// Класс, описывающий запрос на смену ключевого слова
    /// </summary>
    public class ChangeKeywordRequest : IRequestPacket
    {
        string _oldKeyword;
        string _newKeyword;
        string _confirmKeyword;

        /// <summary>
        /// Конструктор класса запроса на смену ключевого слова
        /// </summary>
        /// <param name="oldKeyword">старое ключевое слово</param>
        /// <param name="newKeyword">новое ключевое слово</param>
        /// <param name="confirmKeyword">подтверждение нового ключевого слова</param>
        public ChangeKeywordRequest(string oldKeyword,string newKeyword,string confirmKeyword)
        {
            // Values are stored as given; nothing here checks that the new keyword and its
            // confirmation match.
            _oldKeyword = oldKeyword;
            _newKeyword = newKeyword;
            _confirmKeyword = confirmKeyword;
        }

        /// <summary>
        /// старое ключевое слово
        /// </summary>
        string OldKeyword { get { return _oldKeyword; } }

        /// <summary>
        /// новое ключевое слово
        /// </summary>
        string NewKeyword { get { return _newKeyword; } }

        /// <summary>
        /// подтверждение нового ключевого слова
        /// </summary>
        string ConfirmKeyword { get { return _confirmKeyword; } }

        /// <summary>
        /// Строка запроса
        /// </summary>
        public string Request
        {
            get
            {
                // The three keywords are joined with commas and are not escaped, so a comma inside
                // a keyword would shift the fields the device reads.
                var s = string.Format(Globalization.FormatProvider, ":CFG_KeyWordChange:{0},{1},{2},{3}", OldKeyword, NewKeyword, ConfirmKeyword, Constants.RequestPacketEndToken);
                return s;
            }
        }
    }
}
