/*
 * Holds a pair of strings, Pole and Nazwa, which the constructor sets together and the properties
 * can change later; neither is checked for null.
 */
namespace Sekretariat.Korespondencja
{
    public class Wlasciwosc
    {

        private string pole;

        private string nazwa; 


        public string Pole
        {
            get { return pole; }
            set { pole = value; }
        }

        public string Nazwa
        {
            get { return nazwa; }
            set { nazwa = value; }
        }


        public Wlasciwosc(string pole, string nazwa)
        {
            this.pole = pole;
            this.nazwa = nazwa;
        }

    }
}
