/*
 * Gives LINQ to SQL access to the ARCHIWUM01 database through four tables of document and
 * attachment entity types. Each property returns the context's Table from GetTable, and the
 * mapping comes from attributes on those entity types.
 */
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Sekretariat.Base.DataBase
{
    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name="ARCHIWUM01")]
	public class DokumentyDataContext : global::System.Data.Linq.DataContext
	{

		/// <summary>
		/// Shared by every instance built without an explicit source, so the attribute metadata is
		/// read once for each type.
		/// </summary>
		private static global::System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		/// <summary>
		/// Takes its connection string from the application settings.
		/// </summary>
		public DokumentyDataContext() : 
				base(global::Sekretariat.Base.Properties.Settings.Default.ARCHIWUM01ConnectionString, mappingSource)
		{
		}

		public DokumentyDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}

		public DokumentyDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}

		/// <summary>
		/// Uses the given mapping source in place of the shared attribute-based one.
		/// </summary>
		public DokumentyDataContext(string connection, global::System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		public DokumentyDataContext(System.Data.IDbConnection connection, global::System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		public global::System.Data.Linq.Table<Zalacznik> Zalaczniks
		{
			get
			{
				return this.GetTable<Zalacznik>();
			}
		}

		public global::System.Data.Linq.Table<Dokument> Dokuments
		{
			get
			{
				return this.GetTable<Dokument>();
			}
		}

		public global::System.Data.Linq.Table<DokumentSQL> DokumentSQLs
		{
			get
			{
				return this.GetTable<DokumentSQL>();
			}
		}

		public global::System.Data.Linq.Table<ZalacznikSQL> ZalacznikSQLs
		{
			get
			{
				return this.GetTable<ZalacznikSQL>();
			}
		}
	}
}
