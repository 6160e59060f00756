/*
 * Adds a placeholder dictionary entry of the type given to the constructor, with ValueXlm set to
 * "3", queuing its insert in Dc and showing it in View.
 */
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.Slowniki;

namespace Sekretariat.Słowniki
{
  public  class DodatkoweStatusyClass : SlownikClass
    {
        public DodatkoweStatusyClass(SlownikTyp typ):base(typ)
        {
          
        }
        public override void Add()
        {
            Slowniki nowa = new Slowniki();
            nowa.Nazwa = "Uzupełnij nazwę";
            nowa.Typ = Typ.ToString();
            nowa.ValueXlm = "3";
            Dc.Slownikis.InsertOnSubmit(nowa);
            View.Add(nowa);
        }
    }
}
