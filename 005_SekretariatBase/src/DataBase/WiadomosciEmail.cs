/*
 * Maps rows of dbo.WiadomosciEmail for LINQ to SQL, with columns for sender, recipients, subject,
 * HTML and text bodies, account, folder and message identifiers. Each mapped setter skips
 * unchanged values and otherwise runs in this order: the partial Changing hook, PropertyChanging,
 * the store, PropertyChanged, then the Changed hook. Two unmapped helpers sit on top of the
 * columns. Okres puts the row into an age bucket by comparing Data with today's date. Skrzynka
 * exposes the Slowniki row reached through KontoPocztowe. Neither helper writes a column or raises
 * change events.
 */
namespace Sekretariat.Base.DataBase
{
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.WiadomosciEmail")]
	public partial class WiadomosciEmail : INotifyPropertyChanging, INotifyPropertyChanged
	{
        #region sekcja config.

        /// <summary>
        /// Compares calendar dates only, so the time of day on both sides is dropped and dni is a
        /// whole number. For example, a Data ten days before today gives dni 10, which lands in the
        /// 8–14 range and returns the second-week label. A Data of today returns "Dzisiaj", 28 days
        /// returns the fourth-week label, 29 or more returns "Starsze", and a missing Data returns
        /// "Nieokreślono".
        /// </summary>
        public string Okres
        {
            get
            {
                if (Data.HasValue)
                {
                    // DateTime.Now is local time, so the bucket follows the machine's clock and
                    // time zone and can change between two reads around midnight.
                    double dni = (System.DateTime.Now.Date - Data.Value.Date).TotalDays;
                    // The bounds split whole days into 0, 1–7, 8–14, 15–21 and 22–28, and because
                    // dni is whole, no day falls between two buckets.
                    if (dni == 0) return "Dzisiaj";
                    else if (dni > 0 && dni < 8) return "I Ostatni tydzień";
                    else if (dni > 7 && dni < 15) return "II Dwa tygonie temu";
                    else if (dni > 14 && dni < 22) return "III Trzy tygonie temu";
                    else if (dni > 21 && dni < 29) return "IV Cztery tygonie temu";
                    else return "Starsze";
                }
                else return "Nieokreślono";
            }
        }

        /// <summary>
        /// Holds the related Slowniki row without a column of its own. The association below ties
        /// it to KontoPocztowe.
        /// </summary>
        private EntityRef<Slowniki> _SlownikSkrzynka;

        /// <summary>
        /// Only ThisKey is given, so the matching key on the Slowniki side is left to LINQ to SQL's
        /// defaults for that type.
        /// </summary>
        [Association(Storage = "_SlownikSkrzynka", ThisKey = "KontoPocztowe")]
        public Slowniki Skrzynka
        {
            get
            {
                return _SlownikSkrzynka.Entity;
            }
            set
            {

                // Only swaps the held entity. KontoPocztowe keeps its value, no change events fire
                // and the Slowniki side is not updated, so the stored account link is unchanged.
                _SlownikSkrzynka.Entity = value;
            }
        }
        #endregion 

		/// <summary>
		/// One shared instance with an empty property name, so PropertyChanging listeners cannot
		/// tell which column is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private System.Nullable<System.Guid> _Guid;
		
		/// <summary>
		/// Key used by the Skrzynka association. Changing it here does not refresh an already
		/// loaded Skrzynka entity.
		/// </summary>
		private System.Nullable<int> _KontoPocztowe;
		
		/// <summary>
		/// The only input to Okres besides the current date. No PropertyChanged is raised for Okres
		/// when this changes.
		/// </summary>
		private System.Nullable<System.DateTime> _Data;
		
		private string _OdNazwa;
		
		private string _OdEmail;
		
		private string _Do;
		
		private string _Dw;
		
		private string _UDW;
		
		private string _Temat;
		
		private string _TrescHtml;
		
		private string _TrescTekst;
		
		private System.Nullable<int> _UID;
		
		private string _MessageId;
		
		private System.Nullable<int> _StatusWiadomosci;
		
		private System.Nullable<bool> _DostepnyHTML;
		
		private string _Folder;
		
		private System.Nullable<int> _IloscZalacznikow;
		
		private string _Wodpowiedzi;
		
