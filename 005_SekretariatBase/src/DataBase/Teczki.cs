/*
 * Maps dbo.Teczki, the archive folder entity, with change events on every column and one child
 * collection of per-operator access rows. Every column setter raises PropertyChanging and then
 * PropertyChanged only when the value differs, so the DataContext sees only real edits. The
 * TeczkiPrawas set keeps each child's Teczki reference in step through its attach and detach
 * callbacks. Unlike a binder, a folder has no shelf association.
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
	/// Folder of the archive. Its documents live in the archive database named by Baza; a free
	/// folder has Uzyta false.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Teczki")]
	public class Teczki : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// This instance is shared by all folders, so PropertyChanging names no property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _Nazwa;
		
		private string _Baza;
		
		private System.Nullable<int> _Wielkosc;
		
		private System.Nullable<bool> _Uzyta;
		
		private EntitySet<TeczkiPrawa> _TeczkiPrawas;
		
		public Teczki()
		{
			// The callbacks set each row's Teczki back-reference as it enters or leaves the set,
			// so adding a row here is enough to link it to this folder.
			this._TeczkiPrawas = new EntitySet<TeczkiPrawa>(new Action<TeczkiPrawa>(this.attach_TeczkiPrawas), new Action<TeczkiPrawa>(this.detach_TeczkiPrawas));
		}
		
		/// <summary>
		/// This is an identity key filled on insert; until SubmitChanges a new folder reads 0.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Baza", DbType="VarChar(50)")]
		public string Baza
		{
			get
			{
				return this._Baza;
			}
			set
			{
				if ((this._Baza != value))
				{
					this.SendPropertyChanging();
					this._Baza = value;
					this.SendPropertyChanged("Baza");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Wielkosc", DbType="Int")]
		public System.Nullable<int> Wielkosc
		{
			get
			{
				return this._Wielkosc;
			}
			set
			{
				if ((this._Wielkosc != value))
				{
					this.SendPropertyChanging();
					this._Wielkosc = value;
					this.SendPropertyChanged("Wielkosc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Uzyta", DbType="Bit")]
		public System.Nullable<bool> Uzyta
		{
			get
			{
				return this._Uzyta;
			}
			set
			{
				// Null, false and true are three distinct values, so moving from null to false
				// still counts as a change.
				if ((this._Uzyta != value))
				{
					this.SendPropertyChanging();
					this._Uzyta = value;
					this.SendPropertyChanged("Uzyta");
				}
			}
		}
		
		/// <summary>
		/// A folder stands on no shelf, so the document's lookup shows its name alone.
		/// </summary>
		public string NazwaPolka
		{
			get
			{
				return this.Nazwa;
			}
		}
		
		/// <summary>
		/// Joins this folder's Id to TeczkiPrawa.Teczka, the key that the child's Teczki setter
		/// writes.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Teczki_TeczkiPrawa", Storage="_TeczkiPrawas", ThisKey="Id", OtherKey="Teczka")]
		public EntitySet<TeczkiPrawa> TeczkiPrawas
		{
			get
			{
				return this._TeczkiPrawas;
			}
			set
			{
				// Refills the existing set instead of swapping the object, so the constructor's
				// callbacks remain attached.
				this._TeczkiPrawas.Assign(value);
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
		
		private void attach_TeczkiPrawas(TeczkiPrawa entity)
		{
			this.SendPropertyChanging();
			// The TeczkiPrawa.Teczki setter also writes the child's Teczka key from this folder's
			// Id, so both the reference and the key change together.
			entity.Teczki = this;
		}
		
		private void detach_TeczkiPrawas(TeczkiPrawa entity)
		{
			this.SendPropertyChanging();
			// Setting null through the child's setter also clears its Teczka key to null.
			entity.Teczki = null;
		}
	}
}
