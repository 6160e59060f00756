using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Xml.Linq;

namespace Sekretariat.Base.DataBase
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Slowniki")]
	public partial class Slowniki : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _Typ;
		
		private string _Nazwa;
		
		private XElement _Value;
		
		private System.Nullable<bool> _Anulowany = false;
		
		private EntitySet<Operatorzy> _Operatorzies;

		private EntitySet<SprawyPrawa> _SprawyPrawas;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnIdChanging(int value);
		partial void OnIdChanged();
		partial void OnTypChanging(string value);
		partial void OnTypChanged();
		partial void OnNazwaChanging(string value);
		partial void OnNazwaChanged();
		partial void OnValueChanging(XElement value);
		partial void OnValueChanged();
		#endregion

		public string ValueXlm
		{
			get
			{
				if (this.Value != null)
				{
					return this.Value.Value;
				}
				return "";
			}
			set
			{
				switch (Typ)
				{

					case ("FormaPlatnosci"):

						{
							var ilosc = new XElement("Ilosc");

							ilosc.Value = value.ToString();

							this.Value = ilosc;

							break;
						}
					case ("RodzajeDokumentow"):

						{
							var symbol = new XElement("Symbol");

							symbol.Value = value.ToString();

							if (this.Value != null)
							{
								var workflow = this.Value.Elements("DefinicjaWorkflow").FirstOrDefault();

								if (workflow != null)
									symbol.Add(workflow);
							}

							this.Value = symbol;

							break;

						}
					case ("RodzajeUmow"):

						{
							var symbol = new XElement("Symbol");

							symbol.Value = value.ToString();

							this.Value = symbol;

							break;

						}

					case ("RodzajePrzesylki"):

						{
							var wartosc = new XElement("Wartosc");

							wartosc.Value = value.ToString();

							this.Value = wartosc;

							break;
						}
					case ("SynchSQL"):

						{
							var zapytanieSQL = new XElement("Zapytanie");

							zapytanieSQL.Value = value.ToString();

							this.Value = zapytanieSQL;

							break;
						}
					case ("SerwerSQLSynch"):

						{
							var serwerSQL = new XElement("SerwerSQLSynch");

							serwerSQL.Value = value.ToString();

							this.Value = serwerSQL;

							break;
						}
					case ("BazaSQLSynch"):

						{
							var bazaSQL = new XElement("BazaSQLSynch");

							bazaSQL.Value = value.ToString();

							this.Value = bazaSQL;

							break;
						}
					case ("LoginSQLSynch"):

						{
							var loginSQL = new XElement("LoginSQLSynch");

							loginSQL.Value = value.ToString();

							this.Value = loginSQL;

							break;
						}
					case ("HasloSQLSynch"):

						{
							var hasloSQL = new XElement("HasloSQLSynch");

							hasloSQL.Value = value.ToString();

							this.Value = hasloSQL;

							break;
						}

					default:

						{
							var wartosc = new XElement("Wartosc");

							wartosc.Value = value.ToString();

							this.Value = wartosc;

							break;
						}
				}
			}
		}

		public override string ToString()
        {
			return this.Nazwa;
        }

		public string NazwaWF
        {
			get 
			{
				return IsWorkflow ? this.Nazwa + " WorkFlow" : this.Nazwa;			
			}
        }

		public bool IsWorkflow
		{
			get
			{
				if(Value != null)
                {
					var element = this.Value.Elements("DefinicjaWorkflow").FirstOrDefault();
					if (element != null)
						return true;
					else
						return false;
                }
                else 
				{
					return false;
                }
			}
		}

		public Slowniki()
		{
			this._Operatorzies = new EntitySet<Operatorzy>(new Action<Operatorzy>(this.attach_Operatorzies), new Action<Operatorzy>(this.detach_Operatorzies));
			this._SprawyPrawas = new EntitySet<SprawyPrawa>(new Action<SprawyPrawa>(this.attach_SprawyPrawas), new Action<SprawyPrawa>(this.detach_SprawyPrawas));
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
					this.OnTypChanging(value);
					this.SendPropertyChanging();
					this._Typ = value;
					this.SendPropertyChanged("Typ");
					this.OnTypChanged();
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
					this.OnNazwaChanging(value);
					this.SendPropertyChanging();
					this._Nazwa = value;
					this.SendPropertyChanged("Nazwa");
					this.OnNazwaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Anulowany", DbType="Bit")]
		public System.Nullable<bool> Anulowany
		{
			get
			{
				return this._Anulowany;
			}
			set
			{
				if ((this._Anulowany != value))
				{
					this.SendPropertyChanging();
					this._Anulowany = value;
					this.SendPropertyChanged("Anulowany");
				}
			}
		}
		
		[Column(Storage="_Value", DbType="Xml", UpdateCheck=UpdateCheck.Never)]
		public XElement Value
		{
			get
			{
				return this._Value;
			}
			set
			{
				if ((this._Value != value))
				{
					this.OnValueChanging(value);
					this.SendPropertyChanging();
					this._Value = value;
					this.SendPropertyChanged("Value");
					this.OnValueChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Slowniki_Operatorzy", Storage="_Operatorzies", ThisKey="Id", OtherKey="Dzial")]
		public EntitySet<Operatorzy> Operatorzies
		{
			get
			{
				return this._Operatorzies;
			}
			set
			{
				this._Operatorzies.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "Slowniki_SprawyPrawa", Storage = "_SprawyPrawas", ThisKey = "Id", OtherKey = "Sprawa")]
		public EntitySet<SprawyPrawa> SprawyPrawas
		{
			get
			{
				return this._SprawyPrawas;
			}
			set
			{
				this._SprawyPrawas.Assign(value);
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
		
		private void attach_Operatorzies(Operatorzy entity)
		{
			this.SendPropertyChanging();
			entity.Slowniki = this;
		}
		
		private void detach_Operatorzies(Operatorzy entity)
		{
			this.SendPropertyChanging();
			entity.Slowniki = null;
		}

		private void attach_SprawyPrawas(SprawyPrawa entity)
		{
			this.SendPropertyChanging();
			entity.Slowniki = this;
		}

		private void detach_SprawyPrawas(SprawyPrawa entity)
		{
			this.SendPropertyChanging();
			entity.Slowniki = null;
		}
	}
}
#pragma warning restore 1591
