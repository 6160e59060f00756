/*
 * A form that shows bookings in a DevExpress scheduler, with one resource column per calendar the
 * logged-in operator can see. The constructor fills the calendar-kind filter and hooks the context
 * menu, and Load adds every calendar as a resource. Each change of the visible range reloads that
 * range's bookings through TerminarzeClass into ListaRezerwacji and rebuilds the appointments from
 * it. Each appointment's LabelKey carries the booking Id, which the display-text handler and the
 * edit, delete and SMS actions use to find the booking. The chosen view type is saved to Settings
 * and restored on load.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraScheduler;
using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using Sekretariat.Properties;
using Sekretariat.Słowniki;
using Sekretariat.Umowy;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Sekretariat.Terminarze
{
    public class TerminarzeFRM : MojaForma
    {
        /// <summary>
        /// Owner window: it is the MDI parent of the booking forms, and its _login.Operator is
        /// passed to every data call.
        /// </summary>
        Main main;
        /// <summary>
        /// Bookings from the last WczytajRezerwacje call, used by
        /// terminarz_InitAppointmentDisplayText to match appointments to bookings by Id.
        /// </summary>
        List<Rezerwacje> ListaRezerwacji;
        public TerminarzeFRM(Main main)
        {
            this.main = main;
            // The combo box is created here, so this call must come before AddRodzaje binds data
            // to it.
            InitializeComponent();
            AddRodzaje();
            terminarz.PopupMenuShowing += terminarz_PopupMenuShowing;
            // The designer sets a fixed start date, so this opens the scheduler at the current
            // moment.
            terminarz.Start = DateTime.Now;

        }
        /// <summary>
        /// Handles both menu kinds: DefaultMenu opens over empty cells and AppointmentMenu over an
        /// appointment; any other menu is left unchanged.
        /// </summary>
        private void terminarz_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.Menu.Id.Equals(SchedulerMenuItemId.DefaultMenu))
                FillMenuDefaultItems(e.Menu, this.main._login.Operator);
            if (e.Menu.Id.Equals(SchedulerMenuItemId.AppointmentMenu))
                FillMenuAppItems(e.Menu, this.main._login.Operator);
        }

        /// <summary>
        /// Adds a "Nowy" item, removes the built-in create items and gives the remaining built-in
        /// items and the view sub-menu Polish captions; any exception, such as a missing item, is
        /// shown in a dialog.
        /// </summary>
        void FillMenuDefaultItems(SchedulerPopupMenu menu, Operatorzy login)
        {
            try
            {
                DevExpress.Utils.Menu.DXMenuItem newApp = new DevExpress.Utils.Menu.DXMenuItem("Nowy", new EventHandler(Nowy_Terminarz_Click));
                newApp.ImageOptions.ImageUri.Uri = "icon%20builder/actions_add";
                newApp.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
                newApp.BeginGroup = true;
                menu.Items.Add(newApp);

                // With these removed, and with AllowAppointmentCreate set to None in the designer,
                // new bookings can only be created through Nowy_Terminarz_Click and RezerwacjaFRM.
                menu.RemoveMenuItem(SchedulerMenuItemId.NewAppointment);
                menu.RemoveMenuItem(SchedulerMenuItemId.NewRecurringAppointment);
                SchedulerMenuItem today = menu.GetMenuItemById(SchedulerMenuItemId.GotoToday);
                today.Caption = "Dzień dzisiejszy";
                SchedulerMenuItem goToDate = menu.GetMenuItemById(SchedulerMenuItemId.GotoDate);
                goToDate.Caption = "Idź do daty";

                SchedulerPopupMenu viewMenu = menu.GetPopupMenuById(SchedulerMenuItemId.SwitchViewMenu);
                viewMenu.Caption = "Zmień widok";

                SchedulerMenuCheckItem timeline_New = viewMenu.GetMenuCheckItemById(SchedulerMenuItemId.SwitchToTimelineView);
                timeline_New.Caption = "Oś czasu";

                SchedulerMenuCheckItem viewDay = viewMenu.GetMenuCheckItemById(SchedulerMenuItemId.SwitchToDayView);
                viewDay.Caption = "Dzienny";

                SchedulerMenuCheckItem viewMonth = viewMenu.GetMenuCheckItemById(SchedulerMenuItemId.SwitchToMonthView);
                viewMonth.Caption = "Miesięczny";

                SchedulerMenuCheckItem viewWeek = viewMenu.GetMenuCheckItemById(SchedulerMenuItemId.SwitchToWeekView);
                viewWeek.Caption = "Tygodniowy";

                SchedulerMenuCheckItem viewWorkWeek = viewMenu.GetMenuCheckItemById(SchedulerMenuItemId.SwitchToWorkWeekView);
                viewWorkWeek.Caption = "Tydzień pracujący";

            }
            catch (Exception ex)
            {
                this.ShowDialogInfo(ex);
            }
        }
        /// <summary>
        /// Clears all built-in appointment items, so the menu holds only edit, delete and SMS;
        /// BeginGroup puts a separator before edit and before SMS.
        /// </summary>
        void FillMenuAppItems(SchedulerPopupMenu menu, Operatorzy login)
        {
            try
            {
                menu.Items.Clear();
                DevExpress.Utils.Menu.DXMenuItem editAppItem = new DevExpress.Utils.Menu.DXMenuItem("Edycja", new EventHandler(Edycja_Terminrza_Click));
                editAppItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_zoom";
                editAppItem.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
                editAppItem.BeginGroup = true;
                menu.Items.Add(editAppItem);

                DevExpress.Utils.Menu.DXMenuItem delItem = new DevExpress.Utils.Menu.DXMenuItem("Usuń", new EventHandler(Usun_Rezerwacje));
                delItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_remove";
                delItem.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
                delItem.BeginGroup = false;
                menu.Items.Add(delItem);

                DevExpress.Utils.Menu.DXMenuItem smsItem = new DevExpress.Utils.Menu.DXMenuItem("Wyślij wiadomość SMS", new EventHandler(Wyslij_SMS));
                smsItem.ImageOptions.ImageUri.Uri = "icon%20builder/electronics_phoneandroid";
                smsItem.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
                smsItem.BeginGroup = true;
                menu.Items.Add(smsItem);

            }
            catch (Exception ex)
            {
                this.ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Rebuilds every appointment from the database for the current visible interval; it also
        /// runs after a delete.
        /// </summary>
        public void WczytajRezerwacje()
        {
            try
            {
                terminarz.Refresh();
                terminarz.DataStorage.Appointments.Clear();
                // The query range runs from the start to the end of the visible intervals, e.g. a
                // week view of Mon 00:00 to next Mon 00:00 loads that week.
                ListaRezerwacji = new List<Rezerwacje>(TerminarzeClass.GetRezerwacje(main._login.Operator, terminarz.ActiveView.GetVisibleIntervals().Start, terminarz.ActiveView.GetVisibleIntervals().End));

                foreach (var rezerwacja in ListaRezerwacji)
                {


                    // Each appointment is a daily pattern limited to one occurrence, so it shows
                    // exactly once, from Start to End.
                    Appointment apt = terminarz.DataStorage.CreateAppointment(AppointmentType.Pattern);

                    // Start and Stop are nullable; a null makes .Value throw, and the catch then
                    // stops the loop with only part of the bookings added.
                    apt.Start = rezerwacja.Start.Value;
                    apt.End = rezerwacja.Stop.Value;

                    apt.Subject = rezerwacja.Zadanie;
                    apt.Description = rezerwacja.Opis;
                    apt.Location = rezerwacja.Adres;
                    // Puts the appointment in the column of the resource whose Id matches, as
                    // created by AddTerminarze.
                    apt.ResourceId = rezerwacja.Terminarz.Value;
                    // Carries the booking Id; the edit, delete and SMS handlers cast it back with
                    // (int), and the display-text handler uses ConvertToInt.
                    apt.LabelKey = rezerwacja.Id;
                    apt.RecurrenceInfo.Type = RecurrenceType.Daily;
                    apt.RecurrenceInfo.Start = apt.Start;
                    apt.RecurrenceInfo.Periodicity = 1;
                    apt.RecurrenceInfo.Range = RecurrenceRange.OccurrenceCount;
                    apt.RecurrenceInfo.OccurrenceCount = 1;


                    terminarz.DataStorage.Appointments.Add(apt);


                }


            }

            catch (Exception ex)
            {
                this.ShowDialogInfo(ex);
            }

        }

        private void TerminarzeFRM_Load(object sender, EventArgs e)
        {
            AddTerminarze();
        }

        /// <summary>
        /// Rebuilds resources for the calendars of the given kinds only; it does not restore the
        /// saved view type.
        /// </summary>
        void AddTerminarze(List<string> rodzaje)
        {
            try
            {
                terminarz.DataStorage.Resources.Clear();

                foreach (var t in TerminarzeClass.GetTerminarze(main._login.Operator, rodzaje))
                {
                    // schedulerDataStorage1 is the same object as terminarz.DataStorage, which the
                    // designer assigns.
                    ResourceCollection resources = schedulerDataStorage1.Resources.Items;
                    resources.Add(schedulerDataStorage1.CreateResource(t.Id, t.Nazwa));
                }

            }
            catch (Exception ex)
            {
                this.ShowDialogInfo(ex);
            }

        }
        /// <summary>
        /// Adds every calendar of the operator, with no kind filter, then restores the view type
        /// saved by terminarz_ActiveViewChanged.
        /// </summary>
        void AddTerminarze()
        {
            try
            {
                terminarz.DataStorage.Resources.Clear();

                foreach (var t in TerminarzeClass.GetTerminarze(main._login.Operator))
                {
                    terminarz.DataStorage.BeginUpdate();
                    ResourceCollection resources = terminarz.DataStorage.Resources.Items;
                    resources.Add(terminarz.DataStorage.CreateResource(t.Id, t.Nazwa));
                    terminarz.DataStorage.EndUpdate();
                }

                terminarz.ActiveViewType = Settings.Default.TerminarzActiveViewType;

            }
            catch (Exception ex)
            {
                this.ShowDialogInfo(ex);
            }

        }

        /// <summary>
        /// Binds the kind combo to the groups in RodzajeTerminarzyClass and checks every entry, so
        /// all kinds start selected.
        /// </summary>
        void AddRodzaje()
        {
            try
            {
                RodzajeTerminarzyClass rt = new RodzajeTerminarzyClass();
                RodzajecheckedComboBoxEdit.Properties.DataSource = rt.Grupy;
                RodzajecheckedComboBoxEdit.Properties.DisplayMember = "Nazwa";
                // Replaces the designer's "Nazwa", so the values read from checked items in the
                // handlers below are the group Ids as strings.
                RodzajecheckedComboBoxEdit.Properties.ValueMember = "Id";
                RodzajecheckedComboBoxEdit.CheckAll();

            }
            catch (Exception ex)
            {
                this.ShowDialogInfo(ex);
            }
        }
        /// <summary>
        /// Leaves only the given calendar visible: an item is checked only when its value text
        /// equals Terminarz.Nazwa, and every other item is unchecked.
        /// </summary>
        public void ZaznaczTerminarz(Terminarz Terminarz)
        {
            Resource Rt = terminarz.DataStorage.Resources.GetResourceById(Terminarz.Id);
            TimeInterval interval = new TimeInterval(DateTime.Now, DateTime.Now.AddMinutes(30));
            foreach (CheckedListBoxItem item in this.resourcesPopupCheckedListBoxControl1.ResourcesCheckedListBoxControl.Items)
            {
                if (item.Value.ToString() == Terminarz.Nazwa)
                    item.CheckState = CheckState.Checked;
                else
                    item.CheckState = CheckState.Unchecked;
            }
        }

        /// <summary>
        /// Returns true as soon as one contractor lacks either SMS confirmation or a sent SMS; an
        /// empty list, or one where every contractor has both flags set, gives false. Example:
        /// flags (true,true) then (true,false) return true at the second contractor. A null flag
        /// makes the cast throw.
        /// </summary>
        bool IstniejaKontrahenciDoWysylki(Rezerwacje rezerwacja)
        {
            foreach (var item in rezerwacja.RezerwacjeKontrahencis)
            {
                if ((bool)item.PotwierdzenieSMS && (bool)item.WyslanoSMS)
                    continue;
                else
                    return true;

            }
            return false;
        }

        private void Nowy_Terminarz_Click(object sender, EventArgs e)
        {
            try
            {
                // "(Any)" is the caption the check compares against when no real calendar is
                // selected; in that case an InfoException is raised and shown.
                if (terminarz.ActiveView.SelectedResource.Caption != "(Any)")
                {
                    // Opens the booking form as an MDI child, prefilled with the calendar Id and
                    // the selected time span.
                    RezerwacjaFRM rt = new RezerwacjaFRM(main, this, Convert.ToInt32(terminarz.ActiveView.SelectedResource.Id), terminarz.ActiveView.SelectedInterval.Start, terminarz.ActiveView.SelectedInterval.End);
                    rt.MdiParent = main;
                    rt.Show();
                }
                else throw new InfoException("Brak aktywnego terminarza.");

            }
            catch (Exception ex)
            {
                this.ShowDialogInfo(ex);
            }

        }

        /// <summary>
        /// Opens the first selected appointment's booking for editing; the designer turns off
        /// multi-select, so at most one is selected.
        /// </summary>
        private void Edycja_Terminrza_Click(object sender, EventArgs e)
        {
            try
            {
                if (terminarz.SelectedAppointments.Count != 0)
                {
                    var item = terminarz.SelectedAppointments[0];
                    if (item != null)
                    {
                        RezerwacjaFRM rt = new RezerwacjaFRM(main, this, (int)item.LabelKey);
                        rt.MdiParent = main;
                        rt.Show();
                    }

                }

            }
            catch (Exception ex)
            {
                this.ShowDialogInfo(ex);
            }

        }
        /// <summary>
        /// After a Yes answer, deletes the booking by its Id and reloads, so the removed
        /// appointment leaves the view.
        /// </summary>
        void Usun_Rezerwacje(object sender, EventArgs e)
        {
            try
            {
                if (terminarz.SelectedAppointments.Count != 0)
                {
                    var item = terminarz.SelectedAppointments[0];
                    if (item != null)
                    {
                        if (MsgYesNo("Czy na pewno usunąć rezerwacje?") == DialogResult.Yes)
                        {
                            TerminarzeClass.UsunRezerwacje(main._login.Operator, (int)item.LabelKey);
                            WczytajRezerwacje();
                        }

                    }

                }

            }
            catch (Exception ex)
            {
                this.ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Loads the booking and opens the modal SMS confirmation form only if some contractor
        /// still needs a message; otherwise it shows an info box.
        /// </summary>
        private void Wyslij_SMS(object sender, EventArgs e)
        {
            try
            {
                if (terminarz.SelectedAppointments.Count != 0)
                {
                    var item = terminarz.SelectedAppointments[0];
                    if (item != null)
                    {
                        RezerwacjaClass rezerwacja = new RezerwacjaClass(main._login.Operator, (int)item.LabelKey);
                        if (rezerwacja != null)
                        {
                            if (!this.IstniejaKontrahenciDoWysylki(rezerwacja.Rezerwacja))
                            {
                                this.MsgInfo("Brak kontrahentów do wysyłki SMS");
                            }
                            else
                            {

                                PotwierdzenieSMSFRM frm = new PotwierdzenieSMSFRM(main, rezerwacja.Rezerwacja);
                                frm.ShowDialog();
                            }

                        }

                    }

                }

            }
            catch (Exception ex)
            {
                this.ShowDialogInfo(ex);
            }
        }
        /// <summary>
        /// Runs on every change of the visible range, such as date navigation or a view switch, so
        /// only the shown period's bookings are held.
        /// </summary>
        private void terminarz_VisibleIntervalChanged(object sender, EventArgs e)
        {
            WczytajRezerwacje();
        }
        /// <summary>
        /// Collects the checked kind values and rebuilds the resource columns from them.
        /// </summary>
        private void RodzajecheckedComboBoxEdit_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                List<string> rodzaje = new List<string>();
                foreach (CheckedListBoxItem chItem in RodzajecheckedComboBoxEdit.Properties.Items)
                {
                    if (chItem.CheckState == CheckState.Checked)
                        rodzaje.Add(chItem.Value.ToString());

                }
                this.AddTerminarze(rodzaje);

            }
            catch (Exception ex)
            {
                this.ShowDialogInfo(ex);
            }

        }

        /// <summary>
        /// A double click acts like the "Edycja" menu item and opens the selected appointment.
        /// </summary>
        private void terminarz_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Edycja_Terminrza_Click(sender, e);
        }

        /// <summary>
        /// Runs only when at least one calendar is loaded; it gathers the checked kinds as in the
        /// handler above and passes a fresh calendar list and this form to a modal info window.
        /// </summary>
        private void InfosimpleButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (terminarz.DataStorage.Resources.Count != 0)
                {
                    List<string> rodzaje = new List<string>();
                    foreach (CheckedListBoxItem chItem in RodzajecheckedComboBoxEdit.Properties.Items)
                    {
                        if (chItem.CheckState == CheckState.Checked)
                            rodzaje.Add(chItem.Value.ToString());

                    }

                    InfoTerminarzeFRM frm = new InfoTerminarzeFRM(TerminarzeClass.GetTerminarze(main._login.Operator, rodzaje), this);




                    frm.ShowDialog();
                }

            }
            catch (Exception ex)
            {
                this.ShowDialogInfo(ex);
            }





        }

        /// <summary>
        /// Looks up the booking by the Id in LabelKey: the subject becomes Zadanie and the
        /// description holds Adres, Osoba and Opis on separate lines. If no booking matches, the
        /// default text stays.
        /// </summary>
        private void terminarz_InitAppointmentDisplayText(object sender, AppointmentDisplayTextEventArgs e)
        {

            var ap = (from w in ListaRezerwacji where w.Id == e.Appointment.LabelKey.ConvertToInt() select w).FirstOrDefault();
            if (ap != null)
            {
                e.Text = ap.Zadanie;
                e.Description = ap.Adres + Environment.NewLine + ap.Osoba + Environment.NewLine + ap.Opis;

            }

        }

        private void toolTipController1_BeforeShow(object sender, DevExpress.Utils.ToolTipControllerShowEventArgs e)
        {

        }

        /// <summary>
        /// Saves the view type on every change so the next AddTerminarze() call can restore it.
        /// </summary>
        private void terminarz_ActiveViewChanged(object sender, EventArgs e)
        {
            try
            {
                Settings.Default.TerminarzActiveViewType = terminarz.ActiveViewType;
                Settings.Default.Save();

            }
            catch (Exception ex)
            {
                this.ShowDialogInfo(ex);
            }

        }

        private void RodzajecheckedComboBoxEdit_Properties_Modified(object sender, EventArgs e)
        {

        }

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        /// <summary>
        /// The scheduler itself; its data storage, date navigator and resource check list are
        /// linked to it in InitializeComponent.
        /// </summary>
        private DevExpress.XtraScheduler.SchedulerControl terminarz;
        private DevExpress.XtraScheduler.DateNavigator dateNavigator1;
        private DevExpress.XtraScheduler.UI.ResourcesPopupCheckedListBoxControl resourcesPopupCheckedListBoxControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckedComboBoxEdit RodzajecheckedComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton InfosimpleButton;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraScheduler.SchedulerDataStorage schedulerDataStorage1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the components container, which holds the data storage and the tooltip
        /// controller.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: filters and navigator on the left, scheduler on the right. It turns
        /// off every built-in appointment edit so changes go through this form's menus, and it
        /// wires the scheduler, combo, button and Load events.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraScheduler.TimeRuler timeRuler1 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeRuler timeRuler2 = new DevExpress.XtraScheduler.TimeRuler();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TerminarzeFRM));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.InfosimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.RodzajecheckedComboBoxEdit = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.resourcesPopupCheckedListBoxControl1 = new DevExpress.XtraScheduler.UI.ResourcesPopupCheckedListBoxControl();
            this.terminarz = new DevExpress.XtraScheduler.SchedulerControl();
            this.schedulerDataStorage1 = new DevExpress.XtraScheduler.SchedulerDataStorage(this.components);
            this.dateNavigator1 = new DevExpress.XtraScheduler.DateNavigator();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RodzajecheckedComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resourcesPopupCheckedListBoxControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resourcesPopupCheckedListBoxControl1.ResourcesCheckedListBoxControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminarz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerDataStorage1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator1.CalendarTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.InfosimpleButton);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl2);
            this.splitContainerControl1.Panel1.Controls.Add(this.RodzajecheckedComboBoxEdit);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl1);
            this.splitContainerControl1.Panel1.Controls.Add(this.resourcesPopupCheckedListBoxControl1);
            this.splitContainerControl1.Panel1.Controls.Add(this.dateNavigator1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.terminarz);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(719, 389);
            this.splitContainerControl1.SplitterPosition = 186;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // InfosimpleButton
            // 
            this.InfosimpleButton.ImageOptions.ImageUri.Uri = "icon%20builder/actions_info";
            this.InfosimpleButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.InfosimpleButton.Location = new System.Drawing.Point(9, 277);
            this.InfosimpleButton.Name = "InfosimpleButton";
            this.InfosimpleButton.Size = new System.Drawing.Size(166, 23);
            this.InfosimpleButton.TabIndex = 7;
            this.InfosimpleButton.Text = "Informacje o terminarzach";
            this.InfosimpleButton.Click += new System.EventHandler(this.InfosimpleButton_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(6, 229);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(65, 13);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "Terminarze";
            // 
            // RodzajecheckedComboBoxEdit
            // 
            this.RodzajecheckedComboBoxEdit.Location = new System.Drawing.Point(3, 203);
            this.RodzajecheckedComboBoxEdit.Name = "RodzajecheckedComboBoxEdit";
            this.RodzajecheckedComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RodzajecheckedComboBoxEdit.Properties.DisplayMember = "Nazwa";
            this.RodzajecheckedComboBoxEdit.Properties.ValueMember = "Nazwa";
            this.RodzajecheckedComboBoxEdit.Properties.Modified += new System.EventHandler(this.RodzajecheckedComboBoxEdit_Properties_Modified);
            this.RodzajecheckedComboBoxEdit.Size = new System.Drawing.Size(179, 20);
            this.RodzajecheckedComboBoxEdit.TabIndex = 1;
            this.RodzajecheckedComboBoxEdit.EditValueChanged += new System.EventHandler(this.RodzajecheckedComboBoxEdit_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(6, 184);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(46, 13);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "Rodzaje";
            // 
            // resourcesPopupCheckedListBoxControl1
            // 
            this.resourcesPopupCheckedListBoxControl1.EditValue = "(None)";
            this.resourcesPopupCheckedListBoxControl1.Location = new System.Drawing.Point(3, 250);
            this.resourcesPopupCheckedListBoxControl1.Name = "resourcesPopupCheckedListBoxControl1";
            this.resourcesPopupCheckedListBoxControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.resourcesPopupCheckedListBoxControl1.ResourcesCheckedListBoxControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resourcesPopupCheckedListBoxControl1.ResourcesCheckedListBoxControl.Location = new System.Drawing.Point(0, 0);
            this.resourcesPopupCheckedListBoxControl1.ResourcesCheckedListBoxControl.Name = "";
            this.resourcesPopupCheckedListBoxControl1.ResourcesCheckedListBoxControl.SchedulerControl = this.terminarz;
            this.resourcesPopupCheckedListBoxControl1.ResourcesCheckedListBoxControl.Size = new System.Drawing.Size(200, 100);
            this.resourcesPopupCheckedListBoxControl1.ResourcesCheckedListBoxControl.TabIndex = 0;
            this.resourcesPopupCheckedListBoxControl1.SchedulerControl = this.terminarz;
            this.resourcesPopupCheckedListBoxControl1.Size = new System.Drawing.Size(179, 20);
            this.resourcesPopupCheckedListBoxControl1.TabIndex = 2;
            // 
            // terminarz
            // 
            this.terminarz.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.terminarz.Appearance.ResourceHeaderCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.terminarz.Appearance.ResourceHeaderCaption.Options.UseFont = true;
            this.terminarz.DataStorage = this.schedulerDataStorage1;
            this.terminarz.GroupType = DevExpress.XtraScheduler.SchedulerGroupType.Resource;
            this.terminarz.Location = new System.Drawing.Point(3, 3);
            this.terminarz.Name = "terminarz";
            this.terminarz.OptionsBehavior.SelectOnRightClick = true;
            this.terminarz.OptionsBehavior.ShowRemindersForm = false;
            this.terminarz.OptionsCustomization.AllowAppointmentCopy = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.terminarz.OptionsCustomization.AllowAppointmentCreate = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.terminarz.OptionsCustomization.AllowAppointmentDelete = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.terminarz.OptionsCustomization.AllowAppointmentDrag = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.terminarz.OptionsCustomization.AllowAppointmentDragBetweenResources = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.terminarz.OptionsCustomization.AllowAppointmentEdit = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.terminarz.OptionsCustomization.AllowAppointmentMultiSelect = false;
            this.terminarz.OptionsCustomization.AllowAppointmentResize = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.terminarz.OptionsRangeControl.RangeMaximum = new System.DateTime(2022, 11, 1, 0, 0, 0, 0);
            this.terminarz.OptionsRangeControl.RangeMinimum = new System.DateTime(2022, 8, 1, 0, 0, 0, 0);
            this.terminarz.OptionsView.NavigationButtons.Visibility = DevExpress.XtraScheduler.NavigationButtonVisibility.Never;
            this.terminarz.OptionsView.ToolTipVisibility = DevExpress.XtraScheduler.ToolTipVisibility.Always;
            this.terminarz.ResourceNavigator.Visibility = DevExpress.XtraScheduler.ResourceNavigatorVisibility.Always;
            this.terminarz.Size = new System.Drawing.Size(512, 383);
            this.terminarz.Start = new System.DateTime(2010, 11, 8, 0, 0, 0, 0);
            this.terminarz.TabIndex = 0;
            this.terminarz.Text = "schedulerControl1";
            this.terminarz.Views.DayView.AllDayAreaScrollBarVisible = true;
            this.terminarz.Views.DayView.ShowAllDayArea = false;
            this.terminarz.Views.DayView.TimeRulers.Add(timeRuler1);
            this.terminarz.Views.WorkWeekView.ShowAllDayArea = false;
            this.terminarz.Views.WorkWeekView.TimeRulers.Add(timeRuler2);
            this.terminarz.VisibleIntervalChanged += new System.EventHandler(this.terminarz_VisibleIntervalChanged);
            this.terminarz.ActiveViewChanged += new System.EventHandler(this.terminarz_ActiveViewChanged);
            this.terminarz.InitAppointmentDisplayText += new DevExpress.XtraScheduler.AppointmentDisplayTextEventHandler(this.terminarz_InitAppointmentDisplayText);
            this.terminarz.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.terminarz_MouseDoubleClick);
            // 
            // schedulerDataStorage1
            // 
            this.schedulerDataStorage1.AppointmentDependencies.AutoReload = false;
            // 
            // dateNavigator1
            // 
            this.dateNavigator1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateNavigator1.CellPadding = new System.Windows.Forms.Padding(2);
            this.dateNavigator1.DateTime = new System.DateTime(2010, 11, 8, 0, 0, 0, 0);
            this.dateNavigator1.EditValue = new System.DateTime(2010, 11, 8, 0, 0, 0, 0);
            this.dateNavigator1.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.dateNavigator1.Location = new System.Drawing.Point(3, 3);
            this.dateNavigator1.Name = "dateNavigator1";
            this.dateNavigator1.SchedulerControl = this.terminarz;
            this.dateNavigator1.Size = new System.Drawing.Size(179, 175);
            this.dateNavigator1.TabIndex = 0;
            // 
            // toolTipController1
            // 
            this.toolTipController1.Rounded = true;
            this.toolTipController1.ShowBeak = true;
            this.toolTipController1.BeforeShow += new DevExpress.Utils.ToolTipControllerBeforeShowEventHandler(this.toolTipController1_BeforeShow);
            // 
            // TerminarzeFRM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(719, 389);
            this.Controls.Add(this.splitContainerControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("TerminarzeFRM.IconOptions.Icon")));
            this.Name = "TerminarzeFRM";
            this.Text = "Terminarze";
            this.Load += new System.EventHandler(this.TerminarzeFRM_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RodzajecheckedComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resourcesPopupCheckedListBoxControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resourcesPopupCheckedListBoxControl1.ResourcesCheckedListBoxControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminarz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerDataStorage1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
