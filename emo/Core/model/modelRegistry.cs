using System.Data.Entity;

namespace emo.Core.model
{
    /// <summary>
    /// EF6 context of the settings tables in the program's database (sklepy_ustawienia, EventLog).
    /// The tables are made by the schema script, never by the context.
    /// </summary>
    public class modelRegistry : DbContext
    {
        static modelRegistry()
        {
            Database.SetInitializer<modelRegistry>(null);
        }

        public modelRegistry(string connStr)
            : base(connStr)
        {
        }

        public virtual DbSet<sklepy> sklepies { get; set; }
        public virtual DbSet<sklepy_ustawienia> sklepy_ustawienias { get; set; }
        public virtual DbSet<EventLog> EventLogs { get; set; }
    }
}
