/*
 * Maps dbo.Rezerwacje rows for LINQ to SQL: several strings, nullable Start and Stop date-times,
 * operator names, a Login number, a Guid and a nullable key to one Terminarz. It is the parent of
 * two child collections, CechyTerminarzyWartoscis and RezerwacjeKontrahencis. Both are held in
 * EntitySets whose attach and detach handlers set or clear each child's Rezerwacje property, so
 * adding to or removing from a collection also rewires the child. Terminarz1 links this row to its
 * Terminarz and keeps the Terminarz key in step. All setters skip equal values and raise
 * PropertyChanging before and PropertyChanged after the store, feeding DataContext change
 * tracking.
 */
namespace Sekretariat.Base.DataBase
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Rezerwacje")]
	public class Rezerwacje : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every PropertyChanging raise. The event carries no property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private System.Nullable<int> _Terminarz;
		
		private string _Adres;
		
		private string _Osoba;
		
		private string _Telefon;
		
		private string _Zadanie;
		
		private System.Nullable<System.DateTime> _Start;
		
		private System.Nullable<System.DateTime> _Stop;
		
		private string _Opis;
		
		private string _OperatorZalozyl;
		
		private string _OperatorModyfikowal;

		private System.Nullable<int> _Login;
		
		private System.Nullable<System.Guid> _Guid;
		
		/// <summary>
		/// Holds child rows whose Rezerwacja key matches this Id, as the association on the
		/// property declares.
		/// </summary>
		private EntitySet<CechyTerminarzyWartosci> _CechyTerminarzyWartoscis;
		
		private EntitySet<RezerwacjeKontrahenci> _RezerwacjeKontrahencis;
		
		/// <summary>
		/// Holds the loaded or assigned Terminarz. Its state decides whether the Terminarz key may
		/// still be set directly.
		/// </summary>
		private EntityRef<Terminarz> _Terminarz1;

		public Rezerwacje()
		{
			// Each set receives this object's attach and detach handlers, so Add and Remove on
			// either collection update the child's back-reference. The sets are created here so
			// that they exist before any child is added.
			this._CechyTerminarzyWartoscis = new EntitySet<CechyTerminarzyWartosci>(new Action<CechyTerminarzyWartosci>(this.attach_CechyTerminarzyWartoscis), new Action<CechyTerminarzyWartosci>(this.detach_CechyTerminarzyWartoscis));
			this._RezerwacjeKontrahencis = new EntitySet<RezerwacjeKontrahenci>(new Action<RezerwacjeKontrahenci>(this.attach_RezerwacjeKontrahencis), new Action<RezerwacjeKontrahenci>(this.detach_RezerwacjeKontrahencis));
			this._Terminarz1 = default(EntityRef<Terminarz>);
		}
		
		/// <summary>
		/// The database generates this identity value. AutoSync.OnInsert reads it back after
		/// insert, so before that it stays 0.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Terminarz", DbType="Int")]
		public System.Nullable<int> Terminarz
		{
			get
			{
				return this._Terminarz;
			}
			set
			{
				if ((this._Terminarz != value))
				{
					// Direct key edits are refused once Terminarz1 is loaded or assigned. The link
					// must then change through Terminarz1.
					if (this._Terminarz1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Terminarz = value;
					this.SendPropertyChanged("Terminarz");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Adres", DbType="VarChar(50)")]
		public string Adres
		{
			get
			{
				return this._Adres;
			}
			set
			{
				if ((this._Adres != value))
				{
					this.SendPropertyChanging();
					this._Adres = value;
					this.SendPropertyChanged("Adres");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Osoba", DbType="VarChar(20)")]
		public string Osoba
		{
			get
			{
				return this._Osoba;
			}
			set
			{
				if ((this._Osoba != value))
				{
					this.SendPropertyChanging();
					this._Osoba = value;
					this.SendPropertyChanged("Osoba");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Telefon", DbType="VarChar(20)")]
		public string Telefon
		{
			get
			{
				return this._Telefon;
			}
			set
			{
				if ((this._Telefon != value))
				{
					this.SendPropertyChanging();
					this._Telefon = value;
					this.SendPropertyChanged("Telefon");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Zadanie", DbType="VarChar(500)")]
		public string Zadanie
		{
			get
			{
				return this._Zadanie;
			}
			set
			{
				if ((this._Zadanie != value))
				{
					this.SendPropertyChanging();
					this._Zadanie = value;
					this.SendPropertyChanged("Zadanie");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Start", DbType="DateTime")]
		public System.Nullable<System.DateTime> Start
		{
			get
			{
				return this._Start;
			}
			set
			{
				if ((this._Start != value))
				{
					this.SendPropertyChanging();
					this._Start = value;
					this.SendPropertyChanged("Start");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stop", DbType="DateTime")]
		public System.Nullable<System.DateTime> Stop
		{
			get
			{
				return this._Stop;
			}
			set
			{
				if ((this._Stop != value))
				{
					this.SendPropertyChanging();
					this._Stop = value;
					this.SendPropertyChanged("Stop");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this Text column out of the optimistic-concurrency comparison,
		/// so a concurrent edit of Opis alone does not raise a change conflict.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperatorZalozyl", DbType="VarChar(50)")]
		public string OperatorZalozyl
		{
			get
			{
				return this._OperatorZalozyl;
			}
			set
			{
				if ((this._OperatorZalozyl != value))
				{
					this.SendPropertyChanging();
					this._OperatorZalozyl = value;
					this.SendPropertyChanged("OperatorZalozyl");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperatorModyfikowal", DbType="VarChar(50)")]
		public string OperatorModyfikowal
		{
			get
			{
				return this._OperatorModyfikowal;
			}
			set
			{
				if ((this._OperatorModyfikowal != value))
				{
					this.SendPropertyChanging();
					this._OperatorModyfikowal = value;
					this.SendPropertyChanged("OperatorModyfikowal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Login", DbType="Int")]
		public System.Nullable<int> Login
		{
			get
			{
				return this._Login;
			}
			set
			{
				if ((this._Login != value))
				{
					this.SendPropertyChanging();
					this._Login = value;
					this.SendPropertyChanged("Login");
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
		
		/// <summary>
		/// The setter calls Assign, which replaces the contents of the existing set instead of
		/// swapping the instance. Removed children go through the detach handler and added ones
		/// through the attach handler.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Rezerwacje_CechyTerminarzyWartosci", Storage="_CechyTerminarzyWartoscis", ThisKey="Id", OtherKey="Rezerwacja")]
		public EntitySet<CechyTerminarzyWartosci> CechyTerminarzyWartoscis
		{
			get
			{
				return this._CechyTerminarzyWartoscis;
			}
			set
			{
				this._CechyTerminarzyWartoscis.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Rezerwacje_RezerwacjeKontrahenci", Storage="_RezerwacjeKontrahencis", ThisKey="Id", OtherKey="Rezerwacja")]
		public EntitySet<RezerwacjeKontrahenci> RezerwacjeKontrahencis
		{
			get
			{
				return this._RezerwacjeKontrahencis;
			}
			set
			{
				this._RezerwacjeKontrahencis.Assign(value);
			}
		}
		
		/// <summary>
		/// Unlike the child links to this table, this link declares no DeleteRule.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Terminarz_Rezerwacje", Storage="_Terminarz1", ThisKey="Terminarz", OtherKey="Id", IsForeignKey=true)]
		public Terminarz Terminarz1
		{
			get
			{
				return this._Terminarz1.Entity;
			}
			set
			{
				Terminarz previousValue = this._Terminarz1.Entity;
				// The second test lets a first assignment through even when the value equals the
				// current, unassigned one.
				if (((previousValue != value) 
							|| (this._Terminarz1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The old Terminarz is detached first, so this row leaves that Terminarz's
						// Rezerwacjes before joining the new one.
						this._Terminarz1.Entity = null;
						previousValue.Rezerwacjes.Remove(this);
					}
					this._Terminarz1.Entity = value;
					if ((value != null))
					{
						value.Rezerwacjes.Add(this);
						// This writes the field directly, because the Terminarz property setter
						// would throw now that the reference is assigned.
						this._Terminarz = value.Id;
					}
					else
					{
						// A null Terminarz clears the key to null.
						this._Terminarz = default(Nullable<int>);
					}
					this.SendPropertyChanged("Terminarz1");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before the value changes, so a listener can still read the old state.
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
		/// EntitySet calls this when a child is added. Raising PropertyChanging marks this parent
		/// as changing. The child's Rezerwacje setter then stores the link and copies this Id into
		/// its key; for an unsaved parent whose Id is still 0, the child's Rezerwacja becomes 0.
		/// </summary>
		private void attach_CechyTerminarzyWartoscis(CechyTerminarzyWartosci entity)
		{
			this.SendPropertyChanging();
			entity.Rezerwacje = this;
		}
		
		/// <summary>
		/// Runs when a child leaves the set. Assigning null also sets the child's Rezerwacja key to
		/// null; the child itself is not deleted here.
		/// </summary>
		private void detach_CechyTerminarzyWartoscis(CechyTerminarzyWartosci entity)
		{
			this.SendPropertyChanging();
			entity.Rezerwacje = null;
		}
		
		/// <summary>
		/// The same attach pattern applies to RezerwacjeKontrahencis, through that child's
		/// Rezerwacje property.
		/// </summary>
		private void attach_RezerwacjeKontrahencis(RezerwacjeKontrahenci entity)
		{
			this.SendPropertyChanging();
			entity.Rezerwacje = this;
		}
		
		private void detach_RezerwacjeKontrahencis(RezerwacjeKontrahenci entity)
		{
			this.SendPropertyChanging();
			entity.Rezerwacje = null;
		}
	}
}
