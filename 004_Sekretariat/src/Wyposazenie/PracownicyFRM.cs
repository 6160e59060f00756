/*
 * Lets the user pick an employee in the grid and move equipment records between two tree lists:
 * the resources assigned to that employee and the unassigned ones. Focusing a grid row stores the
 * employee in zaznaczonyPracownik and reloads the assigned tree from zasoby. Dragging a top-level
 * node from one tree to the other saves the change through ZasobClass and then rebuilds both
 * trees. Moving a node inside either tree saves only its new parent via AktualizujHierarchie.
 * Double-clicking a node opens ZasobFRM, and closing that form reloads both trees; the two print
 * buttons build reports for the selected employee.
 */
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Sekretariat.Wyposazenie {
    using DevExpress.XtraTreeList.Nodes;
    using System;
    using System.Data.Linq;
    using System.Windows.Forms;
    using Sekretariat.Administracja;
    using Sekretariat.Base.DataBase;
    using Sekretariat.Wydruki.Wyposazenie;

    public partial class PracownicyFRM : MojaForma, Base.IForm {
        /// <summary>
        /// MDI parent of this form; it also supplies the logged-in operator used when saving
        /// resources and the stamp and operator text printed on reports.
        /// </summary>
        private Main main;
        /// <summary>
        /// Source of ListaOperatorzy, which Bindowanie binds to the employee grid.
        /// </summary>
        private Pracownicy pracownicy = new Pracownicy();
        /// <summary>
        /// Shared helper used by both trees, the hierarchy updates and both reports, so every
        /// reload queries the same object.
        /// </summary>
        private ZasobyClass zasoby = new ZasobyClass();
        /// <summary>
        /// Set only by the grid's focus change; while it is null, dropping onto the assigned tree
        /// and both print buttons show a message instead of acting.
        /// </summary>
        private Base.DataBase.Operatorzy zaznaczonyPracownik;

        /// <summary>
        /// InitializeComponent has to run before Bindowanie, which writes to the controls it
        /// creates; the assigned tree stays empty until a grid row receives focus.
        /// </summary>
        public PracownicyFRM(Main main) {
            InitializeComponent();
            this.main = main;
            Bindowanie();
        }

        #region Interface

        public void Prawa() {
        }

        public void Validacja() {
        }

        /// <summary>
        /// BeginUpdate and EndUpdate in try/finally make the tree redraw once after the new data
        /// source and ExpandAll, and release the update lock even if the query throws.
        /// </summary>
        public void Bindowanie() {
            PracgridControl.DataSource = pracownicy.ListaOperatorzy;
            if(!NieprzypisanetreeList.IsDisposed) {
                NieprzypisanetreeList.BeginUpdate();
                try {
                    NieprzypisanetreeList.DataSource = zasoby.GetZasobyNieprzypisane();
                    NieprzypisanetreeList.ExpandAll();
                } finally {
                    NieprzypisanetreeList.EndUpdate();
                }
            }
        }

        public void Zapisz() {
        }

        /// <summary>
        /// With no employee selected this returns without changes, so the tree and group caption
        /// keep their previous contents. KeyFieldName "Id" and ParentFieldName "Zestaw" nest each
        /// record under the record whose Id equals its Zestaw value.
        /// </summary>
        private void WczytajZasobyPracownika() {
            if(ZasobytreeList.IsDisposed) return;
            if(zaznaczonyPracownik != null) {
                ZasobygroupControl.Text = "Zasoby pracownika " + zaznaczonyPracownik.ToString();
                ZasobytreeList.BeginUpdate();
                try {
                    ZasobytreeList.DataSource = zasoby.GetZasobyPracownika(zaznaczonyPracownik);
                    ZasobytreeList.KeyFieldName = "Id";
                    ZasobytreeList.ParentFieldName = "Zestaw";
                    ZasobytreeList.ExpandAll();
                } finally {
                    ZasobytreeList.EndUpdate();
                }
            }
        }

        #endregion

        /// <summary>
        /// Any exception from the cast or the reload is shown to the user instead of escaping the
        /// event.
        /// </summary>
        private void PracownicygridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) {
            try {
                zaznaczonyPracownik = (Sekretariat.Base.DataBase.Operatorzy)PracownicygridView.GetRow(e.FocusedRowHandle);
                WczytajZasobyPracownika();
            } catch(Exception ex) {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// The dragged TreeListNode travels inside the drag data; GetData returns null when the
        /// data holds no node of that type, and each caller checks for that.
        /// </summary>
        private TreeListNode GetDragNode(IDataObject data) {
            return (TreeListNode)data.GetData(typeof(TreeListNode));
        }

        /// <summary>
        /// Fires after a node is moved within the assigned tree and stores its new parent. Example:
        /// node Id 12 dropped under node Id 5 gives AktualizujHierarchie(12, 5); the same node
        /// dragged back to the root gives (12, 0).
        /// </summary>
        private void ZasobytreeList_AfterDragNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e) {
            try {
                if(e.Node != null && e.Node.TreeList == ZasobytreeList) {
                    Base.DataBase.Zasoby zasob = (Sekretariat.Base.DataBase.Zasoby)ZasobytreeList.GetDataRecordByNode(e.Node);
                    if(zasob != null) {
                        int parentId = 0;
                        if(e.Node.ParentNode != null) {
                            var parent = (Sekretariat.Base.DataBase.Zasoby)ZasobytreeList.GetDataRecordByNode(e.Node.ParentNode);
                            parentId = parent != null ? parent.Id : 0;
                        }
                        zasoby.AktualizujHierarchie(zasob.Id, parentId);
                    }
                }
            } catch(Exception ex) {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Copy is offered only for a top-level node that comes from the other tree. Moves inside
        /// this tree are left to the tree's own node dragging, and child nodes leave Effect
        /// unchanged, so their drop is refused.
        /// </summary>
        private void ZasobytreeList_DragEnter(object sender, DragEventArgs e) {
            try {
                DevExpress.XtraTreeList.TreeList tree = (DevExpress.XtraTreeList.TreeList)sender;
                TreeListNode node = GetDragNode(e.Data);
                if(node != null && node.TreeList != tree && node.Level == 0)
                    e.Effect = DragDropEffects.Copy;
            } catch(Exception ex) {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Assigns an unassigned resource to the selected employee. The record is saved first, then
        /// the assigned tree is reloaded and the unassigned tree is rebuilt, so the resource shows
        /// up on the employee's side.
        /// </summary>
        private void ZasobytreeList_DragDrop(object sender, DragEventArgs e) {
            try {
                TreeListNode node = GetDragNode(e.Data);
                if(node == null) return;
                DevExpress.XtraTreeList.TreeList tree = (DevExpress.XtraTreeList.TreeList)sender;
                if(tree == node.TreeList) return;
                if(zaznaczonyPracownik == null) {
                    MsgInfo("Wybierz pracownika z listy przed przypisaniem zasobu.");
                    return;
                }
                DevExpress.XtraTreeList.TreeListHitInfo hitInfoNew = tree.CalcHitInfo(tree.PointToClient(new System.Drawing.Point(e.X, e.Y)));
                // The node belongs to NieprzypisanetreeList, so its record is read through that
                // tree and not through the drop target.
                Sekretariat.Base.DataBase.Zasoby zasob = (Sekretariat.Base.DataBase.Zasoby)NieprzypisanetreeList.GetDataRecordByNode(node);
                if(zasob != null) {
                    // The logged-in operator is handed to ZasobClass; AddPracownik only prepares
                    // the change, and Save writes it.
                    ZasobClass zasobClass = new ZasobClass(zasob, main._login.Operator);
                    zasobClass.AddPracownik(zaznaczonyPracownik);
                    zasobClass.Save();
                    WczytajZasobyPracownika();
                    if(!NieprzypisanetreeList.IsDisposed) {
                        NieprzypisanetreeList.BeginUpdate();
                        try {
                            NieprzypisanetreeList.DataSource = zasoby.GetZasobyNieprzypisane();
                            NieprzypisanetreeList.ExpandAll();
                        } finally {
                            NieprzypisanetreeList.EndUpdate();
                        }
                    }
                }
            } catch(Exception ex) {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Same parent update as the assigned tree's handler, applied to nodes moved inside the
        /// unassigned tree, with 0 for a root node.
        /// </summary>
        private void NieprzypisanetreeList_AfterDragNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e) {
            try {
                if(e.Node != null && e.Node.TreeList == NieprzypisanetreeList) {
                    Base.DataBase.Zasoby node = (Sekretariat.Base.DataBase.Zasoby)NieprzypisanetreeList.GetDataRecordByNode(e.Node);
                    if(node != null) {
                        int parentId = 0;
                        if(e.Node.ParentNode != null) {
                            var parent = (Sekretariat.Base.DataBase.Zasoby)NieprzypisanetreeList.GetDataRecordByNode(e.Node.ParentNode);
                            parentId = parent != null ? parent.Id : 0;
                        }
                        zasoby.AktualizujHierarchie(node.Id, parentId);
                    }
                }
            } catch(Exception ex) {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Mirror of the assigned tree's DragEnter: only top-level nodes dragged from the other
        /// tree are accepted.
        /// </summary>
        private void NieprzypisanetreeList_DragEnter(object sender, DragEventArgs e) {
            try {
                DevExpress.XtraTreeList.TreeList tree = (DevExpress.XtraTreeList.TreeList)sender;
                TreeListNode node = GetDragNode(e.Data);
                if(node != null && node.TreeList != tree && node.Level == 0)
                    e.Effect = DragDropEffects.Copy;
            } catch(Exception ex) {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Reverse of the assign drop: UsunPodmiot and Save, then both trees are reloaded. No
        /// employee check is needed, because WczytajZasobyPracownika does nothing when none is
        /// selected.
        /// </summary>
        private void NieprzypisanetreeList_DragDrop(object sender, DragEventArgs e) {
            try {
                TreeListNode node = GetDragNode(e.Data);
                if(node == null) return;
                DevExpress.XtraTreeList.TreeList tree = (DevExpress.XtraTreeList.TreeList)sender;
                if(tree == node.TreeList) return;
                DevExpress.XtraTreeList.TreeListHitInfo hitInfoNew = tree.CalcHitInfo(tree.PointToClient(new System.Drawing.Point(e.X, e.Y)));
                Sekretariat.Base.DataBase.Zasoby zasob = (Sekretariat.Base.DataBase.Zasoby)ZasobytreeList.GetDataRecordByNode(node);
                if(zasob != null) {
                    ZasobClass zasobClass = new ZasobClass(zasob, main._login.Operator);
                    zasobClass.UsunPodmiot();
                    zasobClass.Save();
                    WczytajZasobyPracownika();
                    if(!NieprzypisanetreeList.IsDisposed) {
                        NieprzypisanetreeList.BeginUpdate();
                        try {
                            NieprzypisanetreeList.DataSource = zasoby.GetZasobyNieprzypisane();
                            NieprzypisanetreeList.ExpandAll();
                        } finally {
                            NieprzypisanetreeList.EndUpdate();
                        }
                    }
                }
            } catch(Exception ex) {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Builds the report from GetZasobyPracownikaItem for the selected employee, together with
        /// the licence stamp and the operator's text, and opens it in a preview window.
        /// </summary>
        private void ListaZasobowbarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if(zaznaczonyPracownik == null) {
                MsgInfo("Wybierz pracownika z listy.");
            } else {
                ListaZasobowReport listaZasobowReport = new ListaZasobowReport(main._licencja.Pieczatka,
                main._login.Operator.ToString(), zasoby.GetZasobyPracownikaItem(zaznaczonyPracownik));
                DevExpress.XtraReports.UI.XtraReportPreviewExtensions.ShowPreview(listaZasobowReport);
            }
        }

        /// <summary>
        /// Uses the same data and arguments as the resource list, but fills the handover report.
        /// </summary>
        private void ProtokolPrzekazaniabarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if(zaznaczonyPracownik == null) {
                MsgInfo("Wybierz pracownika z listy.");
            } else {
                ProtokolPrzekazaniaReport listaZasobowReport = new ProtokolPrzekazaniaReport(main._licencja.Pieczatka,
                main._login.Operator.ToString(), zasoby.GetZasobyPracownikaItem(zaznaczonyPracownik));
                DevExpress.XtraReports.UI.XtraReportPreviewExtensions.ShowPreview(listaZasobowReport);
            }
        }

        /// <summary>
        /// Opens the first selected node's record as a non-modal MDI child of main. Its FormClosed
        /// handler reloads both trees, so edits made there show up here.
        /// </summary>
        private void ZasobytreeList_DoubleClick(object sender, EventArgs e) {
            try {
                if(ZasobytreeList.Selection.Count != 0) {
                    var zasob = ZasobytreeList.GetDataRecordByNode((TreeListNode)(ZasobytreeList.Selection[0]));
                    ZasobFRM zasobFRM = new ZasobFRM(main, (Sekretariat.Base.DataBase.Zasoby)zasob);
                    zasobFRM.MdiParent = main;
                    zasobFRM.FormClosed += ZasobFRM_FormClosed;
                    zasobFRM.Show();
                }
            } catch(Exception ex) {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Same as the assigned tree's double-click, for a record in the unassigned tree.
        /// </summary>
        private void NieprzypisanetreeList_DoubleClick(object sender, EventArgs e) {
            try {
                if(NieprzypisanetreeList.Selection.Count != 0) {
                    var zasob = NieprzypisanetreeList.GetDataRecordByNode((TreeListNode)(NieprzypisanetreeList.Selection[0]));
                    ZasobFRM zasobFRM = new ZasobFRM(main, (Sekretariat.Base.DataBase.Zasoby)zasob);
                    zasobFRM.MdiParent = main;
                    zasobFRM.FormClosed += ZasobFRM_FormClosed;
                    zasobFRM.Show();
                }
            } catch(Exception ex) {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// This form may already be closed when a ZasobFRM it opened closes; the guard stops the
        /// reload from touching disposed controls.
        /// </summary>
        private void ZasobFRM_FormClosed(object sender, FormClosedEventArgs e) {
            try {
                if(IsDisposed || Disposing) return;
                WczytajZasobyPracownika();
                if(!NieprzypisanetreeList.IsDisposed) {
                    NieprzypisanetreeList.BeginUpdate();
                    try {
                        NieprzypisanetreeList.DataSource = zasoby.GetZasobyNieprzypisane();
                        NieprzypisanetreeList.ExpandAll();
                    } finally {
                        NieprzypisanetreeList.EndUpdate();
                    }
                }
            } catch(Exception ex) {
                ShowDialogInfo(ex);
            }
        }
    }
}
