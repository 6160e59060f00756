/*
 * Wraps one string so it can sit in a BindingList<ChildObject> and bound controls refresh when it
 * changes. The Zalacznik setter raises PropertyChanged with that property's name.
 */
using System;
using System.ComponentModel;

namespace Sekretariat.Base.DataBase
{
    public class ChildObject : INotifyPropertyChanged
    {
        string zalacznik;
        BindingList<ChildObject> owner;

        public ChildObject(BindingList<ChildObject> owner, string zalacznik)
        {
            this.owner = owner;
            this.zalacznik = zalacznik;
        }

        public string Zalacznik
        {
            get { return zalacznik; }
            // Notifies on every assignment, even when the new value equals the old one.
            set { zalacznik = value; NotifyPropertyChanged("Zalacznik"); }
        }

        private void NotifyPropertyChanged(String info)
        {
            // No event is raised until a listener has subscribed.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }


        public event PropertyChangedEventHandler PropertyChanged;
    }
}
