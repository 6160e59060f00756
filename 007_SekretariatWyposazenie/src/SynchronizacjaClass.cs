using System.Data;
using System.Linq;
using System.Xml;
using Sekretariat.Base.DataBase;

namespace Sekretariat.Wyposazenie
{
    /// <summary>
    /// Imports assets from an XML file (the asset list's "Import z pliku"): each record of the file's
    /// first table is an asset, matched by NrEwidencyjny; a new one is numbered and logged as ZasobClass
    /// saves any asset. Only the elements the record holds are written.
    /// </summary>
    public static class SynchronizacjaClass
    {
        static readonly string[] Kolumny = { "Nazwa", "NrSeryjny", "Ean", "NrKatalogowy", "Producent", "Grupa", "Status", "Typ", "NumerFaktury", "Uwagi" };

        public static void SynchronizacjaZpliku(string plik, Operatorzy operatorzy)
        {
            DataSet ds = new DataSet();
            XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
            using (XmlReader reader = XmlReader.Create(plik, settings))
                ds.ReadXml(reader);
            DataTable tabela = ds.Tables[0];
            BazaDataContext dc = new BazaDataContext();
            foreach (DataRow row in tabela.Rows)
            {
                string nrEwidencyjny = tabela.Columns.Contains("NrEwidencyjny") ? row["NrEwidencyjny"].ToString() : "";
                Zasoby istniejacy = nrEwidencyjny == "" ? null : dc.Zasobies.Where(w => w.NrEwidencyjny == nrEwidencyjny).FirstOrDefault();
                ZasobClass zasob = new ZasobClass(istniejacy, operatorzy);
                zasob.Zasob.NrEwidencyjny = nrEwidencyjny;
                foreach (string kolumna in Kolumny.Where(k => tabela.Columns.Contains(k) && !row.IsNull(k)))
                    typeof(Zasoby).GetProperty(kolumna).SetValue(zasob.Zasob, row[kolumna].ToString());
                zasob.Save();
            }
        }
    }
}
