/*
 * Maps the dbo.ProcesyPozycje table for LINQ to SQL, where each object is one item of a Procesy
 * parent. It holds name, position, size, font and colour settings and a tooltip, plus three child
 * collections. Scalar setters run hook, PropertyChanging, store, PropertyChanged, hook, and do
 * nothing for an unchanged value. The parent link lives both in the Proces key and the Procesy
 * reference, and the Procesy setter writes both and updates the parent's ProcesyPozycjes set.
 * Adding a child to a set runs an attach callback that points the child at this object; removing
 * one points it at null.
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
	/// Pozycja procesu
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ProcesyPozycje")]
	public partial class ProcesyPozycje : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging event,
		/// since the event never names a property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		/// <summary>
		/// _Proces holds the parent key and _Procesy holds the parent object. The Procesy setter
		/// keeps the two in step, while the Proces setter refuses to change the key once the
		/// reference is in use.
		/// </summary>
		private System.Nullable<int> _Proces;
		
		private string _Guid;
		
		private string _Nazwa;
		
		private string _SubNazwa;
		
		private System.Nullable<int> _LocationX;
		
		private System.Nullable<int> _LocationY;
		
		private System.Nullable<int> _Width;
		
		private System.Nullable<int> _Height;
		
		private string _TableFontName;
		
		private System.Nullable<double> _TableFontSize;
		
		private System.Nullable<int> _TableFontColor;
		
		private System.Nullable<int> _TableKolorElementu;
		
		private System.Nullable<int> _TableKolorObramowania;
		
		private string _RowsFontName;
		
		private System.Nullable<double> _RowsFontSize;
		
		private System.Nullable<int> _RowsFontColor;
		
		private string _ToolTip;
		
		/// <summary>
		/// These sets hold the child rows whose own key refers to this Id. They are created in the
		/// constructor with attach and detach callbacks and are never replaced.
		/// </summary>
		private EntitySet<ProcesyPracownicy> _ProcesyPracownicies;
		
		private EntitySet<ProcesyPozycjeDokumenty> _ProcesyPozycjeDokumenties;
		
		private EntitySet<ProcesyPozycjeZalaczniki> _ProcesyPozycjeZalacznikis;
		
		private EntityRef<Procesy> _Procesy;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Partial hooks run at the matching point of the constructor or each setter when a partial
    /// declaration supplies a body; without one, the calls vanish.
    /// </summary>
    partial void OnLoaded();
    partial void OnValidate(ChangeAction action);
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    partial void OnProcesChanging(global::System.Nullable<int> value);
    partial void OnProcesChanged();
    partial void OnGuidChanging(string value);
    partial void OnGuidChanged();
    partial void OnNazwaChanging(string value);
    partial void OnNazwaChanged();
    partial void OnSubNazwaChanging(string value);
    partial void OnSubNazwaChanged();
    partial void OnLocationXChanging(global::System.Nullable<int> value);
    partial void OnLocationXChanged();
    partial void OnLocationYChanging(global::System.Nullable<int> value);
    partial void OnLocationYChanged();
    partial void OnWidthChanging(global::System.Nullable<int> value);
    partial void OnWidthChanged();
    partial void OnHeightChanging(global::System.Nullable<int> value);
    partial void OnHeightChanged();
    partial void OnTableFontNameChanging(string value);
    partial void OnTableFontNameChanged();
    partial void OnTableFontSizeChanging(global::System.Nullable<double> value);
    partial void OnTableFontSizeChanged();
    partial void OnTableFontColorChanging(global::System.Nullable<int> value);
    partial void OnTableFontColorChanged();
    partial void OnTableKolorElementuChanging(global::System.Nullable<int> value);
    partial void OnTableKolorElementuChanged();
    partial void OnTableKolorObramowaniaChanging(global::System.Nullable<int> value);
    partial void OnTableKolorObramowaniaChanged();
    partial void OnRowsFontNameChanging(string value);
    partial void OnRowsFontNameChanged();
    partial void OnRowsFontSizeChanging(global::System.Nullable<double> value);
    partial void OnRowsFontSizeChanged();
    partial void OnRowsFontColorChanging(global::System.Nullable<int> value);
    partial void OnRowsFontColorChanged();
    partial void OnToolTipChanging(string value);
    partial void OnToolTipChanged();
    #endregion
		
		public ProcesyPozycje()
		{
			// The sets are built first, each with its callbacks, so OnCreated and any later Add or
			// Remove find them ready. The parent reference starts empty and unloaded, which leaves
			// Proces free to be set until Procesy is touched.
			this._ProcesyPracownicies = new EntitySet<ProcesyPracownicy>(new Action<ProcesyPracownicy>(this.attach_ProcesyPracownicies), new Action<ProcesyPracownicy>(this.detach_ProcesyPracownicies));
			this._ProcesyPozycjeDokumenties = new EntitySet<ProcesyPozycjeDokumenty>(new Action<ProcesyPozycjeDokumenty>(this.attach_ProcesyPozycjeDokumenties), new Action<ProcesyPozycjeDokumenty>(this.detach_ProcesyPozycjeDokumenties));
			this._ProcesyPozycjeZalacznikis = new EntitySet<ProcesyPozycjeZalaczniki>(new Action<ProcesyPozycjeZalaczniki>(this.attach_ProcesyPozycjeZalacznikis), new Action<ProcesyPozycjeZalaczniki>(this.detach_ProcesyPozycjeZalacznikis));
			this._Procesy = default(EntityRef<Procesy>);
			OnCreated();
		}
		
		/// <summary>
		/// The database assigns Id on insert, and AutoSync.OnInsert copies it back into _Id
		/// afterwards.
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
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Proces", DbType="Int")]
		public global::System.Nullable<int> Proces
		{
			get
			{
				return this._Proces;
			}
			set
			{
				if ((this._Proces != value))
				{
					// Once the Procesy reference has been loaded or assigned, changing the key
					// alone would leave it disagreeing with that reference. So the setter throws
					// ForeignKeyReferenceAlreadyHasValueException before any hook or event, and
					// the change must go through Procesy instead. For example, after item.Procesy
					// = p, setting item.Proces = 7 throws, while setting the same key again
					// returns early at the != check.
					if (this._Procesy.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnProcesChanging(value);
					this.SendPropertyChanging();
					this._Proces = value;
					this.SendPropertyChanged("Proces");
					this.OnProcesChanged();
				}
			}
		}
		
		/// <summary>
		/// Guid is kept as text of up to 120 characters, not as a System.Guid, and nothing here
		/// checks its format.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Guid", DbType="VarChar(120)")]
		public string Guid
		{
			get
			{
				return this._Guid;
			}
			set
			{
				if ((this._Guid != value))
				{
					this.OnGuidChanging(value);
					this.SendPropertyChanging();
					this._Guid = value;
					this.SendPropertyChanged("Guid");
					this.OnGuidChanged();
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
					this.OnNazwaChanging(value);
					this.SendPropertyChanging();
					this._Nazwa = value;
					this.SendPropertyChanged("Nazwa");
					this.OnNazwaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubNazwa", DbType="VarChar(200)")]
		public string SubNazwa
		{
			get
			{
				return this._SubNazwa;
			}
			set
			{
				if ((this._SubNazwa != value))
				{
					this.OnSubNazwaChanging(value);
					this.SendPropertyChanging();
					this._SubNazwa = value;
					this.SendPropertyChanged("SubNazwa");
					this.OnSubNazwaChanged();
				}
			}
		}
		
		/// <summary>
		/// Position and size are nullable Int columns with no range checks, so negative or null
		/// values are stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LocationX", DbType="Int")]
		public global::System.Nullable<int> LocationX
		{
			get
			{
				return this._LocationX;
			}
			set
			{
				if ((this._LocationX != value))
				{
					this.OnLocationXChanging(value);
					this.SendPropertyChanging();
					this._LocationX = value;
					this.SendPropertyChanged("LocationX");
					this.OnLocationXChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LocationY", DbType="Int")]
		public global::System.Nullable<int> LocationY
		{
			get
			{
				return this._LocationY;
			}
			set
			{
				if ((this._LocationY != value))
				{
					this.OnLocationYChanging(value);
					this.SendPropertyChanging();
					this._LocationY = value;
					this.SendPropertyChanged("LocationY");
					this.OnLocationYChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Width", DbType="Int")]
		public global::System.Nullable<int> Width
		{
			get
			{
				return this._Width;
			}
			set
			{
				if ((this._Width != value))
				{
					this.OnWidthChanging(value);
					this.SendPropertyChanging();
					this._Width = value;
					this.SendPropertyChanged("Width");
					this.OnWidthChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Height", DbType="Int")]
		public global::System.Nullable<int> Height
		{
			get
			{
				return this._Height;
			}
			set
			{
				if ((this._Height != value))
				{
					this.OnHeightChanging(value);
					this.SendPropertyChanging();
					this._Height = value;
					this.SendPropertyChanged("Height");
					this.OnHeightChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TableFontName", DbType="VarChar(30)")]
		public string TableFontName
		{
			get
			{
				return this._TableFontName;
			}
			set
			{
				if ((this._TableFontName != value))
				{
					this.OnTableFontNameChanging(value);
					this.SendPropertyChanging();
					this._TableFontName = value;
					this.SendPropertyChanged("TableFontName");
					this.OnTableFontNameChanged();
				}
			}
		}
		
		/// <summary>
		/// Font sizes use the Float column type, which maps to double, so a size such as 8.25 keeps
		/// its fraction.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TableFontSize", DbType="Float")]
		public global::System.Nullable<double> TableFontSize
		{
			get
			{
				return this._TableFontSize;
			}
			set
			{
				if ((this._TableFontSize != value))
				{
					this.OnTableFontSizeChanging(value);
					this.SendPropertyChanging();
					this._TableFontSize = value;
					this.SendPropertyChanged("TableFontSize");
					this.OnTableFontSizeChanged();
				}
			}
		}
		
		/// <summary>
		/// Colours are stored as plain Int values; this class neither builds colour objects from
		/// them nor reads them back.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TableFontColor", DbType="Int")]
		public global::System.Nullable<int> TableFontColor
		{
			get
			{
				return this._TableFontColor;
			}
			set
			{
				if ((this._TableFontColor != value))
				{
					this.OnTableFontColorChanging(value);
					this.SendPropertyChanging();
					this._TableFontColor = value;
					this.SendPropertyChanged("TableFontColor");
					this.OnTableFontColorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TableKolorElementu", DbType="Int")]
		public global::System.Nullable<int> TableKolorElementu
		{
			get
			{
				return this._TableKolorElementu;
			}
			set
			{
				if ((this._TableKolorElementu != value))
				{
					this.OnTableKolorElementuChanging(value);
					this.SendPropertyChanging();
					this._TableKolorElementu = value;
					this.SendPropertyChanged("TableKolorElementu");
					this.OnTableKolorElementuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TableKolorObramowania", DbType="Int")]
		public global::System.Nullable<int> TableKolorObramowania
		{
			get
			{
				return this._TableKolorObramowania;
			}
			set
			{
				if ((this._TableKolorObramowania != value))
				{
					this.OnTableKolorObramowaniaChanging(value);
					this.SendPropertyChanging();
					this._TableKolorObramowania = value;
					this.SendPropertyChanged("TableKolorObramowania");
					this.OnTableKolorObramowaniaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowsFontName", DbType="VarChar(50)")]
		public string RowsFontName
		{
			get
			{
				return this._RowsFontName;
			}
			set
			{
				if ((this._RowsFontName != value))
				{
					this.OnRowsFontNameChanging(value);
					this.SendPropertyChanging();
					this._RowsFontName = value;
					this.SendPropertyChanged("RowsFontName");
					this.OnRowsFontNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowsFontSize", DbType="Float")]
		public global::System.Nullable<double> RowsFontSize
		{
			get
			{
				return this._RowsFontSize;
			}
			set
			{
				if ((this._RowsFontSize != value))
				{
					this.OnRowsFontSizeChanging(value);
					this.SendPropertyChanging();
					this._RowsFontSize = value;
					this.SendPropertyChanged("RowsFontSize");
					this.OnRowsFontSizeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowsFontColor", DbType="Int")]
		public global::System.Nullable<int> RowsFontColor
		{
			get
			{
				return this._RowsFontColor;
			}
			set
			{
				if ((this._RowsFontColor != value))
				{
					this.OnRowsFontColorChanging(value);
					this.SendPropertyChanging();
					this._RowsFontColor = value;
					this.SendPropertyChanged("RowsFontColor");
					this.OnRowsFontColorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToolTip", DbType="VarChar(200)")]
		public string ToolTip
		{
			get
			{
				return this._ToolTip;
			}
			set
			{
				if ((this._ToolTip != value))
				{
					this.OnToolTipChanging(value);
					this.SendPropertyChanging();
					this._ToolTip = value;
					this.SendPropertyChanged("ToolTip");
					this.OnToolTipChanged();
				}
			}
		}
		
		/// <summary>
		/// With ThisKey Id and OtherKey ProcesPozycja, the set holds the ProcesyPracownicy rows
		/// whose ProcesPozycja equals this Id. Assigning the property does not swap the set: Assign
		/// moves the given items into the existing one, so its callbacks stay attached.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ProcesyPozycje_ProcesyPracownicy", Storage="_ProcesyPracownicies", ThisKey="Id", OtherKey="ProcesPozycja")]
		public EntitySet<ProcesyPracownicy> ProcesyPracownicies
		{
			get
			{
				return this._ProcesyPracownicies;
			}
			set
			{
				this._ProcesyPracownicies.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ProcesyPozycje_ProcesyPozycjeDokumenty", Storage="_ProcesyPozycjeDokumenties", ThisKey="Id", OtherKey="ProcesPozycja")]
		public EntitySet<ProcesyPozycjeDokumenty> ProcesyPozycjeDokumenties
		{
			get
			{
				return this._ProcesyPozycjeDokumenties;
			}
			set
			{
				this._ProcesyPozycjeDokumenties.Assign(value);
			}
		}
		
		/// <summary>
		/// The key on the attachment side is named ProcesyPozycja, unlike ProcesPozycja in the
		/// other two sets, and any query written by hand must use that name.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ProcesyPozycje_ProcesyPozycjeZalaczniki", Storage="_ProcesyPozycjeZalacznikis", ThisKey="Id", OtherKey="ProcesyPozycja")]
		public EntitySet<ProcesyPozycjeZalaczniki> ProcesyPozycjeZalacznikis
		{
			get
			{
				return this._ProcesyPozycjeZalacznikis;
			}
			set
			{
				this._ProcesyPozycjeZalacznikis.Assign(value);
			}
		}
		
		/// <summary>
		/// IsForeignKey marks this side as the holder of the key, matching Proces to Procesy.Id.
		/// DeleteRule only records the database's rule as metadata; nothing in this class deletes
		/// items.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Procesy_ProcesyPozycje", Storage="_Procesy", ThisKey="Proces", OtherKey="Id", IsForeignKey=true, DeleteRule="CASCADE")]
		public Procesy Procesy
		{
			get
			{
				return this._Procesy.Entity;
			}
			set
			{
				Procesy previousValue = this._Procesy.Entity;
				// The second test lets an assignment proceed even when it equals the current empty
				// value. So setting null on an unloaded reference still marks it assigned and from
				// then on blocks the Proces setter.
				if (((previousValue != value) 
							|| (this._Procesy.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, so a re-entrant call of this
						// setter with null finds previousValue and value both null on an assigned
						// reference and stops at the test above.
						this._Procesy.Entity = null;
						previousValue.ProcesyPozycjes.Remove(this);
					}
					// The reference is set before Add for the same reason: a re-entrant call with
					// this same parent sees an equal, assigned value and returns.
					this._Procesy.Entity = value;
					if ((value != null))
					{
						value.ProcesyPozycjes.Add(this);
						// The key is written to the field directly, skipping the Proces setter,
						// its throw and its hooks. The parent's Id is copied as it stands now, so
						// a parent whose Id was never set passes 0.
						this._Proces = value.Id;
					}
					else
					{
						this._Proces = default(Nullable<int>);
					}
					this.SendPropertyChanged("Procesy");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Nothing is raised when no handler is attached. The shared args carry no property name.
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
		/// The ProcesyPracownicies set runs this when an item is added. It reports this object as
		/// changing, then calls the item's own ProcesyPozycje setter with this object.
		/// </summary>
		private void attach_ProcesyPracownicies(ProcesyPracownicy entity)
		{
			this.SendPropertyChanging();
			entity.ProcesyPozycje = this;
		}
		
		/// <summary>
		/// The set runs this when an item is removed. It only calls the item's setter with null;
		/// nothing here deletes the item.
		/// </summary>
		private void detach_ProcesyPracownicies(ProcesyPracownicy entity)
		{
			this.SendPropertyChanging();
			entity.ProcesyPozycje = null;
		}
		
		private void attach_ProcesyPozycjeDokumenties(ProcesyPozycjeDokumenty entity)
		{
			this.SendPropertyChanging();
			entity.ProcesyPozycje = this;
		}
		
		private void detach_ProcesyPozycjeDokumenties(ProcesyPozycjeDokumenty entity)
		{
			this.SendPropertyChanging();
			entity.ProcesyPozycje = null;
		}
		
		/// <summary>
		/// This is the same pair for attachments. In ProcesyPozycjeZalaczniki, that setter also
		/// copies this Id into the item's ProcesyPozycja key on attach, or clears the key to null
		/// on detach.
		/// </summary>
		private void attach_ProcesyPozycjeZalacznikis(ProcesyPozycjeZalaczniki entity)
		{
			this.SendPropertyChanging();
			entity.ProcesyPozycje = this;
		}
		
		private void detach_ProcesyPozycjeZalacznikis(ProcesyPozycjeZalaczniki entity)
		{
			this.SendPropertyChanging();
			entity.ProcesyPozycje = null;
		}
	}
}
#pragma warning restore 1591
