/*
 * Maps one row of dbo.TerminarzPrawa to an object for LINQ to SQL and links it to a Terminarz
 * parent through the Terminarz key and the Terminarz1 reference. The class derives from
 * BazaDataContext, and its OperatorS getter queries Operatorzies through that base to build a
 * display string for the Operator key. DzialS is a plain unmapped string. Column setters raise
 * change events only on a real change, and the association setter updates the reference, the
 * parent's TerminarzPrawas set and the key together.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Sekretariat.Base.DataBase
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.TerminarzPrawa")]
    public class TerminarzPrawa : BazaDataContext, INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Computed on every read and never stored. A null Operator, or no matching row, gives an
        /// empty string.
        /// </summary>
        public string OperatorS
        {
            get
            {
                if (Operator.HasValue)
                {
                    // Finds the first operator whose ID equals Operator. Because Operatorzies
                    // comes from the inherited context, each read of OperatorS runs a new lookup.
                    var pracownik = Operatorzies.Where(w => w.ID == Operator.Value).FirstOrDefault();
                    // The result joins the upper-cased Kod, a spaced dash and the operator's
                    // ToString(). For example, Kod "ab" gives "AB - " followed by that text.
                    if (pracownik != null)
                        return pracownik.Kod.ToUpper() + " - " + pracownik.ToString();
                    else return "";
                }
                else return "";
                

            }

        }
        /// <summary>
        /// Backs DzialS and has no column mapping, so it is not loaded or saved.
        /// </summary>
        private string _Dzial;

        public string DzialS
        {
            get { return this._Dzial; }
            set { this._Dzial = value; }
        }

        private int _Id;

        private System.Nullable<int> _Operator;

        private System.Nullable<int> _Terminarz;

        private string _TerminarzNazwa;

        private System.Nullable<bool> _Dostepny;

        /// <summary>
        /// The parent reference. It is named Terminarz1 because the key property already uses the
        /// name Terminarz.
        /// </summary>
        private EntityRef<Terminarz> _Terminarz1;

        public TerminarzPrawa()
        {
            this._Terminarz1 = default(EntityRef<Terminarz>);
        }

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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Terminarz", DbType = "Int")]
        public System.Nullable<int> Terminarz
        {
            get
            {
                return this._Terminarz;
            }
            set
            {
                if ((this._Terminarz != value))
                {
                    // Once Terminarz1 is loaded or assigned, the key can only change through it.
                    // Writing a different number throws, and writing the same number is ignored.
                    if (this._Terminarz1.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._Terminarz = value;
                    this.SendPropertyChanged("Terminarz");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TerminarzNazwa", DbType = "VarChar(50)")]
        public string TerminarzNazwa
        {
            get
            {
                return this._TerminarzNazwa;
            }
            set
            {
                if ((this._TerminarzNazwa != value))
                {
                    this.SendPropertyChanging();
                    this._TerminarzNazwa = value;
                    this.SendPropertyChanged("TerminarzNazwa");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Dostepny", DbType = "Bit")]
        public System.Nullable<bool> Dostepny
        {
            get
            {
                return this._Dostepny;
            }
            set
            {
                if ((this._Dostepny != value))
                {
                    this.SendPropertyChanging();
                    this._Dostepny = value;
                    this.SendPropertyChanged("Dostepny");
                }
            }
        }

        /// <summary>
        /// Joins this row's Terminarz key to the parent's Id. CASCADE only describes the database
        /// delete rule.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "Terminarz_TerminarzPrawa", Storage = "_Terminarz1", ThisKey = "Terminarz", OtherKey = "Id", IsForeignKey = true, DeleteRule = "CASCADE")]
        public Terminarz Terminarz1
        {
            get
            {
                return this._Terminarz1.Entity;
            }
            set
            {

                // The update also goes ahead when the reference is still untouched, so assigning
                // null to a fresh object marks it as assigned.
                Terminarz previousValue = this._Terminarz1.Entity;
                if (((previousValue != value)
                            || (this._Terminarz1.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Clearing before Remove lets the parent's detach callback, which sets
                        // Terminarz1 to null again, fall through as a no-op.
                        this._Terminarz1.Entity = null;
                        previousValue.TerminarzPrawas.Remove(this);
                    }
                    this._Terminarz1.Entity = value;
                    if ((value != null))
                    {
                        value.TerminarzPrawas.Add(this);
                        // The key is written straight to the field, so no "Terminarz" change event
                        // is raised. Listeners see only the "Terminarz1" notification below.
                        this._Terminarz = value.Id;
                    }
                    else
                    {
                        this._Terminarz = default(Nullable<int>);
                    }
                    // Raised once after both the reference and the key have been updated.
                    this.SendPropertyChanged("Terminarz1");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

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
