/*
 * Runs the whole login as a fixed chain inside one click handler: ensure the database exists,
 * authenticate, bring an older database up to WersjaBazy, then take the licence and the session,
 * and only then open Main. Every step reports failure by throwing, so the first one that fails
 * stops the chain and its message is shown while this window stays open. The Konfiguracja
 * drop-down opens the connection and licence dialogs, which need no login.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Sekretariat.Administracja;
using Sekretariat.Base;

namespace Sekretariat.Logowanie
{
    /// <summary>
    /// The login: creates the database named in conf.xml on the first start, checks the operator's
    /// password, upgrades an older database for an administrator, then needs a valid licence and a
    /// free access licence (the session) before Main opens.
    /// </summary>
    public class NewLoginForm : MojaForma
    {
        /// <summary>
        /// The database version this program creates (Database.Dane) and DatabaseConverter
        /// upgrades to.
        /// </summary>
        private const string WersjaBazy = "5.2.0.0";

        private GroupControl LogowaniegroupControl;
        private LabelControl OperatorlabelControl;
        private LabelControl HaslolabelControl;
        private TextEdit OperatortextEdit;
        private TextEdit HaslotextEdit;
        private SimpleButton ZalogujsimpleButton;
        private SimpleButton AnulujsimpleButton;
        private DropDownButton KonfiguracjadropDownButton;
        private BarManager barManager1;
        private PopupMenu KonfiguracjapopupMenu;
        private BarButtonItem PolaczeniebarButtonItem;
        private BarButtonItem LicencjebarButtonItem;
        private System.ComponentModel.IContainer components = null;

        public NewLoginForm()
        {
            InitializeComponent();
        }

        private void ZalogujsimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Creates the database only when it does not exist yet.
                new Base.DataBase.Database().ZalozBazeDanych();
                LoginClass login = new LoginClass(OperatortextEdit.Text, HaslotextEdit.Text);
                // KonwersjaBazy reads login.Operator to check administrator rights, so it has to
                // run after LoginClass.
                KonwersjaBazy(login);
                // Without an active, correctly signed licence, or with no access licence left,
                // these throw and the login goes no further.
                Base.Licencje licencja = new Base.Licencje();
                SesjeClass sesja = new SesjeClass(login);

                Main main = new Main(login, licencja, sesja);
                // The login window stays the form of the message loop: closing Main closes it and
                // ends the program.
                main.FormClosed += (s, a) => Close();
                Hide();
                main.Show();
            }
            catch (Exception ex)
            {
                // The cursor is reset before the message box appears. The reset after the try
                // block covers the successful path.
                Cursor.Current = Cursors.Default;
                ShowDialogInfo(ex);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// A database older than this program is converted by DatabaseConverter once an
        /// administrator has logged in and confirmed it.
        /// </summary>
        private void KonwersjaBazy(LoginClass login)
        {
            string wersja;
            // A short-lived context is used only for this read and is disposed before the
            // converter runs.
            using (var dc = new Base.DataBase.BazaDataContext())
                wersja = dc.Confs.Where(c => c.Name == "Wersja").Select(c => c.Value).FirstOrDefault();
            if (wersja == null || new Version(wersja) >= new Version(WersjaBazy))
                return;
            // A non-administrator cannot go past an outdated database; the throw ends this login
            // attempt.
            if (!new Rights(login.Operator).AdministratorSekretariatu)
                throw new InfoException("Baza danych jest w wersji " + wersja + " i wymaga konwersji do wersji " + WersjaBazy + ". Zaloguj się jako administrator.");
            // Answering no also ends the attempt by throwing, so Main never opens on an
            // unconverted database.
            if (MsgYesNo("Baza danych jest w wersji " + wersja + ". Czy przeprowadzić konwersję bazy danych do wersji " + WersjaBazy + "?") != DialogResult.Yes)
                throw new InfoException("Logowanie przerwane: baza danych wymaga konwersji.");
            // Only the constructor is called, with the version read above; the object is not kept.
            new Base.DataBase.DatabaseConverter(wersja);
        }

        private void AnulujsimpleButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void PolaczeniebarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // A form shown with ShowDialog is not disposed on closing, so the using block
                // disposes it.
                using (var frm = new KonfiguracjaFRM(null))
                    frm.ShowDialog(this);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void LicencjebarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                using (var frm = new LicencjeFRM(null))
                    frm.ShowDialog(this);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// components holds barManager1 and the popup menu, so they are disposed along with the
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// AcceptButton and CancelButton make Enter run Zaloguj and Esc run Anuluj. The
        /// Konfiguracja button opens a popup menu whose two items are wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.LogowaniegroupControl = new DevExpress.XtraEditors.GroupControl();
            this.OperatorlabelControl = new DevExpress.XtraEditors.LabelControl();
            this.HaslolabelControl = new DevExpress.XtraEditors.LabelControl();
            this.OperatortextEdit = new DevExpress.XtraEditors.TextEdit();
            this.HaslotextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ZalogujsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.AnulujsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.KonfiguracjadropDownButton = new DevExpress.XtraEditors.DropDownButton();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.KonfiguracjapopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.PolaczeniebarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.LicencjebarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.LogowaniegroupControl)).BeginInit();
            this.LogowaniegroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OperatortextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HaslotextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KonfiguracjapopupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // LogowaniegroupControl
            // 
            this.LogowaniegroupControl.Controls.Add(this.OperatorlabelControl);
            this.LogowaniegroupControl.Controls.Add(this.OperatortextEdit);
            this.LogowaniegroupControl.Controls.Add(this.HaslolabelControl);
            this.LogowaniegroupControl.Controls.Add(this.HaslotextEdit);
            this.LogowaniegroupControl.Controls.Add(this.KonfiguracjadropDownButton);
            this.LogowaniegroupControl.Controls.Add(this.ZalogujsimpleButton);
            this.LogowaniegroupControl.Controls.Add(this.AnulujsimpleButton);
            this.LogowaniegroupControl.Location = new System.Drawing.Point(12, 12);
            this.LogowaniegroupControl.Name = "LogowaniegroupControl";
            this.LogowaniegroupControl.Size = new System.Drawing.Size(330, 150);
            this.LogowaniegroupControl.TabIndex = 0;
            this.LogowaniegroupControl.Text = "Logowanie";
            // 
            // OperatorlabelControl
            // 
            this.OperatorlabelControl.Location = new System.Drawing.Point(20, 39);
            this.OperatorlabelControl.Name = "OperatorlabelControl";
            this.OperatorlabelControl.Size = new System.Drawing.Size(45, 13);
            this.OperatorlabelControl.Text = "Operator";
            // 
            // OperatortextEdit
            // 
            this.OperatortextEdit.Location = new System.Drawing.Point(100, 36);
            this.OperatortextEdit.Name = "OperatortextEdit";
            this.OperatortextEdit.Size = new System.Drawing.Size(210, 20);
            this.OperatortextEdit.TabIndex = 0;
            // 
            // HaslolabelControl
            // 
            this.HaslolabelControl.Location = new System.Drawing.Point(20, 71);
            this.HaslolabelControl.Name = "HaslolabelControl";
            this.HaslolabelControl.Size = new System.Drawing.Size(27, 13);
            this.HaslolabelControl.Text = "Hasło";
            // 
            // HaslotextEdit
            // 
            this.HaslotextEdit.Location = new System.Drawing.Point(100, 68);
            this.HaslotextEdit.Name = "HaslotextEdit";
            this.HaslotextEdit.Properties.PasswordChar = '*';
            this.HaslotextEdit.Size = new System.Drawing.Size(210, 20);
            this.HaslotextEdit.TabIndex = 1;
            // 
            // KonfiguracjadropDownButton
            // 
            this.KonfiguracjadropDownButton.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Hide;
            this.KonfiguracjadropDownButton.DropDownControl = this.KonfiguracjapopupMenu;
            this.KonfiguracjadropDownButton.Location = new System.Drawing.Point(20, 110);
            this.KonfiguracjadropDownButton.MenuManager = this.barManager1;
            this.KonfiguracjadropDownButton.Name = "KonfiguracjadropDownButton";
            this.KonfiguracjadropDownButton.Size = new System.Drawing.Size(90, 23);
            this.KonfiguracjadropDownButton.TabIndex = 4;
            this.KonfiguracjadropDownButton.Text = "Konfiguracja";
            // 
            // ZalogujsimpleButton
            // 
            this.ZalogujsimpleButton.Location = new System.Drawing.Point(154, 110);
            this.ZalogujsimpleButton.Name = "ZalogujsimpleButton";
            this.ZalogujsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.ZalogujsimpleButton.TabIndex = 2;
            this.ZalogujsimpleButton.Text = "Zaloguj";
            this.ZalogujsimpleButton.Click += new System.EventHandler(this.ZalogujsimpleButton_Click);
            // 
            // AnulujsimpleButton
            // 
            this.AnulujsimpleButton.Location = new System.Drawing.Point(235, 110);
            this.AnulujsimpleButton.Name = "AnulujsimpleButton";
            this.AnulujsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.AnulujsimpleButton.TabIndex = 3;
            this.AnulujsimpleButton.Text = "Anuluj";
            this.AnulujsimpleButton.Click += new System.EventHandler(this.AnulujsimpleButton_Click);
            // 
            // barManager1
            // 
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.PolaczeniebarButtonItem,
            this.LicencjebarButtonItem});
            this.barManager1.MaxItemId = 2;
            // 
            // KonfiguracjapopupMenu
            // 
            this.KonfiguracjapopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.PolaczeniebarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.LicencjebarButtonItem)});
            this.KonfiguracjapopupMenu.Manager = this.barManager1;
            this.KonfiguracjapopupMenu.Name = "KonfiguracjapopupMenu";
            // 
            // PolaczeniebarButtonItem
            // 
            this.PolaczeniebarButtonItem.Caption = "Połączenie z bazą danych";
            this.PolaczeniebarButtonItem.Id = 0;
            this.PolaczeniebarButtonItem.Name = "PolaczeniebarButtonItem";
            this.PolaczeniebarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PolaczeniebarButtonItem_ItemClick);
            // 
            // LicencjebarButtonItem
            // 
            this.LicencjebarButtonItem.Caption = "Licencje";
            this.LicencjebarButtonItem.Id = 1;
            this.LicencjebarButtonItem.Name = "LicencjebarButtonItem";
            this.LicencjebarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.LicencjebarButtonItem_ItemClick);
            // 
            // NewLoginForm
            // 
            this.AcceptButton = this.ZalogujsimpleButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.AnulujsimpleButton;
            this.ClientSize = new System.Drawing.Size(354, 174);
            this.Controls.Add(this.LogowaniegroupControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewLoginForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sekretariat - logowanie";
            ((System.ComponentModel.ISupportInitialize)(this.LogowaniegroupControl)).EndInit();
            this.LogowaniegroupControl.ResumeLayout(false);
            this.LogowaniegroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OperatortextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HaslotextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KonfiguracjapopupMenu)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
