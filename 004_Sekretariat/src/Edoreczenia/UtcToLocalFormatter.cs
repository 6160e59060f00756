/*
 * Shows stored DateTime values as local time in DevExpress date editors and grid cells, treating
 * every stored value as UTC. UtcToLocalFormatter does the conversion and the fixed-pattern
 * formatting. The two static configurators switch DateEdit controls or GridView columns to a
 * custom display format, then hook display-text events that pass each DateTime through
 * string.Format with that formatter. Repeated Configure calls keep a single event subscription.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Windows.Forms;

namespace Sekretariat.Edoreczenia
{
    /// <summary>
    /// Formatter do konwersji UTC na czas lokalny
    /// </summary>
    public class UtcToLocalFormatter : IFormatProvider, ICustomFormatter
    {
        public object GetFormat(Type formatType)
        {
            // string.Format asks the provider for ICustomFormatter and, getting this instance
            // back, sends every placeholder to Format below; any other requested type gets null.
            if (formatType == typeof(ICustomFormatter))
                return this;
            return null;
        }

        /// <summary>
        /// The format string is ignored, since "UTCToLocal" only marks the placeholder and every
        /// DateTime comes out in the same fixed pattern.
        /// </summary>
        public string Format(string format, object arg, IFormatProvider formatProvider)
        {
            if (arg is DateTime utcDateTime)
            {
                // SpecifyKind relabels the ticks as UTC whatever Kind the value had, so Local or
                // Unspecified values are shifted too; 10:00 read in a zone at UTC+1 shows as
                // 11:00:00.
                var localDateTime = DateTime.SpecifyKind(utcDateTime, DateTimeKind.Utc).ToLocalTime();
                return localDateTime.ToString("yyyy-MM-dd HH:mm:ss");
            }
            return arg?.ToString();
        }
    }

    /// <summary>
    /// Konfigurator dla DateEdit (edit controls)
    /// </summary>
    public static class DateEditGlobalConfigurator
    {
        public static void Configure(Control parentControl)
        {
            // Walks the whole control tree depth-first, so DateEdits nested at any depth are
            // reached.
            foreach (Control control in parentControl.Controls)
            {
                if (control is DevExpress.XtraEditors.DateEdit dateEdit)
                {
                    SetupDateEdit(dateEdit);
                }

                if (control.HasChildren)
                {
                    Configure(control); // Rekurencja
                }
            }
        }

        private static void SetupDateEdit(DevExpress.XtraEditors.DateEdit dateEdit)
        {
            dateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            dateEdit.Properties.DisplayFormat.FormatString = "UTCToLocal";

            // Event handler tylko jeśli nie został jeszcze dodany
            dateEdit.CustomDisplayText -= GlobalDateEdit_CustomDisplayText;
            // Removing first means repeated Configure calls leave exactly one subscription;
            // removing a handler that was never added does nothing.
            dateEdit.CustomDisplayText += GlobalDateEdit_CustomDisplayText;
        }

        private static void GlobalDateEdit_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            if (e.Value is DateTime utcDateTime)
            {
                var formatter = new UtcToLocalFormatter();
                e.DisplayText = string.Format(formatter, "{0:UTCToLocal}", utcDateTime);
            }
        }
    }

    /// <summary>
    /// Konfigurator dla GridView (grid columns)
    /// </summary>
    public static class GridViewUtcToLocalConfigurator
    {
        public static void Configure(GridView view)
        {
            foreach (GridColumn column in view.Columns)
            {
                // Only columns still set to DateTime are taken, and once switched to Custom they
                // are skipped, so a second call leaves them unchanged.
                if (column.DisplayFormat.FormatType == DevExpress.Utils.FormatType.DateTime)
                {
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                    column.DisplayFormat.FormatString = "UTCToLocal";

                    // Event handler tylko jeśli nie został jeszcze dodany
                    view.CustomColumnDisplayText -= View_CustomColumnDisplayText;
                    // Subscribed inside the loop, so a view with no DateTime column gets no
                    // handler, and the remove-then-add keeps a single one however many columns
                    // match.
                    view.CustomColumnDisplayText += View_CustomColumnDisplayText;

                    // An existing in-place editor is left alone; only columns without one get a
                    // date editor with the fixed mask.
                    if (column.ColumnEdit == null)
                    {
                        var dateEdit = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
                        dateEdit.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
                        dateEdit.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
                        dateEdit.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                        dateEdit.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
                        dateEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;

                        column.ColumnEdit = dateEdit;

                        view.GridControl.RepositoryItems.Add(dateEdit);
                    }
                }
            }
        }

        private static void View_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Only the cell value is checked, so DateTime cells in every column of the view are
            // converted, including columns that were not switched to Custom.
            if (e.Value is DateTime utcDateTime)
            {
                var formatter = new UtcToLocalFormatter();
                e.DisplayText = string.Format(formatter, "{0:UTCToLocal}", utcDateTime);
            }
        }
    }
}
