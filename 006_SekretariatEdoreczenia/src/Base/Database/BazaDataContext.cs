/*
 * Maps a SQL Server database for LINQ to SQL and exposes one queryable table per mapped entity
 * class. Every constructor passes its connection and the shared attribute-based mapping to the
 * base DataContext, then calls OnCreated. OnCreated overwrites the command timeout and the
 * connection string from the Conf object, so the connection argument a caller passes is not the
 * final connection string.
 */
#pragma warning disable 1591

namespace Sekretariat.Edoreczenia.Base.Database
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;
	using Sekretariat.Base;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="SekretariatDev")]
	public class BazaDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// Field initializers run before the base constructor call, so conf is already built when
		/// each constructor body calls OnCreated.
		/// </summary>
		Conf conf= new Conf();
		
		/// <summary>
		/// Static, so every context shares one AttributeMappingSource, which reads the Table,
		/// Column and Association attributes on the entity classes.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    /// <summary>
    /// Reads conf._TimeOut once for CommandTimeout and again to build the connection string through
    /// conf.PolaczenieSetTime. It runs after the base constructor, so the resulting connection
    /// string replaces whatever the constructor received. Convert.ToInt32 throws if the value
    /// cannot be converted, and the context is then never returned.
    /// </summary>
    private void OnCreated()
    {
     CommandTimeout = Convert.ToInt32(conf._TimeOut);
       Connection.ConnectionString = conf.PolaczenieSetTime(Convert.ToInt32(conf._TimeOut));
    }
		/// <summary>
		/// Starts from the SekretariatDevConnectionString application setting; OnCreated then swaps
		/// in the string built from conf.
		/// </summary>
		public BazaDataContext() : 
				base(global::Sekretariat.Edoreczenia.Properties.Settings.Default.SekretariatDevConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public BazaDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public BazaDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public BazaDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public BazaDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Each table property is a fresh GetTable call on this context, so queries and inserts
		/// through it are tracked by this context's change tracker and written by its
		/// SubmitChanges.
		/// </summary>
		public System.Data.Linq.Table<EdoreczeniaAddress> EdoreczeniaAddresses
		{
			get
			{
				return this.GetTable<EdoreczeniaAddress>();
			}
		}
		
		public System.Data.Linq.Table<EdoreczeniaMessageMetadataTo> EdoreczeniaMessageMetadataTos
		{
			get
			{
				return this.GetTable<EdoreczeniaMessageMetadataTo>();
			}
		}
		
		public System.Data.Linq.Table<EdoreczeniaContributor> EdoreczeniaContributors
		{
			get
			{
				return this.GetTable<EdoreczeniaContributor>();
			}
		}
		
		public System.Data.Linq.Table<EdoreczeniaCrossborderInformation> EdoreczeniaCrossborderInformations
		{
			get
			{
				return this.GetTable<EdoreczeniaCrossborderInformation>();
			}
		}
		
		public System.Data.Linq.Table<EdoreczeniaEvidence> EdoreczeniaEvidences
		{
			get
			{
				return this.GetTable<EdoreczeniaEvidence>();
			}
		}
		
		public System.Data.Linq.Table<EdoreczeniaHybridShipment> EdoreczeniaHybridShipments
		{
			get
			{
				return this.GetTable<EdoreczeniaHybridShipment>();
			}
		}
		
		public System.Data.Linq.Table<EdoreczeniaLabel> EdoreczeniaLabels
		{
			get
			{
				return this.GetTable<EdoreczeniaLabel>();
			}
		}
		
		public System.Data.Linq.Table<EdoreczeniaMessageAdditionalData> EdoreczeniaMessageAdditionalDatas
		{
			get
			{
				return this.GetTable<EdoreczeniaMessageAdditionalData>();
			}
		}
		
		public System.Data.Linq.Table<EdoreczeniaMessageAddressData> EdoreczeniaMessageAddressDatas
		{
			get
			{
				return this.GetTable<EdoreczeniaMessageAddressData>();
			}
		}
		
		public System.Data.Linq.Table<EdoreczeniaMessageControlData> EdoreczeniaMessageControlDatas
		{
			get
			{
				return this.GetTable<EdoreczeniaMessageControlData>();
			}
		}
		
		public System.Data.Linq.Table<EdoreczeniaMessageMetadata> EdoreczeniaMessageMetadatas
		{
			get
			{
				return this.GetTable<EdoreczeniaMessageMetadata>();
			}
		}
		
		
		public System.Data.Linq.Table<OdczytanoKorespondencje> OdczytanoKorespondencjes
		{
			get
			{
				return this.GetTable<OdczytanoKorespondencje>();
			}
		}
		
		public System.Data.Linq.Table<EdoreczeniaMessage> EdoreczeniaMessages
		{
			get
			{
				return this.GetTable<EdoreczeniaMessage>();
			}
		}
		
		public System.Data.Linq.Table<Slowniki> Slownikis
		{
			get
			{
				return this.GetTable<Slowniki>();
			}
		}
	}
}
#pragma warning restore 1591
