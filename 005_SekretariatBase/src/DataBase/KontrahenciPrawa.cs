/*
 * Maps one row of dbo.KontrahenciPrawa to an object for LINQ to SQL and links it to a Kontrahenci
 * parent through the Kontrahent key. The column setters raise change events only when the value
 * differs. The Kontrahenci association setter updates the Entity reference, the parent's
 * KontrahenciPrawas set and the raw Kontrahent key together. DzialS and OperatorS are plain
 * in-memory strings with no column behind them.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Sekretariat.Base.DataBase
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.KontrahenciPrawa")]
    public class KontrahenciPrawa : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Backs DzialS only. It has no column mapping, so its value is lost when the row is
        /// reloaded from the database.
        /// </summary>
        private string _Dzial;

        public string DzialS
        {
            get { return this._Dzial; }
            set { this._Dzial = value; }
        }
        /// <summary>
        /// Backs OperatorS only. It is unrelated to the mapped Operator column and is not updated
        /// when Operator changes.
        /// </summary>
        private string _operatorS;

        public string OperatorS
        {
            get { return this._operatorS; }
            set { this._operatorS = value; }
        }

        private int _Id;

        private System.Nullable<int> _Kontrahent;

        private System.Nullable<int> _Operator;

        private System.Nullable<bool> _Dostepna;

        /// <summary>
        /// The parent reference. Whether it is loaded or assigned decides whether Kontrahent may
        /// still be written directly.
        /// </summary>
        private EntityRef<Kontrahenci> _Kontrahenci;

        public KontrahenciPrawa()
        {
            this._Kontrahenci = default(EntityRef<Kontrahenci>);
        }

        /// <summary>
        /// The key is generated by an identity column and read back on insert, so writing Id by
        /// hand on a new row has no effect on the key stored.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Id", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if ((this._Id != value))
                {
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged("Id");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Kontrahent", DbType = "Int")]
        public System.Nullable<int> Kontrahent
        {
            get
            {
                return this._Kontrahent;
            }
            set
            {
                if ((this._Kontrahent != value))
                {
                    // Once the Kontrahenci reference holds a value, the key can only change
                    // through that reference. For example, if it is linked to a parent with Id 12,
                    // setting Kontrahent to 13 throws, while setting 12 is a no-op.
                    if (this._Kontrahenci.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._Kontrahent = value;
                    this.SendPropertyChanged("Kontrahent");
                }
            }
        }

        /// <summary>
        /// Operator is a plain integer column with no association, so nothing checks it against an
        /// operator row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Operator", DbType = "Int")]
        public System.Nullable<int> Operator
        {
            get
            {
                return this._Operator;
            }
            set
            {
                if ((this._Operator != value))
                {
                    this.SendPropertyChanging();
                    this._Operator = value;
                    this.SendPropertyChanged("Operator");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Dostepna", DbType = "Bit")]
        public System.Nullable<bool> Dostepna
        {
            get
            {
                return this._Dostepna;
            }
            set
            {
                if ((this._Dostepna != value))
                {
                    this.SendPropertyChanging();
                    this._Dostepna = value;
                    this.SendPropertyChanged("Dostepna");
                }
            }
        }

        /// <summary>
        /// DeleteRule CASCADE is mapping metadata only. It takes effect in a database schema
        /// created from this mapping, not in memory.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "Kontrahenci_KontrahenciPrawa", Storage = "_Kontrahenci", ThisKey = "Kontrahent", OtherKey = "Id", IsForeignKey = true, DeleteRule = "CASCADE")]
        public Kontrahenci Kontrahenci
        {
            get
            {
                return this._Kontrahenci.Entity;
            }
            set
            {

                // Runs even when previousValue equals value if nothing has been loaded or assigned
                // yet, so the first assignment always marks the reference as set.
                Kontrahenci previousValue = this._Kontrahenci.Entity;
                if (((previousValue != value)
                            || (this._Kontrahenci.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Nulling the Entity first means the nested detach callback from Remove
                        // finds null already stored and exits without further work.
                        this._Kontrahenci.Entity = null;
                        previousValue.KontrahenciPrawas.Remove(this);
                    }
                    this._Kontrahenci.Entity = value;
                    if ((value != null))
                    {
                        // Adding to the new parent's set calls back into this setter with the same
                        // value, which the equality guard turns into a no-op.
                        value.KontrahenciPrawas.Add(this);
                        this._Kontrahent = value.Id;
                    }
                    else
                    {
                        // With no parent, the key falls back to null rather than keeping the old
                        // parent's Id.
                        this._Kontrahent = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("Kontrahenci");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Uses the shared empty-name args, so subscribers get a generic "about to change" notice.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// A new args object is created for each call because it carries the specific property
        /// name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
