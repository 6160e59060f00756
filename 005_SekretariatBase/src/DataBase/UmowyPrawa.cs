/*
 * Maps rows of dbo.UmowyPrawa for LINQ to SQL. Each row has an identity key, a nullable link to an
 * Umowa row, a nullable Operator number and a nullable Dostepna flag. Every mapped setter skips
 * unchanged values and otherwise runs in this order: the partial Changing hook, PropertyChanging,
 * the store, PropertyChanged, then the Changed hook. That order lets a DataContext record the old
 * state before the write. The Umowa key and the Umowa1 reference describe the same link and are
 * kept in step, and once the reference is loaded or assigned the key can only change through it.
 */
namespace Sekretariat.Base.DataBase
{
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UmowyPrawa")]
	public partial class UmowyPrawa : INotifyPropertyChanging, INotifyPropertyChanged
	{

        #region konstruktorki dodatkowe
        /// <summary>
        /// DzialS and OperatorS have no column attribute, so a DataContext neither fills nor saves
        /// them, and setting them raises no change events.
        /// </summary>
        private string _Dzial;

        public string DzialS
        {
            get { return _Dzial; }
            set { _Dzial = value; }
        }

        private string _operatorS;

        public string OperatorS
        {
            get { return _operatorS; }
            set { _operatorS = value; }
        }
        #endregion 

		/// <summary>
		/// One shared instance with an empty property name, so PropertyChanging listeners learn
		/// only that this row is about to change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private System.Nullable<int> _Umowa;
		
		private System.Nullable<int> _Operator;
		
		private System.Nullable<bool> _Dostepna;
		
		private EntityRef<Umowa> _Umowa1;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    partial void OnUmowaChanging(System.Nullable<int> value);
    partial void OnUmowaChanged();
    partial void OnOperatorChanging(System.Nullable<int> value);
    partial void OnOperatorChanged();
    partial void OnDostepnaChanging(System.Nullable<bool> value);
    partial void OnDostepnaChanged();
    #endregion

        public UmowyPrawa()
		{
			// Starts with an empty reference that is neither loaded nor assigned, which is what
			// lets the Umowa key be written freely until Umowa1 is touched.
			this._Umowa1 = default(EntityRef<Umowa>);
			OnCreated();
		}

		/// <summary>
		/// The database assigns the identity value, and AutoSync.OnInsert copies it back into _Id
		/// after the row is inserted.
		/// </summary>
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
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Umowa", DbType="Int")]
		public System.Nullable<int> Umowa
		{
			get
			{
				return this._Umowa;
			}
			set
			{
				if ((this._Umowa != value))
				{
					// Once Umowa1 holds a loaded or assigned entity, writing the raw key could
					// make the two disagree, so the setter throws and the link must be changed
					// through Umowa1.
					if (this._Umowa1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnUmowaChanging(value);
					this.SendPropertyChanging();
					this._Umowa = value;
					this.SendPropertyChanged("Umowa");
					this.OnUmowaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Operator", DbType="Int")]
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
					this.OnOperatorChanging(value);
					this.SendPropertyChanging();
					this._Operator = value;
					this.SendPropertyChanged("Operator");
					this.OnOperatorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dostepna", DbType="Bit")]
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
					this.OnDostepnaChanging(value);
					this.SendPropertyChanging();
					this._Dostepna = value;
					this.SendPropertyChanged("Dostepna");
					this.OnDostepnaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Umowa_UmowyPrawa", Storage="_Umowa1", ThisKey="Umowa", OtherKey="Id", IsForeignKey=true, DeleteRule="CASCADE")]
		public Umowa Umowa1
		{
			get
			{
				return this._Umowa1.Entity;
			}
			set
			{
				Umowa previousValue = this._Umowa1.Entity;
				// The second condition lets the first assignment run even when the value equals
				// the unloaded entity, for example null, so the reference becomes assigned.
				if (((previousValue != value) 
							|| (this._Umowa1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Umowa1.Entity = null;
						// The row leaves the old parent's UmowyPrawas collection before joining
						// the new one, so it is never listed under two Umowa rows.
						previousValue.UmowyPrawas.Remove(this);
					}
					this._Umowa1.Entity = value;
					if ((value != null))
					{
						value.UmowyPrawas.Add(this);
						// Writes the backing field directly, because the Umowa setter would throw
						// now that the reference is assigned. Assigning null clears the key the
						// same way.
						this._Umowa = value.Id;
					}
					else
					{
						this._Umowa = default(Nullable<int>);
					}
					this.SendPropertyChanged("Umowa1");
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
