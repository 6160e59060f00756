/*
 * Provides a Windows Forms diagram editor for a document workflow made of status shapes and
 * connector paths, and stores the result inside a dictionary entry. The constructor registers the
 * extended shape and connector types with the diagram control, then loads any saved definition
 * from the entry. Selecting a shape shows a department checklist whose checks are written back to
 * the shape as a comma-separated id string. Selecting a connector shows a "note required" checkbox
 * bound to that connector. Saving serializes the diagram, rebuilds the entry's XML and saves the
 * document-type collection through `rodzaje`.
 */
namespace Sekretariat.WorkFlow
{
    using DevExpress.Diagram.Core;
    using DevExpress.XtraDiagram;
    using DevExpress.XtraEditors;
    using Sekretariat.Base;
    using Sekretariat.Base.DataBase;
    using Sekretariat.Słowniki;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using System.Xml;
    using System.Xml.Linq;

    public partial class DesignerFRM : MojaForma
    {
        /// <summary>
        /// Designer component container; disposed in Dispose when non-null.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Dictionary entry being edited; its Value element carries the workflow definition that is
        /// read on load and replaced on save or delete.
        /// </summary>
        private Slowniki _slownik;
        /// <summary>
        /// Collection whose Save persists the changed entry after saving or deleting the
        /// definition.
        /// </summary>
        private RodzajeDokumentowClass rodzaje;
        /// <summary>
        /// Source of the department rows shown in the checklist; replaced on every Bindowanie call.
        /// </summary>
        private DzialyClass dzialy;
        /// <summary>
        /// Reads the definition from the entry on load; replaced by a fresh instance when saving.
        /// </summary>
        private KorespondencjaWorkflowClass workFlow;

        /// <summary>
        /// Stencil registration runs before Bindowanie so that the custom item types are known when
        /// the saved document is loaded.
        /// </summary>
        public DesignerFRM(Slowniki slownik, RodzajeDokumentowClass rodzaje)
        {
            InitializeComponent();
            _slownik = slownik;
            this.rodzaje = rodzaje;
            RegisterStencil();
            Bindowanie();
        }

        /// <summary>
        /// Clears the department list and reloads the saved definition into the diagram, leaving
        /// the diagram untouched when the entry has no definition.
        /// </summary>
        public void Bindowanie()
        {
            DzialycheckedListBoxControl.Items.Clear();
            dzialy = new DzialyClass();
            workFlow = new KorespondencjaWorkflowClass();
            workFlow.WczytajDefinicje(_slownik);
            if (workFlow.DefinicjaWorkflow != null)
            {
                var document = new XDocument(workFlow.DefinicjaWorkflow);

                // The definition is written out without an XML declaration and indented, giving
                // the diagram control a standalone document to read.
                MemoryStream stream = new MemoryStream();
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.OmitXmlDeclaration = true;
                settings.Indent = true;
                XmlWriter writer = XmlWriter.Create(stream, settings);
                document.Save(writer);
                writer.Close();
                // The stream must be rewound because LoadDocument reads from the current position,
                // which is at the end after writing.
                stream.Seek(0, SeekOrigin.Begin);

                diagramControl1.LoadDocument(stream);
            }
        }
        /// <summary>
        /// Registers DiagramShapeEx and DiagramConnectorEx with the diagram control so they can be
        /// loaded and saved as diagram items.
        /// </summary>
        void RegisterStencil()
        {
            DiagramControl.ItemTypeRegistrator.Register(new[]
                {
                typeof(DiagramShapeEx)
            });
            DiagramControl.ItemTypeRegistrator.Register(new[]
                {
                typeof(DiagramConnectorEx)
            });
        }

        /// <summary>
        /// Writes the checked departments to the selected shape as ids joined by commas, for
        /// example departments 3 and 7 give "3,7". With no checks the shape gets an empty string.
        /// Nothing happens unless the primary selection is a shape.
        /// </summary>
        private void ParseDzialy()
        {
            var wynik = "";

            var shape = diagramControl1.PrimarySelection as DiagramShapeEx;
            if (shape != null)
            {
                foreach (Slowniki r in dzialy.View)
                {
                    CheckState status = DzialycheckedListBoxControl.Items[r].CheckState;
                    if (status == CheckState.Checked)
                    {
                        if (wynik == "")
                            wynik += r.Id.ToString();
                        else
                            wynik += "," + r.Id.ToString();
                    }
                }
                shape.Dzialy = wynik;
            }
        }

