/*
 * Maps dbo.SessionObiekt rows for LINQ to SQL. Every column carries the sob_ prefix, and all but
 * sob_Id are nullable. Each row points through sob_SesId at a Session's ses_Id. The Session
 * property keeps that key and the Session object consistent and moves this row between the old and
 * new Session's SessionObiekts collections. Besides the key, the row stores a Guid, a
 * sob_Procedura string of up to 50 characters, the integers sob_Typ and sob_TypId, and a double
 * sob_Ilosci. Setters ignore equal values and raise PropertyChanging then PropertyChanged around
 * each store so a DataContext can track edits.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SessionObiekt")]
	public class SessionObiekt : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single empty-name args instance is reused for every PropertyChanging raise.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _sob_Id;
		
		private System.Nullable<int> _sob_SesId;
		
		private System.Nullable<System.Guid> _sob_GUID;

		private string _sob_Procedura;

		private System.Nullable<int> _sob_Typ;
		
		private System.Nullable<int> _sob_TypId;
		
		private System.Nullable<double> _sob_Ilosci;
		
		private EntityRef<Session> _Session;

		public SessionObiekt()
		{
			this._Session = default(EntityRef<Session>);
		}

		/// <summary>
		/// The database assigns this identity on insert, and AutoSync.OnInsert copies it back into
		/// the object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sob_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int sob_Id
		{
			get
			{
				return this._sob_Id;
			}
			set
			{
				if ((this._sob_Id != value))
				{
					this.SendPropertyChanging();
					this._sob_Id = value;
					this.SendPropertyChanged("sob_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sob_SesId", DbType="Int")]
		public System.Nullable<int> sob_SesId
		{
			get
			{
				return this._sob_SesId;
			}
			set
			{
				if ((this._sob_SesId != value))
				{
					// Once Session is loaded or assigned, sob_SesId can only change by assigning
					// Session, which keeps the key and object from diverging.
					if (this._Session.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._sob_SesId = value;
					this.SendPropertyChanged("sob_SesId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sob_GUID", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> sob_GUID
		{
			get
			{
				return this._sob_GUID;
			}
			set
			{
				if ((this._sob_GUID != value))
				{
					this.SendPropertyChanging();
					this._sob_GUID = value;
					this.SendPropertyChanged("sob_GUID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sob_Procedura", DbType="VarChar(50)")]
		public string sob_Procedura
		{
			get
			{
				return this._sob_Procedura;
			}
			set
			{
				if ((this._sob_Procedura != value))
				{
					this.SendPropertyChanging();
					this._sob_Procedura = value;
					this.SendPropertyChanged("sob_Procedura");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sob_Typ", DbType="Int")]
		public System.Nullable<int> sob_Typ
		{
			get
			{
				return this._sob_Typ;
			}
			set
			{
				if ((this._sob_Typ != value))
				{
					this.SendPropertyChanging();
					this._sob_Typ = value;
					this.SendPropertyChanged("sob_Typ");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sob_TypId", DbType="Int")]
		public System.Nullable<int> sob_TypId
		{
			get
			{
				return this._sob_TypId;
			}
			set
			{
				if ((this._sob_TypId != value))
				{
					this.SendPropertyChanging();
					this._sob_TypId = value;
					this.SendPropertyChanged("sob_TypId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sob_Ilosci", DbType="Float")]
		public System.Nullable<double> sob_Ilosci
		{
			get
			{
				return this._sob_Ilosci;
			}
			set
			{
				// The lifted != treats null against null as equal, so no events are raised. Two
				// NaN values compare as unequal, so assigning NaN over NaN still raises both
				// events.
				if ((this._sob_Ilosci != value))
				{
					this.SendPropertyChanging();
					this._sob_Ilosci = value;
					this.SendPropertyChanged("sob_Ilosci");
				}
			}
		}
		
		/// <summary>
		/// The join uses ses_Id on Session rather than an Id column. DeleteRule records a cascading
		/// delete for this relation.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Session_SessionObiekt", Storage="_Session", ThisKey="sob_SesId", OtherKey="ses_Id", IsForeignKey=true, DeleteRule="CASCADE")]
		public Session Session
		{
			get
			{
				return this._Session.Entity;
			}
			set
			{
				Session previousValue = this._Session.Entity;
				// The second test lets a first assignment through even when it matches the
				// unassigned current value.
				if (((previousValue != value) 
							|| (this._Session.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The row is removed from the previous session's SessionObiekts before it
						// is added to the new one.
						this._Session.Entity = null;
						previousValue.SessionObiekts.Remove(this);
					}
					this._Session.Entity = value;
					if ((value != null))
					{
						value.SessionObiekts.Add(this);
						// This writes the key field directly, since the sob_SesId setter would
						// throw now that the reference is assigned.
						this._sob_SesId = value.ses_Id;
					}
					else
					{
						// Assigning a null Session clears sob_SesId to null.
						this._sob_SesId = default(Nullable<int>);
					}
					this.SendPropertyChanged("Session");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raised before each store with no property name, so listeners see the object while it
		/// still holds the old value.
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
	}
}
