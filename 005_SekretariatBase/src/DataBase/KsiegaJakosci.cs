/*
 * Maps each row of the dbo.KsiegaJakosci table to one KsiegaJakosci object for LINQ to SQL, with
 * one property per column whose attribute gives that column's type and size. Every setter follows
 * the same order: it skips an unchanged value, calls the OnXChanging hook, raises
 * PropertyChanging, stores the field, raises PropertyChanged with the property name, then calls
 * the OnXChanged hook. PropertyChanging is raised before any field is written, so a DataContext
 * tracking this object can record the old values first.
 */
namespace Sekretariat.Base.DataBase
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// KsiegaJakosci
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.KsiegaJakosci")]
	public partial class KsiegaJakosci : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging event. The
		/// event says only that the object is about to change, not which property, so no new args
		/// are built per assignment.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _Nazwa;
		
		private string _Opracowal;
		
		private string _OpracowalStanowisko;
		
		private string _Zatwierdzil;
		
		private string _ZatwierdzilStanowisko;
		
		private string _Wydanie;
		
		private System.Nullable<System.DateTime> _ObowiazujeOd;
		
		private System.Nullable<System.DateTime> _Edycja;
		
		private System.Nullable<System.DateTime> _Zatwierdzono;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// These are partial hooks. If a partial declaration of this class supplies a body, it runs at
    /// the matching point: OnCreated at the end of the constructor, and each OnXChanging with the
    /// incoming value before it is stored. With no body, the calls are dropped and cost nothing.
    /// </summary>
    partial void OnLoaded();
    partial void OnValidate(ChangeAction action);
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    partial void OnNazwaChanging(string value);
    partial void OnNazwaChanged();
    partial void OnOpracowalChanging(string value);
    partial void OnOpracowalChanged();
    partial void OnOpracowalStanowiskoChanging(string value);
    partial void OnOpracowalStanowiskoChanged();
    partial void OnZatwierdzilChanging(string value);
    partial void OnZatwierdzilChanged();
    partial void OnZatwierdzilStanowiskoChanging(string value);
    partial void OnZatwierdzilStanowiskoChanged();
    partial void OnWydanieChanging(string value);
    partial void OnWydanieChanged();
    partial void OnObowiazujeOdChanging(System.Nullable<System.DateTime> value);
    partial void OnObowiazujeOdChanged();
    partial void OnEdycjaChanging(System.Nullable<System.DateTime> value);
    partial void OnEdycjaChanged();
    partial void OnZatwierdzonoChanging(System.Nullable<System.DateTime> value);
    partial void OnZatwierdzonoChanged();
    #endregion
		
		public KsiegaJakosci()
		{
			OnCreated();
		}
		
		/// <summary>
		/// The database assigns Id on insert (IDENTITY), and AutoSync.OnInsert reads that value
		/// back into _Id after the insert. A new object holds 0 unless Id is set.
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
				// Because of the != guard, assigning the current value raises no events and calls
				// no hooks, so setting Id to 5 twice notifies only once.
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
		
		/// <summary>
		/// VarChar(400) is only the column's limit; the setter stores a string of any length.
		/// Strings compare by value, so an equal but separate string counts as no change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(400)")]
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
					this.OnNazwaChanging(value);
					this.SendPropertyChanging();
					this._Nazwa = value;
					this.SendPropertyChanged("Nazwa");
					this.OnNazwaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Opracowal", DbType="VarChar(150)")]
		public string Opracowal
		{
			get
			{
				return this._Opracowal;
			}
			set
			{
				if ((this._Opracowal != value))
				{
					this.OnOpracowalChanging(value);
					this.SendPropertyChanging();
					this._Opracowal = value;
					this.SendPropertyChanged("Opracowal");
					this.OnOpracowalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OpracowalStanowisko", DbType="VarChar(70)")]
		public string OpracowalStanowisko
		{
			get
			{
				return this._OpracowalStanowisko;
			}
			set
			{
				if ((this._OpracowalStanowisko != value))
				{
					this.OnOpracowalStanowiskoChanging(value);
					this.SendPropertyChanging();
					this._OpracowalStanowisko = value;
					this.SendPropertyChanged("OpracowalStanowisko");
					this.OnOpracowalStanowiskoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Zatwierdzil", DbType="VarChar(150)")]
		public string Zatwierdzil
		{
			get
			{
				return this._Zatwierdzil;
			}
			set
			{
				if ((this._Zatwierdzil != value))
				{
					this.OnZatwierdzilChanging(value);
					this.SendPropertyChanging();
					this._Zatwierdzil = value;
					this.SendPropertyChanged("Zatwierdzil");
					this.OnZatwierdzilChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZatwierdzilStanowisko", DbType="VarChar(70)")]
		public string ZatwierdzilStanowisko
		{
			get
			{
				return this._ZatwierdzilStanowisko;
			}
			set
			{
				if ((this._ZatwierdzilStanowisko != value))
				{
					this.OnZatwierdzilStanowiskoChanging(value);
					this.SendPropertyChanging();
					this._ZatwierdzilStanowisko = value;
					this.SendPropertyChanged("ZatwierdzilStanowisko");
					this.OnZatwierdzilStanowiskoChanged();
				}
			}
		}
		
		/// <summary>
		/// Wydanie is a string limited to three characters in the column, not a number, and nothing
		/// here parses or checks it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Wydanie", DbType="VarChar(3)")]
		public string Wydanie
		{
			get
			{
				return this._Wydanie;
			}
			set
			{
				if ((this._Wydanie != value))
				{
					this.OnWydanieChanging(value);
					this.SendPropertyChanging();
					this._Wydanie = value;
					this.SendPropertyChanged("Wydanie");
					this.OnWydanieChanged();
				}
			}
		}
		
		/// <summary>
		/// The three DateTime columns allow NULL. The Nullable comparison treats null and null as
		/// equal, so clearing an already empty date raises nothing, while null against any date
		/// counts as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ObowiazujeOd", DbType="DateTime")]
		public System.Nullable<System.DateTime> ObowiazujeOd
		{
			get
			{
				return this._ObowiazujeOd;
			}
			set
			{
				if ((this._ObowiazujeOd != value))
				{
					this.OnObowiazujeOdChanging(value);
					this.SendPropertyChanging();
					this._ObowiazujeOd = value;
					this.SendPropertyChanged("ObowiazujeOd");
					this.OnObowiazujeOdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Edycja", DbType="DateTime")]
		public System.Nullable<System.DateTime> Edycja
		{
			get
			{
				return this._Edycja;
			}
			set
			{
				if ((this._Edycja != value))
				{
					this.OnEdycjaChanging(value);
					this.SendPropertyChanging();
					this._Edycja = value;
					this.SendPropertyChanged("Edycja");
					this.OnEdycjaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Zatwierdzono", DbType="DateTime")]
		public System.Nullable<System.DateTime> Zatwierdzono
		{
			get
			{
				return this._Zatwierdzono;
			}
			set
			{
				if ((this._Zatwierdzono != value))
				{
					this.OnZatwierdzonoChanging(value);
					this.SendPropertyChanging();
					this._Zatwierdzono = value;
					this.SendPropertyChanged("Zatwierdzono");
					this.OnZatwierdzonoChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The handler is checked for null, so an object with no listeners can be changed without
		/// error. The event args name no property.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike PropertyChanging, each call builds new args carrying the name passed by the
		/// setter, such as "Nazwa".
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