        /// <summary>
        /// Rebuilds the checklist from every department row, checking a row when its id is an exact
        /// element of the comma-split string. For example, "3,13" checks ids 3 and 13 but not 1. A
        /// null or empty string leaves all rows unchecked.
        /// </summary>
        private void ShowDzialy(string dzialyString)
        {
            DzialycheckedListBoxControl.Items.Clear();
            DzialyabelControl.Visible = true;
            DzialycheckedListBoxControl.Visible = true;
            DzialycheckedListBoxControl.UnCheckAll();

            foreach (Slowniki r in dzialy.View)
            {
                if (!string.IsNullOrEmpty(dzialyString))
                {
                    string[] arrs = dzialyString.Split(',');
                    if (arrs.Contains(r.Id.ToString()))
                        DzialycheckedListBoxControl.Items.Add(r, true);
                    else
                        DzialycheckedListBoxControl.Items.Add(r, false);
                }
                else
                    DzialycheckedListBoxControl.Items.Add(r, false);
            }
        }

        /// <summary>
        /// Hides the department controls and clears their checks when no shape is selected.
        /// </summary>
        private void HideDzialy()
        {
            DzialyabelControl.Visible = false;
            DzialycheckedListBoxControl.Visible = false;
            DzialycheckedListBoxControl.UnCheckAll();
        }

        /// <summary>
        /// Mirrors the connector's note flag into the checkbox. Setting Checked raises
        /// CheckStateChanged, which writes the same value back through ParseNotatka.
        /// </summary>
        private void ShowNotatka(DiagramConnectorEx conn)
        {
            WymaganaNotatkacheckEdit.Visible = true;
            WymaganaNotatkacheckEdit.Checked = conn.WymaganaNotatka;
        }

        /// <summary>
        /// The checkbox is cleared before it is hidden. HideNotatka is only called when no
        /// connector is selected, so the resulting ParseNotatka call finds no connector and writes
        /// nothing.
        /// </summary>
        private void HideNotatka()
        {
            WymaganaNotatkacheckEdit.CheckState = CheckState.Unchecked;
            WymaganaNotatkacheckEdit.Visible = false;
        }

