/*
 * Maps one row of dbo.Cechy for LINQ to SQL: a text Value tied to a Dokumenty row through the
 * nullable Dokument key and to a definition id through CechaDef. Every setter skips equal values
 * and wraps the write in PropertyChanging and PropertyChanged, so the DataContext tracks the
 * change. The Dokumenty association keeps the key and the document's Cechies collection in step.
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
	/// Value of one feature definition (CechaDef) on one workflow document.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Cechy")]
	public class Cechy : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is raised for every PropertyChanging
		/// event, so no arguments are allocated per write.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private System.Nullable<int> _Dokument;
		
		private System.Nullable<int> _CechaDef;
		
		private string _Value;
		
		/// <summary>
		/// Reference to the owning document, loaded on demand or assigned in code; Dokument holds
		/// its key.
		/// </summary>
		private EntityRef<Dokumenty> _Dokumenty;
		
		public Cechy()
		{
			this._Dokumenty = default(EntityRef<Dokumenty>);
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
				if ((this._Dokument != value))
				{
					// Once the reference is loaded or assigned, the key may change only through
					// the Dokumenty property, because changing the raw id alone would leave the
					// two out of step.
					if (this._Dokumenty.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Dokument = value;
					this.SendPropertyChanged("Dokument");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CechaDef", DbType="Int")]
		public System.Nullable<int> CechaDef
		{
			get
			{
				return this._CechaDef;
			}
			set
			{
				if ((this._CechaDef != value))
				{
					this.SendPropertyChanging();
					this._CechaDef = value;
					this.SendPropertyChanged("CechaDef");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Value", DbType="VarChar(255)")]
		public string Value
		{
			get
			{
				return this._Value;
			}
			set
			{
				if ((this._Value != value))
				{
					this.SendPropertyChanging();
					this._Value = value;
					this.SendPropertyChanged("Value");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Dokumenty_Cechy", Storage="_Dokumenty", ThisKey="Dokument", OtherKey="Id", IsForeignKey=true, DeleteRule="CASCADE")]
		public Dokumenty Dokumenty
		{
			get
			{
				return this._Dokumenty.Entity;
			}
			set
			{
				Dokumenty previousValue = this._Dokumenty.Entity;
				// Also runs when the values are equal but nothing was loaded yet, so a first
				// assignment of null still marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._Dokumenty.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The link is cleared before this row leaves the old document's Cechies
						// collection.
						this._Dokumenty.Entity = null;
						previousValue.Cechies.Remove(this);
					}
					this._Dokumenty.Entity = value;
					if ((value != null))
					{
						value.Cechies.Add(this);
						// The key follows the entity, so a document with Id 7 sets Dokument to 7.
						this._Dokument = value.Id;
					}
					else
					{
						// Assigning null clears the key as well.
						this._Dokument = default(Nullable<int>);
					}
					this.SendPropertyChanged("Dokumenty");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Handlers learn that something is about to change, but not which property.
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
