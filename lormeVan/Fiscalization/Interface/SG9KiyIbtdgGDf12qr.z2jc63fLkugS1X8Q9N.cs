/*
 * Stands in for IKasa when no register is defined: both methods return an error Message with the
 * same text and do nothing else.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace lormeVan.Fiscalization.Interface
{
    internal class Brak : IKasa
    {
        /// <summary>
        /// Ignores param and lines, so no receipt is recorded.
        /// </summary>
        public Message AddReceipt(Parametr param, List<Line> lines)
        {
            return new Message() { Error = true, Msg = "Nie zdefiniowano kasy." };
        }

        /// <summary>
        /// Always fails, so any connection check reports an error.
        /// </summary>
        public Message CheckConnection(Parametr param)
        {
            return new Message() { Error = true, Msg = "Nie zdefiniowano kasy." };
        }
    }
}
