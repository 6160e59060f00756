namespace Sekretariat.Base.DataBase
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    #if !MONO
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data.Linq.Provider;
    #endif
    using System.Linq.Expressions;


    #region Started LINQ to SQL generated code


    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.ZmianyDokumentow")]
    public class ZmianyDokumentow : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
    {

        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);

        private System.Data.Linq.EntityRef<Operatorzy> _Login;

        private int _Id;

        private System.Nullable<int> _Dokument;

        private System.Nullable<int> _CechaDef;

        private System.Nullable<int> _Pracownik;

        private string _Zmiana;

        private System.Nullable<System.DateTime> _Data;

        private System.Data.Linq.EntityRef<Dokumenty> _Dokumenty;

        [global::System.Data.Linq.Mapping.AssociationAttribute(Storage = "_Login", ThisKey = "Pracownik")]
        public Operatorzy Login
        {
            get
            {
                return this._Login.Entity;
            }
            set
            {
                this._Login.Entity = value;
            }
        }

        /// <summary>
        /// Metoda zapewnia uzyskanie nazwy pracownika.
        /// </summary>
        /// <returns>Zwraca nazwę pracownika.</returns>
        public string PracownikName
        {
            get
            {
                if (Pracownik.HasValue && Login != null)
                    return Login.ToString();
                else
                    return "";
            }
        }

        public ZmianyDokumentow()
        {
            this._Dokumenty = default(EntityRef<Dokumenty>);
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Id", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Dokument", DbType = "Int")]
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
                    if (this._Dokumenty.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._Dokument = value;
                    this.SendPropertyChanged("Dokument");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CechaDef", DbType = "Int")]
        public System.Nullable<int> CechaDef
        {
            get
            {
                return this._CechaDef;
            }
            set
            {
                if ((this._CechaDef != value))
                {
                    this.SendPropertyChanging();
                    this._CechaDef = value;
                    this.SendPropertyChanged("CechaDef");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Pracownik", DbType = "Int")]
        public System.Nullable<int> Pracownik
        {
            get
            {
                return this._Pracownik;
            }
            set
            {
                if ((this._Pracownik != value))
                {
                    this.SendPropertyChanging();
                    this._Pracownik = value;
                    this.SendPropertyChanged("Pracownik");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Zmiana", DbType = "VarChar(300)")]
        public string Zmiana
        {
            get
            {
                return this._Zmiana;
            }
            set
            {
                if ((this._Zmiana != value))
                {
                    this.SendPropertyChanging();
                    this._Zmiana = value;
                    this.SendPropertyChanged("Zmiana");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Data", DbType = "DateTime")]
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

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "Dokumenty_ZmianyDokumentow", Storage = "_Dokumenty", ThisKey = "Dokument", OtherKey = "Id", IsForeignKey = true, DeleteRule = "CASCADE")]
        public Dokumenty Dokumenty
        {
            get
            {
                return this._Dokumenty.Entity;
            }
            set
            {
                Dokumenty previousValue = this._Dokumenty.Entity;
                if (((previousValue != value)
                            || (this._Dokumenty.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Dokumenty.Entity = null;
                        previousValue.ZmianyDokumentows.Remove(this);
                    }
                    this._Dokumenty.Entity = value;
                    if ((value != null))
                    {
                        value.ZmianyDokumentows.Add(this);
                        this._Dokument = value.Id;
                    }
                    else
                    {
                        this._Dokument = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("Dokumenty");
                }
            }
        }

        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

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
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.ObiegDokumentow")]
    public class ObiegDokumentow : INotifyPropertyChanging, INotifyPropertyChanged
    {

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private string _pracownikName;

        private EntityRef<Operatorzy> _Login;

        private int _Id;

        private System.Nullable<System.Guid> _Guid;

        private System.Nullable<int> _Dokument;

        private System.Nullable<int> _Pracownik;

        private System.Nullable<bool> _Przekazano;

        private System.Nullable<System.DateTime> _DataPrzekazania;

        private string _Opis;

        private System.Nullable<int> _Krok;

        private System.Nullable<bool> _Opisany;

        private System.Data.Linq.EntityRef<Dokumenty> _Dokumenty;

        [global::System.Data.Linq.Mapping.AssociationAttribute(Storage = "_Login", ThisKey = "Pracownik")]
        public Operatorzy Login
        {
            get
            {
                return this._Login.Entity;
            }
            set
            {
                this._Login.Entity = value;
            }
        }

        public string PracownikName
        {
            get
            {
                if (Pracownik.HasValue && Login != null)
                    _pracownikName = Login.ToString();
                return _pracownikName;
            }
            set
            {
                _pracownikName = value;
            }
        }

        public ObiegDokumentow()
        {
            this._Dokumenty = default(EntityRef<Dokumenty>);
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Id", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Guid", DbType = "UniqueIdentifier")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Dokument", DbType = "Int")]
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
                    if (this._Dokumenty.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._Dokument = value;
                    this.SendPropertyChanged("Dokument");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Pracownik", DbType = "Int")]
        public System.Nullable<int> Pracownik
        {
            get
            {
                return this._Pracownik;
            }
            set
            {
                if ((this._Pracownik != value))
                {
                    this.SendPropertyChanging();
                    this._Pracownik = value;
                    this.SendPropertyChanged("Pracownik");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Przekazano", DbType = "Bit")]
        public System.Nullable<bool> Przekazano
        {
            get
            {
                return this._Przekazano;
            }
            set
            {
                if ((this._Przekazano != value))
                {
                    this.SendPropertyChanging();
                    this._Przekazano = value;
                    this.SendPropertyChanged("Przekazano");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DataPrzekazania", DbType = "DateTime")]
        public System.Nullable<System.DateTime> DataPrzekazania
        {
            get
            {
                return this._DataPrzekazania;
            }
            set
            {
                if ((this._DataPrzekazania != value))
                {
                    this.SendPropertyChanging();
                    this._DataPrzekazania = value;
                    this.SendPropertyChanged("DataPrzekazania");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Opis", DbType = "VarChar(200)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Krok", DbType = "Int")]
        public System.Nullable<int> Krok
        {
            get
            {
                return this._Krok;
            }
            set
            {
                if ((this._Krok != value))
                {
                    this.SendPropertyChanging();
                    this._Krok = value;
                    this.SendPropertyChanged("Krok");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Opisany", DbType = "Bit")]
        public System.Nullable<bool> Opisany
        {
            get
            {
                return this._Opisany;
            }
            set
            {
                if ((this._Opisany != value))
                {
                    this.SendPropertyChanging();
                    this._Opisany = value;
                    this.SendPropertyChanged("Opisany");
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "Dokumenty_ObiegDokumentow", Storage = "_Dokumenty", ThisKey = "Dokument", OtherKey = "Id", IsForeignKey = true, DeleteRule = "CASCADE")]
        public Dokumenty Dokumenty
        {
            get
            {
                return this._Dokumenty.Entity;
            }
            set
            {
                Dokumenty previousValue = this._Dokumenty.Entity;
                if (((previousValue != value)
                            || (this._Dokumenty.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Dokumenty.Entity = null;
                        previousValue.ObiegDokumentows.Remove(this);
                    }
                    this._Dokumenty.Entity = value;
                    if ((value != null))
                    {
                        value.ObiegDokumentows.Add(this);
                        this._Dokument = value.Id;
                    }
                    else
                    {
                        this._Dokument = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("Dokumenty");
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

    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.DefinicjeDokumentowPrawa")]
    public class DefinicjeDokumentowPrawa : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private string _operator;

        private string _dzial;

        private EntityRef<Operatorzy> _Login;

        private int _Id;

        private Nullable<int> _Definicja;

        private Nullable<int> _Operator;

        private Nullable<bool> _Dostepna;

        private EntityRef<DefinicjeDokumentow> _DefinicjeDokumentow;

        [global::System.Data.Linq.Mapping.AssociationAttribute(Storage = "_Login", ThisKey = "Operator")]
        public Operatorzy Login
        {
            get
            {
                return this._Login.Entity;
            }
            set
            {
                this._Login.Entity = value;
            }
        }

        public string PracownikName
        {
            get
            {
                if (Operator.HasValue && Login != null)
                    return Login.Kod + " - " + Login.ToString();
                else return _operator;
            }
            set
            {
                _operator = value;
            }
        }

        public string DzialNazwa
        {
            get
            {
                if (Operator.HasValue && Login != null)
                    return Login.DzialNazwa ;
                else
                    return _dzial;
            }
            set
            {
                _dzial = value;
            }
        }

        public DefinicjeDokumentowPrawa()
        {
            this._DefinicjeDokumentow = default(EntityRef<DefinicjeDokumentow>);
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Id", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Definicja", DbType = "Int")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Operator", DbType = "Int")]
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
                    this.SendPropertyChanging();
                    this._Operator = value;
                    this.SendPropertyChanged("Operator");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Dostepna", DbType = "Bit")]
        public System.Nullable<bool> Dostepna
        {
            get
            {
                return this._Dostepna;
            }
            set
            {
                if ((this._Dostepna != value))
                {
                    this.SendPropertyChanging();
                    this._Dostepna = value;
                    this.SendPropertyChanged("Dostepna");
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "DefinicjeDokumentow_DefinicjeDokumentowPrawa", Storage = "_DefinicjeDokumentow", ThisKey = "Definicja", OtherKey = "Id", IsForeignKey = true, DeleteRule = "CASCADE")]
        public DefinicjeDokumentow DefinicjeDokumentow
        {
            get
            {
                return this._DefinicjeDokumentow.Entity;
            }
            set
            {
                DefinicjeDokumentow previousValue = this._DefinicjeDokumentow.Entity;
                if (((previousValue != value)
                            || (this._DefinicjeDokumentow.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._DefinicjeDokumentow.Entity = null;
                        previousValue.DefinicjeDokumentowPrawas.Remove(this);
                    }
                    this._DefinicjeDokumentow.Entity = value;
                    if ((value != null))
                    {
                        value.DefinicjeDokumentowPrawas.Add(this);
                        this._Definicja = value.Id;
                    }
                    else
                    {
                        this._Definicja = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("DefinicjeDokumentow");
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

    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.DefinicjeDokumentow")]
    public class DefinicjeDokumentow : INotifyPropertyChanging, INotifyPropertyChanged
    {

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _Id;

        private Nullable<System.Guid> _Guid;

        private string _Nazwa;

        private string _Symbol;

        private Nullable<bool> _Zablokowana;

        private string _MaskaNumeracji;

        private Nullable<bool> _DlaKontrahentow;

        private Nullable<bool> _DlaPracownikow;

        private Nullable<char> _Separator;

        private byte[] _DokumentSekcja;

        private byte[] _OpisSekcja;

        private Nullable<int> _Grupa;

        private EntitySet<CechyDef> _CechyDefs;

        private EntitySet<DefinicjeDokumentowPrawa> _DefinicjeDokumentowPrawas;
        public override string ToString()
        {
            return Symbol + "-" + Nazwa;
        }
        public DefinicjeDokumentow()
        {
            this._CechyDefs = new EntitySet<CechyDef>(new Action<CechyDef>(this.attach_CechyDefs), new Action<CechyDef>(this.detach_CechyDefs));
            this._DefinicjeDokumentowPrawas = new EntitySet<DefinicjeDokumentowPrawa>(new Action<DefinicjeDokumentowPrawa>(this.attach_DefinicjeDokumentowPrawas), new Action<DefinicjeDokumentowPrawa>(this.detach_DefinicjeDokumentowPrawas));
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Id", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Guid", DbType = "UniqueIdentifier")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Nazwa", DbType = "VarChar(50)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Symbol", DbType = "VarChar(10)")]
        public string Symbol
        {
            get
            {
                return this._Symbol;
            }
            set
            {
                if ((this._Symbol != value))
                {
                    this.SendPropertyChanging();
                    this._Symbol = value;
                    this.SendPropertyChanged("Symbol");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Zablokowana", DbType = "Bit")]
        public System.Nullable<bool> Zablokowana
        {
            get
            {
                return this._Zablokowana;
            }
            set
            {
                if ((this._Zablokowana != value))
                {
                    this.SendPropertyChanging();
                    this._Zablokowana = value;
                    this.SendPropertyChanged("Zablokowana");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaskaNumeracji", DbType = "VarChar(50)")]
        public string MaskaNumeracji
        {
            get
            {
                return this._MaskaNumeracji;
            }
            set
            {
                if ((this._MaskaNumeracji != value))
                {
                    this.SendPropertyChanging();
                    this._MaskaNumeracji = value;
                    this.SendPropertyChanged("MaskaNumeracji");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DlaKontrahentow", DbType = "Bit")]
        public System.Nullable<bool> DlaKontrahentow
        {
            get
            {
                return this._DlaKontrahentow;
            }
            set
            {
                if ((this._DlaKontrahentow != value))
                {
                    this.SendPropertyChanging();
                    this._DlaKontrahentow = value;
                    this.SendPropertyChanged("DlaKontrahentow");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DlaPracownikow", DbType = "Bit")]
        public System.Nullable<bool> DlaPracownikow
        {
            get
            {
                return this._DlaPracownikow;
            }
            set
            {
                if ((this._DlaPracownikow != value))
                {
                    this.SendPropertyChanging();
                    this._DlaPracownikow = value;
                    this.SendPropertyChanged("DlaPracownikow");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Separator", DbType = "VarChar(1)")]
        public System.Nullable<char> Separator
        {
            get
            {
                return this._Separator;
            }
            set
            {
                if ((this._Separator != value))
                {
                    this.SendPropertyChanging();
                    this._Separator = value;
                    this.SendPropertyChanged("Separator");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DokumentSekcja", DbType = "VarBinary(MAX)", UpdateCheck = UpdateCheck.Never)]
        public byte[] DokumentSekcja
        {
            get
            {
                return this._DokumentSekcja;
            }
            set
            {
                if ((this._DokumentSekcja != value))
                {
                    this.SendPropertyChanging();
                    this._DokumentSekcja = value;
                    this.SendPropertyChanged("DokumentSekcja");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OpisSekcja", DbType = "VarBinary(MAX)", UpdateCheck = UpdateCheck.Never)]
        public byte[] OpisSekcja
        {
            get
            {
                return this._OpisSekcja;
            }
            set
            {
                if ((this._OpisSekcja != value))
                {
                    this.SendPropertyChanging();
                    this._OpisSekcja = value;
                    this.SendPropertyChanged("OpisSekcja");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Grupa", DbType = "Int")]
        public System.Nullable<int> Grupa
        {
            get
            {
                return this._Grupa;
            }
            set
            {
                if ((this._Grupa != value))
                {
                    this.SendPropertyChanging();
                    this._Grupa = value;
                    this.SendPropertyChanged("Grupa");
                }
            }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "DefinicjeDokumentow_CechyDef", Storage = "_CechyDefs", ThisKey = "Id", OtherKey = "Definicja")]
        public EntitySet<CechyDef> CechyDefs
        {
            get
            {
                return this._CechyDefs;
            }
            set
            {
                this._CechyDefs.Assign(value);
            }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "DefinicjeDokumentow_DefinicjeDokumentowPrawa", Storage = "_DefinicjeDokumentowPrawas", ThisKey = "Id", OtherKey = "Definicja")]
        public EntitySet<DefinicjeDokumentowPrawa> DefinicjeDokumentowPrawas
        {
            get
            {
                return this._DefinicjeDokumentowPrawas;
            }
            set
            {
                this._DefinicjeDokumentowPrawas.Assign(value);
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

        private void attach_CechyDefs(CechyDef entity)
        {
            this.SendPropertyChanging();
            entity.DefinicjeDokumentow = this;
        }

        private void detach_CechyDefs(CechyDef entity)
        {
            this.SendPropertyChanging();
            entity.DefinicjeDokumentow = null;
        }

        private void attach_DefinicjeDokumentowPrawas(DefinicjeDokumentowPrawa entity)
        {
            this.SendPropertyChanging();
            entity.DefinicjeDokumentow = this;
        }

        private void detach_DefinicjeDokumentowPrawas(DefinicjeDokumentowPrawa entity)
        {
            this.SendPropertyChanging();
            entity.DefinicjeDokumentow = null;
        }
    }


    #endregion
}
