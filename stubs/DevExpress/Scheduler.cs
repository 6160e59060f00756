// Stand-in for the DevExpress WinForms suite (not served by any registry): DevExpress.XtraScheduler,
// plainly — the appointments of the visible interval listed by time, with buttons to move the
// interval and pick the view, a date navigator, and the resources as a checked list.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;

namespace DevExpress.XtraScheduler
{
    /// <summary>
    /// Lists a scheduler's appointments with plain WinForms controls. The storage keeps
    /// appointments and resources and calls back the one control bound to it when appointments
    /// change, or once when the outermost BeginUpdate/EndUpdate batch ends. SchedulerControl turns
    /// its Start date and view type into one visible interval and lists the appointments that
    /// overlap it. It rebuilds the list and the resource drop-down on every change. The date
    /// navigator and resource lists only hand dates or resources to that control.
    /// </summary>
    public enum SchedulerViewType { Day, Week, Month, Timeline, WorkWeek, FullWeek, Gantt, Agenda, Year }
    public enum SchedulerGroupType { None, Date, Resource }
    public enum UsedAppointmentType { None, Recurring, NonRecurring, All, Custom }
    public enum AppointmentType { Normal, Pattern, Occurrence, ChangedOccurrence, DeletedOccurrence }
    public enum RecurrenceType { Daily, Weekly, Monthly, Yearly, Minutely, Hourly }
    public enum RecurrenceRange { NoEndDate, OccurrenceCount, EndByDate }
    public enum NavigationButtonVisibility { Auto, Always, Never }
    public enum ToolTipVisibility { Standard, Always, Never }
    public enum ResourceNavigatorVisibility { Auto, Always, Never }
    public enum SchedulerMenuItemId
    {
        DefaultMenu, AppointmentMenu, NewAppointment, NewAllDayEvent, NewRecurringAppointment, NewRecurringEvent, GotoToday, GotoDate,
        SwitchViewMenu, SwitchToDayView, SwitchToWorkWeekView, SwitchToWeekView, SwitchToMonthView, SwitchToTimelineView,
        DayView, WorkWeekView, WeekView, MonthView, TimelineView, OpenAppointment, DeleteAppointment,
    }

    public class TimeInterval
    {
        public TimeInterval(DateTime start, DateTime end) { Start = start; End = end; }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
    }

    public class TimeIntervalCollection : List<TimeInterval>
    {
        public DateTime Start => this.Min(i => i.Start);
        public DateTime End => this.Max(i => i.End);
    }

    public class RecurrenceInfo
    {
        public RecurrenceType Type { get; set; }
        public DateTime Start { get; set; }
        public int Periodicity { get; set; } = 1;
        public RecurrenceRange Range { get; set; }
        public int OccurrenceCount { get; set; } = 1;
    }

    public class Appointment
    {
        internal Appointment(AppointmentType type) { Type = type; }
        public AppointmentType Type { get; }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public string Subject { get; set; }
        public string Description { get; set; }
        public string Location { get; set; }
        public object ResourceId { get; set; }
        public object LabelKey { get; set; }
        public RecurrenceInfo RecurrenceInfo { get; } = new RecurrenceInfo();
        public Dictionary<string, object> CustomFields { get; } = new Dictionary<string, object>();
    }

    public class Resource
    {
        internal Resource(object id, string caption) { Id = id; Caption = caption; }
        public object Id { get; }
        public string Caption { get; set; }
    }

    public class ResourceCollection : List<Resource> { }

    public class AppointmentStorage
    {
        internal Action Changed;
        public List<Appointment> Items { get; } = new List<Appointment>();
        public int Count => Items.Count;
        public void Add(Appointment appointment) { Items.Add(appointment); Changed?.Invoke(); }
        public void Clear() { Items.Clear(); Changed?.Invoke(); }
    }

    public class ResourceStorage
    {
        public ResourceCollection Items { get; } = new ResourceCollection();
        public int Count => Items.Count;
        /// <summary>
        /// Clearing resources triggers no refresh here, so the captions and the navigator update
        /// only on the next appointment change or interval move, whereas DevExpress storage reports
        /// resource changes to its controls.
        /// </summary>
        public void Clear() => Items.Clear();
        public Resource GetResourceById(object id) => Items.FirstOrDefault(r => Equals(r.Id, id) || Convert.ToString(r.Id) == Convert.ToString(id));
    }

    public class AppointmentDependencyStorage
    {
        public bool AutoReload { get; set; }
    }

    public class SchedulerDataStorage : Component, IBatchUpdateable, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        int updates;
        internal Action Changed;

