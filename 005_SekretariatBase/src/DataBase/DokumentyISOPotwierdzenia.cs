/*
 * Maps one read-confirmation row and keeps its DokumentISO key in step with the DokumentyISO
 * object reference. The raw key may change only while no parent object has been loaded or
 * assigned. After that, only the reference setter moves the row: it updates the key and moves the
 * row between the parents' DokumentyISOPotwierdzenias collections. Column setters raise
 * PropertyChanging before and PropertyChanged after a real change, which is how a DataContext
 * notices edits.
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
	/// Confirmation by one operator, at Data, that a quality document (DokumentISO) was read.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DokumentyISOPotwierdzenia")]
	public class DokumentyISOPotwierdzenia : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private System.Nullable<int> _Operator;
		
		private System.Nullable<int> _DokumentISO;
		
		private System.Nullable<System.DateTime> _Data;
		
		/// <summary>
		/// Deferred reference to the parent document. HasLoadedOrAssignedValue stays false until it
		/// is read through the property or assigned.
		/// </summary>
		private EntityRef<DokumentyISO> _DokumentyISO;
		
		public DokumentyISOPotwierdzenia()
		{
			this._DokumentyISO = default(EntityRef<DokumentyISO>);
		}
		
		/// <summary>
		/// Identity key set by the database and copied back on insert by AutoSync.OnInsert.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Operator", DbType="Int")]
		public System.Nullable<int> Operator
		{
			get
			{
				return this._Operator;
			}
			set
			{
				if ((this._Operator != value))
				{
					this.SendPropertyChanging();
					this._Operator = value;
					this.SendPropertyChanged("Operator");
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
				if ((this._DokumentISO != value))
				{
					// Changing the key under a parent that is already loaded or assigned would
					// leave the key and the reference naming different documents, so the setter
					// throws. To move the row, assign DokumentyISO instead.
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
		
		/// <summary>
		/// Foreign-key side of the link: DokumentISO here matches the parent's Id. DeleteRule
		/// CASCADE records that deleting the parent also deletes its confirmations in the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DokumentyISO_DokumentyISOPotwierdzenia", Storage="_DokumentyISO", ThisKey="DokumentISO", OtherKey="Id", IsForeignKey=true, DeleteRule="CASCADE")]
		public DokumentyISO DokumentyISO
		{
			get
			{
				return this._DokumentyISO.Entity;
			}
			set
			{
				DokumentyISO previousValue = this._DokumentyISO.Entity;
				// The setter acts when the parent differs or when nothing has been loaded yet.
				// Assigning null to an unloaded reference therefore still records an assigned
				// value, after which the key setter throws.
				if (((previousValue != value) 
							|| (this._DokumentyISO.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Entity is cleared before Remove, so a re-entrant call of this setter with
					// null, such as from the old parent's collection callback, finds nothing to
					// change and returns.
					if ((previousValue != null))
					{
						this._DokumentyISO.Entity = null;
						previousValue.DokumentyISOPotwierdzenias.Remove(this);
					}
					this._DokumentyISO.Entity = value;
					if ((value != null))
					{
						value.DokumentyISOPotwierdzenias.Add(this);
						// The key follows the parent's current Id. With parent Id 7, DokumentISO
						// becomes 7; assigning null sets it back to null.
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