        /// <summary>
        /// Copies the checkbox state into the selected connector's WymaganaNotatka.
        /// </summary>
        private void ParseNotatka()
        {
            var conn = diagramControl1.PrimarySelection as DiagramConnectorEx;
            if (conn != null)
            {
                conn.WymaganaNotatka = WymaganaNotatkacheckEdit.Checked;
            }
        }
        /// <summary>
        /// Checks the rules in order and stops at the first broken one with an InfoException. Every
        /// shape and connector needs a name, and all names must be unique, with shapes and paths
        /// sharing one pool after newlines are removed. "Wprowadzona" needs an outgoing path and
        /// "Zatwierdzona" an incoming one. Each other rectangle except "Anulowana" needs paths in
        /// and out and at most 30 characters. Every path needs both ends attached. A schema that
        /// passes also ends with an InfoException, so success reaches the user through the same
        /// dialog.
        /// </summary>
        private void ValidateSchema()
        {
            List<string> nazwy = new List<string>();
            // The exact type comparison leaves out items that are only base diagram shapes or
            // connectors.
            List<DiagramShapeEx> items = diagramControl1.Items.Where(w => w.GetType() == typeof(DiagramShapeEx)).Select(s => (DiagramShapeEx)s).ToList();
            List<DiagramConnectorEx> conns = diagramControl1.Items.Where(w => w.GetType() == typeof(DiagramConnectorEx)).Select(s => (DiagramConnectorEx)s).ToList();

            foreach (DiagramShapeEx i in diagramControl1.Items.Where(w => w.GetType() == typeof(DiagramShapeEx)))
            {
                if (!string.IsNullOrEmpty(i.Content))
                    nazwy.Add(i.Content.Replace(Environment.NewLine, ""));
                else
                    throw new InfoException("Brak uzupełnionej nazwy statusu.");
            }

            foreach (DiagramConnectorEx i in diagramControl1.Items.Where(w => w.GetType() == typeof(DiagramConnectorEx)))
            {
                if (!string.IsNullOrEmpty(i.Content))
                    nazwy.Add(i.Content.Replace(Environment.NewLine, ""));
                else
                    throw new InfoException("Brak uzupełnionej nazwy ścieżki.");
            }


            bool unikalne = nazwy.Distinct().Count() == nazwy.Count();
            if (!unikalne)
            {
                throw new InfoException("Nazwy muszą być unikalne.");
            }

            // The lookup compares the raw Content, so newline removal plays no part in finding
            // this status.
            var wprowadzona = items.Where(w => w.Content == "Wprowadzona").FirstOrDefault();
            if (wprowadzona == null)
                throw new InfoException("Brak statusu wprowadzona.");

            if (wprowadzona.OutgoingConnectors.Count() == 0)
                throw new InfoException("Brak połączenia statusu Wprowadzona");

            var zatwierdzona = items.Where(w => w.Content == "Zatwierdzona").FirstOrDefault();
            if (zatwierdzona == null)
                throw new InfoException("Brak statusu zatwierdzona.");

            if (zatwierdzona.IncomingConnectors.Count() == 0)
                throw new InfoException("Brak połączenia statusu Zatwierdzona");


            // StartEnd shapes fail the Rectangle filter and skip these checks. "Anulowana" is
            // exempt from the connection and length rules.
            foreach (var i in items
                .Where(w => w.Shape == BasicShapes.Rectangle && w.Content != "Anulowana"))
            {
                if (i.IncomingConnectors.Count() == 0)
                    throw new InfoException($"Status {i.Content} nie posiada połączeń przychodzących");

                if (i.OutgoingConnectors.Count() == 0)
                    throw new InfoException($"Status {i.Content} nie posiada połączeń wychodzących");

                if (i.Content.Length > 30)
                    throw new InfoException($"Status {i.Content} jest za długi (max 30 znaków)");
            }


            foreach (var i in conns)
            {
                if (i.BeginItem == null)
                    throw new InfoException($"Ścieżka {i.Content} nie posiada połączenia początkowego");
                if (i.EndItem == null)
                    throw new InfoException($"Ścieżka {i.Content} nie posiada połączenia końcowego");
            }

            throw new InfoException("Schemat poprawny");
        }

