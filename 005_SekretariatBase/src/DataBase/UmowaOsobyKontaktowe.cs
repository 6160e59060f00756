/*
 * Maps one row of dbo.UmowaOsobyKontaktowe, tied to a parent Umowa through its Umowa key, to an
 * object that LINQ to SQL can track and save. Each column setter skips unchanged values. Otherwise
 * it runs the Changing hook, raises PropertyChanging, stores the value, raises PropertyChanged and
 * runs the Changed hook. The Umowa1 setter keeps the key, the reference and the parent's
 * UmowaOsobyKontaktowes collection in step, and once that reference is loaded or assigned, setting
 * Umowa directly throws.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UmowaOsobyKontaktowe")]
	public partial class UmowaOsobyKontaktowe : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by all instances, so PropertyChanging never names the property that is about to
		/// change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private System.Nullable<System.Guid> _Guid;
		
		private System.Nullable<int> _Umowa;
		
		private string _ImieNazwisko;
		
		private string _Telefon;
		
		private string _Email;
		
		private string _Rodzaj;
		
		/// <summary>
		/// Deferred parent reference; its HasLoadedOrAssignedValue flag blocks direct changes to
		/// Umowa.
		/// </summary>
		private EntityRef<Umowa> _Umowa1;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    partial void OnGuidChanging(System.Nullable<System.Guid> value);
    partial void OnGuidChanged();
    partial void OnUmowaChanging(System.Nullable<int> value);
    partial void OnUmowaChanged();
    partial void OnImieNazwiskoChanging(string value);
    partial void OnImieNazwiskoChanged();
    partial void OnTelefonChanging(string value);
    partial void OnTelefonChanged();
    partial void OnEmailChanging(string value);
    partial void OnEmailChanged();
    partial void OnRodzajChanging(string value);
    partial void OnRodzajChanged();
    #endregion

		public UmowaOsobyKontaktowe()
		{
			this._Umowa1 = default(EntityRef<Umowa>);
			OnCreated();
		}
		
		/// <summary>
		/// IDENTITY key set by the database; AutoSync.OnInsert reads it back into _Id after insert.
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
					// Changing only the key while Umowa1 is loaded or assigned would split the
					// two, so this throws; move the row through Umowa1.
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
		
		/// <summary>
		/// The setters do not check lengths; the NVarChar sizes here and on Telefon, Email and
		/// Rodzaj are column limits only.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImieNazwisko", DbType="NVarChar(80)")]
		public string ImieNazwisko
		{
			get
			{
				return this._ImieNazwisko;
			}
			set
			{
				if ((this._ImieNazwisko != value))
				{
					this.OnImieNazwiskoChanging(value);
					this.SendPropertyChanging();
					this._ImieNazwisko = value;
					this.SendPropertyChanged("ImieNazwisko");
					this.OnImieNazwiskoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Telefon", DbType="NVarChar(20)")]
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
					this.OnTelefonChanging(value);
					this.SendPropertyChanging();
					this._Telefon = value;
					this.SendPropertyChanged("Telefon");
					this.OnTelefonChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(50)")]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				if ((this._Email != value))
				{
					this.OnEmailChanging(value);
					this.SendPropertyChanging();
					this._Email = value;
					this.SendPropertyChanged("Email");
					this.OnEmailChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rodzaj", DbType="NVarChar(10)")]
		public string Rodzaj
		{
			get
			{
				return this._Rodzaj;
			}
			set
			{
				if ((this._Rodzaj != value))
				{
					this.OnRodzajChanging(value);
					this.SendPropertyChanging();
					this._Rodzaj = value;
					this.SendPropertyChanged("Rodzaj");
					this.OnRodzajChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Umowa_UmowaOsobyKontaktowe", Storage="_Umowa1", ThisKey="Umowa", OtherKey="Id", IsForeignKey=true, DeleteRule="CASCADE")]
		public Umowa Umowa1
		{
			get
			{
				return this._Umowa1.Entity;
			}
			set
			{
				Umowa previousValue = this._Umowa1.Entity;
				// Also runs when nothing is loaded or assigned yet, so even a first null
				// assignment marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._Umowa1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clears the reference before removing this row from the old parent's
						// collection, so during the removal it no longer points there.
						this._Umowa1.Entity = null;
						previousValue.UmowaOsobyKontaktowes.Remove(this);
					}
					this._Umowa1.Entity = value;
					if ((value != null))
					{
						value.UmowaOsobyKontaktowes.Add(this);
						// Writes the key field directly because the Umowa setter would now throw;
						// moving to a parent with Id 8 leaves _Umowa at 8.
						this._Umowa = value.Id;
					}
					else
					{
						this._Umowa = default(Nullable<int>);
					}
					// Only Umowa1 is announced; no event for Umowa is raised and the Umowa hooks
					// are not called.
					this.SendPropertyChanged("Umowa1");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Silent when no handler is attached; virtual so a derived class can change how the notice
		/// is sent.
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
	}
}
#pragma warning restore 1591
