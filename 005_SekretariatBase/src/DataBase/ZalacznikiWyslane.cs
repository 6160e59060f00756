/*
 * Maps dbo.ZalacznikiWyslane, an attachment of a sent item that holds file bytes, a name and an
 * HTML text column. Here Obiekt is a real foreign key to Wyslana.Id and is kept in step with the
 * Wyslana reference. The reference setter rewrites Obiekt and updates Wyslana.ZalacznikiWyslanes,
 * and the Obiekt setter throws once the reference is loaded or assigned. Every column setter
 * raises change events only when the value differs.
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
	/// File attached to a sent item (Wyslana), stored as bytes with its name; removed with its
	/// owner through the cascading foreign key.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ZalacznikiWyslane")]
	public class ZalacznikiWyslane : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		/// <summary>
		/// Unlike Zalaczniki.Obiekt, this key is bound to Wyslana; set it directly only before the
		/// Wyslana reference is touched.
		/// </summary>
		private System.Nullable<int> _Obiekt;
		
		private byte[] _Zalacznik;
		
		private string _Nazwa;
		
		private string _HTML;
		
		private EntityRef<Wyslana> _Wyslana;
		
		public ZalacznikiWyslane()
		{
			// The default is an empty reference with nothing loaded or assigned, so Obiekt stays
			// writable until Wyslana is read or set.
			this._Wyslana = default(EntityRef<Wyslana>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Obiekt", DbType="Int")]
		public System.Nullable<int> Obiekt
		{
			get
			{
				return this._Obiekt;
			}
			set
			{
				if ((this._Obiekt != value))
				{
					// A loaded or assigned sent item makes Obiekt read-only here; change it
					// through Wyslana.
					if (this._Wyslana.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Obiekt = value;
					this.SendPropertyChanged("Obiekt");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps the binary column out of the concurrency WHERE clause.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Zalacznik", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public byte[] Zalacznik
		{
			get
			{
				return this._Zalacznik;
			}
			set
			{
				if ((this._Zalacznik != value))
				{
					this.SendPropertyChanging();
					this._Zalacznik = value;
					this.SendPropertyChanged("Zalacznik");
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
		/// Also marked UpdateCheck.Never, so a long HTML body is left out of the concurrency check
		/// just as the bytes are.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HTML", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string HTML
		{
			get
			{
				return this._HTML;
			}
			set
			{
				// String != compares content, so assigning equal text raises no events.
				if ((this._HTML != value))
				{
					this.SendPropertyChanging();
					this._HTML = value;
					this.SendPropertyChanged("HTML");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Wyslana_ZalacznikiWyslane", Storage="_Wyslana", ThisKey="Obiekt", OtherKey="Id", IsForeignKey=true, DeleteRule="CASCADE")]
		public Wyslana Wyslana
		{
			get
			{
				return this._Wyslana.Entity;
			}
			set
			{
				Wyslana previousValue = this._Wyslana.Entity;
				// Goes ahead for a new entity, or once for a never-loaded reference even when it
				// is null, so the reference becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._Wyslana.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing first means a call back into this setter with null sees no
						// change and stops.
						this._Wyslana.Entity = null;
						previousValue.ZalacznikiWyslanes.Remove(this);
					}
					this._Wyslana.Entity = value;
					if ((value != null))
					{
						value.ZalacznikiWyslanes.Add(this);
						// A sent item with Id 3 sets Obiekt to 3; writing the field skips the
						// Obiekt setter, which would throw at this point.
						this._Obiekt = value.Id;
					}
					else
					{
						this._Obiekt = default(Nullable<int>);
					}
					this.SendPropertyChanged("Wyslana");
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
