/*
 * Maps rows of dbo.Przekazano for LINQ to SQL and gives a readable label for the row's target. The
 * label reads Grupa or Operator and looks up the matching record in Slownikis or Operatorzies.
 * Each mapped setter raises PropertyChanging before the field changes and PropertyChanged after
 * it, which lets change tracking see every edit. Setting a property to the value it already holds
 * raises no events.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;

namespace Sekretariat.Base.DataBase
{
	[Table(Name = @"dbo.Przekazano")]
	public class Przekazano : BazaDataContext, System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging event, so
		/// no new arguments object is made per setter call.
		/// </summary>
		private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);

		private bool _dzial;

		private int _Id;

		private System.Nullable<int> _Dokument;

		private System.Nullable<int> _Operator;

		private System.Nullable<int> _Grupa;

		private string _Typ;

		private System.Nullable<bool> _WyslanoEmail;

		private bool _WyslanoPush;

        /// <summary>
        /// Dzial has no Column attribute and raises no notifications, so it is neither stored nor
        /// change-tracked and lives only in memory.
        /// </summary>
        public bool Dzial
        {
            get
            {
                return _dzial;
            }
            set
            {
                _dzial = value;
            }
        }

        /// <summary>
        /// Grupa wins over Operator: with Grupa = 5 and Operator = 3, a Slowniki row with Id 5
        /// named "X" gives "Dział: X". If Grupa is set but no row matches, the result is "" and
        /// Operator is never checked. With both null, the result is "".
        /// </summary>
        public override string ToString()
        {
            if (this.Grupa.HasValue)
            {
                Slowniki s = this.Slownikis.Where(w => w.Id == this.Grupa).FirstOrDefault();
                if (s != null)
                    return "Dział: " + s.Nazwa;
                else
                    return "";
            }
            else if (this.Operator.HasValue)
            {
                Operatorzy o = this.Operatorzies.Where(w => w.ID == this.Operator).FirstOrDefault();
                if (o != null)
                    return "Operator: " + o.ToString();
                else
                    return "";
            }
            return "";
        }

        /// <summary>
        /// Builds the same text as ToString by the same rules.
        /// </summary>
        public string Nazwa
        {
            get
            {
                if(Grupa.HasValue)
                {
                    Slowniki s = Slownikis.Where(w => w.Id == Grupa).FirstOrDefault();
                    if (s != null)
                        return "Dział: " + s.Nazwa;
                    else
                        return "";
                }
                else if (Operator.HasValue)
                {
                    Operatorzy s = Operatorzies.Where(w => w.ID == Operator).FirstOrDefault();
                    if (s != null)
                        return "Operator: " + s.ToString();
                    else
                        return "";
                }
                return "";
            }
        }

        public Przekazano()
        {
         
        }

		/// <summary>
		/// The database assigns Id as an identity value, and AutoSync.OnInsert reads it back into
		/// the object after an insert.
		/// </summary>
		[Column(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Comparing Nullable values with != treats null and null as equal, so writing null
				// over null raises no events.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[Column(Storage="_Dokument", DbType="Int")]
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
		
		[Column(Storage="_Operator", DbType="Int")]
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
		
		[Column(Storage="_Grupa", DbType="Int")]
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
		
		/// <summary>
		/// The column is VarChar(10), so longer strings will not fit in the database.
		/// </summary>
		[Column(Storage="_Typ", DbType="VarChar(10)")]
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
		
		[Column(Storage="_WyslanoEmail", DbType="Bit")]
		public System.Nullable<bool> WyslanoEmail
		{
			get
			{
				return this._WyslanoEmail;
			}
			set
			{
				if ((this._WyslanoEmail != value))
				{
					this.SendPropertyChanging();
					this._WyslanoEmail = value;
					this.SendPropertyChanged("WyslanoEmail");
				}
			}
		}
		
		/// <summary>
		/// Unlike the nullable WyslanoEmail, this column is NOT NULL, so it always holds true or
		/// false.
		/// </summary>
		[Column(Storage="_WyslanoPush", DbType="Bit NOT NULL")]
		public bool WyslanoPush
		{
			get
			{
				return this._WyslanoPush;
			}
			set
			{
				if ((this._WyslanoPush != value))
				{
					this.SendPropertyChanging();
					this._WyslanoPush = value;
					this.SendPropertyChanged("WyslanoPush");
				}
			}
		}
		
		public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Setters call this before changing the field so that listeners can capture the old state.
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
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
