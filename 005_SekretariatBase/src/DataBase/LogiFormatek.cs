/*
 * Maps dbo.LogiFormatek rows as an Id plus a nullable Typ, with no association objects. To find
 * the logs of a dictionary entry, a query compares Typ with that entry's Id. Setters raise
 * PropertyChanging before and PropertyChanged after a real change, so a DataContext can track
 * edits.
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
	/// Log row of a form; Typ holds the Id of the dictionary entry (Slowniki) it used, so an entry
	/// with log rows is in use.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LogiFormatek")]
	public class LogiFormatek : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args instance with an empty name serves every PropertyChanging raise, so
		/// listeners are not told which property changes.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private System.Nullable<int> _Typ;
		
		public LogiFormatek()
		{
		}
		
		/// <summary>
		/// Database-assigned identity, copied back after insert; a new unsaved row reads 0.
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
		
		/// <summary>
		/// A plain Int column with no foreign-key guard, so any value, including one that matches
		/// no dictionary entry, can be stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Typ", DbType="Int")]
		public System.Nullable<int> Typ
		{
			get
			{
				return this._Typ;
			}
			set
			{
				// Nullable comparison: null to null counts as equal and raises nothing, while null
				// to 5 is a change and raises both events.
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