        /// <summary>
        /// Only one Changed callback is kept, and the control's DataStorage setter overwrites it,
        /// so only the last control given this storage refreshes; DevExpress storage raises events
        /// that every bound control follows.
        /// </summary>
        public SchedulerDataStorage() { Appointments.Changed = () => { if (updates == 0) Changed?.Invoke(); }; }
        public SchedulerDataStorage(IContainer container) : this() { container?.Add(this); }
        public AppointmentStorage Appointments { get; } = new AppointmentStorage();
        public ResourceStorage Resources { get; } = new ResourceStorage();
        public AppointmentDependencyStorage AppointmentDependencies { get; } = new AppointmentDependencyStorage();
        public Appointment CreateAppointment(AppointmentType type) => new Appointment(type);
        public Resource CreateResource(object id, string caption) => new Resource(id, caption);
        public void BeginUpdate() => updates++;
        public void EndUpdate() { if (updates > 0 && --updates == 0) Changed?.Invoke(); }
    }

    public class AppointmentDisplayTextEventArgs : EventArgs
    {
        public AppointmentDisplayTextEventArgs(Appointment appointment) { Appointment = appointment; Text = appointment.Subject; Description = appointment.Description; }
        public Appointment Appointment { get; }
        public string Text { get; set; }
        public string Description { get; set; }
    }
    public delegate void AppointmentDisplayTextEventHandler(object sender, AppointmentDisplayTextEventArgs e);

    public class SchedulerMenuItem : DXMenuItem
    {
        public SchedulerMenuItem(string caption, SchedulerMenuItemId id) : base(caption) { Id = id; }
        public SchedulerMenuItemId Id { get; }
    }

    public class SchedulerMenuCheckItem : SchedulerMenuItem
    {
        public SchedulerMenuCheckItem(string caption, SchedulerMenuItemId id) : base(caption, id) { }
        public bool Checked { get; set; }
    }

    public class SchedulerPopupMenu : DXPopupMenu
    {
        public SchedulerPopupMenu(SchedulerMenuItemId id) { Id = id; }
        public SchedulerMenuItemId Id { get; }
        public void RemoveMenuItem(SchedulerMenuItemId id) => Items.RemoveAll(i => i is SchedulerMenuItem m && m.Id == id || i is SchedulerPopupMenu p && p.Id == id);
        public SchedulerMenuItem GetMenuItemById(SchedulerMenuItemId id) => Items.OfType<SchedulerMenuItem>().FirstOrDefault(i => i.Id == id);
        public SchedulerMenuCheckItem GetMenuCheckItemById(SchedulerMenuItemId id) => Items.OfType<SchedulerMenuCheckItem>().FirstOrDefault(i => i.Id == id);
        public SchedulerPopupMenu GetPopupMenuById(SchedulerMenuItemId id) => Items.OfType<SchedulerPopupMenu>().FirstOrDefault(i => i.Id == id);
    }

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(SchedulerPopupMenu menu) { Menu = menu; }
        public SchedulerPopupMenu Menu { get; }
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class SchedulerViewBase
    {
        readonly SchedulerControl owner;
        internal SchedulerViewBase(SchedulerControl owner) { this.owner = owner; }
        /// <summary>
        /// Always a single interval spanning the whole visible range, while DevExpress splits
        /// day-based views into one interval per day.
        /// </summary>
        public TimeIntervalCollection GetVisibleIntervals() => new TimeIntervalCollection { owner.VisibleInterval };
        /// <summary>
        /// Taken from the first selected appointment, or the half hour from Start when none is
        /// selected, whereas DevExpress gives the selected time cells.
        /// </summary>
        public TimeInterval SelectedInterval => owner.SelectedAppointments.Count > 0
            ? new TimeInterval(owner.SelectedAppointments[0].Start, owner.SelectedAppointments[0].End) : new TimeInterval(owner.Start, owner.Start.AddMinutes(30));
        public Resource SelectedResource => owner.DataStorage?.Resources.GetResourceById(owner.SelectedAppointments.FirstOrDefault()?.ResourceId) ?? owner.CurrentResource ?? new Resource(null, "(Any)");
        public TimeRulerCollection TimeRulers { get; } = new TimeRulerCollection();
        /// <summary>
        /// Stored but never read, since the list has no all-day area, unlike the DevExpress day
        /// view, where this setting shows or hides that area.
        /// </summary>
        public bool ShowAllDayArea { get; set; }
        public bool AllDayAreaScrollBarVisible { get; set; }
    }

    public class TimeRuler { }
    public class TimeRulerCollection : List<TimeRuler> { }

    public class SchedulerViewRepository
    {
        internal SchedulerViewRepository(SchedulerControl owner) { DayView = new SchedulerViewBase(owner); WorkWeekView = new SchedulerViewBase(owner); }
        public SchedulerViewBase DayView { get; }
        public SchedulerViewBase WorkWeekView { get; }
    }

    public class SchedulerOptionsBehavior
    {
        public bool SelectOnRightClick { get; set; }
        public bool ShowRemindersForm { get; set; } = true;
    }

    /// <summary>
    /// None of these flags is read in this stub, while DevExpress uses them to allow or block
    /// copying, dragging, resizing, editing and deleting in the control.
    /// </summary>
    public class SchedulerOptionsCustomization
    {
        public UsedAppointmentType AllowAppointmentCopy { get; set; } = UsedAppointmentType.All;
        public UsedAppointmentType AllowAppointmentCreate { get; set; } = UsedAppointmentType.All;
        public UsedAppointmentType AllowAppointmentDelete { get; set; } = UsedAppointmentType.All;
        public UsedAppointmentType AllowAppointmentDrag { get; set; } = UsedAppointmentType.All;
        public UsedAppointmentType AllowAppointmentDragBetweenResources { get; set; } = UsedAppointmentType.All;
        public UsedAppointmentType AllowAppointmentEdit { get; set; } = UsedAppointmentType.All;
        public UsedAppointmentType AllowAppointmentResize { get; set; } = UsedAppointmentType.All;
        public bool AllowAppointmentMultiSelect { get; set; } = true;
    }

    public class SchedulerOptionsRangeControl
    {
        public DateTime RangeMinimum { get; set; }
        public DateTime RangeMaximum { get; set; }
    }

    public class NavigationButtonOptions
    {
        public NavigationButtonVisibility Visibility { get; set; }
    }

    public class SchedulerOptionsView
    {
        public NavigationButtonOptions NavigationButtons { get; } = new NavigationButtonOptions();
        public ToolTipVisibility ToolTipVisibility { get; set; }
    }

    public class ResourceNavigatorOptions
    {
        public ResourceNavigatorVisibility Visibility { get; set; }
    }

    public class SchedulerAppearance
    {
        public AppearanceObject ResourceHeaderCaption { get; } = new AppearanceObject();
    }

    /// <summary>The appointments of the visible interval as a list; buttons move the interval and switch the view.</summary>
    public class SchedulerControl : Control, ISupportInitialize
    {
        readonly ListView list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HideSelection = false };
        readonly ToolStrip tools = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
        readonly ToolStripLabel range = new ToolStripLabel();
        readonly ToolStripComboBox resourceNavigator = new ToolStripComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        SchedulerDataStorage dataStorage;
        SchedulerViewType activeViewType = SchedulerViewType.Day;
        DateTime start = DateTime.Today;

        public SchedulerControl()
        {
            ActiveView = new SchedulerViewBase(this);
            Views = new SchedulerViewRepository(this);
            list.Columns.Add("Od", 120);
            list.Columns.Add("Do", 120);
            list.Columns.Add("Temat", 250);
            list.Columns.Add("Zasób", 120);
            list.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
            list.MouseUp += (s, e) => { OnMouseUp(e); if (e.Button == MouseButtons.Right) ShowMenu(e.Location); };
            tools.Items.Add("<", null, (s, e) => Move(-1));
            tools.Items.Add("Dziś", null, (s, e) => Start = DateTime.Today);
            tools.Items.Add(">", null, (s, e) => Move(1));
            foreach (var type in new[] { SchedulerViewType.Day, SchedulerViewType.WorkWeek, SchedulerViewType.Week, SchedulerViewType.Month, SchedulerViewType.Timeline })
                tools.Items.Add(type.ToString(), null, (s, e) => ActiveViewType = type);
            tools.Items.Add(range);
            resourceNavigator.ComboBox.DisplayMember = "Caption";
            resourceNavigator.DropDown += (s, e) => ShowResources();
            tools.Items.Add(resourceNavigator);
            Controls.Add(list);
            Controls.Add(tools);
        }

        public SchedulerViewBase ActiveView { get; }
        public SchedulerViewRepository Views { get; }
        public SchedulerGroupType GroupType { get; set; }
        public SchedulerOptionsBehavior OptionsBehavior { get; } = new SchedulerOptionsBehavior();
        public SchedulerOptionsCustomization OptionsCustomization { get; } = new SchedulerOptionsCustomization();
        public SchedulerOptionsRangeControl OptionsRangeControl { get; } = new SchedulerOptionsRangeControl();
        public SchedulerOptionsView OptionsView { get; } = new SchedulerOptionsView();
        public ResourceNavigatorOptions ResourceNavigator { get; } = new ResourceNavigatorOptions();
        public SchedulerAppearance Appearance { get; } = new SchedulerAppearance();
        public ToolTipController ToolTipController { get; set; }
        public object MenuManager { get; set; }
        public event EventHandler VisibleIntervalChanged;
        public event EventHandler ActiveViewChanged;
        public event AppointmentDisplayTextEventHandler InitAppointmentDisplayText;
        public event PopupMenuShowingEventHandler PopupMenuShowing;

        public SchedulerDataStorage DataStorage
        {
            get => dataStorage;
            set { dataStorage = value; if (value != null) value.Changed = ShowAppointments; ShowAppointments(); }
        }

        public DateTime Start
        {
            get => start;
            set { start = value.Date; IntervalChanged(); }
        }

        public SchedulerViewType ActiveViewType
        {
            get => activeViewType;
            set { activeViewType = value; ActiveViewChanged?.Invoke(this, EventArgs.Empty); IntervalChanged(); }
        }

        /// <summary>The interval the active view shows, from Start.</summary>
        internal TimeInterval VisibleInterval
        {
            get
            {
                switch (activeViewType)
                {
                    case SchedulerViewType.Day: return new TimeInterval(start, start.AddDays(1));
                    case SchedulerViewType.Month:
                        var first = new DateTime(start.Year, start.Month, 1);
                        return new TimeInterval(first, first.AddMonths(1));
                    case SchedulerViewType.Timeline: return new TimeInterval(start, start.AddDays(7));
                    default:
                        var monday = start.AddDays(-(((int)start.DayOfWeek + 6) % 7));
                        return new TimeInterval(monday, monday.AddDays(activeViewType == SchedulerViewType.WorkWeek ? 5 : 7));
                }
            }
        }

        public List<Appointment> SelectedAppointments => list.SelectedItems.Cast<ListViewItem>().Select(i => (Appointment)i.Tag).ToList();
        public void BeginInit() { }
        public void EndInit() => ShowAppointments();
        public void GoToToday() => Start = DateTime.Today;

        void Move(int direction)
        {
            var interval = VisibleInterval;
            Start = activeViewType == SchedulerViewType.Month ? start.AddMonths(direction) : start.AddDays(direction * (interval.End - interval.Start).TotalDays);
        }

        void IntervalChanged()
        {
            var interval = VisibleInterval;
            range.Text = interval.Start.ToShortDateString() + " – " + interval.End.AddDays(-1).ToShortDateString();
            VisibleIntervalChanged?.Invoke(this, EventArgs.Empty);
            ShowAppointments();
        }

        /// <summary>The resource the user is on: the one picked in the navigator while it is stored, else the first.</summary>
        internal Resource CurrentResource => dataStorage?.Resources.Items.FirstOrDefault(r => Equals(r.Id, (resourceNavigator.SelectedItem as Resource)?.Id)) ?? dataStorage?.Resources.Items.FirstOrDefault();

        void ShowResources()
        {
            var current = CurrentResource;
            resourceNavigator.Items.Clear();
            if (dataStorage != null) resourceNavigator.Items.AddRange(dataStorage.Resources.Items.ToArray());
            resourceNavigator.SelectedItem = current;
        }

        void ShowAppointments()
        {
            ShowResources();
            list.BeginUpdate();
            list.Items.Clear();
            var interval = VisibleInterval;
            // Recurring patterns are listed once, by their own Start and End, and no occurrences
            // are built from RecurrenceInfo, whereas DevExpress expands a pattern into its
            // occurrences.
            if (dataStorage != null)
                foreach (var appointment in dataStorage.Appointments.Items.Where(a => a.End > interval.Start && a.Start < interval.End).OrderBy(a => a.Start))
                {
                    var e = new AppointmentDisplayTextEventArgs(appointment);
                    InitAppointmentDisplayText?.Invoke(this, e);
                    var resource = dataStorage.Resources.GetResourceById(appointment.ResourceId);
                    list.Items.Add(new ListViewItem(new[] { appointment.Start.ToString("g"), appointment.End.ToString("g"), e.Text, resource?.Caption ?? "" }) { Tag = appointment, ToolTipText = e.Description });
                }
            list.EndUpdate();
        }

        /// <summary>Asks for a date and moves the view to it.</summary>
        void GoToDate()
        {
            using (var form = new Form { Text = "Idź do daty", FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, ClientSize = new Size(220, 64) })
            {
                var date = new DateTimePicker { Value = start, Location = new Point(8, 8), Width = 204 };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(137, 34) };
                form.Controls.AddRange(new Control[] { date, ok });
                form.AcceptButton = ok;
                if (form.ShowDialog(this) == DialogResult.OK) Start = date.Value;
            }
        }

        void ShowMenu(Point at)
        {
            bool onAppointment = list.GetItemAt(at.X, at.Y) != null;
            var menu = new SchedulerPopupMenu(onAppointment ? SchedulerMenuItemId.AppointmentMenu : SchedulerMenuItemId.DefaultMenu);
            if (!onAppointment)
            {
                menu.Items.Add(new SchedulerMenuItem("Dziś", SchedulerMenuItemId.GotoToday));
                menu.Items[0].Click += (s, e) => GoToToday();
                menu.Items.Add(new SchedulerMenuItem("Idź do daty", SchedulerMenuItemId.GotoDate));
                menu.Items[1].Click += (s, e) => GoToDate();
                var views = new SchedulerPopupMenu(SchedulerMenuItemId.SwitchViewMenu) { Caption = "Widok" };
                foreach (var (id, type) in new[] { (SchedulerMenuItemId.SwitchToDayView, SchedulerViewType.Day), (SchedulerMenuItemId.SwitchToWorkWeekView, SchedulerViewType.WorkWeek),
                    (SchedulerMenuItemId.SwitchToWeekView, SchedulerViewType.Week), (SchedulerMenuItemId.SwitchToMonthView, SchedulerViewType.Month), (SchedulerMenuItemId.SwitchToTimelineView, SchedulerViewType.Timeline) })
                {
                    var item = new SchedulerMenuCheckItem(type.ToString(), id) { Checked = activeViewType == type };
                    item.Click += (s, e) => ActiveViewType = type;
                    views.Items.Add(item);
                }
                menu.Items.Add(views);
            }
            PopupMenuShowing?.Invoke(this, new PopupMenuShowingEventArgs(menu));
            if (menu.Items.Count > 0) menu.ToContextMenu().Show(list, at);
        }
    }

    /// <summary>A month calendar that moves its scheduler to the picked date.</summary>
    public class DateNavigator : MonthCalendar, ISupportInitialize
    {
        public DateNavigator() { MaxSelectionCount = 1; }
        public SchedulerControl SchedulerControl { get; set; }
        public XtraEditors.Repository.RepositoryItemDateEdit CalendarTimeProperties { get; } = new XtraEditors.Repository.RepositoryItemDateEdit();
        public System.Windows.Forms.Padding CellPadding { get; set; }
        public DateTime DateTime { get => SelectionStart; set => SetDate(value); }
        public object EditValue { get => SelectionStart; set { if (value is DateTime d) SetDate(d); } }
        /// <summary>
        /// Hides MonthCalendar's own FirstDayOfWeek and is only stored, so the calendar keeps its
        /// default first day, whereas in DevExpress this setting changes the calendar layout.
        /// </summary>
        public new DayOfWeek FirstDayOfWeek { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnDateSelected(DateRangeEventArgs e)
        {
            base.OnDateSelected(e);
            if (SchedulerControl != null) SchedulerControl.Start = e.Start;
        }
    }
}

