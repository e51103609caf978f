/*
 * Groups payment rows under one payment method, value and date, and maps the method to an account
 * through the cash register's list of payment methods.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using CashRegisters.Classes.Case;

namespace BaseLine.Classes.SAGA
{
    public class Incasare
    {
        public List<DataRow> Incasari { get; set; }
        public string ModalitatePlata { get; set; }
        public decimal Valoare { get; set; }
        public DateTime Data { get; set; }
        /// <summary>
        /// SERVICII_INCLUSE and PROTOCOL, compared after trimming and upper-casing, get no account.
        /// Otherwise the first configured method whose trimmed, lower-cased name matches gives its
        /// ContTransfer, or "" when none matches. ModalitatePlata must not be null.
        /// </summary>
        public string ContSaga
        {
            get
            {
                string textToReturn = string.Empty;
                var modalitatiSpeciale = new List<string>() { "SERVICII_INCLUSE", "PROTOCOL" };
                var modalitate = ModalitatePlata.Trim().ToUpperInvariant();
                if (modalitatiSpeciale.Contains(modalitate))
                {
                    return "";
                }

                textToReturn = globalShare
                                .CasaMarcat
                                .BindingListModalitatiPlata
                                .Where(modalitatePlata => modalitatePlata.Denumire.Trim().ToLower() == ModalitatePlata.Trim().ToLower())
                                .Select(modalitatePlata => modalitatePlata.ContTransfer)
                                .DefaultIfEmpty("")
                                .First();

                return textToReturn;
            }
        }

        public int IDNota { get; set; }

        public string NDP { get; set; }
    }
}
