/*
 * A date-range picker shown as a drop-down panel. The panel offers month, year and quarter menus,
 * a whole-period button, From and To date editors, and a combo of named dynamic ranges. Each user
 * selection goes through one of the SelectDate overloads. SelectDate replaces the current FromTo,
 * points the binding source at it so the editors follow, updates the drop-down text and raises
 * DateRangeChanged. It then limits each editor by the other end of the range. SetFromTo loads a
 * stored range for a list type and operator, and only after it is the save button shown.
 */
using DevExpress.XtraCharts;
using System;
using System.Windows.Forms;
using Sekretariat.Base;
using Sekretariat.Base.Enum;
using Sekretariat.Base.DataBase;

namespace Sekretariat.Base
{
    public partial class FromToUserControl : UserControl
    {
        /// <summary>
        /// Current range. The methods here that replace it also reset bindingSource.DataSource, so
        /// the date editors bind to the new object.
        /// </summary>
        private FromTo _fromTo;

        /// <summary>
        /// Assigning this only swaps the field; it does not rebind the editors, change the
        /// drop-down text or raise DateRangeChanged.
        /// </summary>
        public FromTo FromTo { 
            get { 
                return _fromTo; 
            } 
            set 
            { 
                _fromTo = value; 
            } 
        }

        public delegate void DateRangeChangedEventHandler(object sender, DateRangeChangedEventArgs e);
        /// <summary>
        /// Raised by both SelectDate overloads with the newly chosen range; the constructor and
        /// SetFromTo do not raise it.
        /// </summary>
        public event DateRangeChangedEventHandler DateRangeChanged;

        /// <summary>
        /// Carries the current FromTo so that the From and To editors bind their EditValue to its
        /// From and To properties.
        /// </summary>
        private BindingSource bindingSource = new BindingSource();
        private MessageForm MessageForm = new MessageForm();
        private TypListyOkres _typListy;
        private Operatorzy _login;
        /// <summary>
        /// Starts on the range parsed from "(ten miesiąc)" and builds the preset menus before
        /// binding the editors. The From editor's minimum and the To editor's maximum are fixed to
        /// the Date limits; the other two bounds are set only by later selections.
        /// </summary>
        public FromToUserControl()
        {
            InitializeComponent();
            this.popupContainerEdit1.Properties.PopupControl = this.popupContainerControl1;
            this.popupContainerEdit1.Text = "(ten miesiąc)";
            _fromTo = FromTo.Parse(this.popupContainerEdit1.Text, null);
            this.bindingSource.DataSource = _fromTo;
            AddDateControl();
            this.DataOddateEdit.Properties.MinValue = Date.MinValid;
            this.DataDodateEdit.Properties.MaxValue = Date.MaxValid;
            this.DataOddateEdit.DataBindings.Add(new Binding("EditValue", this.bindingSource, "From", true));
            this.DataDodateEdit.DataBindings.Add(new Binding("EditValue", this.bindingSource, "To", true));
        }

        /// <summary>
        /// Reads the stored range text for this list type and operator through OrganizatorListy and
        /// applies it the way SelectDate(string) does, but without raising DateRangeChanged. It
        /// shows the save button now that the list type and operator to save under are known.
        /// </summary>
        public void SetFromTo(TypListyOkres typListy, Operatorzy login)
        {
            _typListy = typListy;
            _login = login;

            this.ZapiszUstawieniasimpleButton.Visible = true;
            string ZakresCzasu = OrganizatorListy.GetOkresListy(typListy, login);
            FromTo ft = FromTo.Parse(ZakresCzasu);
            _fromTo = ft;
            this.bindingSource.DataSource = _fromTo;
            this.popupContainerEdit1.Text = ZakresCzasu;
            // Cross limits: the start cannot be set past the current end, and the end cannot be
            // set before the current start.
            this.DataOddateEdit.Properties.MaxValue = _fromTo.To;
            this.DataDodateEdit.Properties.MinValue = _fromTo.From;
        }

