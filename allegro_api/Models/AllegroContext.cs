/*
 * Entity Framework 6 context over an existing database: DbSets for the allegro_*, sklepy and
 * Document_Processing entities, with model building that only fixes table naming and cascade
 * deletes.
 */
using allegro_api.Models;
using System;
using System.Configuration;
using System.Data.Entity;

namespace allegro_api.Models
{
    public class AllegroContext : DbContext
    {
        public AllegroContext(string ConnStr) : base(ConnStr)
        {
            base.Configuration.AutoDetectChangesEnabled = true;
            // With a null initializer, EF never creates or migrates the schema, so the tables must
            // already match these classes.
            Database.SetInitializer<AllegroContext>(null);


        }

        #region [OnModelCreating]
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            bool flag = modelBuilder == null;
            if (flag)
            {
                throw new ArgumentNullException("modelBuilder");
            }
            base.OnModelCreating(modelBuilder);

            // Keeps table names equal to class names, so allegro_kategorie_mapa maps to a table of
            // that exact name rather than a pluralized one.
            modelBuilder.Conventions.Remove<System.Data.Entity.ModelConfiguration.Conventions.PluralizingTableNameConvention>();
            // Deleting an allegro_cenniki row also deletes the map rows that reference it; the
            // next line does the same for allegro_szablony.
            modelBuilder.Entity<allegro_kategorie_mapa>().HasOptional(allegro_kategorie_mapa => allegro_kategorie_mapa.allegro_cenniki).WithMany().WillCascadeOnDelete(true);
            modelBuilder.Entity<allegro_kategorie_mapa>().HasOptional(allegro_kategorie_mapa => allegro_kategorie_mapa.allegro_szablony).WithMany().WillCascadeOnDelete(true);
            // Deleting a sklepy row cascades to its allegro_cenniki rows, and from those on to
            // their map rows.
            modelBuilder.Entity<allegro_cenniki>().HasOptional(allegro_cenniki => allegro_cenniki.sklepy).WithMany().WillCascadeOnDelete(true);

        }

        #endregion
        public DbSet<allegro_deliverer> allegro_deliverers { get; set; }

        public DbSet<allegro_zdjecia> allegro_zdjecias { get; set; }

        public System.Data.Entity.DbSet<allegro_cenniki> allegro_cennikies { get; set; }
        public virtual DbSet<Document_Processing> Documents_Processing { get; set; }
        public virtual DbSet<allegro_aukcje> allegro_aukcjes { get; set; }
        public virtual DbSet<allegro_kategorie_mapa> allegro_Kategorie_mapas { get; set; }

        public System.Data.Entity.DbSet<allegro_api.Models.sklepy> sklepies { get; set; }
    }
}
