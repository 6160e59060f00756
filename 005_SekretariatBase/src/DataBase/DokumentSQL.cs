/*
 * Maps the dbo.Dokument, dbo.Zalacznik, dbo.Delegacja and dbo.DokumentyISOPrawa tables to LINQ to
 * SQL entities and keeps their links consistent in memory. Every mapped setter skips an unchanged
 * value, raises PropertyChanging before it writes the field and PropertyChanged after it; the
 * DataContext change tracker listens to these events. A link between rows is held on both sides.
 * The parent's EntitySet calls attach and detach callbacks that set the child's reference
 * property. That reference setter then moves the child between parent sets and copies the parent
 * key into the child's foreign-key field. Properties without a Column attribute live only in
 * memory.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Windows.Forms;

namespace Sekretariat.Base.DataBase
{
    /// <summary>
    /// DokumentSQL reads its attachments through ZalacznikSQLs, meaning the ZalacznikSQL rows whose
    /// Dokument column equals this Id.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Dokument")]
    public class DokumentSQL : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// Archiwum and ArchiwumNazwa carry no Column attribute, so the DataContext neither loads
        /// nor saves them. Setting them raises no change events, and they hold only what the caller
        /// puts there.
        /// </summary>
        private string archiwum;
        private string archiwumNazwa;
        public string Archiwum
        {
            get
            {
                return archiwum;
            }
            set
            {
                archiwum = value;
            }
        }

        public string ArchiwumNazwa
        {
            get 
            {
                return archiwumNazwa;
            }
            set
            {
                archiwumNazwa = value;
            }
        }

		
		/// <summary>
		/// One shared args object with an empty property name is reused for every PropertyChanging
		/// event. These events therefore never say which property is about to change, and a set
		/// allocates nothing for them.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _Id;

        private System.Nullable<System.Guid> _GUID;

        private System.Nullable<int> _Segregator;
		
		private string _Nazwa;
		
		private string _Typ;
		
		private System.Nullable<System.DateTime> _Data;
		
		private System.Nullable<int> _Kontrahent;
		
		private string _Opis;
		
		private string _Dzial;

        private string _KontrahentS;

		private EntitySet<ZalacznikSQL> _ZalacznikSQLs;
		
		public DokumentSQL()
		{
			// The two callbacks tie the set to each child's Dokument11 reference. Adding a
			// ZalacznikSQL to ZalacznikSQLs runs attach_ZalacznikSQLs, and removing one runs
			// detach_ZalacznikSQLs.
			this._ZalacznikSQLs = new EntitySet<ZalacznikSQL>(new Action<ZalacznikSQL>(this.attach_ZalacznikSQLs), new Action<ZalacznikSQL>(this.detach_ZalacznikSQLs));
		}
		
		/// <summary>
		/// With IsDbGenerated and AutoSync.OnInsert, the identity column assigns the key and the
		/// context writes it back into Id after the insert. A new, unsaved entity keeps Id 0 until
		/// then.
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
				// Every mapped setter follows this order: compare, raise PropertyChanging, write
				// the field, raise PropertyChanged. The change tracker needs the changing event
				// before the write so it can keep the original value. Assigning an equal value
				// raises nothing and does not mark the row modified.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GUID", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> GUID
		{
            get
            {
                return this._GUID;
            }
            set
            {
                // For Nullable values, the lifted != treats two nulls as equal and a null against
                // a value as different. Setting null on a null GUID therefore does nothing, while
                // setting any Guid on a null one raises both events.
                if ((this._GUID != value))
                {
                    this.SendPropertyChanging();
                    this._GUID = value;
                    this.SendPropertyChanged("GUID");
                }
            }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Segregator", DbType="Int")]
		public System.Nullable<int> Segregator
		{
			get
			{
				return this._Segregator;
			}
			set
			{
                if (this._Segregator != value)
				{
					this.SendPropertyChanging();
					this._Segregator = value;
					this.SendPropertyChanged("Segregator");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(200)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Typ", DbType="VarChar(50)")]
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
					this.SendPropertyChanging();
					this._Data = value;
					this.SendPropertyChanged("Data");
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
                if (this._Kontrahent != value)
				{
					this.SendPropertyChanging();
					this._Kontrahent = value;
					this.SendPropertyChanged("Kontrahent");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves Opis out of the optimistic-concurrency comparison the context
		/// adds to UPDATE statements. Another user's edit of only this text therefore does not
		/// cause a change conflict on save.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Opis", DbType="Text", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dzial", DbType="VarChar(40)")]
		public string Dzial
		{
			get
			{
				return this._Dzial;
			}
			set
			{
				if ((this._Dzial != value))
				{
					this.SendPropertyChanging();
					this._Dzial = value;
					this.SendPropertyChanged("Dzial");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KontrahentS", DbType="VarChar(100)")]
		public string KontrahentS
		{
			get
			{
				return this._KontrahentS;
			}
			set
			{
				if ((this._KontrahentS != value))
				{
					this.SendPropertyChanging();
					this._KontrahentS = value;
					this.SendPropertyChanged("KontrahentS");
				}
			}
		}
		
		/// <summary>
		/// This is the parent side of the DokumentSQL_ZalacznikSQL link: this Id is matched against
		/// the child's Dokument column. ZalacznikSQL.Dokument11 is the other side under the same
		/// association name.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DokumentSQL_ZalacznikSQL", Storage="_ZalacznikSQLs", ThisKey="Id", OtherKey="Dokument")]
		public EntitySet<ZalacznikSQL> ZalacznikSQLs
		{
			get
			{
				return this._ZalacznikSQLs;
			}
			set
			{
				// Assign refills the existing set instead of replacing the set object, so the
				// attach and detach callbacks wired in the constructor stay in force.
				this._ZalacznikSQLs.Assign(value);
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The null check makes a set on an object with no subscribers, such as one not yet handed
		/// to a DataContext, a plain field write.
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
				// Unlike the changing event, this builds a new args object per call because it
				// carries the property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// This runs when a ZalacznikSQL enters ZalacznikSQLs. Setting Dokument11 makes the child
		/// point back at this document and copies this Id into its Dokument key, so both sides
		/// agree.
		/// </summary>
		private void attach_ZalacznikSQLs(ZalacznikSQL entity)
		{
			this.SendPropertyChanging();
			entity.Dokument11 = this;
		}
		
		/// <summary>
		/// This runs when a child leaves the set. Clearing Dokument11 through its setter also
		/// resets the child's Dokument key to null.
		/// </summary>
		private void detach_ZalacznikSQLs(ZalacznikSQL entity)
		{
			this.SendPropertyChanging();
			entity.Dokument11 = null;
		}
	}

    /// <summary>
    /// Zalacznik maps the same dbo.Zalacznik table as ZalacznikSQL, but it also maps the binary
    /// Zalacznik column. It links to a Dokument parent through the Dokument_Zalacznik association.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Zalacznik")]
    public class Zalacznik : INotifyPropertyChanging, INotifyPropertyChanged
    {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// GUID has no Column attribute, so it is never read from or written to the table and
        /// setting it raises no events.
        /// </summary>
        private Guid _guid;

        public Guid GUID
        {
            get
            {
                return _guid;
            }
            set
            {
                _guid = value;
            }
        }
        private int _Id;
		
		private System.Nullable<int> _Dokument;
		
		private string _Nazwa;
		
		private byte[] _Zalacznik1;
		
		private EntityRef<Dokument> _Dokument1;


		public Zalacznik()
		{
			// A default EntityRef is neither loaded nor assigned. HasLoadedOrAssignedValue stays
			// false until the context loads the parent or Dokument1 is set, and until then the
			// Dokument key setter may change the key freely.
			this._Dokument1 = default(EntityRef<Dokument>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dokument", DbType="Int")]
		public System.Nullable<int> Dokument
		{
			get
			{
				return this._Dokument;
			}
			set
			{
                if (this._Dokument != value)
				{
					// Once the parent reference has been loaded or assigned, the raw key can no
					// longer be changed on its own, because it would then contradict Dokument1.
					// For example, after z.Dokument1 = d, setting z.Dokument = 5 throws
					// ForeignKeyReferenceAlreadyHasValueException. Setting the same value again
					// does nothing, because the inequality check runs first.
					if (this._Dokument1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Dokument = value;
					this.SendPropertyChanged("Dokument");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(500)")]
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
		
		/// <summary>
		/// The property is named Zalacznik1, but Name maps it to the Zalacznik column.
		/// VarBinary(MAX) holds the whole content, and UpdateCheck.Never keeps this large value out
		/// of concurrency checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Zalacznik", Storage="_Zalacznik1", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public byte[] Zalacznik1
		{
			get
			{
				return this._Zalacznik1;
			}
			set
			{
				// For byte[], != compares references. A new array with identical bytes still
				// raises both events and marks the row changed, while editing the current array in
				// place raises nothing.
				if ((this._Zalacznik1 != value))
				{
					this.SendPropertyChanging();
					this._Zalacznik1 = value;
					this.SendPropertyChanged("Zalacznik1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Dokument_Zalacznik", Storage="_Dokument1", ThisKey="Dokument", OtherKey="Id", IsForeignKey=true, DeleteRule="CASCADE")]
		public Dokument Dokument1
		{
			get
			{
				return this._Dokument1.Entity;
			}
			set
			{
				Dokument previousValue = this._Dokument1.Entity;
				// The setter proceeds when the parent differs, or on the first assignment even
				// when the value matches the current one, such as null on a new object. That first
				// assignment is what makes HasLoadedOrAssignedValue true.
				if (((previousValue != value) 
							|| (this._Dokument1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old link is undone on both sides before the new one is made, so the row
					// never sits in two parents' Zalaczniks sets.
					if ((previousValue != null))
					{
						this._Dokument1.Entity = null;
						previousValue.Zalaczniks.Remove(this);
					}
					// After the new reference is stored, the key field is written directly. The
					// Dokument setter would throw here because the reference now counts as
					// assigned.
					this._Dokument1.Entity = value;
					if ((value != null))
					{
						value.Zalaczniks.Add(this);
						this._Dokument = value.Id;
					}
					else
					{
						this._Dokument = default(Nullable<int>);
					}
					this.SendPropertyChanged("Dokument1");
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

    /// <summary>
    /// ZalacznikSQL maps dbo.Zalacznik without the binary column. Loading it reads names and keys
    /// but not the stored content.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Zalacznik")]
    public class ZalacznikSQL : INotifyPropertyChanging, INotifyPropertyChanged
    {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private System.Guid _guid;

        public System.Guid GUID
        {
            get
            {
                return _guid;
            }
            set
            {
                _guid = value;
            }
        }

        /// <summary>
        /// AdresWWW, like GUID above, is unmapped and raises no events.
        /// </summary>
        private string adresWWW;

        public string AdresWWW
        {
            get
            {
                return adresWWW;
            }
            set
            {
                adresWWW = value;
            }
        }
        private int _Id;
		
		private System.Nullable<int> _Dokument;
		
		private string _Nazwa;
				
		private EntityRef<DokumentSQL> _Dokument11;

		
		public ZalacznikSQL()
		{
			this._Dokument11 = default(EntityRef<DokumentSQL>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dokument", DbType="Int")]
		public System.Nullable<int> Dokument
		{
			get
			{
				return this._Dokument;
			}
			set
			{
                if (this._Dokument != value)
				{
					// The same guard as Zalacznik.Dokument applies: once Dokument11 is loaded or
					// assigned, change the parent through Dokument11 instead of the key.
					if (this._Dokument11.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Dokument = value;
					this.SendPropertyChanged("Dokument");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(500)")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DokumentSQL_ZalacznikSQL", Storage="_Dokument11", ThisKey="Dokument", OtherKey="Id", IsForeignKey=true, DeleteRule="CASCADE")]
		public DokumentSQL Dokument11
		{
			get
			{
				return this._Dokument11.Entity;
			}
			set
			{
				DokumentSQL previousValue = this._Dokument11.Entity;
				if (((previousValue != value) 
							|| (this._Dokument11.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this row is removed from the old
						// parent's set. The removal runs detach_ZalacznikSQLs, which sets
						// Dokument11 to null again. Because the reference is already null and
						// assigned, that nested call passes the check and does nothing.
						this._Dokument11.Entity = null;
						previousValue.ZalacznikSQLs.Remove(this);
					}
					// Entity is set before the row is added to the new parent's set. When Add runs
					// attach_ZalacznikSQLs and that sets Dokument11 = value, this setter sees the
					// same, already assigned value and returns without repeating the work.
					this._Dokument11.Entity = value;
					if ((value != null))
					{
						value.ZalacznikSQLs.Add(this);
						// If the parent has not been inserted yet, its Id is still 0 at this
						// point.
						this._Dokument = value.Id;
					}
					else
					{
						// Clearing the reference also clears the key, so the row is saved with a
						// NULL Dokument.
						this._Dokument = default(Nullable<int>);
					}
					this.SendPropertyChanged("Dokument11");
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

    /// <summary>
    /// Delegacja's Pracownik column is the foreign key to an Operatorzy row, which is reached
    /// through the Operatorzy reference. Two computed properties derive display values.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Delegacja")]
    public class Delegacja : INotifyPropertyChanging, INotifyPropertyChanged
    {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _Id;

        private System.Nullable<System.Guid> _GUID;

        private System.Nullable<int> _Pracownik;
		
		private System.Nullable<int> _Numer;
		
		private string _NumerPelny;
		
		private string _Maska;
		
		private System.Nullable<System.DateTime> _Data;
		
		private string _KrajDocelowy;
		
		private string _SrodekTransportu;
		
		private System.Nullable<System.DateTime> _PlanowaneRozpoczecie;
		
		private System.Nullable<System.DateTime> _PlanowaneZakonczenie;
		
		private string _Do;
		
		private string _Wcelu;
		
		private string _Status;
		
		private EntityRef<Operatorzy> _Operatorzy;

        /// <summary>
        /// PracownikString formats the employee from the Operatorzy reference, not from the raw
        /// Pracownik key, using that object's own ToString.
        /// </summary>
        public string PracownikString
        {
            get
            {
                return Operatorzy.ToString();
            }
        }

        public int IloscDni
        {
            get
            {
                // IloscDni counts calendar days inclusively. Both ends are cut to their date, so
                // times of day are ignored. A trip that starts and ends on the same day gives 0 +
                // 1 = 1, and one that ends two days after its start gives 2 + 1 = 3. A missing
                // date on either end gives 0. An end one day before the start gives 0, and earlier
                // ends give negative counts.
                if (PlanowaneRozpoczecie.HasValue && PlanowaneZakonczenie.HasValue)
                {
                    return (PlanowaneZakonczenie.Value.Date - PlanowaneRozpoczecie.Value.Date).Days + 1;
                }
                else
                    return 0;
            }
        }
        
        public Delegacja()
		{
			this._Operatorzy = default(EntityRef<Operatorzy>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GUID", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> GUID
		{
            get
            {
                return this._GUID;
            }
            set
            {
                if ((this._GUID != value))
                {
                    this.SendPropertyChanging();
                    this._GUID = value;
                    this.SendPropertyChanged("GUID");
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
                if (this._Pracownik != value)
				{
					// Pracownik cannot be changed directly once Operatorzy is loaded or assigned;
					// set Operatorzy instead.
					if (this._Operatorzy.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Pracownik = value;
					this.SendPropertyChanged("Pracownik");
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
                if (this._Numer != value)
				{
					this.SendPropertyChanging();
					this._Numer = value;
					this.SendPropertyChanged("Numer");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._NumerPelny = value;
					this.SendPropertyChanged("NumerPelny");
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
					this.SendPropertyChanging();
					this._Maska = value;
					this.SendPropertyChanged("Maska");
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
					this.SendPropertyChanging();
					this._Data = value;
					this.SendPropertyChanged("Data");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KrajDocelowy", DbType="VarChar(40)")]
		public string KrajDocelowy
		{
			get
			{
				return this._KrajDocelowy;
			}
			set
			{
				if ((this._KrajDocelowy != value))
				{
					this.SendPropertyChanging();
					this._KrajDocelowy = value;
					this.SendPropertyChanged("KrajDocelowy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SrodekTransportu", DbType="VarChar(40)")]
		public string SrodekTransportu
		{
			get
			{
				return this._SrodekTransportu;
			}
			set
			{
				if ((this._SrodekTransportu != value))
				{
					this.SendPropertyChanging();
					this._SrodekTransportu = value;
					this.SendPropertyChanged("SrodekTransportu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanowaneRozpoczecie", DbType="DateTime")]
		public System.Nullable<System.DateTime> PlanowaneRozpoczecie
		{
			get
			{
				return this._PlanowaneRozpoczecie;
			}
			set
			{
				if ((this._PlanowaneRozpoczecie != value))
				{
					this.SendPropertyChanging();
					this._PlanowaneRozpoczecie = value;
					this.SendPropertyChanged("PlanowaneRozpoczecie");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanowaneZakonczenie", DbType="DateTime")]
		public System.Nullable<System.DateTime> PlanowaneZakonczenie
		{
			get
			{
				return this._PlanowaneZakonczenie;
			}
			set
			{
				if ((this._PlanowaneZakonczenie != value))
				{
					this.SendPropertyChanging();
					this._PlanowaneZakonczenie = value;
					this.SendPropertyChanged("PlanowaneZakonczenie");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Do", DbType="VarChar(50)")]
		public string Do
		{
			get
			{
				return this._Do;
			}
			set
			{
				if ((this._Do != value))
				{
					this.SendPropertyChanging();
					this._Do = value;
					this.SendPropertyChanged("Do");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Wcelu", DbType="VarChar(50)")]
		public string Wcelu
		{
			get
			{
				return this._Wcelu;
			}
			set
			{
				if ((this._Wcelu != value))
				{
					this.SendPropertyChanging();
					this._Wcelu = value;
					this.SendPropertyChanged("Wcelu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="VarChar(50)")]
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
		
		/// <summary>
		/// Setting Operatorzy moves this row from the old operator's Delegacjas to the new one's.
		/// It copies the new ID into Pracownik, or clears Pracownik when set to null, following the
		/// same order as ZalacznikSQL.Dokument11.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Operatorzy_Delegacja", Storage="_Operatorzy", ThisKey="Pracownik", OtherKey="ID", IsForeignKey=true)]
		public Operatorzy Operatorzy
		{
			get
			{
				return this._Operatorzy.Entity;
			}
			set
			{
                Operatorzy previousValue = this._Operatorzy.Entity;
                if (((previousValue != value)
                            || (this._Operatorzy.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Operatorzy.Entity = null;
                        previousValue.Delegacjas.Remove(this);
                    }
                    this._Operatorzy.Entity = value;
                    if ((value != null))
                    {
                        value.Delegacjas.Add(this);
                        this._Pracownik = value.ID;
                    }
                    else
                    {
                        this._Pracownik = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("Operatorzy");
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

    /// <summary>
    /// DokumentyISOPrawa links each row to a DokumentyISO through the DokumentISO key. It also
    /// derives from BazaDataContext, which is where OperatorS gets the Operatorzies table it
    /// queries.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DokumentyISOPrawa")]
    public class DokumentyISOPrawa : BazaDataContext, INotifyPropertyChanging, INotifyPropertyChanged
    {

        private string _Dzial;

        public string OperatorS
        {
            get
            {
                if (Operator.HasValue)
                {
                    // A query is issued each time OperatorS is read. The result is "" when
                    // Operator is null or no operator has that ID. Otherwise it returns Kod in
                    // upper case, then " - ", then the operator's ToString; a Kod of "ab" gives
                    // "AB - " followed by that text.
                    Operatorzy o = Operatorzies.Where(w => w.ID == Operator.Value).FirstOrDefault();
                    if (o != null)
                        return o.Kod.ToUpper() + " - " + o.ToString();
                    else
                        return "";
                }
                else
                    return "";
            }
        }

        /// <summary>
        /// DzialS is stored in _Dzial with no Column attribute, so it is never persisted and raises
        /// no events.
        /// </summary>
        public string DzialS
        {
            get
            {
                return _Dzial;
            }
            set
            {
                _Dzial = value;
            }
        }

		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private System.Nullable<int> _DokumentISO;
		
		private System.Nullable<int> _Operator;
		
		private System.Nullable<bool> _Dostepny;
		
		private EntityRef<DokumentyISO> _DokumentyISO;


		public DokumentyISOPrawa()
		{
			this._DokumentyISO = default(EntityRef<DokumentyISO>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DokumentISO", DbType="Int")]
		public System.Nullable<int> DokumentISO
		{
			get
			{
				return this._DokumentISO;
			}
			set
			{
                if (this._DokumentISO != value)
				{
					// The key guard works as in the other classes: after DokumentyISO is loaded or
					// assigned, move the row through that reference.
					if (this._DokumentyISO.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._DokumentISO = value;
					this.SendPropertyChanged("DokumentISO");
				}
			}
		}
		
		/// <summary>
		/// Operator has no association in this class, so unlike DokumentISO it can change freely.
		/// OperatorS resolves it to a display text.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Operator", DbType="Int")]
		public System.Nullable<int> Operator
		{
			get
			{
				return this._Operator;
			}
			set
			{
                if (this._Operator != value)
				{
					this.SendPropertyChanging();
					this._Operator = value;
					this.SendPropertyChanged("Operator");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dostepny", DbType="Bit")]
		public System.Nullable<bool> Dostepny
		{
			get
			{
				return this._Dostepny;
			}
			set
			{
                if (this._Dostepny != value)
				{
					this.SendPropertyChanging();
					this._Dostepny = value;
					this.SendPropertyChanged("Dostepny");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DokumentyISO_DokumentyISOPrawa", Storage="_DokumentyISO", ThisKey="DokumentISO", OtherKey="Id", IsForeignKey=true, DeleteRule="CASCADE")]
		public DokumentyISO DokumentyISO
		{
			get
			{
				return this._DokumentyISO.Entity;
			}
			set
			{
				DokumentyISO previousValue = this._DokumentyISO.Entity;
				if (((previousValue != value) 
							|| (this._DokumentyISO.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this row is removed from the old
						// document's DokumentyISOPrawas. When that removal runs
						// detach_DokumentyISOPrawas and sets DokumentyISO to null, this setter
						// finds null already assigned and does nothing.
						this._DokumentyISO.Entity = null;
						previousValue.DokumentyISOPrawas.Remove(this);
					}
					// The reference is set before Add so the re-entrant assignment from
					// attach_DokumentyISOPrawas is a no-op. DokumentISO then takes the document's
					// Id, which is 0 if the document has not been inserted yet.
					this._DokumentyISO.Entity = value;
					if ((value != null))
					{
						value.DokumentyISOPrawas.Add(this);
						this._DokumentISO = value.Id;
					}
					else
					{
						this._DokumentISO = default(Nullable<int>);
					}
					this.SendPropertyChanged("DokumentyISO");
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
