/*
 * Edits one workflow document held in a DokumentClass. The two main constructors build that
 * object, from a definition for a new document or from stored data, then call Bindowanie, which
 * builds an editor for each feature of the definition, restores the saved layouts, fills the fixed
 * fields and binds the grids. Prawa runs after it because it locks and reveals controls that
 * Bindowanie created, based on rights and the document's state. Each dynamic editor keeps its
 * CechyDef in Tag, and Zapisz walks both layout controls to copy those values back before saving
 * the document, its attachments and any link to correspondence.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.Archiwum;
using Sekretariat.Administracja;
using Sekretariat.Archiwum;
using Sekretariat.Korespondencja;
using Sekretariat.Słowniki;

namespace Sekretariat.WorkFlow
{
	public partial class DokumentFRM : MojaForma, IForm
	{
		/// <summary>
		/// Created in Bindowanie, so it stays null when the parameterless constructor is used;
		/// BlokujKontrolki checks for null, while Zapisz calls it directly.
		/// </summary>
		private ZalacznikiControl _zalacznikiControl;

		/// <summary>
		/// Set only by the two constructors that take a Main; the parameterless constructor leaves
		/// it null and calls neither Bindowanie nor Prawa.
		/// </summary>
		private DokumentClass _dokument;

		/// <summary>
		/// Expected to hold an Otrzymana or a Wyslana; zapiszOdnosnikKorespondencji skips any other
		/// type, and skips null.
		/// </summary>
		private object _korespondencja;

		private Main main;

		/// <summary>
		/// Set by NumerspinEdit_EditValueChanged and read in Zapisz to decide whether the document
		/// is renumbered before saving.
		/// </summary>
		private bool ZmianaNumeracji;

		public DevExpress.XtraTab.XtraTabPage DokumentxtraTabPage;

		private DevExpress.XtraTab.XtraTabPage OpisxtraTabPage;

		private SimpleButton ZapiszFormsimpleButton;

		private SimpleButton AnulujsimpleButton;

		private GroupControl SekcjaOpisgroupControl;

		private DevExpress.XtraLayout.LayoutControlGroup DokumentlayoutControlGroup;

		private DevExpress.XtraLayout.LayoutControlGroup OpislayoutControlGroup;

		private GroupControl groupControl1;

		private TextEdit NrDokumentutextEdit;

		private LabelControl NrDokumentulabelControl;

		private SpinEdit NumerspinEdit;

		private LabelControl NumerlabelControl;

		private DateEdit DataDokumentudateEdit;

		private LabelControl DataDokumentulabelControl;

		private DateEdit DataWprowadzeniadateEdit;

		private LabelControl DataWprowadzenialabelControl;

		private SpinEdit SygnaturaspinEdit;

		private LabelControl SygnaturalabelControl;

		private MemoEdit KontrahentmemoEdit;

		private LabelControl PodmiotlabelControl;

		private ButtonEdit PodmiotbuttonEdit;

		/// <summary>
		/// Receives the dynamic editors whose section is "Dokument"; OpislayoutControl receives
		/// those of every other section.
		/// </summary>
		internal DevExpress.XtraLayout.LayoutControl DokumentlayoutControl;

		internal DevExpress.XtraLayout.LayoutControl OpislayoutControl;

		private GroupControl groupControl2;

		private DevExpress.XtraGrid.GridControl PrzekazgridControl;

		private DevExpress.XtraGrid.Views.Grid.GridView PrzekazgridView;

		private SimpleButton ZamknijObiegsimpleButton;

		private SimpleButton PrzekazsimpleButton;

		private DevExpress.XtraGrid.Columns.GridColumn PracownikgridColumn;

		private DevExpress.XtraGrid.Columns.GridColumn PrzekazanogridColumn;

		private DevExpress.XtraGrid.Columns.GridColumn DataPrzekazaniagridColumn;

		private DevExpress.XtraGrid.Columns.GridColumn OpisgridColumn;

		private ImageList imageList1;

		private DevExpress.XtraGrid.Columns.GridColumn StatusIkonagridColumn;

		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;

		private DevExpress.XtraGrid.Columns.GridColumn OpisanygridColumn;

		private DevExpress.XtraGrid.Columns.GridColumn KrokgridColumn;

		private TextEdit AdnotacjatextEdit;

		private LabelControl labelControl1;

		private ToolTipController toolTipController1;

		public DevExpress.XtraTab.XtraTabControl DokumentxtraTabControl;

		public DevExpress.XtraTab.XtraTabPage ZalacznikixtraTabPage;

		public DevExpress.XtraTab.XtraTabPage ObiegxtraTabPage;

		private DevExpress.XtraTab.XtraTabPage ZmianyxtraTabPage;

		private DevExpress.XtraGrid.GridControl ZmianygridControl;

		private DevExpress.XtraGrid.Views.Grid.GridView WorkFlowZminaygridView;

		private DevExpress.XtraGrid.Columns.GridColumn DatagridColumn;

		private DevExpress.XtraGrid.Columns.GridColumn Info;

		private DevExpress.XtraGrid.Columns.GridColumn Operator;

		private DevExpress.XtraGrid.Columns.GridColumn definicjagridColumn;

		private DevExpress.XtraGrid.Columns.GridColumn sekcjaCechygridColumn;

		private SimpleButton dokumentArchiwumsimpleButton;

		private TextEdit TemattextEdit;

		private LabelControl TematlabelControl;

		private DevExpress.XtraGrid.Columns.GridColumn LogingridColumn;

		/// <summary>
		/// Correspondence item to link to this document when it is saved; it is not used during
		/// loading.
		/// </summary>
		public object Korespondencja
		{
			get
			{
				return _korespondencja;
			}
			set
			{
				_korespondencja = value;
			}
		}

		/// <summary>
		/// New-document path: DokumentClass gets the current employee and the chosen definition but
		/// no stored data.
		/// </summary>
		public DokumentFRM(Main main, DefinicjeDokumentow Definicja)
		{
			InitializeComponent();
			_dokument = new DokumentClass(main.Pracownik, null, Definicja);
			this.main = main;
			Bindowanie();
			Prawa();
		}

		/// <summary>
		/// Existing-document path: the definition comes from the stored data through DokumentClass.
		/// </summary>
		public DokumentFRM(Main main, DokumentData Dokument)
		{
			InitializeComponent();
			_dokument = new DokumentClass(main.Pracownik, Dokument);
			this.main = main;
			Bindowanie();
			Prawa();
		}

		public DokumentFRM()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Records the subject in the document and shows it in the read-only memo; AddPracownik
		/// writes to the same memo, so the last call wins.
		/// </summary>
		public void AddKontrahent(Kontrahenci Kontrahent)
		{
			_dokument.AddKontrahent(Kontrahent);
			KontrahentmemoEdit.Text = Kontrahent.ToString();
		}

		public void AddPracownik(Operatorzy Pracownik)
		{
			_dokument.AddPracownik(Pracownik);
			KontrahentmemoEdit.Text = Pracownik.ToString();
		}

		/// <summary>
		/// The annotation typed on the circulation tab goes with every hand-over in the list; the
		/// grid is refreshed because it is bound to _dokument.Obieg.
		/// </summary>
		public void Przekaz(List<Operatorzy> Lista)
		{
			_dokument.Przekaz(Lista, AdnotacjatextEdit.Text);
			PrzekazgridControl.RefreshDataSource();
		}

		/// <summary>
		/// Creates one editor per feature definition, keyed on the type string. An unknown type
		/// gets a plain Control, which is still placed in the layout but matches none of the exact
		/// type checks in SetControlValue, so its value is never saved. Kontrahent and Pracownik
		/// buttons are disabled when the matching definition flag is false or null.
		/// </summary>
		public virtual void WczytajControlki(DefinicjeDokumentow definicja)
		{
			foreach (CechyDef cechyDef in definicja.CechyDefs)
			{
				string typ = cechyDef.Typ;
				Control control;
				DevExpress.XtraLayout.LayoutControlItem layoutControlItem;

				if(!(typ == "Data"))
				{
					if (!(typ == "Tekst"))
					{
						if (!(typ == "Liczba"))
						{
							if (!(typ == "Słownik"))
							{
								if (!(typ == "Logiczna"))
								{
									control = new Control();
								}
								else
								{
									control = new CheckEdit();
									control.Text = cechyDef.Nazwa;
									((CheckEdit)control).Checked = Convert.ToBoolean(_dokument.GetCecha(cechyDef));
									((BaseControl)control).ToolTipController = toolTipController1;
								}
							}
							else
							{
								control = new ComboBoxEdit();
								ComboBoxEdit comboBoxEdit = (ComboBoxEdit)control;
								comboBoxEdit.Properties.Items.Clear();
								// Dictionary values are stored as one semicolon-separated string,
								// so "A;B;C" yields three items; HideTextEditor limits the user to
								// picking one of them.
								string[] items = cechyDef.Value.Split(new[]
								{
									';'
								});
								comboBoxEdit.Properties.Items.AddRange(items);
								comboBoxEdit.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
								control.Text = _dokument.GetCecha(cechyDef);
								comboBoxEdit.Properties.MaxLength = 255;
								((BaseControl)control).ToolTipController = toolTipController1;
							}
						}
						else
						{
							control = new SpinEdit();
							control.Text = _dokument.GetCecha(cechyDef);
							SpinEdit spinEdit = (SpinEdit)control;
							spinEdit.Properties.EditFormat.FormatString = "{0:N2}";
							spinEdit.Properties.EditFormat.FormatType = FormatType.Numeric;
							spinEdit.Properties.DisplayFormat.FormatString = "{0:N2}";
							spinEdit.Properties.DisplayFormat.FormatType = FormatType.Numeric;
							spinEdit.Properties.EditMask = "N2";
							spinEdit.Properties.Mask.EditMask = "N2";
							((BaseControl)control).ToolTipController = toolTipController1;
						}
					}
					else
					{
						control = new TextEdit();
						control.Text = _dokument.GetCecha(cechyDef);
						TextEdit textEdit = (TextEdit)control;
						((BaseControl)control).ToolTipController = toolTipController1;
						textEdit.Properties.MaxLength = 255;
					}
				}
				else
				{
					control = new DateEdit();
					control.Text = _dokument.GetCecha(cechyDef);
					((BaseControl)control).ToolTipController = toolTipController1;
				}
				// Tag carries the definition so Zapisz, SetControlValue and PokazZmiany can tie an
				// editor back to its feature; the layout item is named after the feature.
				control.Name = cechyDef.Guid.ToString();
				control.Tag = cechyDef;
				// Only the exact text "Dokument" puts the editor on the first tab; any other
				// section, including null, goes to the Opis tab.
				if (cechyDef.Sekcja == "Dokument")
				{
					layoutControlItem = DokumentlayoutControl.Root.AddItem();
				}
				else
				{
					layoutControlItem = OpislayoutControl.Root.AddItem();
				}
				layoutControlItem.Name = cechyDef.Nazwa;
				layoutControlItem.Control = control;
				layoutControlItem.Text = cechyDef.Nazwa;
			}
			// Buttons index 0 and 1 are the Kontrahent and Pracownik buttons in the order the
			// designer adds them.
			if (!definicja.DlaKontrahentow.GetValueOrDefault())
			{
				PodmiotbuttonEdit.Properties.Buttons[0].Enabled = false;
			}
			if (!definicja.DlaPracownikow.GetValueOrDefault())
			{
				PodmiotbuttonEdit.Properties.Buttons[1].Enabled = false;
			}
		}

		/// <summary>
		/// Exact type equality is used, so a subclass of one of these editors is not matched and
		/// its value is skipped. The checkbox is saved as bool.ToString ("True" or "False"), which
		/// Convert.ToBoolean in WczytajControlki reads back.
		/// </summary>
		private void SetControlValue(Control control, CechyDef definicja)
		{
			if (control.GetType() == typeof(DateEdit))
			{
				DateEdit dateEdit = (DateEdit)control;
				_dokument.SetCechaValue(definicja.Id, dateEdit.Text);
				return;
			}
			if (control.GetType() == typeof(TextEdit))
			{
				TextEdit textEdit = (TextEdit)control;
				_dokument.SetCechaValue(definicja.Id, textEdit.Text);
				return;
			}
			if (control.GetType() == typeof(SpinEdit))
			{
				SpinEdit spinEdit = (SpinEdit)control;
				_dokument.SetCechaValue(definicja.Id, spinEdit.Text);
				return;
			}
			if (control.GetType() == typeof(ComboBoxEdit))
			{
				ComboBoxEdit comboBoxEdit = (ComboBoxEdit)control;
				_dokument.SetCechaValue(definicja.Id, comboBoxEdit.Text);
				return;
			}
			if (control.GetType() == typeof(CheckEdit))
			{
				CheckEdit checkEdit = (CheckEdit)control;
				_dokument.SetCechaValue(definicja.Id, checkEdit.Checked.ToString());
			}
		}

		/// <summary>
		/// Saved layouts are byte arrays on the definition; a null array leaves the default
		/// stacking from WczytajControlki. Bindowanie calls this after WczytajControlki so the
		/// items already exist when the layout is applied.
		/// </summary>
		public void RestoreLayout(DefinicjeDokumentow definicja, bool AllowCustomizationMenu)
		{
			if (definicja.DokumentSekcja != null)
			{
				MemoryStream stream = new MemoryStream(definicja.DokumentSekcja);
				DokumentlayoutControl.RestoreLayoutFromStream(stream);
			}
			if (definicja.OpisSekcja != null)
			{
				MemoryStream stream = new MemoryStream(definicja.OpisSekcja);
				OpislayoutControl.RestoreLayoutFromStream(stream);
			}
			DokumentlayoutControl.AllowCustomization = AllowCustomizationMenu;
			OpislayoutControl.AllowCustomization = AllowCustomizationMenu;
		}

		/// <summary>
		/// Buttons are first enabled from rights, then workflow administrators skip the locking
		/// below. For others, a document that cannot be edited has its fields locked, and one that
		/// cannot be described also loses the close-circulation button. Save and hand-over are
		/// disabled in that case only when the configuration flag is set.
		/// </summary>
		public void Prawa()
		{
			Rights rights = new Rights(this.main._login.Operator);
			PrzekazsimpleButton.Enabled = rights.IsAvailable("[Z] WorkFlow:Przekazywanie dokumentu");
			ZamknijObiegsimpleButton.Enabled = rights.IsAvailable("[Z] WorkFlow:ZamykanieDokumentu");
			if (!this.main._login.Operator.WorkFlowAdministrator.GetValueOrDefault())
			{
				if (!_dokument.MoznaEdytowac)
				{
					BlokujKontrolki();
				}
				if (!_dokument.MoznaOpisywac)
				{
					BlokujKontrolkiOpisu();
					if (this.main._konfiguracja.BlokujPrzekazywanieWorkFlow)
					{
						ZapiszFormsimpleButton.Enabled = false;
					}
					if (this.main._konfiguracja.BlokujPrzekazywanieWorkFlow)
					{
						PrzekazsimpleButton.Enabled = false;
					}
					ZamknijObiegsimpleButton.Enabled = false;
				}
			}
			// Change history tooltips are only attached for users holding this right.
			if (rights.IsAvailable("[Z] WorkFlow:Widzi opis dokumentu"))
			{
				PokazZmiany();
			}
			// The archive button is shown only if the operator can access the linked binder or
			// folder. A type that is neither value leaves the visibility as the designer set it,
			// and no archive link hides the button.
			if (_dokument.Dokument.ArchiwizacjaTypId != null)
			{
				if (_dokument.Dokument.ArchiwizacjaTyp == TypArchiwum.Segregator.ToString())
				{
					dokumentArchiwumsimpleButton.Visible = SegregatorClass.DostepnyDlaOperatora(_dokument.Dc, this.main._login.Operator, _dokument.Dokument.ArchiwizacjaTypId.Value);
					return;
				}
				if (_dokument.Dokument.ArchiwizacjaTyp == TypArchiwum.Teczka.ToString())
				{
					dokumentArchiwumsimpleButton.Visible = TeczkaClass.DostepnyDlaOperatora(_dokument.Dc, this.main._login.Operator, _dokument.Dokument.ArchiwizacjaTypId.Value);
					return;
				}
			}
			else
			{
				dokumentArchiwumsimpleButton.Visible = false;
			}
		}

		/// <summary>
		/// Overwrites the values that Bindowanie loaded, so it only has effect when called after
		/// construction; the int signature is widened to the spin editor's decimal.
		/// </summary>
		public void bindowanieKorespondencji(DateTime dataWprowadzenia, DateTime dataDokumentu, int sygnaturaCzasu, string temat)
		{
			DataWprowadzeniadateEdit.DateTime = dataWprowadzenia;
			DataDokumentudateEdit.DateTime = dataDokumentu;
			SygnaturaspinEdit.Value = sygnaturaCzasu;
			TemattextEdit.Text = temat;
		}

		public void Validacja()
		{
		}

		/// <summary>
		/// Id 0 marks a new document, whose number is shown as "(auto)". Only stored documents make
		/// the number spinner visible. Setting its Value raises EditValueChanged, which compares it
		/// with the stored number and leaves ZmianaNumeracji false.
		/// </summary>
		public virtual void Bindowanie()
		{
			_zalacznikiControl = new ZalacznikiControl(_dokument.Dokument, this.main);
			ZalacznikixtraTabPage.Controls.Add(_zalacznikiControl);
			WczytajControlki(_dokument.Definicja.Definicja);
			RestoreLayout(_dokument.Definicja.Definicja, false);
			if (_dokument.Dokument.Id == 0)
			{
				base.Text = "Nowy dokument";
				NrDokumentutextEdit.Text = "(auto)";
			}
			else
			{
				base.Text = _dokument.Dokument.NumerPelny;
				NumerspinEdit.Visible = true;
				NumerspinEdit.Value = Convert.ToDecimal(_dokument.Dokument.Numer);
				NrDokumentutextEdit.Text = _dokument.Dokument.NumerPelny;
			}
			// When both a Kontrahent and a Pracownik are stored, the Pracownik text replaces the
			// Kontrahent text in the memo.
			if (_dokument.Dokument.Kontrahent.HasValue)
			{
				KontrahentmemoEdit.Text = _dokument.Kontrahent.ToString();
			}
			if (_dokument.Dokument.Pracownik.HasValue)
			{
				KontrahentmemoEdit.Text = _dokument.Pracownik.ToString();
			}
			// These calls read .Value, so they require DataWprowadzenia, DataWystawienia and
			// SygnaturaCzasu to be set on the document.
			DataWprowadzeniadateEdit.DateTime = _dokument.Dokument.DataWprowadzenia.Value;
			DataDokumentudateEdit.DateTime = _dokument.Dokument.DataWystawienia.Value;
			SygnaturaspinEdit.Value = _dokument.Dokument.SygnaturaCzasu.Value;
			TemattextEdit.Text = _dokument.Dokument.Temat;
			PrzekazgridControl.DataSource = _dokument.Obieg;
			ZmianygridControl.DataSource = _dokument.ZmianyWDokumencieString;
		}

		/// <summary>
		/// Fixed fields are copied first, then every tagged editor in both layouts, then an
		/// optional renumbering, all before _dokument.Save. Attachments and the correspondence link
		/// come after Save and use the document as it stands after that call.
		/// </summary>
		public virtual void Zapisz()
		{
			_dokument.Dokument.DataWprowadzenia = DataWprowadzeniadateEdit.DateTime;
			_dokument.Dokument.DataWystawienia = DataDokumentudateEdit.DateTime;
			_dokument.Dokument.SygnaturaCzasu = Convert.ToInt32(SygnaturaspinEdit.Value);
			_dokument.Dokument.Temat = TemattextEdit.Text;
			foreach (Control control in DokumentlayoutControl.Controls)
			{
				if (control.Tag != null)
				{
					SetControlValue(control, (CechyDef)control.Tag);
				}
			}
			foreach (Control control in OpislayoutControl.Controls)
			{
				if (control.Tag != null)
				{
					SetControlValue(control, (CechyDef)control.Tag);
				}
			}
			// Renumbering happens only when the user changed the spinner away from the stored
			// number.
			if (this.ZmianaNumeracji)
			{
				_dokument.ZmianaNumeracji(Convert.ToInt32(NumerspinEdit.Value));
			}
			_dokument.Save();
			_zalacznikiControl.Zapisz(_dokument.Dokument);
			// Odswiez is a static delegate on the list form and is only invoked when something has
			// assigned it.
			if (ListaDokumentowFRM.Odswiez != null)
			{
				ListaDokumentowFRM.Odswiez();
			}
			zapiszOdnosnikKorespondencji();
		}

		/// <summary>
		/// Locks the fixed header fields and every dynamic editor in the Dokument layout; the Opis
		/// layout is handled separately by BlokujKontrolkiOpisu.
		/// </summary>
		public void BlokujKontrolki()
		{
			PodmiotbuttonEdit.Enabled = false;
			NumerspinEdit.Properties.ReadOnly = true;
			DataWprowadzeniadateEdit.Properties.ReadOnly = true;
			DataDokumentudateEdit.Properties.ReadOnly = true;
			SygnaturaspinEdit.Properties.ReadOnly = true;
			TemattextEdit.Properties.ReadOnly = true;
			foreach (Control control in DokumentlayoutControl.Controls)
			{
				if (control.GetType() == typeof(DateEdit))
				{
					DateEdit dateEdit = (DateEdit)control;
					dateEdit.Properties.ReadOnly = true;
				}
				if (control.GetType() == typeof(TextEdit))
				{
					TextEdit textEdit = (TextEdit)control;
					textEdit.Properties.ReadOnly = true;
				}
				if (control.GetType() == typeof(SpinEdit))
				{
					SpinEdit spinEdit = (SpinEdit)control;
					spinEdit.Properties.ReadOnly = true;
				}
				if (control.GetType() == typeof(ComboBoxEdit))
				{
					ComboBoxEdit comboBoxEdit = (ComboBoxEdit)control;
					comboBoxEdit.Properties.ReadOnly = true;
				}
				if (control.GetType() == typeof(CheckEdit))
				{
					CheckEdit checkEdit = (CheckEdit)control;
					checkEdit.Properties.ReadOnly = true;
				}
			}
			// Disables the first three menu buttons of the attachments control and both scan
			// buttons. Status 2 also disables saving, but only inside this block, when the
			// attachments control exists.
			if (_zalacznikiControl != null)
			{
				_zalacznikiControl.MenubuttonEdit.Properties.Buttons[0].Enabled = false;
				_zalacznikiControl.MenubuttonEdit.Properties.Buttons[1].Enabled = false;
				_zalacznikiControl.MenubuttonEdit.Properties.Buttons[2].Enabled = false;
				_zalacznikiControl.SkanerbuttonEdit.Enabled = false;
				_zalacznikiControl.SkanujSQLbuttonEdit.Enabled = false;
				if (_dokument.Dokument.Status.GetValueOrDefault() == 2)
				{
					ZapiszFormsimpleButton.Enabled = false;
				}
			}
		}

		/// <summary>
		/// Same per-type locking as BlokujKontrolki, applied only to the Opis layout.
		/// </summary>
		private void BlokujKontrolkiOpisu()
		{
			foreach (Control control in OpislayoutControl.Controls)
			{
				if (control.GetType() == typeof(DateEdit))
				{
					DateEdit dateEdit = (DateEdit)control;
					dateEdit.Properties.ReadOnly = true;
				}
				if (control.GetType() == typeof(TextEdit))
				{
					TextEdit textEdit = (TextEdit)control;
					textEdit.Properties.ReadOnly = true;
				}
				if (control.GetType() == typeof(SpinEdit))
				{
					SpinEdit spinEdit = (SpinEdit)control;
					spinEdit.Properties.ReadOnly = true;
				}
				if (control.GetType() == typeof(ComboBoxEdit))
				{
					ComboBoxEdit comboBoxEdit = (ComboBoxEdit)control;
					comboBoxEdit.Properties.ReadOnly = true;
				}
				if (control.GetType() == typeof(CheckEdit))
				{
					CheckEdit checkEdit = (CheckEdit)control;
					checkEdit.Properties.ReadOnly = true;
				}
			}
		}

		/// <summary>
		/// For each tagged editor in the Opis layout, collects the changes recorded for its feature
		/// id and joins them as HTML lines. Two matching changes give two lines, each with date,
		/// employee and change text. Editors with no recorded change get no tooltip.
		/// </summary>
		private void PokazZmiany()
		{
			foreach (Control control in OpislayoutControl.Controls)
			{
				CechyDef def = (CechyDef)control.Tag;
				if (def != null)
				{
					var source = from w in _dokument.ZmianyWDokumencie
					where w.CechaDef == def.Id
					select w;
					if (source.Count<ZmianyDokumentow>() != 0)
					{
						var text = "";
						foreach (ZmianyDokumentow zmianyDokumentow in source)
						{
							// The bold tags only render because toolTipController1_BeforeShow
							// turns on HTML text for the shared controller.
							text += string.Concat(new string[]
							{
								"<b>Data:</b> ",
								zmianyDokumentow.Data.Value.ToString(),
								" <b>Pracownik:</b> ",
								zmianyDokumentow.PracownikName,
								" <b> Zmana:</b> ",
								zmianyDokumentow.Zmiana,
								Environment.NewLine
							});
						}
						if (control.GetType() == typeof(DateEdit))
						{
							DateEdit dateEdit = (DateEdit)control;
							dateEdit.ToolTip = text;
						}
						if (control.GetType() == typeof(TextEdit))
						{
							TextEdit textEdit = (TextEdit)control;
							textEdit.ToolTip = text;
						}
						if (control.GetType() == typeof(SpinEdit))
						{
							SpinEdit spinEdit = (SpinEdit)control;
							spinEdit.ToolTip = text;
						}
						if (control.GetType() == typeof(ComboBoxEdit))
						{
							ComboBoxEdit comboBoxEdit = (ComboBoxEdit)control;
							comboBoxEdit.ToolTip = text;
						}
						if (control.GetType() == typeof(CheckEdit))
						{
							CheckEdit checkEdit = (CheckEdit)control;
							checkEdit.ToolTip = text;
						}
					}
				}
			}
		}

		/// <summary>
		/// Marks the correspondence as pointing to a workflow item and stores this document's Id,
		/// using the Id as it is after Save.
		/// </summary>
		private void zapiszOdnosnikKorespondencji()
		{
			if (_korespondencja != null)
			{
				if (_korespondencja.GetType() == typeof(Otrzymana))
				{
					Otrzymana otrzymana = (Otrzymana)_korespondencja;
					OtrzymanaItem otrzymanaItem = new OtrzymanaItem(otrzymana, this.main._login.Operator);
					otrzymanaItem.Korespondencja.PismoTyp = "Workflow";
					otrzymanaItem.Korespondencja.PismoPowiazanie = _dokument.Dokument.Id;
					otrzymanaItem.Save();
				}
				if (_korespondencja.GetType() == typeof(Wyslana))
				{
					Wyslana wyslana = (Wyslana)_korespondencja;
					WyslanaItem wyslanaItem = new WyslanaItem(wyslana, this.main._login.Operator);
					wyslanaItem.Korespondencja.PismoTyp = "Workflow";
					wyslanaItem.Korespondencja.PismoPowiazanie = _dokument.Dokument.Id;
					wyslanaItem.Save();
				}
			}
		}

		private void AnulujsimpleButton_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// The form closes only when saving succeeds; on any exception it stays open and shows the
		/// error.
		/// </summary>
		private void ZapiszFormsimpleButton_Click(object sender, EventArgs e)
		{
			try
			{
				Zapisz();
				base.Close();
			}
			catch (Exception exception)
			{
				ShowDialogInfo(exception);
			}
		}

		/// <summary>
		/// Buttons are told apart by the captions set in the designer; each opens a picker form and
		/// passes this form to it.
		/// </summary>
		private void PodmiotbuttonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			try
			{
				string caption = e.Button.Caption;
				if (caption != null)
				{
					if (!(caption == "Kontrahent"))
					{
						if (caption == "Pracownik")
						{
							PracownicyFRM pracownicyFRM = new PracownicyFRM(this, this.main);
							this.main.OpenForm(pracownicyFRM, TypFormy.lista);
						}
					}
					else
					{
						ListaKontrahentowFRM listaKontrahentowFRM = new ListaKontrahentowFRM(this.main, this);
						this.main.OpenForm(listaKontrahentowFRM, TypFormy.lista);
					}
				}
			}
			catch (Exception exception)
			{
				ShowDialogInfo(exception);
			}
		}

		/// <summary>
		/// Tracks whether the spinner differs from the stored number; setting it back to the
		/// original value clears the flag again.
		/// </summary>
		private void NumerspinEdit_EditValueChanged(object sender, EventArgs e)
		{
			try
			{
				if (Convert.ToInt32(NumerspinEdit.Value) != _dokument.Dokument.Numer)
				{
					this.ZmianaNumeracji = true;
				}
				else
				{
					this.ZmianaNumeracji = false;
				}
			}
			catch (Exception exception)
			{
				ShowDialogInfo(exception);
			}
		}

		/// <summary>
		/// After closing, the grid is bound again to _dokument.Obieg before the refresh, so it
		/// shows whatever collection that property now returns.
		/// </summary>
		private void ZamknijObiegsimpleButton_Click(object sender, EventArgs e)
		{
			try
			{
				if (MsgYesNo("Czy napewno zamknąć obieg dokumentu?") == DialogResult.Yes)
				{
					_dokument.ZamknijObieg();
					PrzekazgridControl.DataSource = _dokument.Obieg;
					PrzekazgridControl.RefreshDataSource();
				}
			}
			catch (Exception exception)
			{
				ShowDialogInfo(exception);
			}
		}

		/// <summary>
		/// Closing the circulation is disabled before the employee picker opens. The picker is an
		/// MDI child of the main window and receives this form.
		/// </summary>
		private void PrzekazsimpleButton_Click(object sender, EventArgs e)
		{
			try
			{
				this.ZamknijObiegsimpleButton.Enabled = false;
				PracownicyWorkflowClass pracownicyWorkflowClass = new PracownicyWorkflowClass(this, this.main);
				pracownicyWorkflowClass.MdiParent = this.main;
				pracownicyWorkflowClass.Show();
			}
			catch (Exception exception)
			{
				ShowDialogInfo(exception);
			}
		}

		/// <summary>
		/// Turns on HTML and a fixed title for every tooltip shown through this controller, which
		/// the dynamic editors all share.
		/// </summary>
		private void toolTipController1_BeforeShow(object sender, ToolTipControllerShowEventArgs e)
		{
			e.AllowHtmlText = DefaultBoolean.True;
			e.IconType = ToolTipIconType.Hand;
			e.Title = "Informacje o zmianach";
		}

		/// <summary>
		/// Opens the archived copy only when a stored archive document id exists; the binder or
		/// folder is looked up by ArchiwizacjaTypId, and nothing opens if it is not found.
		/// </summary>
		private void dokumentArchiwumsimpleButton_Click(object sender, EventArgs e)
		{
			try
			{
				if (_dokument.Dokument.ArchiwizacjaDokumentId != null)
				{
					if (_dokument.Dokument.ArchiwizacjaTyp == TypArchiwum.Segregator.ToString())
					{
						Segregatory segregatory = (from w in _dokument.Dc.Segregatories
						where w.Id == _dokument.Dokument.ArchiwizacjaTypId
						select w).FirstOrDefault<Segregatory>();
						if (segregatory != null)
						{
							Sekretariat.Archiwum.DokumentFRM dokumentFRM = new Sekretariat.Archiwum.DokumentFRM(this.main, segregatory, new DokumentSQL
							{
								Id = _dokument.Dokument.ArchiwizacjaDokumentId.Value
							});
							dokumentFRM.Show();
						}
					}
					if (_dokument.Dokument.ArchiwizacjaTyp == TypArchiwum.Teczka.ToString())
					{
						var teczki = (from w in _dokument.Dc.Teczkis
						where w.Id == _dokument.Dokument.ArchiwizacjaTypId
						select w).FirstOrDefault();
						if (teczki != null)
						{
							Sekretariat.Archiwum.DokumentFRM dokumentFRM = new Sekretariat.Archiwum.DokumentFRM(this.main, teczki, new DokumentSQL
							{
								Id = _dokument.Dokument.ArchiwizacjaDokumentId.Value
							});
							dokumentFRM.Show();
						}
					}
				}
			}
			catch (Exception exception)
			{
				ShowDialogInfo(exception);
			}
		}
	}
}
