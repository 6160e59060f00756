/*
 * Maps one row of dbo.Terminarz to an object for LINQ to SQL and acts as the parent of four child
 * collections: TerminarzWlasciwosci, TerminarzPrawa, CechyTerminarzy and Rezerwacje. Each
 * EntitySet is built with attach and detach callbacks, so adding a child to a set or removing it
 * sets or clears that child's back reference, and the child's setter in turn updates its foreign
 * key. A second association resolves Rodzaj to a Slowniki entry for display through RodzajStr.
 * Column setters raise change events only when the value differs.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Windows.Forms;

namespace Sekretariat.Base.DataBase
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Terminarz")]
	public class Terminarz : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Holds the Slowniki row named by Rodzaj. The association names no OtherKey, so it joins
		/// Rodzaj to the primary key of Slowniki.
		/// </summary>
		private EntityRef<Slowniki> _SlownikRodzaj;
        [global::System.Data.Linq.Mapping.AssociationAttribute(Storage="_SlownikRodzaj", ThisKey="Rodzaj")]
        public Slowniki SlownikRodzaj
        {
            get
            {
                return this._SlownikRodzaj.Entity;
            }
            // Only replaces the cached entity. It neither writes Rodzaj nor raises change events,
            // so Rodzaj and SlownikRodzaj can drift apart until the row is reloaded.
            set
            {
                this._SlownikRodzaj.Entity = value;
            }
        }

        public string RodzajStr
        {
            get
            {
                // The HasValue test only checks the key. The name is then read from the associated
                // Slowniki entity, which the context loads lazily on first access if it is
                // attached. When Rodzaj is null, the result is an empty string.
                if (Rodzaj.HasValue) return SlownikRodzaj.Nazwa;
                return "";
            }
        }

        /// <summary>
        /// Backs Wlasciwosci, which has no column and is never persisted.
        /// </summary>
        private string _wlasciwosci;

		public string Wlasciwosci
		{
			get { return this._wlasciwosci; }
			set { this._wlasciwosci = value; }
		}

		private int _Id;
		private System.Nullable<System.Guid> _Guid;
		private string _Nazwa;
		private byte[] _Zdjecie;
		private System.Nullable<int> _Rodzaj;
		private System.Nullable<bool> _PilnujRezerwacji;
		/// <summary>
		/// The four sets are created in the constructor, so the child collections are never null,
		/// even on a new, unattached object.
		/// </summary>
		private EntitySet<TerminarzWlasciwosci> _TerminarzWlasciwoscis;
		private EntitySet<TerminarzPrawa> _TerminarzPrawas;
		private EntitySet<CechyTerminarzy> _CechyTerminarzies;
		private EntitySet<Rezerwacje> _Rezerwacjes;
		
		public Terminarz()
		{
			// Each set gets a pair of callbacks. Add calls the attach callback and Remove calls
			// the detach callback, and these keep the child's back reference in step with set
			// membership.
			this._TerminarzWlasciwoscis = new EntitySet<TerminarzWlasciwosci>(new Action<TerminarzWlasciwosci>(this.attach_TerminarzWlasciwoscis), new Action<TerminarzWlasciwosci>(this.detach_TerminarzWlasciwoscis));
			this._TerminarzPrawas = new EntitySet<TerminarzPrawa>(new Action<TerminarzPrawa>(this.attach_TerminarzPrawas), new Action<TerminarzPrawa>(this.detach_TerminarzPrawas));
			this._CechyTerminarzies = new EntitySet<CechyTerminarzy>(new Action<CechyTerminarzy>(this.attach_CechyTerminarzies), new Action<CechyTerminarzy>(this.detach_CechyTerminarzies));
			this._Rezerwacjes = new EntitySet<Rezerwacje>(new Action<Rezerwacje>(this.attach_Rezerwacjes), new Action<Rezerwacje>(this.detach_Rezerwacjes));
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(250)")]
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
		/// UpdateCheck.Never leaves the image out of the optimistic concurrency check in UPDATE
		/// statements. A large binary value is then never compared against the stored one.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Zdjecie", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public byte[] Zdjecie
		{
			get
			{
				return this._Zdjecie;
			}
			set
			{
				// For byte arrays, != compares references. Assigning a new array with the same
				// bytes still counts as a change and raises both events.
				if ((this._Zdjecie != value))
				{
					this.SendPropertyChanging();
					this._Zdjecie = value;
					this.SendPropertyChanged("Zdjecie");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PilnujRezerwacji", DbType="Bit")]
		public System.Nullable<bool> PilnujRezerwacji
		{
			get
			{
				return this._PilnujRezerwacji;
			}
			set
			{
				if ((this._PilnujRezerwacji != value))
				{
					this.SendPropertyChanging();
					this._PilnujRezerwacji = value;
					this.SendPropertyChanged("PilnujRezerwacji");
				}
			}
		}
		
		/// <summary>
		/// These sets are joined by Id on this side. TerminarzWlasciwosci, TerminarzPrawa and
		/// Rezerwacje use a child column named Terminarz, while CechyTerminarzy uses TerminarzId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Terminarz_TerminarzWlasciwosci", Storage="_TerminarzWlasciwoscis", ThisKey="Id", OtherKey="Terminarz")]
		public EntitySet<TerminarzWlasciwosci> TerminarzWlasciwoscis
		{
			get
			{
				return this._TerminarzWlasciwoscis;
			}
			set
			{
				// Assign replaces the set's contents and so goes through the same attach and
				// detach callbacks for each item.
				this._TerminarzWlasciwoscis.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Terminarz_TerminarzPrawa", Storage="_TerminarzPrawas", ThisKey="Id", OtherKey="Terminarz")]
		public EntitySet<TerminarzPrawa> TerminarzPrawas
		{
			get
			{
				return this._TerminarzPrawas;
			}
			set
			{
				this._TerminarzPrawas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Terminarz_CechyTerminarzy", Storage="_CechyTerminarzies", ThisKey="Id", OtherKey="TerminarzId")]
		public EntitySet<CechyTerminarzy> CechyTerminarzies
		{
			get
			{
				return this._CechyTerminarzies;
			}
			set
			{
				this._CechyTerminarzies.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Terminarz_Rezerwacje", Storage="_Rezerwacjes", ThisKey="Id", OtherKey="Terminarz")]
		public EntitySet<Rezerwacje> Rezerwacjes
		{
			get
			{
				return this._Rezerwacjes;
			}
			set
			{
				this._Rezerwacjes.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Also raised from the attach and detach callbacks, so adding or removing a child marks
		/// this parent as changing too.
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
		
		/// <summary>
		/// Setting Terminarz1 on the child runs the child's association setter. That setter sees
		/// that this set already holds the child and copies this Id into the child's key.
		/// </summary>
		private void attach_TerminarzWlasciwoscis(TerminarzWlasciwosci entity)
		{
			this.SendPropertyChanging();
			entity.Terminarz1 = this;
		}
		
		/// <summary>
		/// Clearing the child's back reference also clears its foreign key to null.
		/// </summary>
		private void detach_TerminarzWlasciwoscis(TerminarzWlasciwosci entity)
		{
			this.SendPropertyChanging();
			entity.Terminarz1 = null;
		}
		
		private void attach_TerminarzPrawas(TerminarzPrawa entity)
		{
			this.SendPropertyChanging();
			entity.Terminarz1 = this;
		}
		
		private void detach_TerminarzPrawas(TerminarzPrawa entity)
		{
			this.SendPropertyChanging();
			entity.Terminarz1 = null;
		}
		
		/// <summary>
		/// CechyTerminarzy uses a property named Terminarz rather than Terminarz1 for the same
		/// link.
		/// </summary>
		private void attach_CechyTerminarzies(CechyTerminarzy entity)
		{
			this.SendPropertyChanging();
			entity.Terminarz = this;
		}
		
		private void detach_CechyTerminarzies(CechyTerminarzy entity)
		{
			this.SendPropertyChanging();
			entity.Terminarz = null;
		}
		
		/// <summary>
		/// Rezerwacje follows the same pattern through its Terminarz1 property.
		/// </summary>
		private void attach_Rezerwacjes(Rezerwacje entity)
		{
			this.SendPropertyChanging();
			entity.Terminarz1 = this;
		}
		
		private void detach_Rezerwacjes(Rezerwacje entity)
		{
			this.SendPropertyChanging();
			entity.Terminarz1 = null;
		}
	}
}
