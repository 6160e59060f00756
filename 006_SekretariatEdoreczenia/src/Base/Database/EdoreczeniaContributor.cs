/*
 * Maps one row of the dbo.EdoreczeniaContributor table to an object that LINQ to SQL can track.
 * Each column setter raises PropertyChanging before a real change and PropertyChanged after it,
 * and a DataContext uses these events to see that the row needs saving. The
 * EdoreczeniaMessageAddressDatas set holds the address rows whose ContributorId equals this Id.
 * Its attach and detach callbacks keep each row's back-reference in step as rows are added or
 * removed. ToString, and Name through it, build a display label from the name fields.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel;

namespace Sekretariat.Edoreczenia.Base.Database
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.EdoreczeniaContributor")]
	public class EdoreczeniaContributor : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging
		/// notification, so no event args are allocated per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _FirstName;
		
		private string _LastName;
		
		private string _CompanyName;
		
		private string _CompanyNameContinued;
		
		private EntitySet<EdoreczeniaMessageAddressData> _EdoreczeniaMessageAddressDatas;
		
		/// <summary>
		/// The set is built with the attach and detach callbacks, so adding or removing an address
		/// row also updates that row's EdoreczeniaContributor reference.
		/// </summary>
		public EdoreczeniaContributor()
		{
			this._EdoreczeniaMessageAddressDatas = new EntitySet<EdoreczeniaMessageAddressData>(new Action<EdoreczeniaMessageAddressData>(this.attach_EdoreczeniaMessageAddressDatas), new Action<EdoreczeniaMessageAddressData>(this.detach_EdoreczeniaMessageAddressDatas));
		}
		
		/// <summary>
		/// The database assigns this identity value on insert, and AutoSync.OnInsert copies it back
		/// into _Id afterwards; until then a new object holds 0.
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
				// Assigning the value already stored raises no events, so the row is not marked as
				// changed.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// The column holds up to 100 characters; the setter does no length check, so longer text
		/// reaches the database as it is.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FirstName", DbType="NVarChar(100)")]
		public string FirstName
		{
			get
			{
				return this._FirstName;
			}
			set
			{
				if ((this._FirstName != value))
				{
					this.SendPropertyChanging();
					this._FirstName = value;
					this.SendPropertyChanged("FirstName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastName", DbType="NVarChar(100)")]
		public string LastName
		{
			get
			{
				return this._LastName;
			}
			set
			{
				if ((this._LastName != value))
				{
					this.SendPropertyChanging();
					this._LastName = value;
					this.SendPropertyChanged("LastName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyName", DbType="NVarChar(255)")]
		public string CompanyName
		{
			get
			{
				return this._CompanyName;
			}
			set
			{
				if ((this._CompanyName != value))
				{
					this.SendPropertyChanging();
					this._CompanyName = value;
					this.SendPropertyChanged("CompanyName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyNameContinued", DbType="NVarChar(255)")]
		public string CompanyNameContinued
		{
			get
			{
				return this._CompanyNameContinued;
			}
			set
			{
				if ((this._CompanyNameContinued != value))
				{
					this.SendPropertyChanging();
					this._CompanyNameContinued = value;
					this.SendPropertyChanged("CompanyNameContinued");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EdoreczeniaContributor_EdoreczeniaMessageAddressData", Storage="_EdoreczeniaMessageAddressDatas", ThisKey="Id", OtherKey="ContributorId")]
		public EntitySet<EdoreczeniaMessageAddressData> EdoreczeniaMessageAddressDatas
		{
			get
			{
				return this._EdoreczeniaMessageAddressDatas;
			}
			set
			{
				// Assign copies the given items into the existing set instead of replacing the set
				// object, so the attach and detach callbacks stay wired.
				this._EdoreczeniaMessageAddressDatas.Assign(value);
			}
		}
		
		public string Name
		{
			get
			{
				// Returns the same label as ToString, so it can be bound as an ordinary property.
				return this.ToString();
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
		/// Announces the change on this contributor, then points the added row at it.
		/// </summary>
		private void attach_EdoreczeniaMessageAddressDatas(EdoreczeniaMessageAddressData entity)
		{
			this.SendPropertyChanging();
			entity.EdoreczeniaContributor = this;
		}
		
		/// <summary>
		/// Announces the change, then clears the removed row's reference to this contributor.
		/// </summary>
		private void detach_EdoreczeniaMessageAddressDatas(EdoreczeniaMessageAddressData entity)
		{
			this.SendPropertyChanging();
			entity.EdoreczeniaContributor = null;
		}
		
		/// <summary>
		/// Joins the non-empty parts with single spaces and wraps the company in parentheses. For
		/// FirstName "A", LastName null and CompanyName "C" the result is "A (C)".
		/// CompanyNameContinued is not used. When all three fields are null or empty, the result is
		/// an empty string.
		/// </summary>
		public override string ToString()
		{
			List<string> parts = new List<string>();
			if (!string.IsNullOrEmpty(this.FirstName))
			{
				parts.Add(this.FirstName);
			}
			if (!string.IsNullOrEmpty(this.LastName))
			{
				parts.Add(this.LastName);
			}
			if (!string.IsNullOrEmpty(this.CompanyName))
			{
				parts.Add("(" + this.CompanyName + ")");
			}
			return parts.Count > 0 ? string.Join(" ", parts) : string.Empty;
		}
	}
}
