/*
 * Maps each row of dbo.ProcesyPozycjeDokumenty to an object for LINQ to SQL, tying a process item
 * (ProcesPozycja) to a document id (Dokument). Every column setter raises PropertyChanging before
 * and PropertyChanged after a real change, so a tracking DataContext can record edits. The
 * ProcesyPozycje association and the ProcesPozycja key are kept consistent: the key can only be
 * set directly while no parent entity is loaded or assigned. DokumentIso turns the stored document
 * id into a DokumentyISO row through a DataContext passed in by the caller.
 */
#pragma warning disable 1591

namespace Sekretariat.Base.DataBase
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ProcesyPozycjeDokumenty")]
	public class ProcesyPozycjeDokumenty : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One shared instance is reused for every PropertyChanging notification instead of
		/// allocating new args each time.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _Id;

		private System.Nullable<int> _ProcesPozycja;

		private System.Nullable<int> _Dokument;

		private EntityRef<ProcesyPozycje> _ProcesyPozycje;

        /// <summary>
        /// Dokument must have a value, since .Value on a null Nullable throws
        /// InvalidOperationException; a missing matching row gives null through FirstOrDefault.
        /// </summary>
        public DokumentyISO DokumentIso(BazaDataContext dc)
		{
            DokumentyISO pozycje =
                (from r in dc.DokumentyISOs
                 where r.Id == this.Dokument.Value
                 select r).FirstOrDefault();
			return pozycje;
		}

        public ProcesyPozycjeDokumenty()
		{
			this._ProcesyPozycje = default(EntityRef<ProcesyPozycje>);
		}

		/// <summary>
		/// The database assigns Id on insert, and AutoSync copies it back into this object after
		/// SubmitChanges.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProcesPozycja", DbType="Int")]
		public System.Nullable<int> ProcesPozycja
		{
			get
			{
				return this._ProcesPozycja;
			}
			set
			{
				if ((this._ProcesPozycja != value))
				{
					// Once a parent is loaded or assigned, the key must change through the
					// ProcesyPozycje property so the object and the key cannot disagree.
					if (this._ProcesyPozycje.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ProcesPozycja = value;
					this.SendPropertyChanged("ProcesPozycja");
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
					this.SendPropertyChanging();
					this._Dokument = value;
					this.SendPropertyChanged("Dokument");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ProcesyPozycje_ProcesyPozycjeDokumenty", Storage="_ProcesyPozycje", ThisKey="ProcesPozycja", OtherKey="Id", IsForeignKey=true, DeleteRule="CASCADE")]
		public ProcesyPozycje ProcesyPozycje
		{
			get
			{
				return this._ProcesyPozycje.Entity;
			}
            set
			{
				ProcesyPozycje previousValue = this._ProcesyPozycje.Entity;
				// The setter also runs when the value is unchanged but nothing has been loaded
				// yet, so a first assignment of null still marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._ProcesyPozycje.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The row is detached from the old parent's collection before it is attached
					// to the new one, so it never stays listed under two parents.
					if ((previousValue != null))
					{
						this._ProcesyPozycje.Entity = null;
						previousValue.ProcesyPozycjeDokumenties.Remove(this);
					}
					this._ProcesyPozycje.Entity = value;
					if ((value != null))
					{
						value.ProcesyPozycjeDokumenties.Add(this);
						// Copies the parent's key; for example, assigning a parent with Id 7 sets
						// ProcesPozycja to 7, and assigning null clears it.
						this._ProcesPozycja = value.Id;
					}
					else
					{
						this._ProcesPozycja = default(Nullable<int>);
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
				// A new args object carries the changed property's name to each subscriber.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
