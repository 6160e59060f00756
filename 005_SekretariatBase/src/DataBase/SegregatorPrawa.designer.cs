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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SegregatorPrawa")]
	public partial class SegregatorPrawa : BazaDataContext, INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private System.Nullable<int> _Segregator;
		
		private System.Nullable<int> _Operator;
		
		private System.Nullable<bool> _Dostepny;
		
		private EntityRef<Segregatory> _Segregatory;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    partial void OnSegregatorChanging(System.Nullable<int> value);
    partial void OnSegregatorChanged();
    partial void OnOperatorChanging(System.Nullable<int> value);
    partial void OnOperatorChanged();
    partial void OnDostepnyChanging(System.Nullable<bool> value);
    partial void OnDostepnyChanged();
    partial void OnSegregatoryChanging(Segregatory value);
    partial void OnSegregatoryChanged();
    #endregion

        public string OperatorS
        {
            get
            {
                if (Operator.HasValue)
                {
                    Operatorzy o = Operatorzies.Where(w => w.ID == Operator.Value).FirstOrDefault();
                    if (o != null)
                        return o.Kod.ToUpper() + " - " + o.ToString();
                    else
                        return "";
                }
                else
                    return "";
            }
        }

		public SegregatorPrawa()
		{
			this._Segregatory = default(EntityRef<Segregatory>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Segregator", DbType="Int")]
		public System.Nullable<int> Segregator
		{
			get
			{
				return this._Segregator;
			}
			set
			{
				if ((this._Segregator != value))
				{
					if (this._Segregatory.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnSegregatorChanging(value);
					this.SendPropertyChanging();
					this._Segregator = value;
					this.SendPropertyChanged("Segregator");
					this.OnSegregatorChanged();
				}
			}
		}
		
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
					this.OnOperatorChanging(value);
					this.SendPropertyChanging();
					this._Operator = value;
					this.SendPropertyChanged("Operator");
					this.OnOperatorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dostepny", DbType="Bit")]
		public System.Nullable<bool> Dostepny
		{
			get
			{
				return this._Dostepny;
			}
			set
			{
				if ((this._Dostepny != value))
				{
					this.OnDostepnyChanging(value);
					this.SendPropertyChanging();
					this._Dostepny = value;
					this.SendPropertyChanged("Dostepny");
					this.OnDostepnyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Segregatory_SegregatorPrawa", Storage="_Segregatory", ThisKey="Segregator", OtherKey="Id", IsForeignKey=true, DeleteRule="CASCADE")]
		public Segregatory Segregatory
		{
			get
			{
				return this._Segregatory.Entity;
			}
			set
			{
				Segregatory previousValue = this._Segregatory.Entity;
				if (((previousValue != value) 
							|| (this._Segregatory.HasLoadedOrAssignedValue == false)))
				{
					this.OnSegregatoryChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Segregatory.Entity = null;
						previousValue.SegregatorPrawas.Remove(this);
					}
					this._Segregatory.Entity = value;
					if ((value != null))
					{
						value.SegregatorPrawas.Add(this);
						this._Segregator = value.Id;
					}
					else
					{
						this._Segregator = default(Nullable<int>);
					}
					this.SendPropertyChanged("Segregatory");
					this.OnSegregatoryChanged();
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
