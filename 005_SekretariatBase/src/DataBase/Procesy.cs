/*
 * Maps one process diagram that owns two child sets: elements in ProcesyPozycjes and connections
 * in ProcesyPolaczenias. Both sets match children whose Proces column equals this Id. Their attach
 * and detach callbacks set or clear each child's Procesy reference, and the child's own setter
 * then updates its Proces key. Column setters raise PropertyChanging before and PropertyChanged
 * after a real change, so a DataContext sees edits to the diagram and its children.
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
	/// Process diagram: its elements (ProcesyPozycje) and the connections between them
	/// (ProcesyPolaczenia).
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Procesy")]
	public class Procesy : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args instance with an empty name serves every PropertyChanging raise, so
		/// listeners are not told which property changes.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private System.Nullable<System.Guid> _Guid;
		
		private string _Nazwa;
		
		private string _Opis;
		
		private System.Nullable<System.DateTime> _DataZalozenia;
		
		private System.Nullable<int> _OperatorZalozyl;
		
		private string _Definicja;
		
		/// <summary>
		/// Elements of this diagram; created once in the constructor and refilled only through
		/// Assign.
		/// </summary>
		private EntitySet<ProcesyPozycje> _ProcesyPozycjes;
		
		/// <summary>
		/// Connections of this diagram; like the element set, it is never replaced after
		/// construction.
		/// </summary>
		private EntitySet<ProcesyPolaczenia> _ProcesyPolaczenias;
		
		public Procesy()
		{
			// Both sets must exist before rows load or children are added, because their callbacks
			// keep each child's Procesy reference pointing at this diagram.
			this._ProcesyPozycjes = new EntitySet<ProcesyPozycje>(new Action<ProcesyPozycje>(this.attach_ProcesyPozycjes), new Action<ProcesyPozycje>(this.detach_ProcesyPozycjes));
			this._ProcesyPolaczenias = new EntitySet<ProcesyPolaczenia>(new Action<ProcesyPolaczenia>(this.attach_ProcesyPolaczenias), new Action<ProcesyPolaczenia>(this.detach_ProcesyPolaczenias));
		}
		
		/// <summary>
		/// Identity key filled by the database on insert. Both child sets match on it, so new
		/// children added before submit share this object's Id.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Opis", DbType="VarChar(500)")]
		public string Opis
		{
			get
			{
				return this._Opis;
			}
			set
			{
				if ((this._Opis != value))
				{
					this.SendPropertyChanging();
					this._Opis = value;
					this.SendPropertyChanged("Opis");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataZalozenia", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataZalozenia
		{
			get
			{
				return this._DataZalozenia;
			}
			set
			{
				if ((this._DataZalozenia != value))
				{
					this.SendPropertyChanging();
					this._DataZalozenia = value;
					this.SendPropertyChanged("DataZalozenia");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperatorZalozyl", DbType="Int")]
		public System.Nullable<int> OperatorZalozyl
		{
			get
			{
				return this._OperatorZalozyl;
			}
			set
			{
				if ((this._OperatorZalozyl != value))
				{
					this.SendPropertyChanging();
					this._OperatorZalozyl = value;
					this.SendPropertyChanged("OperatorZalozyl");
				}
			}
		}
		
		/// <summary>
		/// Text column excluded from the update concurrency check, since SQL Server cannot compare
		/// text values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Definicja", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Definicja
		{
			get
			{
				return this._Definicja;
			}
			set
			{
				if ((this._Definicja != value))
				{
					this.SendPropertyChanging();
					this._Definicja = value;
					this.SendPropertyChanged("Definicja");
				}
			}
		}
		
		/// <summary>
		/// One-to-many link to the elements whose Proces column equals this Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Procesy_ProcesyPozycje", Storage="_ProcesyPozycjes", ThisKey="Id", OtherKey="Proces")]
		public EntitySet<ProcesyPozycje> ProcesyPozycjes
		{
			get
			{
				return this._ProcesyPozycjes;
			}
			set
			{
				// Copies value's items into the existing set, so the callbacks run for every
				// element added or removed.
				this._ProcesyPozycjes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Procesy_ProcesyPolaczenia", Storage="_ProcesyPolaczenias", ThisKey="Id", OtherKey="Proces")]
		public EntitySet<ProcesyPolaczenia> ProcesyPolaczenias
		{
			get
			{
				return this._ProcesyPolaczenias;
			}
			set
			{
				this._ProcesyPolaczenias.Assign(value);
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
		
		/// <summary>
		/// Runs when an element joins the set; pointing its Procesy at this diagram makes the child
		/// side agree with the collection.
		/// </summary>
		private void attach_ProcesyPozycjes(ProcesyPozycje entity)
		{
			this.SendPropertyChanging();
			entity.Procesy = this;
		}
		
		/// <summary>
		/// Runs when an element leaves; clearing its Procesy also clears its Proces key through the
		/// child's setter.
		/// </summary>
		private void detach_ProcesyPozycjes(ProcesyPozycje entity)
		{
			this.SendPropertyChanging();
			entity.Procesy = null;
		}
		
		/// <summary>
		/// Runs when a connection joins the set and links it back to this diagram in the same way.
		/// </summary>
		private void attach_ProcesyPolaczenias(ProcesyPolaczenia entity)
		{
			this.SendPropertyChanging();
			entity.Procesy = this;
		}
		
		/// <summary>
		/// Runs when a connection leaves the set; clearing its Procesy unlinks it and sets its
		/// Proces key to null.
		/// </summary>
		private void detach_ProcesyPolaczenias(ProcesyPolaczenia entity)
		{
			this.SendPropertyChanging();
			entity.Procesy = null;
		}
	}
}
