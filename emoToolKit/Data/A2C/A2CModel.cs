/*
 * Defines the EF6 context through which the program reads and writes the emoa2c tables. Each
 * public DbSet property adds one entity type to the model, together with the types those reach.
 * The static constructor runs before any instance exists, so the null initializer is set once for
 * the type. OnModelCreating runs once, on first use, and sets table naming and the default schema.
 * The three DbQuery properties return the same set objects under older names.
 */
using System.Data.Entity;

namespace emoToolKit.Data.A2C
{
    /// <summary>
    /// EF6 context of the program's database emoa2c (schema: sql/emoa2c.Welvavo.sql).
    /// Built from a connection string; the schema is never created or migrated from here.
    /// </summary>
    public class A2CModel : DbContext
    {
        /// <summary>
        /// With a null initializer EF neither creates the database nor compares the model with it,
        /// so a column that differs from these classes shows up only as an error when a query or
        /// save touches it.
        /// </summary>
        static A2CModel()
        {
            Database.SetInitializer<A2CModel>(null);
        }

        /// <summary>
        /// DbContext accepts either a full connection string or a name=... reference to a
        /// configuration entry.
        /// </summary>
        public A2CModel(string connStr) : base(connStr)
        {
        }

        /// <summary>
        /// DbContext fills every DbSet property with a public setter when it is constructed, so
        /// these are never null on a new context.
        /// </summary>
        public virtual DbSet<produkty> produkties { get; set; }
        public virtual DbSet<produkty_Ceny> produkty_Ceny { get; set; }
        public virtual DbSet<produkty_Kategoria> produkty_Kategoria { get; set; }
        public virtual DbSet<kategorie> kategories { get; set; }
        public virtual DbSet<kategorie_Marza> kategorie_Marza { get; set; }
        public virtual DbSet<kategorie_Sklepu> kategorie_Sklepu { get; set; }
        public virtual DbSet<produkty_Rozmiary> produkty_Rozmiary { get; set; }
        public virtual DbSet<atrybuty_nazwa> atrybuty_nazwa { get; set; }
        public virtual DbSet<atrybuty_nazwa_lang> atrybuty_nazwa_lang { get; set; }
        public virtual DbSet<produkty_Parametr> produkty_Parametr { get; set; }
        public virtual DbSet<parametry_Wartosci> parametry_Wartosci { get; set; }
        public virtual DbSet<parametry> parametries { get; set; }
        public virtual DbSet<produkty_sklep> produkty_sklep { get; set; }
        public virtual DbSet<produkty_Zdjecia> produkty_Zdjecia { get; set; }
        public virtual DbSet<produkty_wlasne> produkty_wlasne { get; set; }
        public virtual DbSet<sl_dystrybutor> sl_dystrybutor { get; set; }
        public virtual DbSet<producenci> producenci { get; set; }
        public virtual DbSet<dystrybutor_sklep> dystrybutor_sklep { get; set; }
        public virtual DbSet<delivery_cost> delivery_costs { get; set; }
        public virtual DbSet<sl_czas_realizacji> sl_czas_realizacji { get; set; }
        public virtual DbSet<sl_sklep_status> sl_sklep_status { get; set; }
        public virtual DbSet<marza> marze { get; set; }
        public virtual DbSet<dystrybutor_status> dystrybutor_status { get; set; }
        public virtual DbSet<zamowienia> zamowienia { get; set; }
        public virtual DbSet<zamowienia_adres> zamowienia_adreses { get; set; }
        public virtual DbSet<zamowienia_lines> zamowienia_linies { get; set; }
        public virtual DbSet<Document_Processing> Documents_Processing { get; set; }
        public virtual DbSet<Document> Documents { get; set; }
        public virtual DbSet<Payment> Payments { get; set; }
        public virtual DbSet<Payments_Map> Payments_Maps { get; set; }
        public virtual DbSet<sl_payment> sl_payment { get; set; }
        public virtual DbSet<statusy> statusy { get; set; }
        public virtual DbSet<dystrybutor_orders> dystrybutor_orders { get; set; }
        public virtual DbSet<sklepy_ustawienia> sklepy_ustawienia { get; set; }
        public virtual DbSet<emo.Core.model.EventLog> EventLogs { get; set; }

        // Other spellings of the same sets, used by older screens; queries, not sets (EF maps one set a type).
        public System.Data.Entity.Infrastructure.DbQuery<produkty> produkty { get { return produkties; } }
        /// <summary>
        /// Being DbQuery, these only read; adding, attaching or removing rows goes through
        /// produkties, kategories and parametries.
        /// </summary>
        public System.Data.Entity.Infrastructure.DbQuery<kategorie> kategorie { get { return kategories; } }
        public System.Data.Entity.Infrastructure.DbQuery<parametry> parametry { get { return parametries; } }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Without this, a class that has no Table attribute, say foo, would be looked up as
            // table foos; with it the class name is used as it stands.
            modelBuilder.Conventions.Remove<System.Data.Entity.ModelConfiguration.Conventions.PluralizingTableNameConvention>();
            modelBuilder.HasDefaultSchema("dbo");
        }
    }
}