		private string _Referencje;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    partial void OnGuidChanging(System.Nullable<System.Guid> value);
    partial void OnGuidChanged();
    partial void OnKontoPocztoweChanging(System.Nullable<int> value);
    partial void OnKontoPocztoweChanged();
    partial void OnDataChanging(System.Nullable<System.DateTime> value);
    partial void OnDataChanged();
    partial void OnOdNazwaChanging(string value);
    partial void OnOdNazwaChanged();
    partial void OnOdEmailChanging(string value);
    partial void OnOdEmailChanged();
    partial void OnDoChanging(string value);
    partial void OnDoChanged();
    partial void OnDwChanging(string value);
    partial void OnDwChanged();
    partial void OnUDWChanging(string value);
    partial void OnUDWChanged();
    partial void OnTematChanging(string value);
    partial void OnTematChanged();
    partial void OnTrescHtmlChanging(string value);
    partial void OnTrescHtmlChanged();
    partial void OnTrescTekstChanging(string value);
    partial void OnTrescTekstChanged();
    partial void OnUIDChanging(System.Nullable<int> value);
    partial void OnUIDChanged();
    partial void OnMessageIdChanging(string value);
    partial void OnMessageIdChanged();
    partial void OnStatusWiadomosciChanging(System.Nullable<int> value);
    partial void OnStatusWiadomosciChanged();
    partial void OnDostepnyHTMLChanging(System.Nullable<bool> value);
    partial void OnDostepnyHTMLChanged();
    partial void OnFolderChanging(string value);
    partial void OnFolderChanged();
    partial void OnIloscZalacznikowChanging(System.Nullable<int> value);
    partial void OnIloscZalacznikowChanged();
    partial void OnWodpowiedziChanging(string value);
    partial void OnWodpowiedziChanged();
    partial void OnReferencjeChanging(string value);
    partial void OnReferencjeChanged();
    #endregion

