namespace Sekretariat.Wydruki
{
    using DevExpress.XtraReports.UI;
    using Sekretariat.Base.DataBase;
    using System.IO;
    using System.Linq;

    public class DefinicjeWydrukowClass
    {
        /// <summary>
        /// Looks up the first Wydruki row whose Nazwa matches and returns null when there is no row
        /// or its Definicja is null; otherwise it returns a stream over the stored bytes.
        /// </summary>
        public static MemoryStream GetLayout(string nazwa)
        {
            BazaDataContext context = new BazaDataContext();
            Wydruki layout = context.Wydrukis.Where(w => w.Nazwa == nazwa).FirstOrDefault();
            if (layout == null)
            {
                return null;
            }
            if (layout.Definicja == null) return null;
            return new MemoryStream(layout.Definicja);
        }

        /// <summary>
        /// Updates the row with this name, or inserts one with a fresh Guid if none exists, so each
        /// call stores a layout under the name.
        /// </summary>
        public static void SaveLayout(string nazwa, MemoryStream formatka)
        {
            BazaDataContext context = new BazaDataContext();
            Wydruki layout = context.Wydrukis.Where(w => w.Nazwa == nazwa).FirstOrDefault();
            if (layout == null)
            {
                layout = new Wydruki { Nazwa = nazwa, Guid = System.Guid.NewGuid() };
                context.Wydrukis.InsertOnSubmit(layout);
            }
            // MemoryStream.ToArray copies the whole buffer whatever the stream's Position is, so
            // the caller need not rewind it.
            layout.Definicja = formatka.ToArray();
            context.SubmitChanges();
        }

        /// <summary>
        /// Deleting the row makes GetLayout return null afterwards, so Restore then keeps the
        /// report's own layout.
        /// </summary>
        public static void ResetLayout(string nazwa)
        {
            BazaDataContext context = new BazaDataContext();
            Wydruki layout = context.Wydrukis.Where(w => w.Nazwa == nazwa).FirstOrDefault();
            if (layout != null)
            {
                context.Wydrukis.DeleteOnSubmit(layout);
                context.SubmitChanges();
            }
        }

        public static void Restore(string nazwa, XtraReport raport)
        {
            Wczytaj(raport, GetLayout(nazwa));
        }

        /// <summary>
        /// The two PoprawkiWydruku passes run even when no stored layout was loaded.
        /// </summary>
        internal static void Wczytaj(XtraReport raport, Stream uklad)
        {
            if (uklad != null)
            {
                raport.LoadLayout(uklad);
            }
            PoprawkiWydruku.KodyQR(raport);
            PoprawkiWydruku.KopertyZOsoba(raport);
        }

    }
}
