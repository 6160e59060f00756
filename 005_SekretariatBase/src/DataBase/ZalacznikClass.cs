/*
 * Deletes every Zalaczniki row whose Typ equals the given object's runtime type name and whose
 * Obiekt equals its Id property.
 */
namespace Sekretariat.Base.DataBase
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public static class ZalacznikClass
    {
        public static void UsunZalaczniki(object obiekt)
        {
            BazaDataContext baza = new BazaDataContext();
            Type obj = obiekt.GetType();
            // Without a public Id property, GetProperty returns null and this throws
            // NullReferenceException.
            var zaal = new List<Zalaczniki>(from w in baza.Zalacznikis where w.Typ == obj.Name.ToString() && w.Obiekt == Convert.ToInt32(obj.GetProperty("Id").GetValue(obiekt, null)) select w );
            baza.Zalacznikis.DeleteAllOnSubmit(zaal);
            baza.SubmitChanges();
        }
    }
}
