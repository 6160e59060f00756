/*
 * Keeps per-operator settings in the UstawieniaLists table, one row per operator ID and name
 * string held in the GridView column, with the value stored as bytes in Layout. The two
 * Organizator overloads read those bytes back as a saved DevExpress layout for a grid or pivot
 * control. The text getters and setters store UTF-8 strings in the same rows. Grid names, enum
 * names and free keys therefore share one key space per operator.
 */
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;
using Sekretariat.Base.DataBase;
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace Sekretariat.Base
{
    public static class OrganizatorListy
    {
        /// <summary>
        /// Looks up the row by operator ID and the grid's Name and restores its layout only when
        /// the stored bytes are non-empty. With no row or empty bytes, the grid keeps its current
        /// layout.
        /// </summary>
        public static void Organizator(GridView Grid, Operatorzy Operator)
        {
            BazaDataContext baza = new BazaDataContext();
            // These options are set before the restore call, so the stored columns, appearance,
            // data settings and format rules are applied. AddNewColumns keeps columns that are
            // absent from an older stored layout.
            Grid.OptionsMenu.ShowConditionalFormattingItem = true;
            Grid.OptionsLayout.Columns.AddNewColumns = true;
            Grid.OptionsLayout.Columns.StoreLayout = true;
            Grid.OptionsLayout.Columns.StoreAllOptions = true;
            Grid.OptionsLayout.Columns.StoreAppearance = true;
            Grid.OptionsLayout.StoreAllOptions = true;
            Grid.OptionsLayout.StoreAppearance = true;
            Grid.OptionsLayout.StoreDataSettings = true;
            Grid.OptionsLayout.StoreFormatRules = true;

            UstawieniaList RozmiarMax = baza.UstawieniaLists.Where(w => w.Operator == Operator.ID && w.GridView == Grid.Name).FirstOrDefault();
            if (RozmiarMax != null)
            {
                if (RozmiarMax.Layout.Length > 0)
                {
                    MemoryStream aa = new MemoryStream(RozmiarMax.Layout);
                    aa.Position = 0;
                    Grid.RestoreLayoutFromStream(aa);
                }
            }
        }
        /// <summary>
        /// Works like the GridView overload but sets fewer layout options. The pivot's Name is the
        /// lookup key.
        /// </summary>
        public static void Organizator(PivotGridControl Grid, Operatorzy Operator)
        {
            BazaDataContext baza = new BazaDataContext();
            Grid.OptionsLayout.Columns.StoreAllOptions = true;
            Grid.OptionsLayout.Columns.StoreAppearance = true;
            Grid.OptionsLayout.StoreAllOptions = true;
            Grid.OptionsLayout.StoreAppearance = true;

            UstawieniaList RozmiarMax = baza.UstawieniaLists.Where(w => w.Operator == Operator.ID && w.GridView == Grid.Name).FirstOrDefault();
            if (RozmiarMax != null)
            {
                if (RozmiarMax.Layout.Length > 0)
                {
                    MemoryStream aa = new MemoryStream(RozmiarMax.Layout);
                    Grid.RestoreLayoutFromStream(aa);
                }
            }
        }


        /// <summary>
        /// The key is the enum member's name from ToString. A missing row and a zero-length value
        /// both fall back to the same default period text.
        /// </summary>
        public static string GetOkresListy(Sekretariat.Base.Enum.TypListyOkres typListy, Operatorzy Operator)
        {
            BazaDataContext baza = new BazaDataContext();
            UstawieniaList RozmiarMax = baza.UstawieniaLists.Where(w => w.Operator == Operator.ID && w.GridView == typListy.ToString()).FirstOrDefault();
            if (RozmiarMax != null)
            {
                if (RozmiarMax.Layout.Length > 0)
                {
                    return Encoding.UTF8.GetString(RozmiarMax.Layout);

                }
                else
                    return "(ten miesiąc)";
            }
            else
                return "(ten miesiąc)";

        }

        /// <summary>
        /// Updates the row if it exists and otherwise inserts it, then saves in one SubmitChanges
        /// call. Because the row is queried before insertion, at most one row per operator and key
        /// is added through this path.
        /// </summary>
        public static void SetOkresListy(Sekretariat.Base.Enum.TypListyOkres typListy, Operatorzy Operator, string zakresCzasu)
        {
            BazaDataContext baza = new BazaDataContext();
            UstawieniaList RozmiarMax = baza.UstawieniaLists.Where(w => w.Operator == Operator.ID && w.GridView == typListy.ToString()).FirstOrDefault();

            if (RozmiarMax == null)
            {
                RozmiarMax = new UstawieniaList();
                RozmiarMax.Operator = Operator.ID;
                RozmiarMax.GridView = typListy.ToString();
                baza.UstawieniaLists.InsertOnSubmit(RozmiarMax);
            }

            // An empty zakresCzasu is stored as zero bytes, which GetOkresListy then reads as the
            // default period.
            RozmiarMax.Layout = Encoding.UTF8.GetBytes(zakresCzasu);

            baza.SubmitChanges();
        }


        /// <summary>
        /// Unlike GetOkresListy, this returns null rather than a default when the row, its bytes or
        /// their content are absent. It also guards against a null Layout.
        /// </summary>
        public static string GetUstawienieTekst(string klucz, Operatorzy Operator)
        {
            using (BazaDataContext baza = new BazaDataContext())
            {
                UstawieniaList list = baza.UstawieniaLists.Where(w => w.Operator == Operator.ID && w.GridView == klucz).FirstOrDefault();
                if (list != null && list.Layout != null && list.Layout.Length > 0)
                {
                    return Encoding.UTF8.GetString(list.Layout);
                }
                return null;
            }
        }

        /// <summary>
        /// Uses the same insert-or-update sequence as SetOkresListy, but with a caller-supplied
        /// key. The context is disposed when the using block ends.
        /// </summary>
        public static void SetUstawienieTekst(string klucz, Operatorzy Operator, string wartosc)
        {
            using (BazaDataContext baza = new BazaDataContext())
            {
                UstawieniaList list = baza.UstawieniaLists.Where(w => w.Operator == Operator.ID && w.GridView == klucz).FirstOrDefault();

                if (list == null)
                {
                    list = new UstawieniaList();
                    list.Operator = Operator.ID;
                    list.GridView = klucz;
                    baza.UstawieniaLists.InsertOnSubmit(list);
                }

                list.Layout = Encoding.UTF8.GetBytes(wartosc);

                baza.SubmitChanges();
            }
        }

    }

}
