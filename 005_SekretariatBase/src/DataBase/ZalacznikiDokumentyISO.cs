/*
 * Maps dbo.ZalacznikiDokumentyISO, which holds file bytes and a name attached to one DokumentyISO
 * row. The Dokument key and the DokumentyISO reference hold the same document. Setting the
 * reference rewrites the key and moves this row between the documents' ZalacznikiDokumentyISOs
 * collections, while setting the key directly is refused once the reference is loaded or assigned.
 * The foreign key cascades, so deleting a document deletes its attachments in the database.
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
	/// File attached to a quality document (DokumentyISO).
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ZalacznikiDokumentyISO")]
	public class ZalacznikiDokumentyISO : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private System.Nullable<int> _Dokument;
		
		private byte[] _Zalacznik;
		
		private string _Nazwa;
		
		private EntityRef<DokumentyISO> _DokumentyISO;
		
		public ZalacznikiDokumentyISO()
		{
			// The default is an empty reference with nothing loaded or assigned, so Dokument can
			// be set freely until DokumentyISO is touched.
			this._DokumentyISO = default(EntityRef<DokumentyISO>);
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
					// Once the document reference is loaded or assigned, a direct key change
					// throws ForeignKeyReferenceAlreadyHasValueException; change DokumentyISO
					// instead.
					if (this._DokumentyISO.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Dokument = value;
					this.SendPropertyChanged("Dokument");
				}
			}
		}
		
		/// <summary>
		/// The bytes are left out of the optimistic concurrency check, so updates compare only the
		/// other columns.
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
				// This is a reference comparison, so a fresh array with the same content still
				// counts as a change.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DokumentyISO_ZalacznikiDokumentyISO", Storage="_DokumentyISO", ThisKey="Dokument", OtherKey="Id", IsForeignKey=true, DeleteRule="CASCADE")]
		public DokumentyISO DokumentyISO
		{
			get
			{
				return this._DokumentyISO.Entity;
			}
			set
			{
				DokumentyISO previousValue = this._DokumentyISO.Entity;
				// The first assignment of a never-loaded reference passes even for null, which
				// marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._DokumentyISO.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before Remove, so a re-entrant call with null finds nothing to
						// change.
						this._DokumentyISO.Entity = null;
						previousValue.ZalacznikiDokumentyISOs.Remove(this);
					}
					this._DokumentyISO.Entity = value;
					if ((value != null))
					{
						value.ZalacznikiDokumentyISOs.Add(this);
						// A document with Id 9 sets Dokument to 9. The field is written directly
						// because the key setter would throw now that the reference is assigned.
						this._Dokument = value.Id;
					}
					else
					{
						this._Dokument = default(Nullable<int>);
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
