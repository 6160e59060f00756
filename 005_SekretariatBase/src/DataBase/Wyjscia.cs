/*
 * Maps one row of dbo.Wyjscia to an object for LINQ to SQL, with the departure time, planned
 * return, purpose, a Kontrahent key and a Pracownik key. The Kontrahenci association is a full
 * two-way link: its setter keeps the Kontrahent key and the parent's Wyjscias set in step.
 * Operatorzy is a one-way link on Pracownik that only caches the entity, and PracownikString turns
 * it into display text. Column setters raise change events only when the value differs.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Sekretariat.Base.DataBase
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Wyjscia")]
	public class Wyjscia : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Falls back to an empty string when there is no associated operator. Reading Operatorzy
		/// lazily loads the operator named by Pracownik when the object is attached to a context.
		/// </summary>
		public string PracownikString
        {
            get
            {
                if (this.Operatorzy != null)
                    return this.Operatorzy.ToString();
                else return "";
            }
        }

        private int _Id;
		
		private System.Nullable<System.Guid> _Guid;
		
		private System.Nullable<System.DateTime> _DataWyjscia;
		
		private System.Nullable<System.DateTime> _PlanowanyPowrot;
		
		private string _CelWyjazdu;
		
		private System.Nullable<int> _Kontrahent;
		
		private System.Nullable<int> _Pracownik;
		
		private System.Nullable<bool> _Anulowane;
		
		private EntityRef<Kontrahenci> _Kontrahenci;
		/// <summary>
		/// Left at its default value by the constructor, which is an empty, unloaded reference,
		/// just like the explicit initialisation of _Kontrahenci.
		/// </summary>
		private EntityRef<Operatorzy> _Operatorzy;

        /// <summary>
        /// The association names no OtherKey, so Pracownik is joined to the primary key of
        /// Operatorzy. No Name or IsForeignKey is given, and no collection on Operatorzy is kept in
        /// step.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Storage = "_Operatorzy", ThisKey = "Pracownik")]
        public Operatorzy Operatorzy
        {
            get
            {
                return this._Operatorzy.Entity;
            }
            set
            {
                // Replaces only the cached entity. Pracownik is not updated and no change events
                // fire, so the key saved is whatever Pracownik holds.
                this._Operatorzy.Entity = value;
            }
        }

        public Wyjscia()
		{
			this._Kontrahenci = default(EntityRef<Kontrahenci>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Guid", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> Guid
		{
			get
			{
				return this._Guid;
			}
			set
			{
				if ((this._Guid != value))
				{
					this.SendPropertyChanging();
					this._Guid = value;
					this.SendPropertyChanged("Guid");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataWyjscia", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataWyjscia
		{
			get
			{
				return this._DataWyjscia;
			}
			set
			{
				if ((this._DataWyjscia != value))
				{
					this.SendPropertyChanging();
					this._DataWyjscia = value;
					this.SendPropertyChanged("DataWyjscia");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanowanyPowrot", DbType="DateTime")]
		public System.Nullable<System.DateTime> PlanowanyPowrot
		{
			get
			{
				return this._PlanowanyPowrot;
			}
			set
			{
				if ((this._PlanowanyPowrot != value))
				{
					this.SendPropertyChanging();
					this._PlanowanyPowrot = value;
					this.SendPropertyChanged("PlanowanyPowrot");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CelWyjazdu", DbType="VarChar(200)")]
		public string CelWyjazdu
		{
			get
			{
				return this._CelWyjazdu;
			}
			set
			{
				if ((this._CelWyjazdu != value))
				{
					this.SendPropertyChanging();
					this._CelWyjazdu = value;
					this.SendPropertyChanged("CelWyjazdu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Kontrahent", DbType="Int")]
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
					// After the Kontrahenci reference is loaded or assigned, a differing key value
					// throws. Changes must go through Kontrahenci, which also updates this key.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pracownik", DbType="Int")]
		public System.Nullable<int> Pracownik
		{
			get
			{
				return this._Pracownik;
			}
			set
			{
				if ((this._Pracownik != value))
				{
					this.SendPropertyChanging();
					this._Pracownik = value;
					this.SendPropertyChanged("Pracownik");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Anulowane", DbType="Bit")]
		public System.Nullable<bool> Anulowane
		{
			get
			{
				return this._Anulowane;
			}
			set
			{
				if ((this._Anulowane != value))
				{
					this.SendPropertyChanging();
					this._Anulowane = value;
					this.SendPropertyChanged("Anulowane");
				}
			}
		}
		
		/// <summary>
		/// Unlike the other child mappings here, this association sets no DeleteRule.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Kontrahenci_Wyjscia", Storage="_Kontrahenci", ThisKey="Kontrahent", OtherKey="Id", IsForeignKey=true)]
		public Kontrahenci Kontrahenci
		{
			get
			{
				return this._Kontrahenci.Entity;
			}
			set
			{
				// The body also runs when the reference has never been loaded or assigned, so even
				// a same-value assignment marks it as set.
				Kontrahenci previousValue = this._Kontrahenci.Entity;
				if (((previousValue != value) 
							|| (this._Kontrahenci.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Nulling the Entity before Remove makes the nested callback from the old
						// parent's set see no change.
						this._Kontrahenci.Entity = null;
						previousValue.Wyjscias.Remove(this);
					}
					this._Kontrahenci.Entity = value;
					if ((value != null))
					{
						// Add calls back into this setter with the same parent, and the equality
						// check stops the loop. The key then takes the parent's current Id.
						value.Wyjscias.Add(this);
						this._Kontrahent = value.Id;
					}
					else
					{
						this._Kontrahent = default(Nullable<int>);
					}
					this.SendPropertyChanged("Kontrahenci");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before each column change so the LINQ to SQL change tracker can keep the original
		/// values for the UPDATE.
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
