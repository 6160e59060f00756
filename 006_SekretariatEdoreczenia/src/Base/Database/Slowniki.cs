/*
 * Maps the dbo.Slowniki table as a LINQ to SQL entity. Each column setter does nothing when the
 * new value equals the stored one. Otherwise it raises PropertyChanging, stores the value, then
 * raises PropertyChanged, so a tracking DataContext sees the change. The EdoreczeniaMessages set
 * holds the messages whose Skrzynka matches this Id. Its attach and detach callbacks keep each
 * message's Slowniki back reference in step.
 */
namespace Sekretariat.Edoreczenia.Base.Database
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Slowniki")]
	public class Slowniki : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name, so PropertyChanging handlers are never
		/// told which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _Id;

		private string _Typ;

		private string _Nazwa;

		private System.Xml.Linq.XElement _Value;

		private EntitySet<EdoreczeniaMessage> _EdoreczeniaMessages;

		public Slowniki()
		{
			// The two callbacks run when a message is added to or removed from the set, and
			// rewrite that message's Slowniki reference.
			this._EdoreczeniaMessages = new EntitySet<EdoreczeniaMessage>(new Action<EdoreczeniaMessage>(this.attach_EdoreczeniaMessages), new Action<EdoreczeniaMessage>(this.detach_EdoreczeniaMessages));
		}

		/// <summary>
		/// The database identity generates the key, and it is read back into the entity after
		/// insert.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Typ", DbType="VarChar(25)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(150)")]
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
		/// UpdateCheck.Never leaves this XML column out of the concurrency check on update. The !=
		/// in the setter compares XElement references, so a new element with identical content
		/// still counts as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Value", DbType="Xml", UpdateCheck=UpdateCheck.Never)]
		public global::System.Xml.Linq.XElement Value
		{
			get
			{
				return this._Value;
			}
			set
			{
				if ((this._Value != value))
				{
					this.SendPropertyChanging();
					this._Value = value;
					this.SendPropertyChanged("Value");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Slowniki_EdoreczeniaMessage", Storage="_EdoreczeniaMessages", ThisKey="Id", OtherKey="Skrzynka")]
		public EntitySet<EdoreczeniaMessage> EdoreczeniaMessages
		{
			get
			{
				return this._EdoreczeniaMessages;
			}
			set
			{
				// Assign replaces the contents of the existing set and keeps the set object, so
				// the attach and detach callbacks stay wired.
				this._EdoreczeniaMessages.Assign(value);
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

		private void attach_EdoreczeniaMessages(EdoreczeniaMessage entity)
		{
			// Signalling before the back reference is set lets the change tracker record the
			// entity's old state first.
			this.SendPropertyChanging();
			entity.Slowniki = this;
		}

		private void detach_EdoreczeniaMessages(EdoreczeniaMessage entity)
		{
			this.SendPropertyChanging();
			entity.Slowniki = null;
		}
	}

}
