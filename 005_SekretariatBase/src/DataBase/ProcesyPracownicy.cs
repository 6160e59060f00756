/*
 * Maps one person attached to a process element, a ProcesyPozycje parent, with a name and phone.
 * The ProcesPozycja key and the ProcesyPozycje reference are kept in step. The raw key may change
 * only before a parent has been loaded or assigned, and afterwards the reference setter updates
 * the key and the parents' ProcesyPracownicies collections. Setters raise PropertyChanging before
 * and PropertyChanged after a real change so that a DataContext can track edits.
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
	/// Person named on one process element (ProcesPozycja), with a phone number.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ProcesyPracownicy")]
	public class ProcesyPracownicy : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private System.Nullable<int> _ProcesPozycja;
		
		private string _Nazwa;
		
		private string _Telefon;
		
		/// <summary>
		/// Deferred reference to the owning process element; unloaded until read or assigned.
		/// </summary>
		private EntityRef<ProcesyPozycje> _ProcesyPozycje;
		
		public ProcesyPracownicy()
		{
			this._ProcesyPozycje = default(EntityRef<ProcesyPozycje>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProcesPozycja", DbType="Int")]
		public System.Nullable<int> ProcesPozycja
		{
			get
			{
				return this._ProcesPozycja;
			}
			set
			{
				if ((this._ProcesPozycja != value))
				{
					// A loaded or assigned element blocks a direct key change, because key and
					// reference would disagree, so the setter throws. Move the person by assigning
					// ProcesyPozycje.
					if (this._ProcesyPozycje.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ProcesPozycja = value;
					this.SendPropertyChanged("ProcesPozycja");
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
		
		/// <summary>
		/// VarChar(20) column: a longer number is not trimmed here, so SQL Server rejects the row
		/// at submit with a truncation error.
		/// </summary>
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
		
		/// <summary>
		/// Foreign-key side of the element link; CASCADE records that deleting an element deletes
		/// its people in the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ProcesyPozycje_ProcesyPracownicy", Storage="_ProcesyPozycje", ThisKey="ProcesPozycja", OtherKey="Id", IsForeignKey=true, DeleteRule="CASCADE")]
		public ProcesyPozycje ProcesyPozycje
		{
			get
			{
				return this._ProcesyPozycje.Entity;
			}
			set
			{
				ProcesyPozycje previousValue = this._ProcesyPozycje.Entity;
				// Acts on a different element or on a reference never loaded, so a first null
				// assignment still marks it as assigned.
				if (((previousValue != value) 
							|| (this._ProcesyPozycje.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before Remove, so a re-entrant call of this setter
						// with null has nothing to change.
						this._ProcesyPozycje.Entity = null;
						previousValue.ProcesyPracownicies.Remove(this);
					}
					this._ProcesyPozycje.Entity = value;
					if ((value != null))
					{
						value.ProcesyPracownicies.Add(this);
						// The key is taken from the element's current Id, for example element 9
						// gives ProcesPozycja 9; null clears it.
						this._ProcesPozycja = value.Id;
					}
					else
					{
						this._ProcesPozycja = default(Nullable<int>);
					}
					this.SendPropertyChanged("ProcesyPozycje");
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
