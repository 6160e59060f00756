/*
 * Adds a placeholder agreement-type entry whose XML Value is a Symbol element holding placeholder
 * text, with ValueXlm set to "3". It queues the insert in Dc and shows the entry in View.
 */
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.Slowniki;
using System.Xml.Linq;

namespace Sekretariat.Słowniki
{
  public  class RodzajeUmowClass :  SlownikClass
  {
      public RodzajeUmowClass(SlownikTyp typ):base (typ) {
      }
      public override void Add()
      {
          Slowniki nowa = new Slowniki();
         nowa.Nazwa = "Uzupełnij nazwę";
         nowa.Typ = Typ.ToString();
          nowa.ValueXlm = "3";
          XElement element = new XElement("Symbol");
          element.Value = "Uzupełnij symbol";
          nowa.Value = element;
          Dc.Slownikis.InsertOnSubmit(nowa);
          View.Add(nowa);
      }
      }
  }
