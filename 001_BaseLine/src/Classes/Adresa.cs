/*
 * Holds the parts of a postal address as free text and joins the filled-in ones into a single
 * line. ToString visits the fields in a fixed order, from locality down to county. For each field
 * that is neither null nor empty it adds a piece that starts with a comma and a label, and it
 * skips the rest.
 */
using System;
using System.Collections.Generic;

namespace BaseLine.Classes
{
    public class Adresa
    {
        public string Localitate { get; set; }
        public string Judet { get; set; }
        public string Strada { get; set; }
        public string CodPostal { get; set; }
        public string Nr { get; set; }
        public string Bloc { get; set; }
        public string Scara { get; set; }
        public string Etaj { get; set; }
        public string Apartament { get; set; }
        public string Sector { get; set; }

        public override string ToString()
        {
            string adresa = string.Empty;
            if (Localitate != null && Localitate != string.Empty) adresa += ", " + Localitate;
            if (Strada!= null && Strada != string.Empty) adresa += ", str. " + Strada ;
            if (Nr != null && Nr != string.Empty) adresa += ", nr. " + Nr ;
            if (Bloc != null && Bloc != string.Empty) adresa += ", bl. " + Bloc;
            if (Scara != null && Scara != string.Empty) adresa += ", sc. " + Scara ;
            if (Etaj != null && Etaj != string.Empty) adresa += ", et. " + Etaj;
            if (Apartament != null && Apartament != string.Empty) adresa += ", ap. " + Apartament  ;
            if (Sector != null && Sector != string.Empty) adresa += ", sector " + Sector ;
            if (CodPostal != null && CodPostal != string.Empty) adresa += ", cod postal " + CodPostal;
            if (Judet != null && Judet != string.Empty) adresa += ", judet " + Judet;
            // Drops the comma before the first piece, and Trim then removes the space after it.
            // With Localitate "Brasov" and Nr "5", ", Brasov, nr. 5" becomes "Brasov, nr. 5". With
            // no field set, the result is an empty string.
            if (adresa != string.Empty) adresa = adresa.Remove(0,1);
            return adresa.Trim();
        }




    }
}
