/*
 * Maps one attachment row of dbo.MailZalaczniki: binary content and a name, tied to a header
 * through the nullable foreign key Naglowek. The key and the MailNaglowek reference are kept in
 * step. The reference setter updates both ends of the link and writes the key field directly,
 * while the key setter refuses changes once a reference is loaded or assigned.
 */
namespace Sekretariat.Base.DataBase
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MailZalaczniki")]
	public class MailZalaczniki : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private System.Nullable<int> _Naglowek;
		
		private byte[] _Zalacznik;
		
		private string _Nazwa;
		
		private EntityRef<MailNaglowek> _MailNaglowek;
		
		public MailZalaczniki()
		{
			// An empty EntityRef, whose HasLoadedOrAssignedValue stays false until the reference
			// is loaded or set.
			this._MailNaglowek = default(EntityRef<MailNaglowek>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Naglowek", DbType="Int")]
		public System.Nullable<int> Naglowek
		{
			get
			{
				return this._Naglowek;
			}
			set
			{
				if ((this._Naglowek != value))
				{
					// Once the reference holds a value, changing the key alone would let key and
					// reference disagree, so such a change must go through MailNaglowek.
					if (this._MailNaglowek.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Naglowek = value;
					this.SendPropertyChanged("Naglowek");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Zalacznik", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public byte[] Zalacznik
		{
			get
			{
				return this._Zalacznik;
			}
			set
			{
				// Arrays compare by reference, so assigning a new array with the same bytes still
				// counts as a change and raises both events.
				if ((this._Zalacznik != value))
				{
					this.SendPropertyChanging();
					this._Zalacznik = value;
					this.SendPropertyChanged("Zalacznik");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MailNaglowek_MailZalaczniki", Storage="_MailNaglowek", ThisKey="Naglowek", OtherKey="Id", IsForeignKey=true, DeleteRule="CASCADE")]
		public MailNaglowek MailNaglowek
		{
			get
			{
				return this._MailNaglowek.Entity;
			}
			set
			{
				MailNaglowek previousValue = this._MailNaglowek.Entity;
				// The second condition lets a first assignment through, even of null, when nothing
				// has been loaded or assigned yet.
				if (((previousValue != value) 
							|| (this._MailNaglowek.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before Remove matters: Remove runs the old
						// header's detach handler, which sets this property to null again, and
						// that nested call then finds nothing to change.
						this._MailNaglowek.Entity = null;
						previousValue.MailZalacznikis.Remove(this);
					}
					this._MailNaglowek.Entity = value;
					if ((value != null))
					{
						// Add runs the new header's attach handler, which assigns this property to
						// value again; as it already holds value, that call does nothing. The key
						// field is then written directly, bypassing the throwing Naglowek setter,
						// and takes the header's current Id, which is 0 for a header not yet
						// inserted.
						value.MailZalacznikis.Add(this);
						this._Naglowek = value.Id;
					}
					else
					{
						this._Naglowek = default(Nullable<int>);
					}
					this.SendPropertyChanged("MailNaglowek");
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
