using System.Data;
using System.Data.Linq;

namespace erp_api
{
    /// <summary>
    /// LINQ to SQL context of a WF-MAG database, on the caller's connection.
    /// </summary>
    public partial class WaproDataContext : DataContext
    {
        /// <summary>
        /// Queries run on the connection the caller passes in. A transaction open on it must also
        /// be set on the context, or queries run outside it.
        /// </summary>
        public WaproDataContext(IDbConnection connection)
            : base(connection)
        {
        }

        /// <summary>
        /// Each property returns a Table over the mapped class. A query built on it runs only when
        /// it is enumerated.
        /// </summary>
        public Table<ARTYKUL> ARTYKULs
        {
            get { return GetTable<ARTYKUL>(); }
        }

        public Table<ARTYKUL8> ARTYKUL8s
        {
            get { return GetTable<ARTYKUL8>(); }
        }

        public Table<ARTYKUL84> ARTYKUL84s
        {
            get { return GetTable<ARTYKUL84>(); }
        }

        public Table<MAGAZYN> MAGAZYNs
        {
            get { return GetTable<MAGAZYN>(); }
        }
    }
}
