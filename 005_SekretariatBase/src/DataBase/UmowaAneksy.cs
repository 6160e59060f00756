/*
 * Maps one row of dbo.UmowaAneksy to an object that LINQ to SQL can query, track and save. Each
 * column lives in a private field behind a property. Its setter does nothing when the value is
 * unchanged. Otherwise it runs the Changing hook, raises PropertyChanging, stores the value,
 * raises PropertyChanged and runs the Changed hook, and those events are how a DataContext notices
 * edits. The Umowa column is the foreign key behind the Umowa1 reference. Once Umowa1 has been
 * loaded or assigned, the key can change only through Umowa1, whose setter also keeps the parent's
 * UmowaAneksies collection in step.
 */
#pragma warning disable 1591

namespace Sekretariat.Base.DataBase
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UmowaAneksy")]
	public partial class UmowaAneksy : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance is shared by every object and every property, so PropertyChanging is always
		/// raised with an empty property name: handlers learn that the object is about to change,
		/// but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Primary key value; 0 on a new object unless set, until the database assigns it on insert
		/// (see Id).
		/// </summary>
		private int _Id;
		
		private System.Nullable<System.Guid> _Guid;
		
		/// <summary>
		/// Raw key of the parent Umowa row; the Umowa1 setter writes this field directly to keep it
		/// equal to the parent's Id.
		/// </summary>
		private System.Nullable<int> _Umowa;
		
		private System.Nullable<int> _Numer;
		
		private string _NumerPelny;
		
		private string _Maska;
		
		private System.Nullable<System.DateTime> _Data;
		
		private System.Nullable<int> _Pracownik;
		
		private System.Nullable<int> _Kontrahent;
		
		private string _Przedmiot;
		
		private System.Nullable<System.DateTime> _OkresOd;
		
		private System.Nullable<System.DateTime> _OkresDo;
		
		private System.Nullable<decimal> _Wartosc;
		
		private string _Uwagi;
		
		private System.Nullable<bool> _Archiwalna;
		
		private string _MPK;
		
		private string _Rejon;
		
		private string _Wojewodztwo;
		
		private string _Miasto;
		
		private System.Nullable<int> _IdZrodlowy;
		
		private string _OkresWypowiedzenia;
		
		private System.Nullable<int> _Lokalizacja;
		
		private System.Nullable<decimal> _Waloryzacja;
		
		private System.Nullable<System.DateTime> _DataWaloryzacji;
		
		/// <summary>
		/// Deferred holder for the parent Umowa row; its HasLoadedOrAssignedValue flag decides
		/// whether the Umowa key may still be set on its own.
		/// </summary>
		private EntityRef<Umowa> _Umowa1;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Hooks called by the constructor and the property setters; a hook with no implementing
    /// declaration in another part of this partial class is dropped along with its calls. A
    /// Changing hook sees the new value before the field changes, a Changed hook runs after
    /// PropertyChanged.
    /// </summary>
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    partial void OnGuidChanging(System.Nullable<System.Guid> value);
    partial void OnGuidChanged();
    partial void OnUmowaChanging(System.Nullable<int> value);
    partial void OnUmowaChanged();
    partial void OnNumerChanging(System.Nullable<int> value);
    partial void OnNumerChanged();
    partial void OnNumerPelnyChanging(string value);
    partial void OnNumerPelnyChanged();
    partial void OnMaskaChanging(string value);
    partial void OnMaskaChanged();
    partial void OnDataChanging(System.Nullable<System.DateTime> value);
    partial void OnDataChanged();
    partial void OnPracownikChanging(System.Nullable<int> value);
    partial void OnPracownikChanged();
    partial void OnKontrahentChanging(System.Nullable<int> value);
    partial void OnKontrahentChanged();
    partial void OnPrzedmiotChanging(string value);
    partial void OnPrzedmiotChanged();
    partial void OnOkresOdChanging(System.Nullable<System.DateTime> value);
    partial void OnOkresOdChanged();
    partial void OnOkresDoChanging(System.Nullable<System.DateTime> value);
    partial void OnOkresDoChanged();
    partial void OnWartoscChanging(System.Nullable<decimal> value);
    partial void OnWartoscChanged();
    partial void OnUwagiChanging(string value);
    partial void OnUwagiChanged();
    partial void OnArchiwalnaChanging(System.Nullable<bool> value);
    partial void OnArchiwalnaChanged();
    partial void OnMPKChanging(string value);
    partial void OnMPKChanged();
    partial void OnRejonChanging(string value);
    partial void OnRejonChanged();
    partial void OnWojewodztwoChanging(string value);
    partial void OnWojewodztwoChanged();
    partial void OnMiastoChanging(string value);
    partial void OnMiastoChanged();
    partial void OnIdZrodlowyChanging(System.Nullable<int> value);
    partial void OnIdZrodlowyChanged();
    partial void OnOkresWypowiedzeniaChanging(string value);
    partial void OnOkresWypowiedzeniaChanged();
    partial void OnLokalizacjaChanging(System.Nullable<int> value);
    partial void OnLokalizacjaChanged();
    partial void OnWaloryzacjaChanging(System.Nullable<decimal> value);
    partial void OnWaloryzacjaChanged();
    partial void OnDataWaloryzacjiChanging(System.Nullable<System.DateTime> value);
    partial void OnDataWaloryzacjiChanged();
    #endregion

		/// <summary>
		/// Starts with an empty parent reference and then lets OnCreated do any setup written
		/// elsewhere in this partial class; every other field keeps its default, so Id is 0 and all
		/// nullable columns are null.
		/// </summary>
		public UmowaAneksy()
		{
			this._Umowa1 = default(EntityRef<Umowa>);
			OnCreated();
		}
		
		/// <summary>
		/// Id is an IDENTITY column filled in by the database; AutoSync.OnInsert makes LINQ to SQL
		/// read the new value back into _Id after the row is inserted.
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
				// Assigning the value already held raises no events and calls no hooks; every
				// column setter below uses this same guard and the same order of steps.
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
					this.OnGuidChanging(value);
					this.SendPropertyChanging();
					this._Guid = value;
					this.SendPropertyChanged("Guid");
					this.OnGuidChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable key of the parent Umowa; for example, setting it from null to 5 while Umowa1
		/// has never been loaded or assigned just stores 5, but the same call after Umowa1 was
		/// loaded or assigned throws.
		/// </summary>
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
					// Once Umowa1 holds a loaded or assigned reference, changing only the key
					// would make the two disagree, so the setter throws; change the parent through
					// Umowa1 instead.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Numer", DbType="Int")]
		public System.Nullable<int> Numer
		{
			get
			{
				return this._Numer;
			}
			set
			{
				if ((this._Numer != value))
				{
					this.OnNumerChanging(value);
					this.SendPropertyChanging();
					this._Numer = value;
					this.SendPropertyChanged("Numer");
					this.OnNumerChanged();
				}
			}
		}
		
		/// <summary>
		/// No setter here checks string length; the VarChar(60) limit belongs to the column, so
		/// longer text is accepted by the property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumerPelny", DbType="VarChar(60)")]
		public string NumerPelny
		{
			get
			{
				return this._NumerPelny;
			}
			set
			{
				if ((this._NumerPelny != value))
				{
					this.OnNumerPelnyChanging(value);
					this.SendPropertyChanging();
					this._NumerPelny = value;
					this.SendPropertyChanged("NumerPelny");
					this.OnNumerPelnyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Maska", DbType="VarChar(50)")]
		public string Maska
		{
			get
			{
				return this._Maska;
			}
			set
			{
				if ((this._Maska != value))
				{
					this.OnMaskaChanging(value);
					this.SendPropertyChanging();
					this._Maska = value;
					this.SendPropertyChanged("Maska");
					this.OnMaskaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data
		{
			get
			{
				return this._Data;
			}
			set
			{
				if ((this._Data != value))
				{
					this.OnDataChanging(value);
					this.SendPropertyChanging();
					this._Data = value;
					this.SendPropertyChanged("Data");
					this.OnDataChanged();
				}
			}
		}
		
		/// <summary>
		/// Pracownik, Kontrahent, IdZrodlowy and Lokalizacja are plain nullable ints with no
		/// association declared in this class, so unlike Umowa they can be set at any time without
		/// throwing.
		/// </summary>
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
					this.OnPracownikChanging(value);
					this.SendPropertyChanging();
					this._Pracownik = value;
					this.SendPropertyChanged("Pracownik");
					this.OnPracownikChanged();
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
					this.OnKontrahentChanging(value);
					this.SendPropertyChanging();
					this._Kontrahent = value;
					this.SendPropertyChanged("Kontrahent");
					this.OnKontrahentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Przedmiot", DbType="VarChar(350)")]
		public string Przedmiot
		{
			get
			{
				return this._Przedmiot;
			}
			set
			{
				if ((this._Przedmiot != value))
				{
					this.OnPrzedmiotChanging(value);
					this.SendPropertyChanging();
					this._Przedmiot = value;
					this.SendPropertyChanged("Przedmiot");
					this.OnPrzedmiotChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OkresOd", DbType="DateTime")]
		public System.Nullable<System.DateTime> OkresOd
		{
			get
			{
				return this._OkresOd;
			}
			set
			{
				if ((this._OkresOd != value))
				{
					this.OnOkresOdChanging(value);
					this.SendPropertyChanging();
					this._OkresOd = value;
					this.SendPropertyChanged("OkresOd");
					this.OnOkresOdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OkresDo", DbType="DateTime")]
		public System.Nullable<System.DateTime> OkresDo
		{
			get
			{
				return this._OkresDo;
			}
			set
			{
				if ((this._OkresDo != value))
				{
					this.OnOkresDoChanging(value);
					this.SendPropertyChanging();
					this._OkresDo = value;
					this.SendPropertyChanged("OkresDo");
					this.OnOkresDoChanged();
				}
			}
		}
		
		/// <summary>
		/// The Decimal(18,2) column keeps two decimal places; the property itself holds whatever
		/// decimal it is given until the row is stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Wartosc", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> Wartosc
		{
			get
			{
				return this._Wartosc;
			}
			set
			{
				if ((this._Wartosc != value))
				{
					this.OnWartoscChanging(value);
					this.SendPropertyChanging();
					this._Wartosc = value;
					this.SendPropertyChanged("Wartosc");
					this.OnWartoscChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this Text column out of the optimistic concurrency check that
		/// LINQ to SQL adds to UPDATE and DELETE statements, so a change to it by someone else does
		/// not by itself cause a conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Uwagi", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Uwagi
		{
			get
			{
				return this._Uwagi;
			}
			set
			{
				if ((this._Uwagi != value))
				{
					this.OnUwagiChanging(value);
					this.SendPropertyChanging();
					this._Uwagi = value;
					this.SendPropertyChanged("Uwagi");
					this.OnUwagiChanged();
				}
			}
		}
		
		/// <summary>
		/// A bool? has three states, null, false and true; going from false to null counts as a
		/// change and raises the events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Archiwalna", DbType="Bit")]
		public System.Nullable<bool> Archiwalna
		{
			get
			{
				return this._Archiwalna;
			}
			set
			{
				if ((this._Archiwalna != value))
				{
					this.OnArchiwalnaChanging(value);
					this.SendPropertyChanging();
					this._Archiwalna = value;
					this.SendPropertyChanged("Archiwalna");
					this.OnArchiwalnaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MPK", DbType="NVarChar(40)")]
		public string MPK
		{
			get
			{
				return this._MPK;
			}
			set
			{
				if ((this._MPK != value))
				{
					this.OnMPKChanging(value);
					this.SendPropertyChanging();
					this._MPK = value;
					this.SendPropertyChanged("MPK");
					this.OnMPKChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rejon", DbType="NVarChar(40)")]
		public string Rejon
		{
			get
			{
				return this._Rejon;
			}
			set
			{
				if ((this._Rejon != value))
				{
					this.OnRejonChanging(value);
					this.SendPropertyChanging();
					this._Rejon = value;
					this.SendPropertyChanged("Rejon");
					this.OnRejonChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Wojewodztwo", DbType="NVarChar(40)")]
		public string Wojewodztwo
		{
			get
			{
				return this._Wojewodztwo;
			}
			set
			{
				if ((this._Wojewodztwo != value))
				{
					this.OnWojewodztwoChanging(value);
					this.SendPropertyChanging();
					this._Wojewodztwo = value;
					this.SendPropertyChanged("Wojewodztwo");
					this.OnWojewodztwoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Miasto", DbType="NVarChar(40)")]
		public string Miasto
		{
			get
			{
				return this._Miasto;
			}
			set
			{
				if ((this._Miasto != value))
				{
					this.OnMiastoChanging(value);
					this.SendPropertyChanging();
					this._Miasto = value;
					this.SendPropertyChanged("Miasto");
					this.OnMiastoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdZrodlowy", DbType="Int")]
		public System.Nullable<int> IdZrodlowy
		{
			get
			{
				return this._IdZrodlowy;
			}
			set
			{
				if ((this._IdZrodlowy != value))
				{
					this.OnIdZrodlowyChanging(value);
					this.SendPropertyChanging();
					this._IdZrodlowy = value;
					this.SendPropertyChanged("IdZrodlowy");
					this.OnIdZrodlowyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OkresWypowiedzenia", DbType="NVarChar(40)")]
		public string OkresWypowiedzenia
		{
			get
			{
				return this._OkresWypowiedzenia;
			}
			set
			{
				if ((this._OkresWypowiedzenia != value))
				{
					this.OnOkresWypowiedzeniaChanging(value);
					this.SendPropertyChanging();
					this._OkresWypowiedzenia = value;
					this.SendPropertyChanged("OkresWypowiedzenia");
					this.OnOkresWypowiedzeniaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Lokalizacja", DbType="Int")]
		public System.Nullable<int> Lokalizacja
		{
			get
			{
				return this._Lokalizacja;
			}
			set
			{
				if ((this._Lokalizacja != value))
				{
					this.OnLokalizacjaChanging(value);
					this.SendPropertyChanging();
					this._Lokalizacja = value;
					this.SendPropertyChanged("Lokalizacja");
					this.OnLokalizacjaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Waloryzacja", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> Waloryzacja
		{
			get
			{
				return this._Waloryzacja;
			}
			set
			{
				if ((this._Waloryzacja != value))
				{
					this.OnWaloryzacjaChanging(value);
					this.SendPropertyChanging();
					this._Waloryzacja = value;
					this.SendPropertyChanged("Waloryzacja");
					this.OnWaloryzacjaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataWaloryzacji", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataWaloryzacji
		{
			get
			{
				return this._DataWaloryzacji;
			}
			set
			{
				if ((this._DataWaloryzacji != value))
				{
					this.OnDataWaloryzacjiChanging(value);
					this.SendPropertyChanging();
					this._DataWaloryzacji = value;
					this.SendPropertyChanged("DataWaloryzacji");
					this.OnDataWaloryzacjiChanged();
				}
			}
		}
		
		/// <summary>
		/// Parent Umowa row joined on this Umowa column to Umowa.Id; the association marks this
		/// side as the foreign key and records CASCADE as its delete rule.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Umowa_UmowaAneksy", Storage="_Umowa1", ThisKey="Umowa", OtherKey="Id", IsForeignKey=true, DeleteRule="CASCADE")]
		public Umowa Umowa1
		{
			get
			{
				return this._Umowa1.Entity;
			}
			set
			{
				Umowa previousValue = this._Umowa1.Entity;
				// Runs when the parent differs or when nothing has been loaded or assigned yet; in
				// the second case even assigning null to a fresh object marks the reference as
				// assigned, and after that Umowa can no longer be set directly.
				if (((previousValue != value) 
							|| (this._Umowa1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The reference is cleared before this object is removed from the old parent's
					// UmowaAneksies, so during that removal this object no longer points at the
					// old parent.
					if ((previousValue != null))
					{
						this._Umowa1.Entity = null;
						previousValue.UmowaAneksies.Remove(this);
					}
					this._Umowa1.Entity = value;
					if ((value != null))
					{
						value.UmowaAneksies.Add(this);
						// The parent's Id goes straight into the field, because the Umowa setter
						// would throw now that the reference is assigned. Example: moving from a
						// parent with Id 5 to one with Id 8 removes this object from the first
						// collection, adds it to the second and leaves _Umowa at 8. A parent not
						// yet inserted still has Id 0 here.
						this._Umowa = value.Id;
					}
					else
					{
						// A null parent clears the key as well, so key and reference keep
						// agreeing.
						this._Umowa = default(Nullable<int>);
					}
					// Only Umowa1 is announced: no PropertyChanged for Umowa is raised and the
					// Umowa hooks are not called, although _Umowa changed above.
					this.SendPropertyChanged("Umowa1");
				}
			}
		}
		
		/// <summary>
		/// A DataContext tracking this object uses PropertyChanging to capture original values
		/// before the first edit.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Does nothing when no handler is attached; otherwise passes the shared empty-name
		/// arguments. Virtual, so a derived class can change how the notice is sent.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds new arguments carrying the property name on every call; does nothing when no
		/// handler is attached.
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
#pragma warning restore 1591
