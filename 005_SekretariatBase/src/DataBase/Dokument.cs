/*
 * Maps one row of dbo.Dokument to an object that LINQ to SQL can track. Every column setter first
 * compares the new value, then raises PropertyChanging before the write and PropertyChanged after
 * it, so a subscribed DataContext hears of an edit in time to keep the old values. Attachments
 * hang off the Zalaczniks EntitySet, and its attach and detach callbacks set each Zalacznik's
 * Dokument1 back-reference. Because of that, editing the set also updates the child's side of the
 * link. Id comes from the database on insert and is the key the set matches against.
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
	/// Document of an archive database (one per binder or folder database), with its attachments
	/// (Zalacznik, binary content included). DokumentSQL maps the same table with attachments that
	/// leave the content out.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Dokument")]
	public class Dokument : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared args object with an empty property name serves every PropertyChanging
		/// raise in this class, so the changing event never says which property is about to change
		/// and no allocation happens per setter call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private System.Nullable<System.Guid> _GUID;
		
		private System.Nullable<int> _Segregator;
		
		private string _Nazwa;
		
		private string _Typ;
		
		private System.Nullable<System.DateTime> _Data;
		
		private System.Nullable<int> _Kontrahent;
		
		private string _Opis;
		
		private string _Dzial;
		
		private string _KontrahentS;
		
		/// <summary>
		/// Holds the attachments whose Dokument column equals this Id. The constructor creates it
		/// once and nothing replaces it, so the public setter only copies contents into this
		/// instance.
		/// </summary>
		private EntitySet<Zalacznik> _Zalaczniks;
		
		public Dokument()
		{
			// The set must exist before any row is loaded or added, because the callbacks run each
			// time an entity enters or leaves it and keep every Zalacznik pointed at this
			// document.
			this._Zalaczniks = new EntitySet<Zalacznik>(new Action<Zalacznik>(this.attach_Zalaczniks), new Action<Zalacznik>(this.detach_Zalaczniks));
		}
		
		/// <summary>
		/// Identity key filled by the database. AutoSync.OnInsert copies it back after the insert,
		/// so a new unsaved Dokument reads 0 here until SubmitChanges has run.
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
				// Assigning the value already held raises no events, so the DataContext does not
				// mark the row as changed; the same guard sits in every column setter below.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GUID", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> GUID
		{
			get
			{
				return this._GUID;
			}
			set
			{
				if ((this._GUID != value))
				{
					this.SendPropertyChanging();
					this._GUID = value;
					this.SendPropertyChanged("GUID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Segregator", DbType="Int")]
		public System.Nullable<int> Segregator
		{
			get
			{
				return this._Segregator;
			}
			set
			{
				if ((this._Segregator != value))
				{
					this.SendPropertyChanging();
					this._Segregator = value;
					this.SendPropertyChanged("Segregator");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(200)")]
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
		/// UpdateCheck.Never keeps this Text column out of the concurrency check on update, since
		/// SQL Server cannot compare text values with an equality test.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Opis", DbType="Text", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dzial", DbType="VarChar(40)")]
		public string Dzial
		{
			get
			{
				return this._Dzial;
			}
			set
			{
				if ((this._Dzial != value))
				{
					this.SendPropertyChanging();
					this._Dzial = value;
					this.SendPropertyChanged("Dzial");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KontrahentS", DbType="VarChar(100)")]
		public string KontrahentS
		{
			get
			{
				return this._KontrahentS;
			}
			set
			{
				if ((this._KontrahentS != value))
				{
					this.SendPropertyChanging();
					this._KontrahentS = value;
					this.SendPropertyChanged("KontrahentS");
				}
			}
		}
		
		/// <summary>
		/// One-to-many link: the Zalacznik rows whose Dokument column equals this document's Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Dokument_Zalacznik", Storage="_Zalaczniks", ThisKey="Id", OtherKey="Dokument")]
		public EntitySet<Zalacznik> Zalaczniks
		{
			get
			{
				return this._Zalaczniks;
			}
			set
			{
				// Assign copies value's items into the existing set instead of swapping the field,
				// so the attach and detach callbacks fire for each moved item.
				this._Zalaczniks.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Runs before a field is written so that a tracking DataContext can still read the
		/// original value; listeners learn only that this object is about to change.
		/// </summary>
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
		/// The EntitySet calls this when a Zalacznik is added. Pointing its Dokument1 at this
		/// document makes the child's reference agree with the collection it just joined.
		/// </summary>
		private void attach_Zalaczniks(Zalacznik entity)
		{
			this.SendPropertyChanging();
			entity.Dokument1 = this;
		}
		
		/// <summary>
		/// The EntitySet calls this when a Zalacznik is removed. Clearing its Dokument1 unlinks the
		/// child so that it no longer points at this document.
		/// </summary>
		private void detach_Zalaczniks(Zalacznik entity)
		{
			this.SendPropertyChanging();
			entity.Dokument1 = null;
		}
	}
}
