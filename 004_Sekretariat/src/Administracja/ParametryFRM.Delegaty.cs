/*
 * Declares three parameterless void delegate types on the parameters form, apparently used to ask
 * other code to refresh lists.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Sekretariat.Edoreczenia;
using System.Windows.Forms;

namespace Sekretariat.Administracja
{
    public partial class ParametryFRM : MojaForma
    {
        public delegate void OdswiezListeEdoreczenia();
        public delegate void OdswiezListeEmail();
        public delegate void OdswiezListeKsef();
    }
}
