/*
 * One collected payment, holding its source rows, payment method, amount and date. ContSaga maps
 * the payment method to the collection account stored in ConfigGlobal, and card and cheque share
 * the card account.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace BaseLine.Classes
{
    public class Incasare
    {
        public List<DataRow> Incasari { get; set; }
        public ModalitatiPlata ModalitatePlata { get; set; }
        public decimal Valoare { get; set; }
        public DateTime Data { get; set; }
        public string ContSaga
        {
            get 
            {
                // Each case returns the configured account text, or "" when that text is empty,
                // and a method without a case gets "".
                switch (ModalitatePlata)
                {
                    case ModalitatiPlata.NUMERAR: return (ConfigGlobal.cont_incasare_numerar != "") ? (ConfigGlobal.cont_incasare_numerar) : ("");
                    case ModalitatiPlata.CARD:
                    case ModalitatiPlata.CEC:
                        return (ConfigGlobal.cont_incasare_card != "") ? (ConfigGlobal.cont_incasare_card) : (""); 
                    case ModalitatiPlata.BONURI: return (ConfigGlobal.cont_incasare_bonuri != "") ? (ConfigGlobal.cont_incasare_bonuri) : ("");
                    case ModalitatiPlata.ALTE_MODALITATI: return (ConfigGlobal.cont_incasare_altemodalitati != "") ? (ConfigGlobal.cont_incasare_altemodalitati) : ("");
                    default: return "";
                }
            }
        }
        public int IDNota { get; set; }
        public string NDP { get; set; }
    }
}