        private void AddDateControl()
        {
            // Initializes the bar manager now, before items are added to the popup menus it
            // manages.
            this.barManager1.ForceInitialize();
            //Miesiące
            for (int i = 1; i <= 12; i++)
            {
                // Each item keeps its FromTo in Tag, which Item_ItemClick casts back. Group
                // separators go above the current month and the next one, so in May they sit above
                // May and June. In December, Month + 1 is 13, which never matches, so only one
                // separator appears.
                FromTo ft = FromTo.Miesiac(DateTime.Now.Year, i);
                DevExpress.XtraBars.BarButtonItem barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
                barButtonItem1.Caption = ft.From.ToString("MMMM yyyy");
                barButtonItem1.Name = ft.ToString();
                if (i == DateTime.Now.Month)
                    this.MiesiacpopupMenu.AddItem(barButtonItem1).BeginGroup = true;
                else if (i == (DateTime.Now.Month + 1))
                    this.MiesiacpopupMenu.AddItem(barButtonItem1).BeginGroup = true;
                else
                    this.MiesiacpopupMenu.AddItem(barButtonItem1);
                barButtonItem1.ImageOptions.ImageUri.Uri = this.MiesiacdropDownButton.ImageOptions.ImageUri.Uri;
                barButtonItem1.Tag = ft;
                barButtonItem1.ItemClick += this.Item_ItemClick;
            }
            //Lata
            for (int i = (DateTime.Now.Year - 3); i <= (DateTime.Now.Year + 3); i++)
            {
                FromTo ft = FromTo.Rok(i);
                DevExpress.XtraBars.BarButtonItem barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
                barButtonItem1.Caption = ft.From.ToString("yyyy");
                barButtonItem1.Name = ft.ToString();
                if (i == DateTime.Now.Year)
                    this.RokpopupMenu.AddItem(barButtonItem1).BeginGroup = true;
                else if (i == (DateTime.Now.Year+1))
                    this.RokpopupMenu.AddItem(barButtonItem1).BeginGroup = true;
                else
                    this.RokpopupMenu.AddItem(barButtonItem1);
                barButtonItem1.ImageOptions.ImageUri.Uri = this.RokdropDownButton.ImageOptions.ImageUri.Uri;
                barButtonItem1.Tag = ft;
                barButtonItem1.ItemClick += this.Item_ItemClick;
            }
            //Kwartały
            for (int i = (DateTime.Now.Year - 1); i <= (DateTime.Now.Year + 1); i++)
                for (int kw = 1; kw <= 4; kw++)
                {
                    FromTo ft = FromTo.Kwartal(i, kw);
                    DevExpress.XtraBars.BarButtonItem barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
                    barButtonItem1.Caption = string.Format("Kwartał {0} Rok {1}", kw, i);
                    barButtonItem1.Name = ft.ToString();
                    if ((i == DateTime.Now.Year) && (kw == 1))
                        this.KwartalpopupMenu.AddItem(barButtonItem1).BeginGroup = true;
                    else if ((i == (DateTime.Now.Year + 1)) && (kw == 1))
                        this.KwartalpopupMenu.AddItem(barButtonItem1).BeginGroup = true;
                    else
                        this.KwartalpopupMenu.AddItem(barButtonItem1);
                    barButtonItem1.ImageOptions.ImageUri.Uri = this.KwartaldropDownButton.ImageOptions.ImageUri.Uri;
                    barButtonItem1.Tag = ft;
                    barButtonItem1.ItemClick += this.Item_ItemClick;
                }
        }
        /// <summary>
        /// Points the binding before setting the text and raising the event, and updates the editor
        /// limits only after handlers have run.
        /// </summary>
        private void SelectDate(FromTo ft)
        {
            _fromTo = ft;
            this.bindingSource.DataSource = _fromTo;
            this.popupContainerEdit1.Text = _fromTo.ToString();
            DateRangeChanged?.Invoke(this, new DateRangeChangedEventArgs(ft));
            this.DataOddateEdit.Properties.MaxValue = _fromTo.To;
            this.DataDodateEdit.Properties.MinValue = _fromTo.From;
        }
        /// <summary>
        /// The drop-down shows the given string itself, such as "(wczoraj)", rather than the text
        /// FromTo.ToString() would produce, so a dynamic name is kept.
        /// </summary>
        private void SelectDate(string ZakresCzasu)
        {
            FromTo ft = FromTo.Parse(ZakresCzasu);
            _fromTo = ft;
            this.bindingSource.DataSource = _fromTo;
            this.popupContainerEdit1.Text = ZakresCzasu;
            DateRangeChanged?.Invoke(this, new DateRangeChangedEventArgs(ft));
            this.DataOddateEdit.Properties.MaxValue = _fromTo.To;
            this.DataDodateEdit.Properties.MinValue = _fromTo.From;
        }

        private void Item_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Tag holds the FromTo assigned in AddDateControl.
                FromTo ft = (FromTo)e.Item.Tag;
                SelectDate(ft);

            }
            catch (Exception ex)
            {
                MessageForm.ShowDialogInfo(ex);
            }
        }

        private void WszystkosimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The widest range the Date limits allow, the same bounds the constructor sets on
                // the editors.
                FromTo ft = new FromTo(Date.MinValid, Date.MaxValid);
                SelectDate(ft);
            }
            catch (Exception ex)
            {
                MessageForm.ShowDialogInfo(ex);
            }
        }



        /// <summary>
        /// Runs while the start is changing and pairs the new value with the current To editor
        /// value. If building or parsing the range throws, a message is shown and the edit is
        /// cancelled, so the editor keeps its previous value. A null new value is let through
        /// without changing the range.
        /// </summary>
        private void DataOddateEdit_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            try
            {
                if (e.NewValue != null)
                {
                    FromTo ft = new FromTo((DateTime)e.NewValue, this.DataDodateEdit.DateTime);
                    FromTo ftParse = FromTo.Parse(ft.ToString(), null);
                    SelectDate(ft);
                }
            }
            catch (Exception ex)
            {
                MessageForm.ShowDialogInfo(ex);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Mirror of the From handler: pairs the current From value with the new end, and cancels
        /// the edit on any exception.
        /// </summary>
        private void DataDodateEdit_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            try
            {
                if (e.NewValue != null)
                {
                    FromTo ft = new FromTo(this.DataOddateEdit.DateTime, (DateTime)e.NewValue);
                    FromTo ftParse = FromTo.Parse(ft.ToString(), null);
                    SelectDate(ft);
                }
            }
            catch (Exception ex)
            {
                MessageForm.ShowDialogInfo(ex);
                e.Cancel = true;
            }
        }

        private void DynamicznyZakrescomboBoxEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The range is applied only when the editor's IsModified flag is set.
                if (this.DynamicznyZakrescomboBoxEdit.IsModified)
                {
                    SelectDate(this.DynamicznyZakrescomboBoxEdit.Text);
                }
            }
            catch (Exception ex)
            {
                MessageForm.ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Saves the drop-down text, either a dynamic-range name or a formatted range, under the
        /// list type and operator from SetFromTo. Without an earlier SetFromTo call, _login is null
        /// and nothing is stored.
        /// </summary>
        private void ZapiszUstawieniasimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (_login != null)
                    OrganizatorListy.SetOkresListy(_typListy, _login, this.popupContainerEdit1.Text);
            }
            catch (Exception ex)
            {
                MessageForm.ShowDialogInfo(ex);
            }
        }
    }
}
