/*
 * Permission set for one area of the program, with access, add, modify and delete flags; a new
 * instance grants all four.
 */
namespace BaseLine.Classes
{
    public class Drept
    {
        public Drept()
        {
            AreAcces = true;
            PoateAdauga = true;
            PoateModifica = true;
            PoateSterge = true;
        }

        public bool AreAcces { get; set; }
        public bool PoateAdauga { get; set; }
        public bool PoateModifica { get; set; }
        public bool PoateSterge { get; set; }
    }
}