namespace DevExpress.XtraScheduler.UI
{
    /// <summary>The scheduler's resources as a checked list.</summary>
    public class ResourcesCheckedListBoxControl : CheckedListBoxControl
    {
        SchedulerControl scheduler;

        public SchedulerControl SchedulerControl
        {
            get => scheduler;
            set
            {
                scheduler = value;
                if (value?.DataStorage == null) return;
                Items.Clear();
                // Every resource is added checked, and unchecking one does not affect the
                // scheduler, unlike DevExpress, where unchecked resources are hidden from it.
                foreach (var resource in value.DataStorage.Resources.Items) Items.Add(new XtraEditors.Controls.CheckedListBoxItem(resource.Caption, true));
            }
        }
    }

    /// <summary>A button that drops down the scheduler's resources as a checked list.</summary>
    public class ResourcesPopupCheckedListBoxControl : PopupContainerEdit
    {
        public ResourcesPopupCheckedListBoxControl()
        {
            var popup = new PopupContainerControl { Size = new Size(200, 150) };
            popup.Controls.Add(ResourcesCheckedListBoxControl);
            Properties.PopupControl = popup;
            Popup += (s, e) => ResourcesCheckedListBoxControl.SchedulerControl = SchedulerControl;
        }

        public ResourcesCheckedListBoxControl ResourcesCheckedListBoxControl { get; } = new ResourcesCheckedListBoxControl();
        public SchedulerControl SchedulerControl { get; set; }
    }
}
