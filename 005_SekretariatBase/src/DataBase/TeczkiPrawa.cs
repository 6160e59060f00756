/*
 * Maps dbo.TeczkiPrawa, a row that grants or denies one operator access to one folder. The folder
 * link is two-sided: the Teczki reference and the Teczka key hold the same folder. The reference
 * setter keeps Teczki.TeczkiPrawas in step, and the key setter throws once the reference is loaded
 * or assigned. The operator is stored only as a plain key with no association, and OperatorS looks
 * it up in a fresh BazaDataContext for display.
 */
namespace Sekretariat.Base.DataBase
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Access of one operator to one folder (Teczka); Dostepna grants it.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TeczkiPrawa")]
	public class TeczkiPrawa : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private System.Nullable<int> _Teczka;
		
		private System.Nullable<int> _Operator;
		
		private System.Nullable<bool> _Dostepna;
		
		private EntityRef<Teczki> _Teczki;
		
		public TeczkiPrawa()
		{
			this._Teczki = default(EntityRef<Teczki>);
		}
		
		/// <summary>
		/// Display text of the operator: upper-cased Kod, " - ", then the operator's name; "" when
		/// Operator is null or no row matches.
		/// </summary>
		public string OperatorS
		{
			get
			{
				// Each read opens a new BazaDataContext and queries Operatorzies, so the text
				// shows the database at that moment, not the state of this row's own context.
				if (this.Operator.HasValue)
				{
					Operatorzy o = new BazaDataContext().Operatorzies.Where(w => w.ID == this.Operator.Value).FirstOrDefault();
					if (o != null)
						return o.Kod.ToUpper() + " - " + o.ToString();
				}
				return "";
			}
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Teczka", DbType="Int")]
		public System.Nullable<int> Teczka
		{
			get
			{
				return this._Teczka;
			}
			set
			{
				if ((this._Teczka != value))
				{
					// Once the folder reference is loaded or assigned, Teczka changes only through
					// Teczki; a direct change throws.
					if (this._Teczki.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Teczka = value;
					this.SendPropertyChanged("Teczka");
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
					// There is no reference check here, because Operator has no entity association
					// on this class and can be reassigned at any time.
					this.SendPropertyChanging();
					this._Operator = value;
					this.SendPropertyChanged("Operator");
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
					this.SendPropertyChanging();
					this._Dostepna = value;
					this.SendPropertyChanged("Dostepna");
				}
			}
		}
		
		/// <summary>
		/// The cascade rule means deleting a folder deletes its access rows in the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Teczki_TeczkiPrawa", Storage="_Teczki", ThisKey="Teczka", OtherKey="Id", IsForeignKey=true, DeleteRule="CASCADE")]
		public Teczki Teczki
		{
			get
			{
				return this._Teczki.Entity;
			}
			set
			{
				Teczki previousValue = this._Teczki.Entity;
				// A first assignment of a never-loaded reference passes even when both sides are
				// null, which marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._Teczki.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before Remove, so a call back into this setter with null finds
						// no change.
						this._Teczki.Entity = null;
						previousValue.TeczkiPrawas.Remove(this);
					}
					this._Teczki.Entity = value;
					if ((value != null))
					{
						value.TeczkiPrawas.Add(this);
						// A folder with Id 5 sets Teczka to 5 through the field, which avoids the
						// key setter's check.
						this._Teczka = value.Id;
					}
					else
					{
						this._Teczka = default(Nullable<int>);
					}
					this.SendPropertyChanged("Teczki");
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
