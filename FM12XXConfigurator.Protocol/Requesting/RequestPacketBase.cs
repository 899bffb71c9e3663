using System;

namespace FM12XXConfigurator.Protocol.Requesting
{
    /// <summary>
    /// Базовый класс для запросов пакетов настроек
    /// </summary>
    abstract class RequestPacketBase : IRequestPacket
    {
        #region IRequestPacket Members


        /// <summary>
        /// преобразование ответного пакета. Формат ответа см. в док. к протоколу
        /// </summary>
        /// <param name="input">входной пакет</param>
        public virtual IResponsePacket ResponsePacket(string input)
        {
            // Calling this base version throws, so a derived request that expects a response has
            // to override it.
            throw new NotImplementedException();
        }
        #endregion

        #region IResponsePacket Members

        /// <summary>
        /// Each derived class builds its own request text.
        /// </summary>
        public abstract string Request { get; }

        #endregion

    }
}
