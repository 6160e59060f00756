/*
 * Maps dbo.Zalaczniki, a generic attachment row that holds file bytes and a name. It is tied to
 * its owner only by the Typ and Obiekt values, with no foreign key or association. Each column
 * setter raises PropertyChanging and then PropertyChanged only on a real change, so a DataContext
 * can track edits.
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
	/// File attached to any object: Typ holds the owner class name and Obiekt its Id.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Zalaczniki")]
	public class Zalaczniki : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private System.Nullable<int> _Obiekt;
		
		private byte[] _Zalacznik;
		
		private string _Nazwa;
		
		private string _Typ;
		
		public Zalaczniki()
		{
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
		
		/// <summary>
		/// A plain integer with no foreign key, so deleting the owner leaves these rows in place;
		/// they are found by matching Typ and Obiekt together.
		/// </summary>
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
					this.SendPropertyChanging();
					this._Obiekt = value;
					this.SendPropertyChanged("Obiekt");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps this large binary column out of the concurrency WHERE clause on
		/// update and delete.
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
				// For a byte array, != compares references, so assigning a new array with
				// identical bytes still raises the events and marks the row changed.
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
		/// Combined with Obiekt it picks the owning row: for example, Typ "Teczki" with Obiekt 3
		/// points at folder 3.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Typ", DbType="VarChar(50)")]
		public string Typ
		{
			get
			{
				return this._Typ;
			}
			set
			{
				if ((this._Typ != value))
				{
					this.SendPropertyChanging();
					this._Typ = value;
					this.SendPropertyChanged("Typ");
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
