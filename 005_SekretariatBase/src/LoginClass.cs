using System.Linq;
using Sekretariat.Base.DataBase;

namespace Sekretariat.Base
{
    /// <summary>
    /// The operator signed in to this run of the program. Signing in checks the code and the
    /// password, stored encoded by Conf.Encode, and refuses a blocked operator.
    /// </summary>
    public class LoginClass
    {
        public Operatorzy Operator { get; private set; }

        public LoginClass(Operatorzy operatorzy)
        {
            Operator = operatorzy;
        }

        public LoginClass(string kod, string haslo)
        {
            Conf conf = new Conf();
            BazaDataContext dc = new BazaDataContext(conf.Polaczenie());
            string zakodowane = conf.Encode(haslo ?? "");
            Operatorzy o = dc.Operatorzies.Where(w => w.Kod == kod).FirstOrDefault();
            if (o == null || (o.Haslo ?? "") != zakodowane)
                throw new InfoException("Nieprawidłowy login lub hasło.");
            if (o.Zablokowany == true)
                throw new InfoException("Konto operatora " + kod + " jest zablokowane.");
            Operator = o;
        }
    }
}
