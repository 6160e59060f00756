// Stand-in for the DevExpress WinForms suite (not served by any registry): reading the rows and
// fields of whatever a control is bound to (lists, LINQ queries, DataTables).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DevExpress.Utils
{
    internal static class ListHelper
    {
        /// <summary>The rows of a data source as a list: an IList as it is, else a typed copy of what it enumerates.</summary>
        public static IList ToList(object dataSource)
        {
            if (dataSource is IListSource source) dataSource = source.GetList();
            if (dataSource == null) return new object[0];
            if (dataSource is IList list) return list;
            if (dataSource is IEnumerable items)
            {
                var type = ItemType(dataSource.GetType()) ?? typeof(object);
                var copy = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(type));
                foreach (var item in items) copy.Add(item);
                return copy;
            }
            return new[] { dataSource };
        }

        /// <summary>Moves a ListChanged handler from the list of one data source to the list of the next (a BindingSource, a DataTable's view, a BindingList).</summary>
        public static void Follow(object old, object now, ListChangedEventHandler handler)
        {
            if ((old is IListSource before ? before.GetList() : old) is IBindingList oldList) oldList.ListChanged -= handler;
            if ((now is IListSource after ? after.GetList() : now) is IBindingList newList) newList.ListChanged += handler;
        }

        /// <summary>The T of the IEnumerable&lt;T&gt; a type implements, or null.</summary>
        public static Type ItemType(Type type)
        {
            var enumerable = type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IEnumerable<>) ? type
                : type.GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>));
            return enumerable?.GetGenericArguments()[0];
        }

        /// <summary>A field of a row, following dotted paths ("Kontrahent.Nazwa"); null when it is missing.</summary>
        public static object GetValue(object row, string member)
        {
            if (row == null) return null;
            if (string.IsNullOrEmpty(member)) return row;
            foreach (var part in member.Split('.'))
            {
                if (row == null) return null;
                var property = TypeDescriptor.GetProperties(row).Find(part, true);
                if (property == null) return null;
                row = property.GetValue(row);
            }
            return row;
        }

        public static void SetValue(object row, string member, object value)
        {
            int dot = member.LastIndexOf('.');
            if (dot > 0) { row = GetValue(row, member.Substring(0, dot)); member = member.Substring(dot + 1); }
            var property = row == null ? null : TypeDescriptor.GetProperties(row).Find(member, true);
            if (property == null || property.IsReadOnly) return;
            var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
            if (value != null && !type.IsInstanceOfType(value))
                value = value is string s && s.Length == 0 ? null : Convert.ChangeType(value, type);
            property.SetValue(row, value);
        }
    }
}
