/*
 * Manages a list of cases in a grid, a tree of the documents tied to the focused case, and a panel
 * with the attachments of the focused document. Focusing a case row rebuilds the tree from
 * received letters, sent letters and contracts, all queried through the Dc of the shared sprawy
 * object. Focusing a node reloads the attachment grid, and expanding a letter node appends the
 * letter it links to on first use. Add and edit open SprawyPrawaFRM as MDI children of main,
 * delete goes through sprawy, and Zapisz calls Save and then closes the form.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Sekretariat.Korespondencja
{
    public partial class SprawyFRM : MojaForma
    {
        /// <summary>
        /// Holds both the grid's SprawyView and the Dc used by every tree query, delete and Save.
        /// WczytajDane replaces it, so any later call works on the newest instance.
        /// </summary>
        private Słowniki.SprawyClass sprawy;
        /// <summary>
        /// Used as the MDI parent of every form opened from here, and as the source of the
        /// logged-in operator that is passed to the layout organizer and the document item classes.
        /// </summary>
        private Main main;

        /// <summary>
        /// Static, so each new SprawyFRM overwrites it with its own WczytajDane. Invoking it
        /// reloads the list of the form constructed most recently.
        /// </summary>
        public static OdswiezListe Odswiez;
        public delegate void OdswiezListe();

        /// <summary>
        /// The order matters. InitializeComponent must create SprawygridControl before WczytajDane
        /// assigns its DataSource. The status combo is filled and the operator layout is applied
        /// only after the grid has data.
        /// </summary>
        public SprawyFRM(Main main)
        {
            InitializeComponent();
            this.main = main;
            WczytajDane();
            Odswiez = new OdswiezListe(WczytajDane);

            //Dodanie słownika
            foreach (Base.DataBase.Slowniki item in Słowniki.SlownikClass.GetSlowniki(Base.Enum.Slowniki.SlownikTyp.Statusy_tematów_korespondencji))
                this.StatusSprawyrepositoryItemComboBox.Items.Add(item.Nazwa);
            // Runs last so the saved layout is applied to a grid that already has its data source
            // and column editors.
            WygladListy();
        }
        /// <summary>
        /// Metoda wczytująca dane
        /// </summary>
        public void WczytajDane()
        {
            // Builds a new data object on every call, so the previous one and its Dc are no longer
            // used by this form.
            sprawy = new Słowniki.SprawyClass();
            this.SprawygridControl.DataSource = sprawy.SprawyView;
        }
        /// <summary>
        /// Reads only the first selected node and picks the attachment source by the exact runtime
        /// type of its Tag. If the Tag is none of the three document types, the attachment grid
        /// keeps what it showed before.
        /// </summary>
        private void GetZalaczniki()
        {
            if (this.treeList1.Selection.Count != 0)
            {
                if (this.treeList1.Selection[0].Tag != null)
                {
                    if(this.treeList1.Selection[0].Tag.GetType() == typeof(Base.DataBase.Otrzymana))
                    {
                        Base.DataBase.Otrzymana otrzymana = (Base.DataBase.Otrzymana)this.treeList1.Selection[0].Tag;
                        // The item is built from the letter's Id, not from the tagged entity,
                        // together with the logged-in operator. Only its ZalacznikiLista is used
                        // here.
                        OtrzymanaItem otrzymanaItem = new OtrzymanaItem(otrzymana.Id, main._login.Operator);
                        this.ZalacznikigridControl.DataSource = otrzymanaItem.ZalacznikiLista;
                        this.ZalacznikigridControl.RefreshDataSource();
                    }
                    if (this.treeList1.Selection[0].Tag.GetType() == typeof(Base.DataBase.Wyslana))
                    {
                        Base.DataBase.Wyslana wyslana = (Base.DataBase.Wyslana)this.treeList1.Selection[0].Tag;
                        WyslanaItem wyslanaItem= new WyslanaItem(wyslana.Id, main._login.Operator);
                        this.ZalacznikigridControl.DataSource = wyslanaItem.ZalacznikiLista;
                        this.ZalacznikigridControl.RefreshDataSource();
                    }
                    if (this.treeList1.Selection[0].Tag.GetType() == typeof(Base.DataBase.Umowa))
                    {
                        Base.DataBase.Umowa umowa = (Base.DataBase.Umowa)this.treeList1.Selection[0].Tag;
                        // Contracts take the entity itself rather than an Id, and need no
                        // operator.
                        WorkFlow.ZalacznikiClass zalacznikiClass = new WorkFlow.ZalacznikiClass(umowa);
                        this.ZalacznikigridControl.DataSource = zalacznikiClass.ZalacznikiLista;
                        this.ZalacznikigridControl.RefreshDataSource();
                    }
                }
            }
        }
        /// <summary>
        /// Opens the focused attachment. Its bytes and name come from whichever of the three
        /// attachment entity types the focused row is.
        /// </summary>
        private void PobierzZalacznik()
        {
            byte[] Zalacznik = null;
            string Nazwa="";
            object okienkoZalacznika = this.SprawyZalacznikigridView.GetFocusedRow();
            if(okienkoZalacznika!=null)
            {
                if (okienkoZalacznika.GetType() == typeof(Base.DataBase.ZalacznikiOtrzymane))
                {
                    Base.DataBase.ZalacznikiOtrzymane zalacznikiOtrzymane=(Base.DataBase.ZalacznikiOtrzymane)okienkoZalacznika;
                    Zalacznik = zalacznikiOtrzymane.Zalacznik;
                    Nazwa = zalacznikiOtrzymane.Nazwa;
                }
                if (okienkoZalacznika.GetType() == typeof(Base.DataBase.ZalacznikiWyslane))
                {
                    Base.DataBase.ZalacznikiWyslane zalacznikiWyslane = (Base.DataBase.ZalacznikiWyslane)okienkoZalacznika;
                    Zalacznik = zalacznikiWyslane.Zalacznik;
                    Nazwa = zalacznikiWyslane.Nazwa;
                }
                if (okienkoZalacznika.GetType() == typeof(Base.DataBase.Zalaczniki))
                {
                    Base.DataBase.Zalaczniki zalacznik = (Base.DataBase.Zalaczniki)okienkoZalacznika;
                    Zalacznik = zalacznik.Zalacznik;
                    Nazwa = zalacznik.Nazwa;
                }
                // Zalacznik stays null both when the row's type matched none of the checks and
                // when the matched entity has no bytes.
                if(Zalacznik !=null)
                {
                    // Path.GetFileName keeps only the last segment of Nazwa, so the copy always
                    // lands directly in the user's app data folder. For example, a Nazwa of
                    // "skany\pismo.pdf" becomes "<app data>\pismo.pdf". File.WriteAllBytes
                    // overwrites an earlier copy that has the same name.
                    string sciezka = System.Windows.Forms.Application.UserAppDataPath + "\\" + Path.GetFileName(Nazwa);
                    File.WriteAllBytes(sciezka, Zalacznik);
                    if (File.Exists(sciezka))
                    {
                        // Process.Start on a file path lets the system open the file with the
                        // program associated with its extension.
                        System.Diagnostics.Process.Start(sciezka);
                    }
                }
                else
                {
                    // When there are no stored bytes, Nazwa itself is handed to Process.Start as
                    // the thing to open.
                    System.Diagnostics.Process.Start(Nazwa);
                }
            }
        }
        
        /// <summary>
        /// Lists the received and sent letters and the contracts of the case as the top nodes of
        /// the tree, in the column order of InitNodeOtrzymana. A letter that links to another one
        /// gets an expand button; the link is loaded on the first expand.
        /// </summary>
        private void DokumentySprawy(TreeList treeList1, Base.DataBase.Slowniki sprawa)
        {
            treeList1.BeginUnboundLoad();
            treeList1.Nodes.Clear();
            foreach (Base.DataBase.Otrzymana pismo in sprawy.Dc.Otrzymanas.Where(w => w.Sprawa == sprawa.Id))
                DodajWezel(treeList1, pismo, pismo.PismoPowiazanie != null, pismo.Id, pismo.NumerPelny, pismo.DataDokumentu?.ToShortDateString(),
                    pismo.KontrahentNazwa, pismo.DzialNazwa, pismo.Status, pismo.Temat, "Korespondencja", pismo.Dotyczy);
            foreach (Base.DataBase.Wyslana pismo in sprawy.Dc.Wyslanas.Where(w => w.Sprawa == sprawa.Id))
                DodajWezel(treeList1, pismo, pismo.PismoPowiazanie != null, pismo.Id, pismo.NumerPelny, pismo.DataDokumentu?.ToShortDateString(),
                    pismo.KontrahentNazwa, pismo.DzialNazwa, pismo.Status, pismo.Temat, "Korespondencja", pismo.Dotyczy);
            foreach (Base.DataBase.Umowa umowa in sprawy.Dc.Umowas.Where(w => w.Sprawa == sprawa.Id))
                DodajWezel(treeList1, umowa, false, umowa.Id, umowa.NumerPelny, umowa.Data?.ToShortDateString(), null, null, null, umowa.Przedmiot, "Umowa", null);
            treeList1.EndUnboundLoad();
        }

        /// <summary>
        /// AppendNode takes the values in column order: Id, Numer, Data, Kontrahent, Dział, Status,
        /// Temat, Rodzaj, Dotyczy. A null parent makes the node a root. The Rodzaj value is what
        /// treeList1_MouseDoubleClick checks to decide which form to open.
        /// </summary>
        private static void DodajWezel(TreeList treeList1, object dokument, bool powiazany, params object[] wartosci)
        {
            TreeListNode node = treeList1.AppendNode(wartosci, null);
            node.StateImageIndex = 0;
            // HasChildren shows an expand button even though no child exists yet.
            // treeList1_BeforeExpand adds the child on demand.
            node.HasChildren = powiazany;
            // The entity kept in Tag is what GetZalaczniki, BeforeExpand and the double-click
            // handler later test by type and cast.
            node.Tag = dokument;
        }

        /// <summary>
        /// Appends under pNode the one letter that otrzymana links to, looked up by PismoPowiazanie
        /// in the table named by PismoTyp. A PismoTyp other than "Otrzymana" or "Wysłana" adds
        /// nothing. The Begin/EndUnboundLoad pair keeps the tree from redrawing while the node is
        /// added.
        /// </summary>
        public void InitNodeOtrzymana(TreeList treeList1, Base.DataBase.Otrzymana otrzymana, TreeListNode pNode)
        {
            treeList1.BeginUnboundLoad();
            if (otrzymana.PismoPowiazanie != null)
            {
                switch(otrzymana.PismoTyp)
                {
                    case "Otrzymana":
                        Base.DataBase.Otrzymana stara_korespondencja = sprawy.Dc.Otrzymanas.Where(w => w.Id == otrzymana.PismoPowiazanie.Value).FirstOrDefault();
                        if (stara_korespondencja != null)
                        {
                            TreeListNode node = treeList1.AppendNode(new object[] { stara_korespondencja.Id, stara_korespondencja.NumerPelny,
                            stara_korespondencja.DataDokumentu.Value.ToShortDateString(), stara_korespondencja.KontrahentNazwa, stara_korespondencja.DzialNazwa,
                            stara_korespondencja.Status, stara_korespondencja.Temat, "Korespondencja",stara_korespondencja.Dotyczy}, pNode);
                            node.StateImageIndex = 0;
                            // The new node gets its own expand button only if the linked letter
                            // links further, so a chain is walked one expand at a time. For
                            // example, A links to B and B links to C: expanding A adds B with a
                            // button, expanding B adds C, and C gets no button if it has no link.
                            if (stara_korespondencja.PismoPowiazanie != null)
                            {
                                node.HasChildren = true;

                            }
                            else
                            {
                                node.HasChildren = false;
                            }
                            node.Tag = stara_korespondencja;
                        }
                        break;
                    case "Wysłana":
                        Base.DataBase.Wyslana pismo = sprawy.Dc.Wyslanas.Where(w => w.Id == otrzymana.PismoPowiazanie.Value).FirstOrDefault();
                        if (pismo != null)
                        {
                            TreeListNode node = treeList1.AppendNode(new object[] { pismo.Id, pismo.NumerPelny,
                            pismo.DataDokumentu.Value.ToShortDateString(), pismo.KontrahentNazwa, pismo.DzialNazwa,pismo.Status,
                            pismo.Temat, "Korespondencja",pismo.Dotyczy}, pNode);
                            node.StateImageIndex = 0;
                            if (pismo.PismoPowiazanie != null)
                            {
                                node.HasChildren = true;
                            }
                            else
                            {
                                node.HasChildren = false;
                            }
                            node.Tag = pismo;
                        }
                        break;
                }
            }
            treeList1.EndUnboundLoad();
        }
        /// <summary>
        /// Does the same as InitNodeOtrzymana, but for a sent letter: its single linked letter is
        /// appended under pNode.
        /// </summary>
        public void InitNodeWyslana(TreeList treeList1, Base.DataBase.Wyslana wyslana, TreeListNode pNode)
        {
            treeList1.BeginUnboundLoad();
            if (wyslana.PismoPowiazanie != null)
            {
                switch (wyslana.PismoTyp)
                {
                    case "Otrzymana":
                        Base.DataBase.Otrzymana pismo = sprawy.Dc.Otrzymanas.Where(w => w.Id == wyslana.PismoPowiazanie.Value).FirstOrDefault();
                        if (pismo != null)
                        {
                            TreeListNode node = treeList1.AppendNode(new object[] { pismo.Id, pismo.NumerPelny,
                            pismo.DataDokumentu.Value.ToShortDateString(), pismo.KontrahentNazwa, pismo.DzialNazwa,pismo.Status,
                            pismo.Temat, "Korespondencja",pismo.Dotyczy}, pNode);
                            node.StateImageIndex = 0;
                            if (pismo.PismoPowiazanie != null)
                            {
                                node.HasChildren = true;

                            }
                            else
                            {
                                node.HasChildren = false;
                            }
                            node.Tag = pismo;
                        }
                        break;
                    case "Wysłana":
                        Base.DataBase.Wyslana pismo2 = sprawy.Dc.Wyslanas.Where(w => w.Id == wyslana.PismoPowiazanie.Value).FirstOrDefault();
                        if (pismo2 != null)
                        {
                            TreeListNode node = treeList1.AppendNode(new object[] { pismo2.Id, pismo2.NumerPelny,
                            pismo2.DataDokumentu.Value.ToShortDateString(), pismo2.KontrahentNazwa, pismo2.DzialNazwa,pismo2.Status,
                            pismo2.Temat, "Korespondencja",pismo2.Dotyczy}, pNode);
                            node.StateImageIndex = 0;
                            if (pismo2.PismoPowiazanie != null)
                            {
                                node.HasChildren = true;
                            }
                            else
                            {
                                node.HasChildren = false;
                            }
                            node.Tag = pismo2;
                        }
                        break;
                }
            }
            treeList1.EndUnboundLoad();
        }

        #region Zdarzenia

        /// <summary>
        /// Dispatches on the button's Caption. Renaming "Dodaj", "Edycja" or "Usuń" in the designer
        /// silently disables that branch.
        /// </summary>
        private void KasabuttonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                switch (e.Button.Caption)
                {
                    case "Dodaj":
                        // A null argument opens SprawyPrawaFRM for a new case. The Edycja branch
                        // passes the focused row instead.
                        SprawyPrawaFRM inputForm = new SprawyPrawaFRM(null);
                        inputForm.MdiParent = main;
                        inputForm.Show();
                        break;
                    case "Usuń":
                        Słowniki.SprawyData row = (Słowniki.SprawyData)this.SprawygridView.GetFocusedRow();
                        if (row != null)
                        {
                            if (MsgYesNo("Czy na pewno usunąć sprawę " + row.Nazwa + " ?") == DialogResult.Yes)
                            {
                                // MoznaUsunac is asked only after the user confirms. A refusal
                                // leaves the row in place and shows the reason.
                                if (sprawy.MoznaUsunac(row))
                                {
                                    // Taken before DeleteGroup, while the row is still in the
                                    // list. The flag is true only for an unsaved row whose name
                                    // duplicates another, which is the case
                                    // GrupygridView_RowUpdated disabled Save for. Deleting that
                                    // row re-enables Save.
                                    bool blokowalZapis = row.Slownik.Id == 0 && !sprawy.MoznaDodac(row.Slownik);
                                    sprawy.DeleteGroup(row);
                                    if (blokowalZapis) this.ZapiszsimpleButton.Enabled = true;
                                    SprawygridControl.RefreshDataSource();
                                }
                                else
                                    MsgInfo("Nie można usunąć sprawy. Istnieje korespondencja lub umowa z nią powiązana.");
                            }
                        }
                        break;
                    case "Edycja":
                        Słowniki.SprawyData row2 = (Słowniki.SprawyData)this.SprawygridView.GetFocusedRow();
                        if (row2 != null)
                        {
                            SprawyPrawaFRM inputForm2 = new SprawyPrawaFRM(row2);
                            inputForm2.MdiParent = main;
                            inputForm2.Show();
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        /// <summary>
        /// Closes without calling Save, so pending changes held by sprawy are not written by this
        /// form.
        /// </summary>
        private void AnulujsimpleButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void ZapiszsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Close runs only if Save returns normally. On an exception the form stays open
                // and shows the error.
                sprawy.Save();
                this.Close();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        private void GrupygridView_RowUpdated(object sender, RowObjectEventArgs e)
        {
            try
            {
                Sekretariat.Słowniki.SprawyData row = (Sekretariat.Słowniki.SprawyData)e.Row;
                // Id 0 marks a case not yet saved; only new cases are checked for a duplicate
                // name, and Save stays disabled until the name is unique or the case is
                // deleted. Edits to saved rows never change the button state.
                if (row.Slownik.Id == 0)
                {
                    if (!sprawy.MoznaDodac(row.Slownik))
                    {
                        this.MsgInfo("Instnieje już sprawa o nazwie " + row.Nazwa + ". Zmień nazwę aby odblokować zapis. ");
                        this.ZapiszsimpleButton.Enabled = false;
                    }
                    else
                        this.ZapiszsimpleButton.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        /// <summary>
        /// ForceInitialize makes the grid build its view before Base.OrganizatorListy applies the
        /// operator's layout to SprawygridView.
        /// </summary>
        public void WygladListy()
        {
            try
            {
                this.SprawygridControl.ForceInitialize();
                Base.OrganizatorListy.Organizator(SprawygridView, main._login.Operator);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        /// <summary>
        /// The node's Checked flag serves as a "children already loaded" marker. It is set after
        /// loading, so collapsing and expanding again does not append the linked letter a second
        /// time.
        /// </summary>
        private void treeList1_BeforeExpand(object sender, BeforeExpandEventArgs e)
        {
            try
            {
                if (e.Node.Checked == false)
                {
                    Cursor oldCursor = Cursor.Current;
                    Cursor.Current = Cursors.WaitCursor;

                    // Only letter nodes are given HasChildren true, both in DokumentySprawy and in
                    // the InitNode methods. That is why any tag that is not a received letter is
                    // cast to Wyslana here.
                    if (e.Node.Tag.GetType() == typeof(Base.DataBase.Otrzymana))
                    {
                        Base.DataBase.Otrzymana otrzymana = (Base.DataBase.Otrzymana)e.Node.Tag;
                        InitNodeOtrzymana(treeList1, otrzymana, e.Node);
                    }
                    else
                    {
                        Base.DataBase.Wyslana wyslana = (Base.DataBase.Wyslana)e.Node.Tag;
                        InitNodeWyslana(treeList1, wyslana, e.Node);
                    }
                    e.Node.Checked = true;
                    Cursor.Current = oldCursor;
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        /// <summary>
        /// Rebuilds the document tree for each newly focused case. Nothing is done when the handle
        /// gives no row.
        /// </summary>
        private void GrupygridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {
                Słowniki.SprawyData row = (Słowniki.SprawyData)this.SprawygridView.GetRow(e.FocusedRowHandle);
                if (row != null)
                {
                    DokumentySprawy(treeList1, row.Slownik);

                    // Buttons[2] is the third button added in the designer, Usuń. It is disabled
                    // while the focused case has Id 0.
                    if (row.Id == 0)
                        this.KasabuttonEdit.Properties.Buttons[2].Enabled = false;
                    else
                        this.KasabuttonEdit.Properties.Buttons[2].Enabled = true;
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        private void treeList1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            //Otwarcie pisma
            try
            {
                if (this.treeList1.Selection.Count != 0)
                {
                    // Rodzaj holds "Korespondencja" for letters and "Umowa" for contracts, as set
                    // in DokumentySprawy and the InitNode methods. The letter type is then told
                    // apart by the Tag's runtime type.
                    if (this.treeList1.Selection[0].GetValue("Rodzaj").ToString() == "Korespondencja")
                    {
                        if (this.treeList1.Selection[0].Tag.GetType() == typeof(Base.DataBase.Otrzymana))
                        {
                            Base.DataBase.Otrzymana korespondencja = (Base.DataBase.Otrzymana)this.treeList1.Selection[0].Tag;
                            KorespondencjaFRM frm = new KorespondencjaFRM(main, Base.Enum.Administracja.TypEwidencji.Otrzymana, korespondencja);
                            frm.MdiParent = this.main;
                            frm.Show();
                        }
                        if (this.treeList1.Selection[0].Tag.GetType() == typeof(Base.DataBase.Wyslana))
                        {
                            Base.DataBase.Wyslana korespondencja = (Base.DataBase.Wyslana)this.treeList1.Selection[0].Tag;
                            KorespondencjaFRM frm = new KorespondencjaFRM(main, Base.Enum.Administracja.TypEwidencji.Wyslana, korespondencja);
                            frm.MdiParent = this.main;
                            frm.Show();
                        }
                    }
                    if (this.treeList1.Selection[0].GetValue("Rodzaj").ToString() == "Umowa")
                    {
                        Base.DataBase.Umowa umowa=(Base.DataBase.Umowa)this.treeList1.Selection[0].Tag;
                        // The list-form argument is passed as null. The explicit cast picks the
                        // UmowaFRM constructor overload that takes a ListaUmowFRM.
                        Umowy.UmowaFRM frm = new Umowy.UmowaFRM(this.main, (Umowy.ListaUmowFRM)null, umowa);
                        frm.MdiParent = this.main;
                        frm.Show();
                    }
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        private void organizatorListyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the layout organizer for SprawygridView as a separate, centered, modeless
                // window.
                Base.OrganizatorListyFRM frm = new Base.OrganizatorListyFRM(SprawygridView, main);
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.Show();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        /// <summary>
        /// Fires whenever tree focus moves, including after DokumentySprawy reloads the nodes. The
        /// attachment panel therefore follows the selected document.
        /// </summary>
        private void treeList1_AfterFocusNode(object sender, NodeEventArgs e)
        {
            //Załączniki
            try
            {
                GetZalaczniki();
            }
            catch(Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }
        /// <summary>
        /// This is also the Click handler of the Uruchom button, so a double click and the button
        /// both open the focused attachment.
        /// </summary>
        private void SprawyZalacznikigridView_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                PobierzZalacznik();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        #endregion
    }
}
