/*
 * Shows the logged-in operator's tasks in a read-only scheduler and lets the user open a task from
 * it. The constructor fills the range combo, and Wczytaj then reloads every appointment for the
 * interval the calendar currently shows. It runs on form load, on a change of visible interval or
 * range, on F5, and when an editor opened by double click closes. Each appointment keeps its task
 * id in the custom field "ZadanieId", which is how a double click finds the task to open.
 */
using DevExpress.XtraScheduler;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Sekretariat.Zadania
{
    public partial class ZadaniaKalendarzFRM : MojaForma
    {
        public ZadaniaKalendarzFRM(Main main) : base()
        {
            this.main = main;
            lista = new ListaZadanClass(main._login.Operator);
            InitializeComponent();
            // Must follow InitializeComponent, since it fills the combo box created there.
            UstawZakresy();
            kalendarz.Start = DateTime.Today;
        }

        private List<ZakresZadan> zakresy;
        private void UstawZakresy()
        {
            zakresy = lista.Zakresy();
            foreach (ZakresZadan zat in zakresy)
                ZakrescomboBoxEdit.Properties.Items.Add(ListaZadanClass.NazwaZakresu(zat));
            // Starts on the last range. The handler is attached only after this, so setting the
            // index does not trigger a load before the form exists.
            ZakrescomboBoxEdit.SelectedIndex = zakresy.Count - 1;
            ZakrescomboBoxEdit.SelectedIndexChanged += ZakrescomboBoxEdit_SelectedIndexChanged;
        }

        /// <summary>
        /// Falls back to the last range when nothing valid is selected; with an empty range list
        /// this throws.
        /// </summary>
        private ZakresZadan Zakres
        {
            get
            {
                int id = ZakrescomboBoxEdit.SelectedIndex;
                if (id >= 0 && id < zakresy.Count)
                    return zakresy[id];
                return zakresy[zakresy.Count-1];
            }
        }

        private Main main;
        private ListaZadanClass lista;

        private void ZadaniaKalendarzFRM_Load(object sender, EventArgs e)
        {
            Wczytaj();
        }

        public void Wczytaj()
        {
            try
            {
                // The query covers the start to end of the view's visible intervals, so in month
                // view it spans the whole displayed grid.
                TimeIntervalCollection zakres = kalendarz.ActiveView.GetVisibleIntervals();
                List<ZadanieData> lista = this.lista.Lista(zakres.Start, zakres.End, Zakres);

                // Add several New appointments To the storage
                ((DevExpress.Utils.IBatchUpdateable)kalendarz.DataStorage).BeginUpdate();
                // Inside a batch update the storage refreshes the view once at EndUpdate rather
                // than per added appointment; finally keeps the batch closed even if a step
                // throws.
                try
                {
                    kalendarz.DataStorage.Appointments.Clear();
                    Appointment apt;
                    foreach (ZadanieData zadanie in lista)
                    {
                        // Each task is a daily recurrence pattern limited to one occurrence, so it
                        // appears once, starting at CzasOd.
                        apt = kalendarz.DataStorage.CreateAppointment(AppointmentType.Pattern);
                        apt.Start = zadanie.CzasOd;
                        apt.End = zadanie.CzasDo;
                        apt.Subject = zadanie.Temat;
                        apt.Description = zadanie.Opis;
                        apt.CustomFields["ZadanieId"] = zadanie.Id;
                        apt.RecurrenceInfo.Type = RecurrenceType.Daily;
                        apt.RecurrenceInfo.Start = apt.Start;
                        apt.RecurrenceInfo.Periodicity = 1;
                        apt.RecurrenceInfo.Range = RecurrenceRange.OccurrenceCount;
                        apt.RecurrenceInfo.OccurrenceCount = 1;

                        kalendarz.DataStorage.Appointments.Add(apt);
                    }
                }
                finally
                {
                    ((DevExpress.Utils.IBatchUpdateable)kalendarz.DataStorage).EndUpdate();
                }
                
                
                
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        private void kalendarz_VisibleIntervalChanged(object sender, EventArgs e)
        {
            Wczytaj();
        }

        private void ZakrescomboBoxEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            Wczytaj();
        }

        private void kalendarz_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            try
            {
                // Only the default menu is changed; the day and month view entries are removed
                // from it.
                if (e.Menu.Id.Equals(SchedulerMenuItemId.DefaultMenu))
                {
                    e.Menu.RemoveMenuItem(SchedulerMenuItemId.DayView);
                    e.Menu.RemoveMenuItem(SchedulerMenuItemId.MonthView);
                }

            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }

        }

        private void kalendarz_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Edycja();
        }
        private void Edycja()
        {
            try
            {
                if (kalendarz.SelectedAppointments.Count > 0)
                {
                    Appointment zaznaczony = kalendarz.SelectedAppointments[0];
                    object idobj = zaznaczony?.CustomFields["ZadanieId"];
                    // Anything other than an int id, including a missing field, opens nothing.
                    if (idobj is int id)
                    {
                        ZadanieFRM win = new ZadanieFRM(main, id, null);
                        win.MdiParent = main;
                        // Reloading on close shows edits made in the task editor.
                        win.FormClosed += ZadanieFRM_FormClosed;
                        win.Show();

                    }


                }
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }


        private void ZadanieFRM_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The editor can outlive this form, so a closed calendar must not reload.
            if (!IsDisposed)
                Wczytaj();
        }

        public override void MojaFormaList_KeyDown(object sender, KeyEventArgs e)
        {
            base.MojaFormaList_KeyDown(sender, e);
            // The base key handling runs first, then F5 refreshes.
            if (e.KeyCode == Keys.F5)
                Wczytaj();
        }
    }
}
