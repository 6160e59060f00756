/*
 * Maps one row of the dbo.CechyTerminarzy table to an object for LINQ to SQL and keeps it in step
 * with its parent Terminarz. The mapped properties raise PropertyChanging before a value changes
 * and PropertyChanged after it, and only when the new value differs. The Terminarz association
 * setter and the parent's EntitySet callbacks call each other, and this keeps the foreign key
 * TerminarzId, the Entity reference and the parent's CechyTerminarzies collection consistent.
 * WartoscUzupelniona has no column and is never saved.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Sekretariat.Base.DataBase
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.CechyTerminarzy")]
    public class CechyTerminarzy : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared instance with an empty property name is passed to every PropertyChanging
        /// call, so handlers can't tell which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Has no Column attribute, so LINQ to SQL neither loads nor saves it, and setting it
        /// raises no change events.
        /// </summary>
        private object _wartoscUzupelniona;

        public object WartoscUzupelniona
        {
            get { return this._wartoscUzupelniona; }
            set { this._wartoscUzupelniona = value; }
        }

        private int _Id;

        private System.Nullable<int> _TerminarzId;

        private string _Nazwa;

        private string _Typ;

        private string _Wartosc;

        /// <summary>
        /// Holds the parent Terminarz. It stays unloaded and unassigned until the Terminarz
        /// property is set or the context loads it.
        /// </summary>
        private EntityRef<Terminarz> _Terminarz;

        public CechyTerminarzy()
        {
            this._Terminarz = default(EntityRef<Terminarz>);
        }

        /// <summary>
        /// The database generates the key, and AutoSync.OnInsert copies the new identity value back
        /// into _Id after an insert, so Id is 0 on a new object until SubmitChanges.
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TerminarzId", DbType = "Int")]
        public System.Nullable<int> TerminarzId
        {
            get
            {
                return this._TerminarzId;
            }
            set
            {
                if ((this._TerminarzId != value))
                {
                    // A raw key change is refused once the parent entity has been loaded or
                    // assigned, because it would no longer match Terminarz. For example, after
                    // Terminarz is set to a parent with Id 5, writing 5 again passes the equality
                    // check unchanged, but writing 6 throws.
                    if (this._Terminarz.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._TerminarzId = value;
                    this.SendPropertyChanged("TerminarzId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Nazwa", DbType = "VarChar(100)")]
        public string Nazwa
        {
            get
            {
                return this._Nazwa;
            }
            set
            {
                if ((this._Nazwa != value))
                {
                    this.SendPropertyChanging();
                    this._Nazwa = value;
                    this.SendPropertyChanged("Nazwa");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Typ", DbType = "VarChar(10)")]
        public string Typ
        {
            get
            {
                return this._Typ;
            }
            set
            {
                if ((this._Typ != value))
                {
                    this.SendPropertyChanging();
                    this._Typ = value;
                    this.SendPropertyChanged("Typ");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Wartosc", DbType = "VarChar(MAX)")]
        public string Wartosc
        {
            get
            {
                return this._Wartosc;
            }
            set
            {
                if ((this._Wartosc != value))
                {
                    this.SendPropertyChanging();
                    this._Wartosc = value;
                    this.SendPropertyChanged("Wartosc");
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "Terminarz_CechyTerminarzy", Storage = "_Terminarz", ThisKey = "TerminarzId", OtherKey = "Id", IsForeignKey = true, DeleteRule = "CASCADE")]
        public Terminarz Terminarz
        {
            get
            {
                return this._Terminarz.Entity;
            }
            set
            {

                // A null-to-null assignment still goes through when nothing is loaded yet, because
                // of the HasLoadedOrAssignedValue test, so the reference is marked as assigned.
                Terminarz previousValue = this._Terminarz.Entity;
                if (((previousValue != value)
                            || (this._Terminarz.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before Remove. Remove triggers the old parent's
                        // detach callback, which sets this property to null again, and that nested
                        // call then sees no change and returns at once.
                        this._Terminarz.Entity = null;
                        previousValue.CechyTerminarzies.Remove(this);
                    }
                    this._Terminarz.Entity = value;
                    if ((value != null))
                    {
                        // Add runs the parent's attach callback, which assigns this same parent
                        // back here. The nested setter finds previousValue equal to value and does
                        // nothing, so the calls don't recurse.
                        value.CechyTerminarzies.Add(this);
                        // The key is copied from the parent's current Id. For a parent that is not
                        // yet inserted this is 0 until LINQ to SQL syncs it on submit.
                        this._TerminarzId = value.Id;
                    }
                    else
                    {
                        // Detaching from a parent clears the foreign key to null. That sends a
                        // null TerminarzId to the database if the change is submitted.
                        this._TerminarzId = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("Terminarz");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The LINQ to SQL change tracker subscribes to this event to take a copy of the original
        /// values before the first change, so it must be raised before any field is written.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
