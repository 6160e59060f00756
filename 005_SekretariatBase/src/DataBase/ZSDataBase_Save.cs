/*
 * Maps six tables of the dbo schema to LINQ to SQL entity classes, each holding one row as private
 * fields behind change-notifying properties. Every setter compares the new value with the stored
 * one and, only when they differ, raises PropertyChanging, writes the field and then raises
 * PropertyChanged, so a change-tracking DataContext can see the edit before it is overwritten and
 * later submit it. CechyDef, Prawa and ZasobyHistoria each pair a nullable foreign-key column with
 * an EntityRef to a parent row. Their association property keeps the key, the reference and the
 * parent's child collection in step, while the raw key setter refuses changes once the reference
 * is set. Licencje, Formularze and Wydruki have no associations.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
#pragma warning disable 1591

namespace Sekretariat.Base.DataBase
{
	/// <summary>
	/// Row of dbo.CechyDefs; its Definicja column points at a DefinicjeDokumentow row, and both
	/// sides are kept consistent through the DefinicjeDokumentow property.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CechyDefs")]
	public class CechyDef : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One instance shared by all CechyDef objects, with an empty property name, so raising
		/// PropertyChanging allocates nothing but also never says which property is about to
		/// change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _Id;
		private System.Nullable<System.Guid> _Guid;
		private System.Nullable<int> _Definicja;
		private string _Typ;
		private string _Sekcja;
		private string _Nazwa;
		private string _Opis;
		private string _Value;
		private System.Nullable<int> _Kolejnosc;
		private System.Nullable<int> _Width;
		/// <summary>
		/// Lazy holder for the parent row; its HasLoadedOrAssignedValue flag decides whether the
		/// Definicja key may still be written directly.
		/// </summary>
		private EntityRef<DefinicjeDokumentow> _DefinicjeDokumentow;
		public CechyDef()
		{
			// Starts with no loaded or assigned parent, so the Definicja setter accepts values
			// until the association is loaded or set.
			this._DefinicjeDokumentow = default(EntityRef<DefinicjeDokumentow>);
		}
		/// <summary>
		/// The database assigns this identity value and, because of AutoSync.OnInsert, LINQ to SQL
		/// copies it back into _Id after the insert; before submit it stays 0.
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
					// Changing is raised before the field is written so a listener can still read
					// the old value; reversing the order would hand it the new one.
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
		/// Nullable key matching DefinicjeDokumentow.Id; null means the row has no parent.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Definicja", DbType="Int")]
		public System.Nullable<int> Definicja
		{
			get
			{
				return this._Definicja;
			}
			set
			{
				if ((this._Definicja != value))
				{
					// Once the parent reference is loaded or assigned, the key can only change
					// through the DefinicjeDokumentow property; e.g. after loading a parent with
					// Id 7, setting Definicja to 8 throws
					// ForeignKeyReferenceAlreadyHasValueException instead of leaving key and
					// reference out of step.
					if (this._DefinicjeDokumentow.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Definicja = value;
					this.SendPropertyChanged("Definicja");
				}
			}
		}
		/// <summary>
		/// The DbType lengths describe the column only; setters do not check them, so a longer
		/// string is accepted in memory and is checked, if at all, by the database on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Typ", DbType="VarChar(20)")]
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sekcja", DbType="VarChar(10)")]
		public string Sekcja
		{
			get
			{
				return this._Sekcja;
			}
			set
			{
				if ((this._Sekcja != value))
				{
					this.SendPropertyChanging();
					this._Sekcja = value;
					this.SendPropertyChanged("Sekcja");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(30)")]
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Opis", DbType="VarChar(50)")]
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
		/// <summary>
		/// Value is a plain mapped column, compared by string value, so assigning an equal but
		/// separate string raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Value", DbType="VarChar(255)")]
		public string Value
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Kolejnosc", DbType="Int")]
		public System.Nullable<int> Kolejnosc
		{
			get
			{
				return this._Kolejnosc;
			}
			set
			{
				if ((this._Kolejnosc != value))
				{
					this.SendPropertyChanging();
					this._Kolejnosc = value;
					this.SendPropertyChanged("Kolejnosc");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Width", DbType="Int")]
		public System.Nullable<int> Width
		{
			get
			{
				return this._Width;
			}
			set
			{
				if ((this._Width != value))
				{
					this.SendPropertyChanging();
					this._Width = value;
					this.SendPropertyChanged("Width");
				}
			}
		}
		/// <summary>
		/// XmlIgnore keeps the parent row out of XML serialization of a CechyDef; the association
		/// joins Definicja here to Id on the parent and declares cascading delete for the database
		/// relationship.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DefinicjeDokumentow_CechyDef", Storage="_DefinicjeDokumentow", ThisKey="Definicja", OtherKey="Id", IsForeignKey=true, DeleteRule="CASCADE")]
		public DefinicjeDokumentow DefinicjeDokumentow
		{
			get
			{
				return this._DefinicjeDokumentow.Entity;
			}
			set
			{
				DefinicjeDokumentow previousValue = this._DefinicjeDokumentow.Entity;
				// The second test lets the setter run even when the same value, such as null, is
				// assigned to a reference that has not been loaded yet, which marks it as
				// assigned.
				if (((previousValue != value) 
							|| (this._DefinicjeDokumentow.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the row leaves the old parent's
						// CechyDefs, so during the removal this row no longer points at that
						// parent.
						this._DefinicjeDokumentow.Entity = null;
						previousValue.CechyDefs.Remove(this);
					}
					this._DefinicjeDokumentow.Entity = value;
					if ((value != null))
					{
						// The row joins the new parent's collection, then the key is copied from
						// the parent; e.g. a parent with Id 7 makes _Definicja 7.
						value.CechyDefs.Add(this);
						// The field is written directly because the public Definicja setter would
						// now throw, the reference having just been assigned; no separate
						// Definicja change event is raised.
						this._Definicja = value.Id;
					}
					else
					{
						// Clearing the parent also clears the key to null, so key and reference
						// agree.
						this._Definicja = default(Nullable<int>);
					}
					this.SendPropertyChanged("DefinicjeDokumentow");
				}
			}
		}
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Virtual so a subclass can replace how changes are announced; with no subscriber the
		/// event field is null and nothing is raised.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object is built per call because, unlike PropertyChanging, this event carries
		/// the property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// Row of dbo.Prawa, linked through its Operator key to an Operatorzy row in the same way
	/// CechyDef is linked to its parent.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Prawa")]
	public class Prawa : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _Id;
		private System.Nullable<int> _Operator;
		private string _Obiekt;
		/// <summary>
		/// Nullable bit column: null, false and true are three distinct states, and a switch from
		/// null to false still counts as a change.
		/// </summary>
		private System.Nullable<bool> _Prawo;
		private string _Typ;
		private EntityRef<Operatorzy> _Operatorzy;
		public Prawa()
		{
			this._Operatorzy = default(EntityRef<Operatorzy>);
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
		/// <summary>
		/// Nullable key matching Operatorzy.ID; the association property below writes it, and the
		/// guard in this setter rejects direct writes once that association is loaded or assigned.
		/// </summary>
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
					if (this._Operatorzy.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Operator = value;
					this.SendPropertyChanged("Operator");
				}
			}
		}
		/// <summary>
		/// Obiekt is a plain string column of up to 300 characters with no length check in the
		/// setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Obiekt", DbType="VarChar(300)")]
		public string Obiekt
		{
			get
			{
				return this._Obiekt;
			}
			set
			{
				if ((this._Obiekt != value))
				{
					this.SendPropertyChanging();
					this._Obiekt = value;
					this.SendPropertyChanged("Obiekt");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prawo", DbType="Bit")]
		public System.Nullable<bool> Prawo
		{
			get
			{
				return this._Prawo;
			}
			set
			{
				if ((this._Prawo != value))
				{
					this.SendPropertyChanging();
					this._Prawo = value;
					this.SendPropertyChanged("Prawo");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Typ", DbType="VarChar(40)")]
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
		/// <summary>
		/// Joins Operator to the parent's ID column, spelled in capitals on this side only, as the
		/// setter's read of value.ID shows.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Operatorzy_Prawa", Storage="_Operatorzy", ThisKey="Operator", OtherKey="ID", IsForeignKey=true, DeleteRule="CASCADE")]
		public Operatorzy Operatorzy
		{
			get
			{
				return this._Operatorzy.Entity;
			}
			set
			{
				Operatorzy previousValue = this._Operatorzy.Entity;
				// Same rule as the other associations: runs on a different parent or on a still
				// unloaded reference, and skips an unchanged loaded one.
				if (((previousValue != value) 
							|| (this._Operatorzy.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Operatorzy.Entity = null;
						// Old parent is detached first so the row never sits in two Prawas
						// collections at once.
						previousValue.Prawas.Remove(this);
					}
					this._Operatorzy.Entity = value;
					if ((value != null))
					{
						value.Prawas.Add(this);
						// Key copied from the parent's ID straight into the field, bypassing the
						// Operator setter, which would throw at this point.
						this._Operator = value.ID;
					}
					else
					{
						this._Operator = default(Nullable<int>);
					}
					this.SendPropertyChanged("Operatorzy");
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
	
	/// <summary>
	/// Row of dbo.Licencje with an identity key, an activity flag and ten text columns; it has no
	/// associations, so no setter here can throw.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Licencje")]
	public class Licencje : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		/// <summary>
		/// Filled by the database on insert and read back into this field, as with the other
		/// identity keys.
		/// </summary>
		private int _lic_Id;
		private System.Nullable<bool> _lic_Aktywna;
		private string _lic_A;
		private string _lic_B;
		private string _lic_C;
		private string _lic_D;
		private string _lic_E;
		private string _lic_G;
		private string _lic_H;
		private string _lic_I;
		private string _lic_J;
		private string _lic_K;
		/// <summary>
		/// Nothing to initialise: there is no EntityRef, and all fields start as null or 0.
		/// </summary>
		public Licencje()
		{
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_lic_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int lic_Id
		{
			get
			{
				return this._lic_Id;
			}
			set
			{
				if ((this._lic_Id != value))
				{
					this.SendPropertyChanging();
					this._lic_Id = value;
					this.SendPropertyChanged("lic_Id");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_lic_Aktywna", DbType="Bit")]
		public System.Nullable<bool> lic_Aktywna
		{
			get
			{
				return this._lic_Aktywna;
			}
			set
			{
				// Lifted comparison of nullable bools, so moving between null and a value is
				// detected as a change.
				if ((this._lic_Aktywna != value))
				{
					this.SendPropertyChanging();
					this._lic_Aktywna = value;
					this.SendPropertyChanged("lic_Aktywna");
				}
			}
		}
		/// <summary>
		/// Each lic_ letter column is VarChar(MAX) and is still compared on update, unlike the
		/// binary and Text columns further down.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_lic_A", DbType="VarChar(MAX)")]
		public string lic_A
		{
			get
			{
				return this._lic_A;
			}
			set
			{
				if ((this._lic_A != value))
				{
					this.SendPropertyChanging();
					this._lic_A = value;
					this.SendPropertyChanged("lic_A");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_lic_B", DbType="VarChar(MAX)")]
		public string lic_B
		{
			get
			{
				return this._lic_B;
			}
			set
			{
				if ((this._lic_B != value))
				{
					this.SendPropertyChanging();
					this._lic_B = value;
					this.SendPropertyChanged("lic_B");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_lic_C", DbType="VarChar(MAX)")]
		public string lic_C
		{
			get
			{
				return this._lic_C;
			}
			set
			{
				if ((this._lic_C != value))
				{
					this.SendPropertyChanging();
					this._lic_C = value;
					this.SendPropertyChanged("lic_C");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_lic_D", DbType="VarChar(MAX)")]
		public string lic_D
		{
			get
			{
				return this._lic_D;
			}
			set
			{
				if ((this._lic_D != value))
				{
					this.SendPropertyChanging();
					this._lic_D = value;
					this.SendPropertyChanged("lic_D");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_lic_E", DbType="VarChar(MAX)")]
		public string lic_E
		{
			get
			{
				return this._lic_E;
			}
			set
			{
				if ((this._lic_E != value))
				{
					this.SendPropertyChanging();
					this._lic_E = value;
					this.SendPropertyChanged("lic_E");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_lic_G", DbType="VarChar(MAX)")]
		public string lic_G
		{
			get
			{
				return this._lic_G;
			}
			set
			{
				if ((this._lic_G != value))
				{
					this.SendPropertyChanging();
					this._lic_G = value;
					this.SendPropertyChanged("lic_G");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_lic_H", DbType="VarChar(MAX)")]
		public string lic_H
		{
			get
			{
				return this._lic_H;
			}
			set
			{
				if ((this._lic_H != value))
				{
					this.SendPropertyChanging();
					this._lic_H = value;
					this.SendPropertyChanged("lic_H");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_lic_I", DbType="VarChar(MAX)")]
		public string lic_I
		{
			get
			{
				return this._lic_I;
			}
			set
			{
				if ((this._lic_I != value))
				{
					this.SendPropertyChanging();
					this._lic_I = value;
					this.SendPropertyChanged("lic_I");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_lic_J", DbType="VarChar(MAX)")]
		public string lic_J
		{
			get
			{
				return this._lic_J;
			}
			set
			{
				if ((this._lic_J != value))
				{
					this.SendPropertyChanging();
					this._lic_J = value;
					this.SendPropertyChanged("lic_J");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_lic_K", DbType="VarChar(MAX)")]
		public string lic_K
		{
			get
			{
				return this._lic_K;
			}
			set
			{
				if ((this._lic_K != value))
				{
					this.SendPropertyChanging();
					this._lic_K = value;
					this.SendPropertyChanged("lic_K");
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
	
	/// <summary>
	/// Row of dbo.Formularze: an identity key, an optional Guid, a name and a binary payload in
	/// Formatka1.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Formularze")]
	public class Formularze : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _Id;
		private System.Nullable<System.Guid> _Guid;
		private string _Nazwa;
		/// <summary>
		/// Held as a byte array, so the entity keeps a reference to whatever array it is given.
		/// </summary>
		private byte[] _Formatka1;
		public Formularze()
		{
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
		/// NVarChar, so Unicode text is stored as is, unlike the VarChar columns of CechyDef.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="NVarChar(50)")]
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
		/// UpdateCheck.Never leaves this large binary column out of the optimistic-concurrency
		/// comparison LINQ to SQL makes when updating the row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Formatka1", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public byte[] Formatka1
		{
			get
			{
				return this._Formatka1;
			}
			set
			{
				// Arrays are compared by reference: assigning a fresh array with identical bytes
				// raises both events, while editing the stored array in place raises none and goes
				// unnoticed.
				if ((this._Formatka1 != value))
				{
					this.SendPropertyChanging();
					this._Formatka1 = value;
					this.SendPropertyChanged("Formatka1");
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
	
	/// <summary>
	/// Row of dbo.ZasobyHistoria, an entry linked through its Zasob key to a Zasoby row, with
	/// status, date, remarks and Podmiot text.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ZasobyHistoria")]
	public class ZasobyHistoria : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _Id;
		private System.Nullable<int> _Zasob;
		private string _Status;
		/// <summary>
		/// Nullable DateTime mapped to a SQL DateTime column; null leaves the column empty.
		/// </summary>
		private System.Nullable<System.DateTime> _Data;
		private string _Uwagi;
		private string _Podmiot;
		private EntityRef<Zasoby> _Zasoby;
		public ZasobyHistoria()
		{
			this._Zasoby = default(EntityRef<Zasoby>);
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Zasob", DbType="Int")]
		public System.Nullable<int> Zasob
		{
			get
			{
				return this._Zasob;
			}
			set
			{
				if ((this._Zasob != value))
				{
					// After the Zasoby reference is loaded or assigned, changing Zasob directly
					// throws; set the Zasoby property instead.
					if (this._Zasoby.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Zasob = value;
					this.SendPropertyChanged("Zasob");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="NVarChar(20)")]
		public string Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				if ((this._Status != value))
				{
					this.SendPropertyChanging();
					this._Status = value;
					this.SendPropertyChanged("Status");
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Uwagi", DbType="NVarChar(50)")]
		public string Uwagi
		{
			get
			{
				return this._Uwagi;
			}
			set
			{
				if ((this._Uwagi != value))
				{
					this.SendPropertyChanging();
					this._Uwagi = value;
					this.SendPropertyChanged("Uwagi");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Podmiot", DbType="NVarChar(240)")]
		public string Podmiot
		{
			get
			{
				return this._Podmiot;
			}
			set
			{
				if ((this._Podmiot != value))
				{
					this.SendPropertyChanging();
					this._Podmiot = value;
					this.SendPropertyChanged("Podmiot");
				}
			}
		}
		/// <summary>
		/// Joins Zasob to the parent's Id, declares cascading delete, and has no XmlIgnore, unlike
		/// CechyDef's association.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Zasoby_ZasobyHistoria", Storage="_Zasoby", ThisKey="Zasob", OtherKey="Id", IsForeignKey=true, DeleteRule="CASCADE")]
		public Zasoby Zasoby
		{
			get
			{
				return this._Zasoby.Entity;
			}
			set
			{
				Zasoby previousValue = this._Zasoby.Entity;
				// Runs on a new parent, or on any assignment while the reference has not yet been
				// loaded or assigned.
				if (((previousValue != value) 
							|| (this._Zasoby.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Zasoby.Entity = null;
						previousValue.ZasobyHistorias.Remove(this);
					}
					this._Zasoby.Entity = value;
					if ((value != null))
					{
						// Row is added to the new parent's ZasobyHistorias before the key is
						// copied; e.g. a parent with Id 12 leaves _Zasob 12, and assigning null
						// leaves it null.
						value.ZasobyHistorias.Add(this);
						this._Zasob = value.Id;
					}
					else
					{
						this._Zasob = default(Nullable<int>);
					}
					this.SendPropertyChanged("Zasoby");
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
	
	/// <summary>
	/// Row of dbo.Wydruki: a named entry with binary and Text definitions, an optional Guid and a
	/// Zrodlo string, with no associations.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Wydruki")]
	public class Wydruki : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _Id;
		private string _Nazwa;
		/// <summary>
		/// Despite sharing a name with CechyDef.Definicja, this is a binary payload and not a key
		/// to another table.
		/// </summary>
		private byte[] _Definicja;
		private string _DefinicjaHTML;
		private System.Nullable<System.Guid> _Guid;
		private string _Zrodlo;
		public Wydruki()
		{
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(80)")]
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
		/// Excluded from concurrency checks on update, and compared by array reference in the
		/// setter, like Formatka1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Definicja", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public byte[] Definicja
		{
			get
			{
				return this._Definicja;
			}
			set
			{
				// An unchanged array reference raises nothing, even if its contents were altered.
				if ((this._Definicja != value))
				{
					this.SendPropertyChanging();
					this._Definicja = value;
					this.SendPropertyChanged("Definicja");
				}
			}
		}
		/// <summary>
		/// Text column, also excluded from the concurrency comparison on update, holding string
		/// content rather than bytes.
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Zrodlo", DbType="NVarChar(80)")]
		public string Zrodlo
		{
			get
			{
				return this._Zrodlo;
			}
			set
			{
				if ((this._Zrodlo != value))
				{
					this.SendPropertyChanging();
					this._Zrodlo = value;
					this.SendPropertyChanged("Zrodlo");
				}
			}
		}
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Same notification pair as the other classes; each class keeps its own shared empty
		/// PropertyChanging args.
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
#pragma warning restore 1591
