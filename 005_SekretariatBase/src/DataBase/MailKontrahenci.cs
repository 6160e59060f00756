/*
 * Maps one recipient row of a mailing: a MailNaglowek parent reference plus a Kontrahent number.
 * The Naglowek key and the MailNaglowek reference are kept in step. The raw key may change only
 * before a parent has been loaded or assigned, and after that the reference setter updates the key
 * and the parents' MailKontrahencis collections. Column setters raise PropertyChanging before and
 * PropertyChanged after a real change so that a DataContext can track edits.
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
	/// Contractor (Kontrahent) that a mailing (Naglowek) is sent to.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MailKontrahenci")]
	public class MailKontrahenci : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private System.Nullable<int> _Naglowek;
		
		/// <summary>
		/// Plain Int column with no association object, so its setter has no guard and it can
		/// change freely.
		/// </summary>
		private System.Nullable<int> _Kontrahent;
		
		/// <summary>
		/// Deferred reference to the mailing header; unloaded until read or assigned.
		/// </summary>
		private EntityRef<MailNaglowek> _MailNaglowek;
		
		public MailKontrahenci()
		{
			this._MailNaglowek = default(EntityRef<MailNaglowek>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Naglowek", DbType="Int")]
		public System.Nullable<int> Naglowek
		{
			get
			{
				return this._Naglowek;
			}
			set
			{
				if ((this._Naglowek != value))
				{
					// Once a header is loaded or assigned, changing the key directly would split
					// the key from the reference, so the setter throws
					// ForeignKeyReferenceAlreadyHasValueException. Move the row through
					// MailNaglowek instead.
					if (this._MailNaglowek.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Naglowek = value;
					this.SendPropertyChanged("Naglowek");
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
					this.SendPropertyChanging();
					this._Kontrahent = value;
					this.SendPropertyChanged("Kontrahent");
				}
			}
		}
		
		/// <summary>
		/// Foreign-key side of the header link: Naglowek matches the header's Id, and CASCADE
		/// records that deleting a header deletes its recipients.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MailNaglowek_MailKontrahenci", Storage="_MailNaglowek", ThisKey="Naglowek", OtherKey="Id", IsForeignKey=true, DeleteRule="CASCADE")]
		public MailNaglowek MailNaglowek
		{
			get
			{
				return this._MailNaglowek.Entity;
			}
			set
			{
				MailNaglowek previousValue = this._MailNaglowek.Entity;
				// Acts on a different header or on a reference never loaded, so even a first
				// assignment of null marks it as assigned.
				if (((previousValue != value) 
							|| (this._MailNaglowek.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before Remove, so a re-entrant call of this setter
						// with null finds nothing left to change.
						this._MailNaglowek.Entity = null;
						previousValue.MailKontrahencis.Remove(this);
					}
					this._MailNaglowek.Entity = value;
					if ((value != null))
					{
						value.MailKontrahencis.Add(this);
						// The key is copied from the header's current Id, for example header 12
						// gives Naglowek 12; null clears it.
						this._Naglowek = value.Id;
					}
					else
					{
						this._Naglowek = default(Nullable<int>);
					}
					this.SendPropertyChanged("MailNaglowek");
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
