/*
 * Holds text values, a flag, three dates, a number and free text in private fields. Each field is
 * exposed as a get/set property that stores and returns the value unchanged, with no checks.
 * Nothing is computed or validated, so callers can fill and read the fields in any order.
 */
using System;

namespace BaseLine.Classes
{
    public class InfoTert
    {
        /// <summary>
        /// Starts true, so a new instance reports an error until a caller sets IsError to false.
        /// </summary>
        private bool isError = true;
        private string cod_fiscal;
        private string reg_comert;
        private string denumire;
        private string adresa;
        private string judet;
        private string telefon;
        private string stare;
        /// <summary>
        /// is_tva starts false and nr_doc at zero until set.
        /// </summary>
        private bool is_tva;

        /// <summary>
        /// The three dates start as DateTime.MinValue until assigned, so an unset date cannot be
        /// told apart from that value.
        /// </summary>
        private DateTime data_tva;
        private DateTime data_doc;
        private DateTime data_tvai;
        private int nr_doc;
        private string text;

        public string CodFiscal
        {
            get { return cod_fiscal; }
            set { cod_fiscal = value; }
        }

        public string RegComert
        {
            get { return reg_comert; }
            set { reg_comert = value; }
        }

        public string Denumire
        {
            get { return denumire; }
            set { denumire = value; }
        }

        public string Adresa
        {
            get { return adresa; }
            set { adresa = value; }
        }

        public string Judet
        {
            get { return judet; }
            set { judet = value; }
        }

        public string Telefon
        {
            get { return telefon; }
            set { telefon = value; }
        }

        public string Stare
        {
            get { return stare; }
            set { stare = value; }
        }

        public bool Is_tva
        {
            get { return is_tva; }
            set { is_tva = value; }
        }

        public DateTime Data_tva
        {
            get { return data_tva; }
            set { data_tva = value; }
        }

        public DateTime Data_doc
        {
            get { return data_doc; }
            set { data_doc = value; }
        }

        public DateTime Data_tvai
        {
            get { return data_tvai; }
            set { data_tvai = value; }
        }

        public bool IsError
        {
            get { return isError; }
            set { isError = value; }
        }

        public int Nr_doc
        {
            get { return nr_doc; }
            set { nr_doc = value; }
        }

        public string Text
        {
            get { return text; }
            set { text = value; }
        }
    }
}