        /// <summary>
        /// Only calls the OnCreated hook. _SlownikSkrzynka keeps its default, empty reference until
        /// an association load or the Skrzynka setter fills it.
        /// </summary>
        public WiadomosciEmail()
		{
			OnCreated();
		}

		
		/// <summary>
		/// The database assigns the identity value, and AutoSync.OnInsert copies it back into _Id
		/// after the row is inserted.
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
				// Writing the value the property already holds stops here, so no hook runs and no
				// event reaches listeners.
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					// PropertyChanging fires before the field changes so that a listener, such as
					// a DataContext change tracker, can still read the old value.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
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
					this.OnGuidChanging(value);
					this.SendPropertyChanging();
					this._Guid = value;
					this.SendPropertyChanged("Guid");
					this.OnGuidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KontoPocztowe", DbType="Int")]
		public System.Nullable<int> KontoPocztowe
		{
			get
			{
				return this._KontoPocztowe;
			}
			set
			{
				if ((this._KontoPocztowe != value))
				{
					this.OnKontoPocztoweChanging(value);
					this.SendPropertyChanging();
					this._KontoPocztowe = value;
					this.SendPropertyChanged("KontoPocztowe");
					this.OnKontoPocztoweChanged();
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
				// The lifted comparison treats null against a date as a change and two nulls as
				// equal. Clearing Data later makes Okres return "Nieokreślono".
				if ((this._Data != value))
				{
					this.OnDataChanging(value);
					this.SendPropertyChanging();
					this._Data = value;
					this.SendPropertyChanged("Data");
					this.OnDataChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OdNazwa", DbType="NVarChar(MAX)")]
		public string OdNazwa
		{
			get
			{
				return this._OdNazwa;
			}
			set
			{
				// String inequality compares content, so assigning an equal string built elsewhere
				// raises no events.
				if ((this._OdNazwa != value))
				{
					this.OnOdNazwaChanging(value);
					this.SendPropertyChanging();
					this._OdNazwa = value;
					this.SendPropertyChanged("OdNazwa");
					this.OnOdNazwaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OdEmail", DbType="NVarChar(MAX)")]
		public string OdEmail
		{
			get
			{
				return this._OdEmail;
			}
			set
			{
				if ((this._OdEmail != value))
				{
					this.OnOdEmailChanging(value);
					this.SendPropertyChanging();
					this._OdEmail = value;
					this.SendPropertyChanged("OdEmail");
					this.OnOdEmailChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Do", DbType="NVarChar(MAX)")]
		public string Do
		{
			get
			{
				return this._Do;
			}
			set
			{
				if ((this._Do != value))
				{
					this.OnDoChanging(value);
					this.SendPropertyChanging();
					this._Do = value;
					this.SendPropertyChanged("Do");
					this.OnDoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dw", DbType="NVarChar(MAX)")]
		public string Dw
		{
			get
			{
				return this._Dw;
			}
			set
			{
				if ((this._Dw != value))
				{
					this.OnDwChanging(value);
					this.SendPropertyChanging();
					this._Dw = value;
					this.SendPropertyChanged("Dw");
					this.OnDwChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UDW", DbType="NVarChar(MAX)")]
		public string UDW
		{
			get
			{
				return this._UDW;
			}
			set
			{
				if ((this._UDW != value))
				{
					this.OnUDWChanging(value);
					this.SendPropertyChanging();
					this._UDW = value;
					this.SendPropertyChanged("UDW");
					this.OnUDWChanged();
				}
			}
		}
		
		/// <summary>
		/// Mapped to non-Unicode VarChar(500), unlike the NVarChar(MAX) text columns. The setter
		/// checks no length, so the only limit is the column's.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Temat", DbType="VarChar(500)")]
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
					this.OnTematChanging(value);
					this.SendPropertyChanging();
					this._Temat = value;
					this.SendPropertyChanged("Temat");
					this.OnTematChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrescHtml", DbType="NVarChar(MAX)")]
		public string TrescHtml
		{
			get
			{
				return this._TrescHtml;
			}
			set
			{
				if ((this._TrescHtml != value))
				{
					this.OnTrescHtmlChanging(value);
					this.SendPropertyChanging();
					this._TrescHtml = value;
					this.SendPropertyChanged("TrescHtml");
					this.OnTrescHtmlChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrescTekst", DbType="NVarChar(MAX)")]
		public string TrescTekst
		{
			get
			{
				return this._TrescTekst;
			}
			set
			{
				if ((this._TrescTekst != value))
				{
					this.OnTrescTekstChanging(value);
					this.SendPropertyChanging();
					this._TrescTekst = value;
					this.SendPropertyChanged("TrescTekst");
					this.OnTrescTekstChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UID", DbType="Int")]
		public System.Nullable<int> UID
		{
			get
			{
				return this._UID;
			}
			set
			{
				if ((this._UID != value))
				{
					this.OnUIDChanging(value);
					this.SendPropertyChanging();
					this._UID = value;
					this.SendPropertyChanged("UID");
					this.OnUIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Also a length-limited non-Unicode column, VarChar(300), and the setter does not check
		/// the value's length or content.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MessageId", DbType="VarChar(300)")]
		public string MessageId
		{
			get
			{
				return this._MessageId;
			}
			set
			{
				if ((this._MessageId != value))
				{
					this.OnMessageIdChanging(value);
					this.SendPropertyChanging();
					this._MessageId = value;
					this.SendPropertyChanged("MessageId");
					this.OnMessageIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatusWiadomosci", DbType="Int")]
		public System.Nullable<int> StatusWiadomosci
		{
			get
			{
				return this._StatusWiadomosci;
			}
			set
			{
				if ((this._StatusWiadomosci != value))
				{
					this.OnStatusWiadomosciChanging(value);
					this.SendPropertyChanging();
					this._StatusWiadomosci = value;
					this.SendPropertyChanged("StatusWiadomosci");
					this.OnStatusWiadomosciChanged();
				}
			}
		}
		
		/// <summary>
		/// A nullable bit, so callers must handle three states: true, false and unknown.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DostepnyHTML", DbType="Bit")]
		public System.Nullable<bool> DostepnyHTML
		{
			get
			{
				return this._DostepnyHTML;
			}
			set
			{
				if ((this._DostepnyHTML != value))
				{
					this.OnDostepnyHTMLChanging(value);
					this.SendPropertyChanging();
					this._DostepnyHTML = value;
					this.SendPropertyChanged("DostepnyHTML");
					this.OnDostepnyHTMLChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar(255), non-Unicode, and the setter does not check the value's length or content.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Folder", DbType="VarChar(255)")]
		public string Folder
		{
			get
			{
				return this._Folder;
			}
			set
			{
				if ((this._Folder != value))
				{
					this.OnFolderChanging(value);
					this.SendPropertyChanging();
					this._Folder = value;
					this.SendPropertyChanged("Folder");
					this.OnFolderChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IloscZalacznikow", DbType="Int")]
		public System.Nullable<int> IloscZalacznikow
		{
			get
			{
				return this._IloscZalacznikow;
			}
			set
			{
				if ((this._IloscZalacznikow != value))
				{
					this.OnIloscZalacznikowChanging(value);
					this.SendPropertyChanging();
					this._IloscZalacznikow = value;
					this.SendPropertyChanged("IloscZalacznikow");
					this.OnIloscZalacznikowChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Wodpowiedzi", DbType="NVarChar(MAX)")]
		public string Wodpowiedzi
		{
			get
			{
				return this._Wodpowiedzi;
			}
			set
			{
				if ((this._Wodpowiedzi != value))
				{
					this.OnWodpowiedziChanging(value);
					this.SendPropertyChanging();
					this._Wodpowiedzi = value;
					this.SendPropertyChanged("Wodpowiedzi");
					this.OnWodpowiedziChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Referencje", DbType="NVarChar(MAX)")]
		public string Referencje
		{
			get
			{
				return this._Referencje;
			}
			set
			{
				if ((this._Referencje != value))
				{
					this.OnReferencjeChanging(value);
					this.SendPropertyChanging();
					this._Referencje = value;
					this.SendPropertyChanged("Referencje");
					this.OnReferencjeChanged();
				}
			}
		}

		/// <summary>
		/// Raised with the shared empty-name arguments before each mapped column change. Setting
		/// the unmapped Skrzynka does not raise it.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after each mapped column change and carries the exact property name, for example
		/// "Temat".
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a subclass can change how notifications go out. Every mapped setter calls it
		/// just before its field is written.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates new arguments on each call so that listeners receive the name of the property
		/// that changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