        /// <summary>
        /// Adds an unnamed rectangle status at a fixed position; it must be named before validation
        /// passes.
        /// </summary>
        private void DodajStatussimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                DiagramShapeEx shape = new DiagramShapeEx();
                shape.Shape = BasicShapes.Rectangle;
                shape.Bounds = new Rectangle(50, 100, 120, 75);
                diagramControl1.Items.Add(shape);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Adds the fixed start status. CanEdit is false, so its text stays equal to the name that
        /// validation looks for.
        /// </summary>
        private void WprowadzonasimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                DiagramShapeEx start = new DiagramShapeEx();
                start.Shape = DevExpress.Diagram.Core.BasicFlowchartShapes.StartEnd;
                start.Bounds = new Rectangle(50, 50, 100, 38);
                start.Content = "Wprowadzona";
                start.CanEdit = false;
                diagramControl1.Items.Add(start);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Adds the fixed end status, which also cannot be edited, placed to the right of the start
        /// status.
        /// </summary>
        private void ZatwierdzonasimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                DiagramShapeEx end = new DiagramShapeEx();
                end.Shape = DevExpress.Diagram.Core.BasicFlowchartShapes.StartEnd;
                end.Bounds = new Rectangle(170, 50, 100, 38);
                end.Content = "Zatwierdzona";
                end.CanEdit = false;
                diagramControl1.Items.Add(end);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Serializes the diagram, rewinds the stream and parses it with WczytajDefinicje. It then
        /// replaces the entry's value with a Symbol element that keeps the old text and gains a
        /// DefinicjaWorkflow child holding the parsed root. If Save or the refresh throws, the form
        /// stays open and shows the error.
        /// </summary>
        private void ZapiszZamknijsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                workFlow = new KorespondencjaWorkflowClass();
                using (MemoryStream stream = new MemoryStream())
                {
                    diagramControl1.SaveDocument(stream);
                    stream.Seek(0, System.IO.SeekOrigin.Begin);

                    workFlow.WczytajDefinicje(stream);

                    XElement parentElement = new XElement("Symbol");
                    parentElement.Value = _slownik.Value.Value;

                    XElement element = new XElement("DefinicjaWorkflow");
                    element.Add(workFlow.XmlDocument.Root);
                    parentElement.Add(element);

                    _slownik.Value = parentElement;
                    rodzaje.Save();
                }
                // The static refresh callback is optional and is invoked only when it has been
                // set.
                if (RodzajeDokumentowFRM.Odswiez != null)
                    RodzajeDokumentowFRM.Odswiez();
                Close();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// After confirmation, replaces the entry's value with a Symbol element holding only its
        /// text, which drops any DefinicjaWorkflow child. It then saves, refreshes and closes.
        /// </summary>
        private void UsunDefinicjesimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (MsgYesNo("Czy na pewno usunąć definicję?") == DialogResult.Yes)
                {
                    XElement parentElement = new XElement("Symbol");
                    parentElement.Value = _slownik.Value.Value;
                    _slownik.Value = parentElement;
                    rodzaje.Save();
                    if (RodzajeDokumentowFRM.Odswiez != null)
                        RodzajeDokumentowFRM.Odswiez();
                    Close();
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Adds Dzialy to the editable properties of shapes and WymaganaNotatka to those of
        /// connectors, so the diagram's property editing includes them.
        /// </summary>
        private void diagramControl1_CustomGetEditableItemProperties(object sender, DiagramCustomGetEditableItemPropertiesEventArgs e)
        {
            try
            {
                if (e.Item is DiagramShapeEx)
                {
                    e.Properties.Add(TypeDescriptor.GetProperties(typeof(DiagramShapeEx))["Dzialy"]);
                }
                if (e.Item is DiagramConnectorEx)
                {
                    e.Properties.Add(TypeDescriptor.GetProperties(typeof(DiagramConnectorEx))["WymaganaNotatka"]);
                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }

        }

        /// <summary>
        /// Adds a connector with a filled arrow at fixed points that are not attached to any shape.
        /// Validation rejects it until both ends are connected.
        /// </summary>
        private void DodajSciezkesimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                DiagramConnectorEx con = new DiagramConnectorEx();
                con.EndArrow = ArrowDescriptions.Filled90;
                con.BeginPoint = new DevExpress.Utils.PointFloat(180, 130);

                con.EndPoint = new DevExpress.Utils.PointFloat(280, 130);

                diagramControl1.Items.Add(con);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Toggles the department panel and the note checkbox to match the primary selection. When
        /// the selection is neither a shape nor a connector, both are hidden.
        /// </summary>
        private void diagramControl1_SelectionChanged(object sender, DiagramSelectionChangedEventArgs e)
        {
            try
            {
                var shape = diagramControl1.PrimarySelection as DiagramShapeEx;
                if (shape != null)
                {
                    ShowDzialy(shape.Dzialy);
                }
                else
                    HideDzialy();

                var conn = diagramControl1.PrimarySelection as DiagramConnectorEx;
                if (conn != null)
                    ShowNotatka(conn);
                else
                    HideNotatka();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Rewrites the whole department string on each check change rather than applying only the
        /// changed item.
        /// </summary>
        private void DzialycheckedListBoxControl_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            try
            {
                ParseDzialy();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Pushes each change of the note checkbox into the selected connector.
        /// </summary>
        private void WymaganaNotatkacheckEdit_CheckStateChanged(object sender, EventArgs e)
        {
            try
            {
                ParseNotatka();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Runs validation; both errors and the final success message are shown by ShowDialogInfo.
        /// </summary>
        private void SprawdzWFsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                ValidateSchema();
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        #region dispose

        /// <summary>
        /// Disposes the designer components before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion
    }
}
