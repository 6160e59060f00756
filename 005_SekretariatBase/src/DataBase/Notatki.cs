/*
 * Maps notes that attach to any object through its Guid instead of a typed foreign key. There is
 * no association, so every setter only compares, raises PropertyChanging, writes and raises
 * PropertyChanged. A query finds the notes of an object by matching Guid to that object's Guid.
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
	/// Note added by an operator to the object whose Guid it holds.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Notatki")]
	public class Notatki : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared args object with an empty name serves every PropertyChanging raise in
		/// this class.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		/// <summary>
		/// Nullable link value: a note whose Guid is null matches no object.
		/// </summary>
		private System.Nullable<System.Guid> _Guid;
		
		private string _Tekst;
		
		private System.Nullable<int> _Operator;
		
		private System.Nullable<System.DateTime> _DataDodania;
		
		public Notatki()
		{
		}
		
		/// <summary>
		/// Identity key assigned by the database and copied back on insert; 0 until then.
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
		/// UpdateCheck.Never leaves this Text column out of the update concurrency check, because
		/// SQL Server cannot compare text values for equality.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tekst", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Tekst
		{
			get
			{
				return this._Tekst;
			}
			set
			{
				if ((this._Tekst != value))
				{
					this.SendPropertyChanging();
					this._Tekst = value;
					this.SendPropertyChanged("Tekst");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataDodania", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataDodania
		{
			get
			{
				return this._DataDodania;
			}
			set
			{
				if ((this._DataDodania != value))
				{
					this.SendPropertyChanging();
					this._DataDodania = value;
					this.SendPropertyChanged("DataDodania");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before the field is written so that a tracking DataContext can keep the original
		/// value.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each call builds new args carrying the property name, so listeners know exactly which
		/// column changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
