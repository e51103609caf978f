/*
 * Pairs a document type code, defaulting to "B", with a client.
 */
using System;

namespace BaseLine.Classes.SAGA
{
    public class InfoTransfer
    {
        public String TipDocumentTransfer { get; set; } = "B";
        /// <summary>
        /// Starts as a new Client instance rather than null.
        /// </summary>
        public Client ClientTransfer { get; set; } = new Client();
    }
}
