// Stand-in for the DevExpress WinForms suite (not served by any registry): the list type behind the
// suite's item collections (buttons, columns, pages, bands...), telling its owner when it changes.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DevExpress.Utils
{
    public class ItemList<T> : Collection<T>
    {
        int updates;
        internal Action Changed;
        internal Action<T> Added;

        public void AddRange(IEnumerable<T> items)
        {
            BeginUpdate();
            foreach (var item in items) Add(item);
            EndUpdate();
        }

        public void BeginUpdate() => updates++;
        public void EndUpdate()
        {
            if (updates > 0 && --updates == 0) Changed?.Invoke();
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            Added?.Invoke(item);
            OnChanged();
        }
        protected override void SetItem(int index, T item)
        {
            base.SetItem(index, item);
            Added?.Invoke(item);
            OnChanged();
        }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
        void OnChanged() { if (updates == 0) Changed?.Invoke(); }
    }
}
