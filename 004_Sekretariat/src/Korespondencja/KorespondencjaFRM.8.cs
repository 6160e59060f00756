using Sekretariat.Base;
using Sekretariat.Base.Enum.Administracja;
using Sekretariat.Base.Enum.Wydruki;
using Sekretariat.Base.Handlers;
using Sekretariat.Base.Models;
using Sekretariat.Base.Models.Administracja;
using Sekretariat.Base.Models.Dokumenty;
using Sekretariat.Base.Models.Uzytkownicy;
using Sekretariat.BusinessLayer;
using Sekretariat.Wydruki;
using Sekretariat.Base.Models.Wydruki;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Windows.Forms;
using Sekretariat.Base.Models.Slowniki;
using Sekretariat.Base.Enum.Slowniki;
using DevExpress.XtraVerticalGrid.Rows;
using Sekretariat.Base.Models.Umowy;
using Sekretariat.Base.Enum.Pisma;
using Sekretariat.WorkFlow.Kontrolki;

namespace Sekretariat.Korespondencja
{
    public partial class KorespondencjaFRM : MojaForma
    {
        /// <summary>
        /// Signature for marshalling a file-open call that takes one string, such as a path,
        /// through Invoke or BeginInvoke onto the UI thread.
        /// </summary>
        private delegate void DelegateOpenFile(string s);
    }
    
}
