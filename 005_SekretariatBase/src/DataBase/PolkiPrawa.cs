/*
 * Maps dbo.PolkiPrawa rows, each linking a Polki entry (via Polka) to an operator number and an
 * availability flag. The class derives from BazaDataContext, so each instance is also a data
 * context, and OperatorS uses it to look up the operator by number. The Polki setter keeps the
 * Polka key and the parent's PolkiPrawas collection in step, while Operator is a plain column with
 * no association.
 */
namespace Sekretariat.Base.DataBase
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PolkiPrawa")]
	public class PolkiPrawa : BazaDataContext, INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared, property-less arguments for every PropertyChanging event, as in Operatorzy.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private System.Nullable<int> _Polka;
		
		private System.Nullable<int> _Operator;
		
		private System.Nullable<bool> _Dostepna;
		
		private EntityRef<Polki> _Polki;
		

		/// <summary>
		/// Text for the operator: the upper-cased Kod, " - ", then Operatorzy.ToString(). For
		/// example, Kod "ab", Imie "X" and Nazwisko "Y" give "AB - X Y". It returns "" when
		/// Operator is null or no row has that ID.
		/// </summary>
		public string OperatorS
		{
			get
			{
				if (this.Operator.HasValue) {
					// Runs a query against the Operatorzies table of this instance each time the
					// property is read, taking the first match or null.
					Operatorzy OSobaZew = Operatorzies.Where(w => w.ID == this.Operator.Value).FirstOrDefault();
					if (OSobaZew != null)
						return OSobaZew.Kod.ToUpper() + " - " + OSobaZew.ToString();
					else
						return "";
				}
				else
					return "";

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

		public PolkiPrawa()
		{
			this._Polki = default(EntityRef<Polki>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Polka", DbType="Int")]
		public System.Nullable<int> Polka
		{
			get
			{
				return this._Polka;
			}
			set
			{
				if ((this._Polka != value))
				{
					// Once the Polki reference has been loaded or assigned, a direct change of the
					// key throws; the Polki property must then be used instead.
					if (this._Polki.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Polka = value;
					this.SendPropertyChanged("Polka");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Polki_PolkiPrawa", Storage="_Polki", ThisKey="Polka", OtherKey="Id", IsForeignKey=true, DeleteRule="CASCADE")]
		public Polki Polki
		{
			get
			{
				return this._Polki.Entity;
			}
			set
			{
				Polki previousValue = this._Polki.Entity;
				// The body runs for a different parent, or for the first assignment even when it
				// is null.
				if (((previousValue != value) 
							|| (this._Polki.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Polki.Entity = null;
						previousValue.PolkiPrawas.Remove(this);
					}
					this._Polki.Entity = value;
					if ((value != null))
					{
						value.PolkiPrawas.Add(this);
						// The parent's Id is copied into _Polka without going through the guarded
						// Polka setter; assigning null clears the key instead.
						this._Polka = value.Id;
					}
					else
					{
						this._Polka = default(Nullable<int>);
					}
					this.SendPropertyChanged("Polki");
				}
			}
		}
	}
}
