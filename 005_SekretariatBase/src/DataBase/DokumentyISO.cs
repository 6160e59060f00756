/*
 * Maps dbo.DokumentyISO to a LINQ to SQL entity that owns three child collections,
 * DokumentyISOPrawas, ZalacznikiDokumentyISOs and DokumentyISOPotwierdzenias, and a Slowniki entry
 * looked up through Rodzaj. Mapped setters raise PropertyChanging before the write and
 * PropertyChanged after it, only when the value differs. Each collection's attach and detach
 * callbacks set or clear the child's DokumentyISO reference. For DokumentyISOPrawa that reference
 * setter also keeps the child in this set and copies Id into its DokumentISO key. Warning 1591 for
 * missing XML comments is turned off for this file and restored at its end.
 */
#pragma warning disable 1591

namespace Sekretariat.Base.DataBase
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DokumentyISO")]
	public class DokumentyISO : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _Id;

		private System.Nullable<System.Guid> _Guid;

		private string _Kod;

		private string _Nazwa;

		private System.Nullable<int> _Rodzaj;

		private System.Nullable<System.DateTime> _DataWydania;

		private System.Nullable<System.DateTime> _ObowiazujeOd;

		private System.Nullable<int> _Wersja;

		private System.Nullable<bool> _Archiwalna;
		
		private System.Nullable<int> _Nadrzedna;

		private string _Definicja;

		/// <summary>
		/// The EntityRef is left at its default, so SlownikRodzaj starts neither loaded nor
		/// assigned.
		/// </summary>
		private EntityRef<Slowniki> _SlownikRodzaj;
		
		private EntitySet<DokumentyISOPrawa> _DokumentyISOPrawas;
		
		private EntitySet<ZalacznikiDokumentyISO> _ZalacznikiDokumentyISOs;
		
		private EntitySet<DokumentyISOPotwierdzenia> _DokumentyISOPotwierdzenias;

		/// <summary>
		/// Only ThisKey is given, so Rodzaj is matched against the key of Slowniki. The setter
		/// writes Entity alone, with no change events and without touching Rodzaj, so assigning a
		/// Slowniki here does not change the Rodzaj that is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Storage="_SlownikRodzaj", ThisKey="Rodzaj")]
		public Slowniki SlownikRodzaj { 
			get { 
				return this._SlownikRodzaj.Entity; 
			}
			set { 
				this._SlownikRodzaj.Entity = value; 
			}
		}
		public string RodzajStr
		{
			get
			{
                // RodzajStr returns the Nazwa of the Slowniki entry reached through SlownikRodzaj
                // when a Rodzaj key is set. Otherwise it returns "" without touching the
                // reference.
                if (this.Rodzaj != null)
					return SlownikRodzaj.Nazwa;
				return "";
			}
		}

        public DokumentyISO()
		{
			// Each set gets callbacks that keep the child's DokumentyISO reference pointing at
			// this object while the child is in the set, and clear it when the child leaves.
			this._DokumentyISOPrawas = new EntitySet<DokumentyISOPrawa>(new Action<DokumentyISOPrawa>(this.attach_DokumentyISOPrawas), new Action<DokumentyISOPrawa>(this.detach_DokumentyISOPrawas));
			this._ZalacznikiDokumentyISOs = new EntitySet<ZalacznikiDokumentyISO>(new Action<ZalacznikiDokumentyISO>(this.attach_ZalacznikiDokumentyISOs), new Action<ZalacznikiDokumentyISO>(this.detach_ZalacznikiDokumentyISOs));
			this._DokumentyISOPotwierdzenias = new EntitySet<DokumentyISOPotwierdzenia>(new Action<DokumentyISOPotwierdzenia>(this.attach_DokumentyISOPotwierdzenias), new Action<DokumentyISOPotwierdzenia>(this.detach_DokumentyISOPotwierdzenias));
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Kod", DbType="VarChar(50)")]
		public string Kod
		{
			get
			{
				return this._Kod;
			}
			set
			{
				if ((this._Kod != value))
				{
					this.SendPropertyChanging();
					this._Kod = value;
					this.SendPropertyChanged("Kod");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(150)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rodzaj", DbType="Int")]
		public System.Nullable<int> Rodzaj
		{
			get
			{
				return this._Rodzaj;
			}
			set
			{
				if ((this._Rodzaj != value))
				{
					this.SendPropertyChanging();
					this._Rodzaj = value;
					this.SendPropertyChanged("Rodzaj");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataWydania", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataWydania
		{
			get
			{
				return this._DataWydania;
			}
			set
			{
				if ((this._DataWydania != value))
				{
					this.SendPropertyChanging();
					this._DataWydania = value;
					this.SendPropertyChanged("DataWydania");
				}
			}
		}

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
					this.SendPropertyChanging();
					this._ObowiazujeOd = value;
					this.SendPropertyChanged("ObowiazujeOd");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Wersja", DbType="Int")]
		public System.Nullable<int> Wersja
		{
			get
			{
				return this._Wersja;
			}
			set
			{
				if ((this._Wersja != value))
				{
					this.SendPropertyChanging();
					this._Wersja = value;
					this.SendPropertyChanged("Wersja");
				}
			}
		}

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
					this.SendPropertyChanging();
					this._Archiwalna = value;
					this.SendPropertyChanged("Archiwalna");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nadrzedna", DbType="Int")]
		public System.Nullable<int> Nadrzedna
		{
			get
			{
				return this._Nadrzedna;
			}
			set
			{
				if ((this._Nadrzedna != value))
				{
					this.SendPropertyChanging();
					this._Nadrzedna = value;
					this.SendPropertyChanged("Nadrzedna");
				}
			}
		}

		/// <summary>
		/// Definicja is a Text column excluded from concurrency checks by UpdateCheck.Never, so a
		/// concurrent change to it alone does not make a save conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Definicja", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Definicja
		{
			get
			{
				return this._Definicja;
			}
			set
			{
				if ((this._Definicja != value))
				{
					this.SendPropertyChanging();
					this._Definicja = value;
					this.SendPropertyChanged("Definicja");
				}
			}
		}
		
		/// <summary>
		/// The three collections match this Id against a key on the child: DokumentISO for
		/// DokumentyISOPrawa and DokumentyISOPotwierdzenia, and Dokument for
		/// ZalacznikiDokumentyISO.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DokumentyISO_DokumentyISOPrawa", Storage="_DokumentyISOPrawas", ThisKey="Id", OtherKey="DokumentISO")]
		public EntitySet<DokumentyISOPrawa> DokumentyISOPrawas
		{
			get
			{
				return this._DokumentyISOPrawas;
			}
			set
			{
				// Assign keeps the same EntitySet instance, so the callbacks from the constructor
				// still run for whatever it holds.
				this._DokumentyISOPrawas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DokumentyISO_ZalacznikiDokumentyISO", Storage="_ZalacznikiDokumentyISOs", ThisKey="Id", OtherKey="Dokument")]
		public EntitySet<ZalacznikiDokumentyISO> ZalacznikiDokumentyISOs
		{
			get
			{
				return this._ZalacznikiDokumentyISOs;
			}
			set
			{
				this._ZalacznikiDokumentyISOs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DokumentyISO_DokumentyISOPotwierdzenia", Storage="_DokumentyISOPotwierdzenias", ThisKey="Id", OtherKey="DokumentISO")]
		public EntitySet<DokumentyISOPotwierdzenia> DokumentyISOPotwierdzenias
		{
			get
			{
				return this._DokumentyISOPotwierdzenias;
			}
			set
			{
				this._DokumentyISOPotwierdzenias.Assign(value);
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

		private void attach_DokumentyISOPrawas(DokumentyISOPrawa entity)
		{
			// PropertyChanging is raised on this document first, then the child's reference is
			// set. For DokumentyISOPrawa, that reference setter finds this document already stored
			// when called from inside Add, and returns early.
			this.SendPropertyChanging();
			entity.DokumentyISO = this;
		}
		
		private void detach_DokumentyISOPrawas(DokumentyISOPrawa entity)
		{
			// Clearing the reference on a DokumentyISOPrawa also resets its DokumentISO key to
			// null.
			this.SendPropertyChanging();
			entity.DokumentyISO = null;
		}
		
		private void attach_ZalacznikiDokumentyISOs(ZalacznikiDokumentyISO entity)
		{
			// This pair follows the same pattern for ZalacznikiDokumentyISO, through its
			// DokumentyISO property.
			this.SendPropertyChanging();
			entity.DokumentyISO = this;
		}
		
		private void detach_ZalacznikiDokumentyISOs(ZalacznikiDokumentyISO entity)
		{
			this.SendPropertyChanging();
			entity.DokumentyISO = null;
		}
		
		private void attach_DokumentyISOPotwierdzenias(DokumentyISOPotwierdzenia entity)
		{
			// This pair follows the same pattern for DokumentyISOPotwierdzenia, through its
			// DokumentyISO property.
			this.SendPropertyChanging();
			entity.DokumentyISO = this;
		}
		
		private void detach_DokumentyISOPotwierdzenias(DokumentyISOPotwierdzenia entity)
		{
			this.SendPropertyChanging();
			entity.DokumentyISO = null;
		}
	}
}
#pragma warning restore 1591
