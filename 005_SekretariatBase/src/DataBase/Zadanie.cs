/*
 * Maps a row of dbo.Zadania for LINQ to SQL: a task with subject, description, time window,
 * status, several optional links held as plain integers, and a set of recipient rows joined on
 * ZadanieId. The constructor first wires the recipient set to attach and detach handlers that keep
 * each recipient's Zadanie reference in step, then calls OnCreated to fill defaults. Each column
 * setter raises change notifications only when the value differs. Every column except Id carries
 * UpdateCheck.Never, so updates match the row by primary key alone, without comparing original
 * column values.
 */
namespace Sekretariat.Base.DataBase
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Zadania")]
	public class Zadanie : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared args with an empty property name, reused for every PropertyChanging raise.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private System.Guid _Guid;
		
		private string _Temat;
		
		private string _Opis;
		
		private System.DateTime _CzasOd;
		
		private System.DateTime _CzasDo;
		
		private string _Status;
		
		private System.Nullable<System.DateTime> _DataZakonczenia;
		
		private System.Nullable<int> _Kategoria;
		
		private System.Nullable<int> _Priorytet;
		
		private System.Nullable<int> _Sprawa;
		
		private System.Nullable<int> _Kontrahent;
		
		private int _Zlecajacy;
		
		private System.DateTime _DataUtworzenia;
		
		private string _ObiektTyp;
		
		private System.Nullable<int> _ObiektId;
		
		private EntitySet<ZadaniaOdbiorcy> _ZadaniaOdbiorcies;
    
    #region Extensibility Method Definitions
    /// <summary>
    /// Runs last in the constructor and gives each new task a fresh Guid, the status Nowe and the
    /// current local time as creation date. The assignments go through the setters, but no handler
    /// can be subscribed yet, so the events reach no one. The column mappings name storage fields,
    /// so values read from the database are written into those fields after construction and
    /// replace these defaults.
    /// </summary>
    private void OnCreated()
    {
        this.Guid = System.Guid.NewGuid();
        this.Status = "Nowe";
        this.DataUtworzenia = System.DateTime.Now;
    }
    #endregion
		
		public Zadanie()
		{
			// The callbacks fire when a recipient is added to or removed from the set, pointing
			// its Zadanie reference here or clearing it.
			this._ZadaniaOdbiorcies = new EntitySet<ZadaniaOdbiorcy>(new Action<ZadaniaOdbiorcy>(this.attach_ZadaniaOdbiorcies), new Action<ZadaniaOdbiorcy>(this.detach_ZadaniaOdbiorcies));
			OnCreated();
		}
		
		/// <summary>
		/// The database assigns this on insert and AutoSync.OnInsert copies it back; until then it
		/// is 0.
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
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// OnCreated assigns a new value, so a fresh instance does not hold Guid.Empty unless a
		/// caller sets it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Guid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.Guid Guid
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
		
		/// <summary>
		/// NOT NULL with CanBeNull=false, but OnCreated leaves it null, so a caller must assign a
		/// non-null subject before the task is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Temat", DbType="NVarChar(250) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Temat
		{
			get
			{
				return this._Temat;
			}
			set
			{
				if ((this._Temat != value))
				{
					this.SendPropertyChanging();
					this._Temat = value;
					this.SendPropertyChanged("Temat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Opis", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string Opis
		{
			get
			{
				return this._Opis;
			}
			set
			{
				if ((this._Opis != value))
				{
					this.SendPropertyChanging();
					this._Opis = value;
					this.SendPropertyChanged("Opis");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable and not set in OnCreated. An unset value is DateTime.MinValue, in year 1,
		/// outside the SQL Server DateTime range that starts in 1753, so CzasOd and CzasDo both
		/// need values before insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzasOd", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime CzasOd
		{
			get
			{
				return this._CzasOd;
			}
			set
			{
				if ((this._CzasOd != value))
				{
					this.SendPropertyChanging();
					this._CzasOd = value;
					this.SendPropertyChanged("CzasOd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CzasDo", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime CzasDo
		{
			get
			{
				return this._CzasDo;
			}
			set
			{
				if ((this._CzasDo != value))
				{
					this.SendPropertyChanging();
					this._CzasDo = value;
					this.SendPropertyChanged("CzasDo");
				}
			}
		}
		
		/// <summary>
		/// The column holds at most 20 characters; a new task starts as Nowe through OnCreated.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="NVarChar(20) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				if ((this._Status != value))
				{
					this.SendPropertyChanging();
					this._Status = value;
					this.SendPropertyChanged("Status");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataZakonczenia", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> DataZakonczenia
		{
			get
			{
				return this._DataZakonczenia;
			}
			set
			{
				if ((this._DataZakonczenia != value))
				{
					this.SendPropertyChanging();
					this._DataZakonczenia = value;
					this.SendPropertyChanged("DataZakonczenia");
				}
			}
		}
		
		/// <summary>
		/// This and the next three nullable integers are stored as bare values with no mapped
		/// association. No related object is loaded for them, and nothing here keeps them in step
		/// with other tables.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Kategoria", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Kategoria
		{
			get
			{
				return this._Kategoria;
			}
			set
			{
				if ((this._Kategoria != value))
				{
					this.SendPropertyChanging();
					this._Kategoria = value;
					this.SendPropertyChanged("Kategoria");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Priorytet", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Priorytet
		{
			get
			{
				return this._Priorytet;
			}
			set
			{
				if ((this._Priorytet != value))
				{
					this.SendPropertyChanging();
					this._Priorytet = value;
					this.SendPropertyChanged("Priorytet");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sprawa", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Sprawa
		{
			get
			{
				return this._Sprawa;
			}
			set
			{
				if ((this._Sprawa != value))
				{
					this.SendPropertyChanging();
					this._Sprawa = value;
					this.SendPropertyChanged("Sprawa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Kontrahent", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._Kontrahent = value;
					this.SendPropertyChanged("Kontrahent");
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL with no default in OnCreated, so it stays 0 unless assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Zlecajacy", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int Zlecajacy
		{
			get
			{
				return this._Zlecajacy;
			}
			set
			{
				if ((this._Zlecajacy != value))
				{
					this.SendPropertyChanging();
					this._Zlecajacy = value;
					this.SendPropertyChanged("Zlecajacy");
				}
			}
		}
		
		/// <summary>
		/// OnCreated fills this with DateTime.Now, which is local time, not UTC.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataUtworzenia", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime DataUtworzenia
		{
			get
			{
				return this._DataUtworzenia;
			}
			set
			{
				if ((this._DataUtworzenia != value))
				{
					this.SendPropertyChanging();
					this._DataUtworzenia = value;
					this.SendPropertyChanged("DataUtworzenia");
				}
			}
		}
		
		/// <summary>
		/// VarChar(20), so values are limited to 20 non-Unicode characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ObiektTyp", DbType="VarChar(20)", UpdateCheck=UpdateCheck.Never)]
		public string ObiektTyp
		{
			get
			{
				return this._ObiektTyp;
			}
			set
			{
				if ((this._ObiektTyp != value))
				{
					this.SendPropertyChanging();
					this._ObiektTyp = value;
					this.SendPropertyChanged("ObiektTyp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ObiektId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ObiektId
		{
			get
			{
				return this._ObiektId;
			}
			set
			{
				if ((this._ObiektId != value))
				{
					this.SendPropertyChanging();
					this._ObiektId = value;
					this.SendPropertyChanged("ObiektId");
				}
			}
		}
		
		/// <summary>
		/// Recipients are the ZadaniaOdbiorcy rows whose ZadanieId equals this task's Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Zadanie_ZadaniaOdbiorcy", Storage="_ZadaniaOdbiorcies", ThisKey="Id", OtherKey="ZadanieId")]
		public EntitySet<ZadaniaOdbiorcy> ZadaniaOdbiorcies
		{
			get
			{
				return this._ZadaniaOdbiorcies;
			}
			set
			{
				// Assign replaces the set's contents, running the attach and detach handlers for
				// recipients that enter and leave.
				this._ZadaniaOdbiorcies.Assign(value);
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

		#region Attachment handlers
		/// <summary>
		/// PropertyChanging on the task comes first so change tracking records it as modified, and
		/// then the recipient's back reference is pointed here.
		/// </summary>
		private void attach_ZadaniaOdbiorcies(ZadaniaOdbiorcy entity)
		{
			this.SendPropertyChanging();
			entity.Zadanie = this;
		}
		
		/// <summary>
		/// Runs when a recipient leaves the set and clears its reference to this task.
		/// </summary>
		private void detach_ZadaniaOdbiorcies(ZadaniaOdbiorcy entity)
		{
			this.SendPropertyChanging();
			entity.Zadanie = null;
		}
		#endregion
	}
}
