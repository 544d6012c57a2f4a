/*
 * Lists the databases on a SQL Server instance that contain the tables expected for a given
 * application key, and lets the user pick one of them. The same check also runs without the form,
 * to test whether one named database is on that list. Both the static CheckDB and the form's Load
 * choose one of four T-SQL scripts by comparing Aplikacja with fixed strings. Each runs the script
 * over a connection built from ConnStr and reads back a one-column table. The form shows that
 * table in a read-only grid. Clicking a data row stores its name in dbName and closes the form, so
 * a caller reads dbName only after the form has closed.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace emo.Connection.Formatka
{
    public partial class baza_lista : Form
    {
        /// <summary>
        /// Passed in by the constructor and never changed; Load uses both to choose and run the
        /// script for the grid.
        /// </summary>
        private readonly string ConnStr;
        private readonly string Aplikacja;
        /// <summary>
        /// Backing field for dbName; it stays null unless a data row is clicked.
        /// </summary>
        private string m;
        /// <summary>
        /// The grid's data: created in the constructor, filled in Load and bound through its
        /// DefaultView.
        /// </summary>
        private DataTable dt;

        /// <summary>
        /// Row holder that CheckDB uses to turn the script's result rows into a list it can search
        /// by name.
        /// </summary>
        public class DBName
        {
            private string n;

            public string Nazwa
            {
                get { return n; }
                set { n = value; }
            }
        }

        /// <summary>
        /// Written by dgvBaza_CellMouseClick just before the form closes; a form closed any other
        /// way leaves it null.
        /// </summary>
        public string dbName
        {
            get { return m; }
            set { m = value; }
        }

        /// <summary>
        /// Returns true only when dbName equals one of the names the chosen script returns, using
        /// case-sensitive string ==, so "Firma" does not match "firma". Any exception from opening,
        /// running the script or reading a column is caught and gives false, so false can mean
        /// either "not listed" or "could not check".
        /// </summary>
        public static bool CheckDB(string ConnStr, string Aplikacja, string dbName)
        {
            bool dResult = false;
            string sSQL = string.Empty;
            try
            {
                using (SqlConnection conn = new SqlConnection(ConnStr))
                {
                    conn.Open();
                    if (conn.State == ConnectionState.Open)
                    {
                        // The key must match exactly and case-sensitively. A key that matches no
                        // branch leaves sSQL empty, and running an empty command throws, which the
                        // catch below turns into false.
                        if (Aplikacja == "dbo.A2ApiI" ||
                            Aplikacja == "dbo.A2Warehouse")
                        {
                            // For these two keys a database is listed only if it contains the
                            // table ModelDanychContainer.Asortymenty.
                            sSQL = "DECLARE @name nvarchar(255);  DECLARE @MatchTemp TABLE(name nvarchar(255)); DECLARE vendor_cursor CURSOR FOR Select  name  from sys.databases  Where state_desc = 'ONLINE' and name not in ('master', 'model', 'msdb', 'tempdb') OPEN vendor_cursor FETCH NEXT FROM vendor_cursor INTO @name WHILE @@FETCH_STATUS = 0 BEGIN BEGIN TRY if OBJECT_ID(QUOTENAME(@name) + '.ModelDanychContainer.Asortymenty', 'U') IS not null Begin Insert INTO @MatchTemp VALUES(@name); End END TRY BEGIN CATCH  print @name; END CATCH FETCH NEXT FROM vendor_cursor INTO @name End CLOSE vendor_cursor; DEALLOCATE vendor_cursor; Select name as 'Baza danych' from @MatchTemp";
                        }
                        else if (Aplikacja == "dbo.WAPROS")
                        {
                            // For this key a database is listed only if it contains dbo.ARTYKUL.
                            sSQL = "DECLARE @name nvarchar(255);  DECLARE @MatchTemp TABLE(name nvarchar(255)); DECLARE vendor_cursor CURSOR FOR Select  name  from sys.databases  Where state_desc = 'ONLINE' and name not in ('master', 'model', 'msdb', 'tempdb') OPEN vendor_cursor FETCH NEXT FROM vendor_cursor INTO @name WHILE @@FETCH_STATUS = 0 BEGIN BEGIN TRY if OBJECT_ID(QUOTENAME(@name) + '.dbo.ARTYKUL', 'U') IS not null Begin   Insert INTO @MatchTemp VALUES(@name); End END TRY BEGIN CATCH  print @name; END CATCH FETCH NEXT FROM vendor_cursor INTO @name End CLOSE vendor_cursor; DEALLOCATE vendor_cursor; Select name as 'Baza danych' from @MatchTemp";
                        }
                        else if (Aplikacja == "dbo.SUBIEKT")
                        {
                            // Tests dbo.tw__Towar first and Asortymenty only in the else branch,
                            // so a database holding both tables is still listed once.
                            sSQL = "DECLARE @name nvarchar(255);  DECLARE @MatchTemp TABLE(name nvarchar(255)); DECLARE vendor_cursor CURSOR FOR Select  name  from sys.databases  Where state_desc = 'ONLINE' and name not in ('master', 'model', 'msdb', 'tempdb') OPEN vendor_cursor FETCH NEXT FROM vendor_cursor INTO @name WHILE @@FETCH_STATUS = 0 BEGIN BEGIN TRY if OBJECT_ID(QUOTENAME(@name) + '.dbo.tw__Towar', 'U') is not null Begin   Insert INTO @MatchTemp VALUES(@name); End else  Begin if OBJECT_ID(QUOTENAME(@name) + '.ModelDanychContainer.Asortymenty', 'U') IS not null Begin Insert INTO @MatchTemp VALUES(@name);  End  End END TRY BEGIN CATCH  print @name; END CATCH FETCH NEXT FROM vendor_cursor INTO @name End CLOSE vendor_cursor; DEALLOCATE vendor_cursor; Select name as 'Baza danych' from @MatchTemp";
                        }
                        else if (Aplikacja == "dbo.A2S")
                        {
                            // Tests the three tables in turn through nested else branches; the
                            // first one found adds the database, so each name appears at most
                            // once.
                            sSQL = "DECLARE @name nvarchar(255);  DECLARE @MatchTemp TABLE(name nvarchar(255)); DECLARE vendor_cursor CURSOR FOR Select  name  from sys.databases  Where state_desc = 'ONLINE' and name not in ('master', 'model', 'msdb', 'tempdb') OPEN vendor_cursor FETCH NEXT FROM vendor_cursor INTO @name WHILE @@FETCH_STATUS = 0 BEGIN BEGIN TRY if OBJECT_ID(QUOTENAME(@name) + '.dbo.tw__Towar', 'U') is not null Begin   Insert INTO @MatchTemp VALUES(@name); End else  Begin if OBJECT_ID(QUOTENAME(@name) + '.dbo.ARTYKUL', 'U') IS not null  Begin Insert INTO @MatchTemp VALUES(@name); End else  Begin if OBJECT_ID(QUOTENAME(@name) + '.ModelDanychContainer.Asortymenty', 'U') IS not null Begin Insert INTO @MatchTemp VALUES(@name);  End  End  End END TRY BEGIN CATCH  print @name; END CATCH FETCH NEXT FROM vendor_cursor INTO @name End CLOSE vendor_cursor; DEALLOCATE vendor_cursor; Select name as 'Baza danych' from @MatchTemp";
                        }
                        // Local table, separate from the form's dt field, so a static call never
                        // touches a form's grid data.
                        DataTable dt = new DataTable();
                        using (SqlCommand cmd = new SqlCommand(sSQL, conn))
                        {
                            using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                            {
                                da.Fill(dt);
                            }
                        }
                        List<DBName> dba = new List<DBName>();
                        // Copies the cell under the column key shown from each row; if that column
                        // is missing, the indexer throws and the method returns false.
                        foreach (DataRow dr in dt.Rows)
                        {
                            dba.Add(new DBName
                            {
                                Nazwa = dr["Pc9w5G"].ToString()
                            });
                        }
                        // True when at least one listed name matches; an empty result or a null
                        // dbName gives false.
                        dResult = dba.Where(f => f.Nazwa == dbName).Count() > 0;
                    }
                }
            }
            catch (System.Exception)
            {
                dResult = false;
            }
            return dResult;
        }

        /// <summary>
        /// Only stores its arguments; no database work happens until Load.
        /// </summary>
        public baza_lista(string ConnStr, string Aplikacja)
        {
            InitializeComponent();
            this.ConnStr = ConnStr;
            this.Aplikacja = Aplikacja;
            dt = new DataTable();
        }

        /// <summary>
        /// Runs the same key-to-script selection as CheckDB and binds the result to the grid. Open
        /// sits outside the try, so a failure to connect is not handled by this method's catch.
        /// Only errors after the connection opens show the error box.
        /// </summary>
        private void baza_lista_Load(object sender, System.EventArgs e)
        {
            using (SqlConnection conn = new SqlConnection(ConnStr))
            {
                conn.Open();
                if (conn.State == ConnectionState.Open)
                {
                    try
                    {
                        string sSQL = string.Empty;
                        // A key that matches no branch leaves sSQL empty. Fill then throws, the
                        // catch shows the error box, and the form stays open with an empty grid.
                        if (Aplikacja == "dbo.A2ApiI" || Aplikacja == "dbo.A2Warehouse")
                        {
                            sSQL = "DECLARE @name nvarchar(255);  DECLARE @MatchTemp TABLE(name nvarchar(255)); DECLARE vendor_cursor CURSOR FOR Select  name  from sys.databases  Where state_desc = 'ONLINE' and name not in ('master', 'model', 'msdb', 'tempdb') OPEN vendor_cursor FETCH NEXT FROM vendor_cursor INTO @name WHILE @@FETCH_STATUS = 0 BEGIN BEGIN TRY if OBJECT_ID(QUOTENAME(@name) + '.ModelDanychContainer.Asortymenty', 'U') IS not null Begin Insert INTO @MatchTemp VALUES(@name); End END TRY BEGIN CATCH  print @name; END CATCH FETCH NEXT FROM vendor_cursor INTO @name End CLOSE vendor_cursor; DEALLOCATE vendor_cursor; Select name as 'Baza danych' from @MatchTemp";
                        }
                        else if (Aplikacja == "dbo.WAPROS")
                        {
                            sSQL = "DECLARE @name nvarchar(255);  DECLARE @MatchTemp TABLE(name nvarchar(255)); DECLARE vendor_cursor CURSOR FOR Select  name  from sys.databases  Where state_desc = 'ONLINE' and name not in ('master', 'model', 'msdb', 'tempdb') OPEN vendor_cursor FETCH NEXT FROM vendor_cursor INTO @name WHILE @@FETCH_STATUS = 0 BEGIN BEGIN TRY if OBJECT_ID(QUOTENAME(@name) + '.dbo.ARTYKUL', 'U') IS not null Begin   Insert INTO @MatchTemp VALUES(@name); End END TRY BEGIN CATCH  print @name; END CATCH FETCH NEXT FROM vendor_cursor INTO @name End CLOSE vendor_cursor; DEALLOCATE vendor_cursor; Select name as 'Baza danych' from @MatchTemp";
                        }
                        else if (Aplikacja == "dbo.SUBIEKT")
                        {
                            sSQL = "DECLARE @name nvarchar(255);  DECLARE @MatchTemp TABLE(name nvarchar(255)); DECLARE vendor_cursor CURSOR FOR Select  name  from sys.databases  Where state_desc = 'ONLINE' and name not in ('master', 'model', 'msdb', 'tempdb') OPEN vendor_cursor FETCH NEXT FROM vendor_cursor INTO @name WHILE @@FETCH_STATUS = 0 BEGIN BEGIN TRY if OBJECT_ID(QUOTENAME(@name) + '.dbo.tw__Towar', 'U') is not null Begin   Insert INTO @MatchTemp VALUES(@name); End else  Begin if OBJECT_ID(QUOTENAME(@name) + '.ModelDanychContainer.Asortymenty', 'U') IS not null Begin Insert INTO @MatchTemp VALUES(@name);  End  End END TRY BEGIN CATCH  print @name; END CATCH FETCH NEXT FROM vendor_cursor INTO @name End CLOSE vendor_cursor; DEALLOCATE vendor_cursor; Select name as 'Baza danych' from @MatchTemp";
                        }
                        else if (Aplikacja == "dbo.A2S")
                        {
                            sSQL = "DECLARE @name nvarchar(255);  DECLARE @MatchTemp TABLE(name nvarchar(255)); DECLARE vendor_cursor CURSOR FOR Select  name  from sys.databases  Where state_desc = 'ONLINE' and name not in ('master', 'model', 'msdb', 'tempdb') OPEN vendor_cursor FETCH NEXT FROM vendor_cursor INTO @name WHILE @@FETCH_STATUS = 0 BEGIN BEGIN TRY if OBJECT_ID(QUOTENAME(@name) + '.dbo.tw__Towar', 'U') is not null Begin   Insert INTO @MatchTemp VALUES(@name); End else  Begin if OBJECT_ID(QUOTENAME(@name) + '.dbo.ARTYKUL', 'U') IS not null  Begin Insert INTO @MatchTemp VALUES(@name); End else  Begin if OBJECT_ID(QUOTENAME(@name) + '.ModelDanychContainer.Asortymenty', 'U') IS not null Begin Insert INTO @MatchTemp VALUES(@name);  End  End  End END TRY BEGIN CATCH  print @name; END CATCH FETCH NEXT FROM vendor_cursor INTO @name End CLOSE vendor_cursor; DEALLOCATE vendor_cursor; Select name as 'Baza danych' from @MatchTemp";
                        }

                        using (SqlCommand cmd = new SqlCommand(sSQL, conn))
                        {
                            using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                            {
                                // Fill appends rows to the field dt. Load runs once for each form,
                                // so the rows are not doubled.
                                da.Fill(dt);
                            }
                        }

                        dgvBaza.DataSource = dt.DefaultView;
                        // The scripts return a single column, which is stretched here to the
                        // grid's full width.
                        dgvBaza.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    }
                    catch (System.Exception ex)
                    {
                        MessageBox.Show(this, "VKnW6gKpdIlQ2F9EuoKceoFM7k9uHPXds8JQ2JHrfLusd8wwf1MsEJUAAaRGZXnw6A" + ex.Message, "u2mCN.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    // Closed explicitly here; the using block disposes the connection either way.
                    conn.Close();
                }
                else
                {
                    // On this branch the error box is shown and the form closes without setting
                    // dbName.
                    MessageBox.Show(this, "h6DIgQ5O80qDb7QbiFotOBGLCiWpaBXYuIatJw==", "u2mC", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Close();
                }
            }
        }

        private void dgvBaza_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A click on the header has a negative row index, so it is ignored and the
            // form stays open.
            if (e.RowIndex < 0)
                return;
            // MultiSelect is off and whole rows are selected, so at most one row is here. Its name
            // becomes dbName and the form closes.
            foreach (DataGridViewRow row in dgvBaza.SelectedRows)
            {
                // Reads the cell under the column key shown and turns it into the name the caller
                // will read.
                dbName = row.Cells["Pc9w5G"].Value.ToString();
                this.Close();
            }
        }
    }
}
