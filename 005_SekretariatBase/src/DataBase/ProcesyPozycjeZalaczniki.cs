/*
 * Maps dbo.ProcesyPozycjeZalaczniki for LINQ to SQL, where each object is one named binary
 * attachment belonging to a ProcesyPozycje item. The parent is held both as the ProcesyPozycja key
 * and as the ProcesyPozycje reference. Setting the reference writes the key and moves this object
 * between the parents' ProcesyPozycjeZalacznikis sets, whose attach and detach callbacks call back
 * into the same setter.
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

	/// <summary>
	/// Załączniki pozycji procesu
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ProcesyPozycjeZalaczniki")]
	public partial class ProcesyPozycjeZalaczniki : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private System.Nullable<int> _ProcesyPozycja;
		
		private byte[] _Zalacznik;
		
		private string _Nazwa;
		
		private EntityRef<ProcesyPozycje> _ProcesyPozycje;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(ChangeAction action);
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    partial void OnProcesyPozycjaChanging(global::System.Nullable<int> value);
    partial void OnProcesyPozycjaChanged();
    partial void OnZalacznikChanging(byte[] value);
    partial void OnZalacznikChanged();
    partial void OnNazwaChanging(string value);
    partial void OnNazwaChanged();
    #endregion
		
		public ProcesyPozycjeZalaczniki()
		{
			this._ProcesyPozycje = default(EntityRef<ProcesyPozycje>);
			OnCreated();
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
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProcesyPozycja", DbType="Int")]
		public global::System.Nullable<int> ProcesyPozycja
		{
			get
			{
				return this._ProcesyPozycja;
			}
			set
			{
				if ((this._ProcesyPozycja != value))
				{
					// The setter throws before any hook or event once the parent reference has
					// been loaded or assigned; after that, the key changes only through
					// ProcesyPozycje.
					if (this._ProcesyPozycje.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnProcesyPozycjaChanging(value);
					this.SendPropertyChanging();
					this._ProcesyPozycja = value;
					this.SendPropertyChanged("ProcesyPozycja");
					this.OnProcesyPozycjaChanged();
				}
			}
		}
		
		/// <summary>
		/// The whole content sits in one VarBinary(MAX) column. UpdateCheck.Never leaves it out of
		/// the optimistic concurrency comparison made on update, so the old bytes are not used as a
		/// condition.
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
				// byte[] is compared by reference. Assigning a new array with the same bytes still
				// counts as a change, while altering bytes inside the current array raises
				// nothing.
				if ((this._Zalacznik != value))
				{
					this.OnZalacznikChanging(value);
					this.SendPropertyChanging();
					this._Zalacznik = value;
					this.SendPropertyChanged("Zalacznik");
					this.OnZalacznikChanged();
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
					this.OnNazwaChanging(value);
					this.SendPropertyChanging();
					this._Nazwa = value;
					this.SendPropertyChanged("Nazwa");
					this.OnNazwaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ProcesyPozycje_ProcesyPozycjeZalaczniki", Storage="_ProcesyPozycje", ThisKey="ProcesyPozycja", OtherKey="Id", IsForeignKey=true, DeleteRule="CASCADE")]
		public ProcesyPozycje ProcesyPozycje
		{
			get
			{
				return this._ProcesyPozycje.Entity;
			}
			set
			{
				ProcesyPozycje previousValue = this._ProcesyPozycje.Entity;
				if (((previousValue != value) 
							|| (this._ProcesyPozycje.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove because Remove runs
						// detach_ProcesyPozycjeZalacznikis in the old parent, which sets this
						// property to null again. That nested call sees previousValue null, value
						// null and an assigned reference, so it returns at once.
						this._ProcesyPozycje.Entity = null;
						previousValue.ProcesyPozycjeZalacznikis.Remove(this);
					}
					this._ProcesyPozycje.Entity = value;
					if ((value != null))
					{
						// Entity is already set, so the attach callback's nested assignment of the
						// same parent finds nothing to change. The key is then copied straight
						// into the field, bypassing the throwing ProcesyPozycja setter; for
						// example, parent Id 12 gives ProcesyPozycja 12.
						value.ProcesyPozycjeZalacznikis.Add(this);
						this._ProcesyPozycja = value.Id;
					}
					else
					{
						this._ProcesyPozycja = default(Nullable<int>);
					}
					this.SendPropertyChanged("ProcesyPozycje");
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
#pragma warning restore 1591
