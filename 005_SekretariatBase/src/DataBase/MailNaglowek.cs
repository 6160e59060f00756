/*
 * Maps a row of dbo.MailNaglowek for LINQ to SQL: a subject, an HTML body, creation and send dates
 * and a sent flag, plus two child collections joined on Id. Each column setter acts only when the
 * value differs. It raises PropertyChanging before writing its field and PropertyChanged after, so
 * a DataContext can track edits. The constructor wires both EntitySet fields to attach and detach
 * handlers, so adding or removing a child sets or clears that child's MailNaglowek back reference.
 */
namespace Sekretariat.Base.DataBase
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MailNaglowek")]
	public class MailNaglowek : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed on every PropertyChanging
		/// raise, so listeners learn that the object is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _Temat;
		
		private string _DefinicjaHTML;
		
		private System.Nullable<System.DateTime> _DataUtworzenia;
		
		private System.Nullable<System.DateTime> _DataWyslania;
		
		private System.Nullable<bool> _Wyslano;
		
		private EntitySet<MailKontrahenci> _MailKontrahencis;
		
		private EntitySet<MailZalaczniki> _MailZalacznikis;
		
		public MailNaglowek()
		{
			// The callbacks run whenever a child is added to or removed from the set, so both sets
			// are created here before any association can be touched.
			this._MailKontrahencis = new EntitySet<MailKontrahenci>(new Action<MailKontrahenci>(this.attach_MailKontrahencis), new Action<MailKontrahenci>(this.detach_MailKontrahencis));
			this._MailZalacznikis = new EntitySet<MailZalaczniki>(new Action<MailZalaczniki>(this.attach_MailZalacznikis), new Action<MailZalaczniki>(this.detach_MailZalacznikis));
		}
		
		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert means the database assigns the identity on insert
		/// and the value is read back into _Id, so a header never inserted still has Id 0.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Temat", DbType="VarChar(150)")]
		public string Temat
		{
			get
			{
				return this._Temat;
			}
			set
			{
				if ((this._Temat != value))
				{
					this.SendPropertyChanging();
					this._Temat = value;
					this.SendPropertyChanged("Temat");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this Text column out of the optimistic concurrency check, so an
		/// update does not compare its original value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefinicjaHTML", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string DefinicjaHTML
		{
			get
			{
				return this._DefinicjaHTML;
			}
			set
			{
				if ((this._DefinicjaHTML != value))
				{
					this.SendPropertyChanging();
					this._DefinicjaHTML = value;
					this.SendPropertyChanged("DefinicjaHTML");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataUtworzenia", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataUtworzenia
		{
			get
			{
				return this._DataUtworzenia;
			}
			set
			{
				// The comparison is lifted over the nullable type, where null equals null, so
				// assigning null to a null date raises no events.
				if ((this._DataUtworzenia != value))
				{
					this.SendPropertyChanging();
					this._DataUtworzenia = value;
					this.SendPropertyChanged("DataUtworzenia");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataWyslania", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataWyslania
		{
			get
			{
				return this._DataWyslania;
			}
			set
			{
				if ((this._DataWyslania != value))
				{
					this.SendPropertyChanging();
					this._DataWyslania = value;
					this.SendPropertyChanged("DataWyslania");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Wyslano", DbType="Bit")]
		public System.Nullable<bool> Wyslano
		{
			get
			{
				return this._Wyslano;
			}
			set
			{
				if ((this._Wyslano != value))
				{
					this.SendPropertyChanging();
					this._Wyslano = value;
					this.SendPropertyChanged("Wyslano");
				}
			}
		}
		
		/// <summary>
		/// Children are the MailKontrahenci rows whose Naglowek equals this header's Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MailNaglowek_MailKontrahenci", Storage="_MailKontrahencis", ThisKey="Id", OtherKey="Naglowek")]
		public EntitySet<MailKontrahenci> MailKontrahencis
		{
			get
			{
				return this._MailKontrahencis;
			}
			set
			{
				// Assign replaces the set's contents, so the attach and detach handlers run for
				// entities that enter and leave it.
				this._MailKontrahencis.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MailNaglowek_MailZalaczniki", Storage="_MailZalacznikis", ThisKey="Id", OtherKey="Naglowek")]
		public EntitySet<MailZalaczniki> MailZalacznikis
		{
			get
			{
				return this._MailZalacznikis;
			}
			set
			{
				this._MailZalacznikis.Assign(value);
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

		#region Attachment handlers
		/// <summary>
		/// PropertyChanging on the header is raised first so change tracking records the header as
		/// modified before the child's back reference is pointed at it.
		/// </summary>
		private void attach_MailKontrahencis(MailKontrahenci entity)
		{
			this.SendPropertyChanging();
			entity.MailNaglowek = this;
		}
		
		/// <summary>
		/// Runs when a child leaves the set and clears its reference to this header.
		/// </summary>
		private void detach_MailKontrahencis(MailKontrahenci entity)
		{
			this.SendPropertyChanging();
			entity.MailNaglowek = null;
		}
		
		private void attach_MailZalacznikis(MailZalaczniki entity)
		{
			this.SendPropertyChanging();
			entity.MailNaglowek = this;
		}
		
		private void detach_MailZalacznikis(MailZalaczniki entity)
		{
			this.SendPropertyChanging();
			entity.MailNaglowek = null;
		}
		#endregion
	}
}
