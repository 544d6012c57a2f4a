/*
 * Loads the category tree for the configuration id held in `sklep` and lets the user edit each
 * category's margin, weight, margin ranges, export flag and shop mapping. It also exports
 * categories to the shop web service. bWLoad runs GetKategorie, FillNode and, for a "sklep"
 * web_typ, DodajKatSklep on a worker thread. These fill the ds and dsk data sets and the detached
 * root node pro, which the completion handler then attaches to the TreeView. The click, check and
 * double-click handlers read ds and dsk as a cache, set kategoriaId, and write each change
 * straight to the database on their own connections. The load, export and product workers share
 * the errMsg field: each DoWork clears it and each completion handler reports it, and the editing
 * controls appear only once a load finishes without error.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Welvavo.formatki;
using Welvavo.objekty;
using emo.Core.Helpers;
using emo.Core.Rejestry.Helpers;
using emoToolKit;
using emoToolKit.Data.A2C;
using emoToolKit.ERP.web;
using emoToolKit.Eksport;
using emoToolKit.Eksport.Interface.GetDane;
using emoToolKit.formatki.ListaPlikow;
using emoToolKit.objekty.AB;
using emoToolKit.objekty.baza;
using emoToolKit.objekty.baza.action;
using Z.EntityFramework.Extensions;

namespace Welvavo.formatki.a2c
{
    /// <summary>
    /// The form keeps its working state in fields rather than in the controls. ds and dsk cache the
    /// loaded tables, kategoriaId tracks the category last clicked, checked or double-clicked, and
    /// errMsg carries worker errors to the UI thread. The caller sets sklep, and optionally evLog
    /// and uProdukty, before the form is shown, because Load starts the first query at once.
    /// </summary>
    public class a2c_kategoria : Form
    {
        /// <summary>
        /// Chooses what rekurencjaZmianaDzieci copies to every descendant. marza writes Kat_Marza
        /// through ZmienMarze2, mapa writes kato_KategoriaSklepu through ZmienMapa, and katProwizja
        /// writes katego_MarzaProdukt through ZmienMapaProwizja.
        /// </summary>
        enum typAktualizacji
        {
            marza,
            mapa,
            katProwizja
        }
        
        /// <summary>
        /// Passed on unchanged to the ac_pliki form, which the load completion handler can open
        /// when no suppliers are found.
        /// </summary>
        public Produkty uProdukty { get; set; }
        /// <summary>
        /// Optional sink for errors that do not stop an operation. Every write in this class checks
        /// it for null first, so leaving it unset only drops those messages.
        /// </summary>
        public EventLogHelper evLog { get; set; }
        /// <summary>
        /// Root of the tree. FillNode builds it on the load worker, and bWLoad_RunWorkerCompleted
        /// adds it to tVKategorie on the UI thread. FillNode replaces it with a new node on each
        /// load, so the TreeView keeps showing the previous root until a caller clears its nodes.
        /// </summary>
        private TreeNode pro = new TreeNode();
        /// <summary>
        /// Cache filled by GetKategorie with three tables: "wszystko" (suppliers, index 0), "ust"
        /// (categories of this configuration with margin, weight, export flag and mapping) and
        /// "nazwa". Handlers look rows up in "ust" by Kat_Id or Rodzic and update them in memory
        /// alongside their database writes.
        /// </summary>
        private DataSet ds;
        public int sklep;
        /// <summary>
        /// Error text shared by all three workers and their completion handlers; an empty string
        /// means success. Each DoWork clears it first. Later failures overwrite earlier ones, so
        /// only the last message of a run is shown.
        /// </summary>
        private string errMsg = string.Empty;
        /// <summary>
        /// Category id last taken from a node's Tag by the click, check or double-click handler. 0
        /// means the root, a supplier node, or nothing chosen yet. The grid handlers, the mapping
        /// combo and the margin copy actions act on this id.
        /// </summary>
        private int kategoriaId = 0;
        /// <summary>
        /// Holds the shop category table built from the configuration XML in GetKategorie. The
        /// click, check and combo handlers read it as Tables[0], and the shop category dialog
        /// receives the whole set.
        /// </summary>
        DataSet dsk = new DataSet();
        /// <summary>
        /// Text of /KONFIG/web_typ from the configuration XML. The value "sklep" turns on
        /// DodajKatSklep after each load, and the value is also handed to the shop category dialog.
        /// </summary>
        string typWebserwisu = string.Empty;
        /// <summary>
        /// Package key of the last export, used as the report's Path. Load resets it to empty, so
        /// an empty key means no export has run in this form yet.
        /// </summary>
        private string fileKatLog = string.Empty;
        /// <summary>
        /// Names the action that bWuniwersal_DoWork runs. It is set before RunWorkerAsync because
        /// DoWork reads it on the worker thread.
        /// </summary>
        private string typAkcji = string.Empty;        
        /// <summary>
        /// Set once in the constructor. Each handler opens and closes its own connection from it
        /// instead of keeping one open.
        /// </summary>
        private readonly string ConnStr;

        /// <summary>
        /// Owns the two context menus created in InitializeComponent and is disposed together with
        /// the form.
        /// </summary>
        private IContainer components;
        private Panel panelMain;
        private StatusStrip statusStrip1;
        private ToolStripProgressBar tSSBar;
        private ToolStripStatusLabel tSSLabel;
        private TableLayoutPanel tLPanel;
        private GroupBox gBdrzewo;
        private TreeView tVKategorie;
        private GroupBox gBmarze;
        private DataGridView dGMarze;
        private BackgroundWorker bWLoad;
        private BackgroundWorker bWeksport;
        private Button butEksport;
        private GroupBox gBedycja;
        private TextBox txtWaga;
        private TextBox txtMarza;
        private Button butZapisz;
        private Label label3;
        private Label label2;
        private Label label1;
        private Label label4;
        private TextBox txtKategoria;
        private TextBox txtID;
        private Label label5;
        private ComboBox cBkategoria;
        private Panel panel2;
        private CheckBox chkRaport;
        private PictureBox pcNoEntry;
        private ContextMenuStrip cMSusunMarze;
        private ToolStripMenuItem usuńMarżeToolStripMenuItem;
        private ToolStripMenuItem zapiszJakoSzablonToolStripMenuItem;
        private ToolStripMenuItem ustawSzablonToolStripMenuItem;
        private ContextMenuStrip cMSdrzewo;
        private ToolStripMenuItem zmieńMarżeDlaWszystkichToolStripMenuItem;
        private Button butUsunProdukty;
        private BackgroundWorker bWuniwersal;
        private CheckBox chkPodProducent;
        private ToolStripMenuItem tsmiZmienWage;
        private ToolStripMenuItem dodajPodkategorieWgProducentówToolStripMenuItem;
        private CheckBox chkMapaDzieci;
        private CheckBox chkMarzaDzieci;
        private CheckBox chkMarzaKwotowa;
        private ToolStripMenuItem usuńMapowanieKategoriiToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem1;
        private Label lblKategoriaInfo;

        /// <summary>
        /// sklep is not a constructor parameter, so it has to be set after construction and before
        /// the form is shown, because Load starts the worker that queries with it.
        /// </summary>
        public a2c_kategoria(string connStr)
        {
            InitializeComponent();
            ConnStr = connStr;
        }

        private void a2c_kategoria_Load(object sender, EventArgs e)
        {
            //helper
            HelpProvider hhp = new HelpProvider();
            // Through this HelpProvider, F1 on the form opens the zarzadzanie.htm#a2c topic of
            // emohelp.chm.
            hhp.HelpNamespace = "emohelp.chm";
            hhp.SetHelpNavigator(this, HelpNavigator.Topic);
            hhp.SetHelpKeyword(this, "zarzadzanie.htm#a2c");

            // The tree panel stays hidden until the first load succeeds, so nothing can be edited
            // on empty data.
            NoEntry();
            fileKatLog = string.Empty;
            // The worker starts before the status bar changes. The completion handler puts the bar
            // back to Continuous whether the load succeeded or failed.
            bWLoad.RunWorkerAsync();
            tSSBar.Style = ProgressBarStyle.Marquee;
            tSSLabel.Text = "ładuję kategorie...";
        }

        private void a2c_kategoria_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is refused while the load or the export is running, because their completion
            // handlers touch the form's controls.
            if (bWeksport.IsBusy || bWLoad.IsBusy)
            {
                MessageBox.Show(this, "Nie można zamknąć w czasie aktualizacji danych", "UWAGA", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                e.Cancel = true;
            }
        }

        private void zmieńMarżeDlaWszystkichToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var _marza = new a2c_input
            {
                Title = "Ustawianie marży dla wszystkich pozycji",
                TitleGroup = "Marża",
                TitleNazwa = "Marża"
            };
            _marza.ShowDialog();

            decimal val;
            // decimal.TryParse uses the current culture. With a comma decimal separator "12,5"
            // becomes 12.5, while a culture that uses the comma as a group separator reads the
            // same text as 125.
            val = 0;
            // A dialog cancelled, or text that is empty or cannot be parsed, changes nothing.
            if (!decimal.TryParse(_marza.Nazwa, out val))
                return;

            try
            {
                using (SqlConnection Conn = new SqlConnection(ConnStr))
                {
                    Conn.Open();
                    if (Conn.State == ConnectionState.Open)
                    {
                        using (SqlCommand cmd = new SqlCommand("_a2c_PolecenieSQL", Conn) { CommandType = CommandType.StoredProcedure })
                        {
                            cmd.Parameters.Add("@Marza", SqlDbType.Decimal).Value = val;
                            cmd.Parameters.Add("@ustawienie", SqlDbType.Int).Value = sklep;
                            cmd.ExecuteNonQuery();
                        } //----

                        Conn.Close();
                    }
                }

                MessageBox.Show(this, "Procedura została wykonana poprawnie", "", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                // The tree is cleared before reloading, because the completion handler adds a new
                // root and would otherwise show two trees.
                tVKategorie.Nodes.Clear();
                // The reload repeats the whole GetKategorie and FillNode sequence. A failure there
                // is reported by the load completion handler, not by the catch below.
                bWLoad.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "BŁĄD", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void tsmiZmienWage_Click(object sender, EventArgs e)
        {
            var _waga = new a2c_input
            {
                Title = "Ustawianie wagi dla wszystkich pozycji",
                TitleGroup = "Waga",
                TitleNazwa = "Waga"
            };
            _waga.ShowDialog();

            decimal val;
            val = 0;
            // A dialog cancelled, or text that is empty or cannot be parsed, changes nothing.
            if (!decimal.TryParse(_waga.Nazwa, out val))
                return;

            try
            {
                using (SqlConnection Conn = new SqlConnection(ConnStr))
                {
                    Conn.Open();
                    if (Conn.State == ConnectionState.Open)
                    {
                        using (SqlCommand cmd = new SqlCommand("_a2c_zmienWageWszystkie", Conn) { CommandType = CommandType.StoredProcedure })
                        {
                            cmd.Parameters.Add("@kat_Waga", SqlDbType.Decimal).Value = val;
                            cmd.Parameters.Add("@ustawienie", SqlDbType.Int).Value = sklep;
                            cmd.ExecuteNonQuery();
                        } //----

                        Conn.Close();
                    }
                }

                MessageBox.Show(this, "Procedura została wykonana poprawnie", "", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                tVKategorie.Nodes.Clear();
                bWLoad.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "BŁĄD", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asks for confirmation and then starts the product action on bWuniwersal. If that worker
        /// is still running, the click does nothing and no message says so.
        /// </summary>
        private void butUsunProdukty_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, $"Czy na pewno {txtKategoria.Text} ma automatycznie przypisane produkty?",
                "Potwierdzenie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (!bWuniwersal.IsBusy)
                {
                    typAkcji = "ausun_produkty";
                    // The status label is left as it is here; the worker's progress reports
                    // overwrite it with the running count.
                    tSSBar.Style = ProgressBarStyle.Marquee;
                    bWuniwersal.RunWorkerAsync();
                }
            }
        }

        /// <summary>
        /// Hides the editing layout and centres the placeholder image in panelMain using integer
        /// division. With the designer sizes, a 1027 by 695 panel and a 256 by 256 image, Top is
        /// 347 - 128 = 219 and Left is 513 - 128 = 385.
        /// </summary>
        private void NoEntry()
        {
            tLPanel.Visible = false;
            pcNoEntry.Visible = true;
            pcNoEntry.Top = (panelMain.Height / 2) - (pcNoEntry.Height / 2);
            pcNoEntry.Left = (panelMain.Width / 2) - (pcNoEntry.Width / 2);
        }

        /// <summary>
        /// Runs on the worker thread, so it touches only fields and no controls. The order matters:
        /// FillNode reads the ds that GetKategorie has just replaced, and DodajKatSklep reads
        /// typWebserwisu and dsk, which GetKategorie sets while reading the configuration XML.
        /// </summary>
        private void bWLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            // errMsg is shared with the other workers and with the completion handlers, so it is
            // cleared before each load. A message left from an earlier run would otherwise be
            // shown as a new error.
            errMsg = string.Empty;
            GetKategorie();
            FillNode();
            // Shop categories are pushed to the database only when the configuration's web_typ is
            // exactly "sklep". Any other or missing value skips this step.
            if (typWebserwisu == "sklep")
            {
                DodajKatSklep();
            }
        }

        /// <summary>
        /// For each shop category in dsk.Tables[0], calls _a2c_PolecenieSQL with the category's id,
        /// its own Symbol, its full slash-separated path and sklep. The method has no catch of its
        /// own, so an exception leaves it and ends the load worker's DoWork.
        /// </summary>
        private void DodajKatSklep()
        {
            using (SqlConnection Conn = new SqlConnection(ConnStr))
            {
                Conn.Open();
                if (Conn.State == ConnectionState.Open)
                {
                    using (SqlTransaction tran = Conn.BeginTransaction())
                    {
                        using (SqlCommand cmd = new SqlCommand("_a2c_PolecenieSQL", Conn))
                        {
                            cmd.Transaction = tran;
                            cmd.CommandType = CommandType.StoredProcedure;

                            // The parameters get their types and, for the NVarChar ones, a size
                            // before Prepare, because SqlCommand.Prepare needs an explicit size
                            // for variable-length parameters. The values are filled in for each
                            // row inside the loop.
                            cmd.Parameters.Add("@kat_id", SqlDbType.Int);
                            cmd.Parameters.Add("@Symbol", SqlDbType.NVarChar, 255);
                            cmd.Parameters.Add("@SymbolKategori", SqlDbType.NVarChar, 255);
                            cmd.Parameters.Add("@dyst", SqlDbType.Int);

                            // The prepared command is reused for every row with only the parameter
                            // values changing. All rows run in one transaction, so an exception
                            // before Commit leaves none of them stored.
                            cmd.Prepare();

                            string sciezka = string.Empty;

                            foreach (DataRow r in dsk.Tables[0].Rows)
                            {
                                // The path starts as the row's own Symbol, and rekurencja2 then
                                // prepends each ancestor to it.
                                sciezka = r["Symbol"].ToString();
                                // Only rows with a positive parent get the full path. A top-level
                                // row sends just its own Symbol as @SymbolKategori.
                                if ((int) r["rodzic"] > 0)
                                {
                                    rekurencja2(ref sciezka, (int) r["rodzic"], dsk.Tables[0]);
                                }

                                // The casts unbox directly because GetKategorie declares Kat_Id
                                // and rodzic as non-nullable Int32 columns of this table.
                                cmd.Parameters["@kat_id"].Value = (int) r["Kat_Id"];
                                cmd.Parameters["@Symbol"].Value = r["Symbol"];
                                cmd.Parameters["@SymbolKategori"].Value = sciezka;
                                cmd.Parameters["@dyst"].Value = sklep;

                                cmd.ExecuteNonQuery();
                            }

                            // Commit runs only after every row has gone through, so a single
                            // failing row discards the whole batch.
                            tran.Commit();
                        }
                    }

                    Conn.Close();
                }
            }
        }

        /// <summary>
        /// Builds the tree below the root pro: one node per supplier row in "wszystko", each filled
        /// from "ust" by rekurencja. It runs on the worker thread and builds nodes that belong to
        /// no control yet. An exception leaves errMsg set, and the completion handler then shows
        /// the error instead of the tree.
        /// </summary>
        private void FillNode ()
        {
            try
            {
                // The tree is rebuilt from scratch on every load. The root's Tag "0" parses to
                // category 0, which the click and check handlers treat as "not a category".
                pro = null;
                pro = new TreeNode("OFERTA DOSTAWCÓW");
                pro.Tag = "0";

                foreach (DataRow r in ds.Tables["wszystko"].Rows)
                {
                    TreeNode n = new TreeNode(r["Symbol"].ToString());
                    // Supplier nodes also carry Tag 0, so AfterCheck sends them to the
                    // whole-supplier branch and passes the node text as the supplier name.
                    n.Tag = 0;
                    // The supplier's Id selects its categories through the Dystrybutor column.
                    // Text that does not parse gives 0, and the supplier node then gets only
                    // categories whose Dystrybutor is 0. The start values Rodzic 0 and Poziom 1
                    // pick the supplier's top-level categories.
                    int id = 0;
                    int.TryParse(r["Id"].ToString(), out id);

                    //funkcja rekurencyjna
                    rekurencja(id, 0, 1, n);

                    pro.Nodes.Add(n);
                }
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
            }
        }

        /// <summary>
        /// Adds one tree level per call and recurses for each node it adds. For supplier 5, the
        /// call (5, 0, 1, node) takes rows with Rodzic 0, Poziom 1 and Dystrybutor 5. A row with
        /// kat_Id 40 then calls (5, 40, 2, child), which takes that category's children at Poziom
        /// 2. A category whose Poziom is not one more than its parent's is never reached. The
        /// filter is built only from integers, so it needs no quoting.
        /// </summary>
        public void rekurencja(int _dystrybutor, int _rodzic, int _poziom, TreeNode _node)
        {
            try
            {
                // The filter picks rows of one supplier at one depth with the given Rodzic value.
                // Poziom grows by one on each call, so each call fills exactly one level below
                // _node.
                foreach (DataRow r in ds.Tables["ust"].Select(@"Rodzic = " + _rodzic + " AND Poziom = " + _poziom +  " AND  Dystrybutor = " + _dystrybutor))
                {
                    TreeNode _node2;

                    // For distributor 17 the node label shows Nazwa in parentheses after Symbol.
                    // Every other distributor shows only Symbol.
                    if (_dystrybutor == 17)
                    {
                        _node2 = _node.Nodes.Add($"{r["Symbol"].ToString()} ({r["NazwaKategoria"].ToString()})");
                    }
                    else
                    {
                        _node2 = _node.Nodes.Add(r["Symbol"].ToString());  
                    }
                    
                    // The Tag holds the category id as a string. The click, check and double-click
                    // handlers parse it back with int.TryParse.
                    _node2.Tag = r["kat_Id"].ToString();

                    bool c = false;
                    // Eksport that fails to parse as a bool leaves the node unchecked.
                    bool.TryParse(r["Eksport"].ToString(), out c);
                    // Setting Checked here raises AfterCheck only if the handler is attached to a
                    // tree that already contains the node. These nodes are built detached and
                    // added to the TreeView later in RunWorkerCompleted.
                    _node2.Checked = c;

                    int rodzic = 0;
                    int.TryParse(r["kat_Id"].ToString(), out rodzic);
                    rekurencja(_dystrybutor, rodzic, _poziom + 1, _node2);
                }
            }
            catch (Exception ex)
            {
                // An exception stops only the rows left at this level of this call. The callers
                // above catch nothing from it and go on with their own remaining rows, and errMsg
                // keeps the last message.
                errMsg = ex.Message;
            }
        }
        
        // ReSharper disable once InconsistentNaming
        private void rekurencja2(ref string sciezka, int rodzic, DataTable tKat)
        {
            // Walks up the parent chain and prepends each ancestor's Symbol. For example, row "C"
            // with parent id 7 ("B"), whose parent is id 3 ("A") with rodzic 0, ends up as
            // "A/B/C".
            foreach (DataRow r in tKat.Select($"Kat_Id = {rodzic}"))
            {
                sciezka = $"{r["Symbol"].ToString()}/{sciezka}";

                // A rodzic of 0 or less ends the walk, so top-level categories contribute only
                // their own Symbol.
                if ((int) r["rodzic"] > 0)
                {
                    // The walk also ends when an ancestor id is missing from tKat, because Select
                    // then returns no rows. In that case the path holds only the ancestors found
                    // up to that point.
                    rekurencja2(ref sciezka, (int) r["rodzic"], tKat);
                }
            }
        }

        /// <summary>
        /// Replaces ds with a fresh set and fills it with three queries, then reads the
        /// configuration XML to set typWebserwisu and add the shop category table to dsk. It runs
        /// on the load worker. Errors are not rethrown: they end up in errMsg, and a failure inside
        /// the XML part is prefixed with "Błąd pobierania kategorii sklepu: ".
        /// </summary>
        private void GetKategorie()
        {
            try
            {
                ds = new DataSet();
                using (SqlConnection Conn = new SqlConnection(ConnStr))
                {
                    Conn.Open();

                    #region pobierz_dane

                    if (Conn.State == ConnectionState.Open)
                    {
                        #region WSZYSTKIE_KATEGORIE_DYSTRYBUTORÓW

                        SqlCommand c =
                            new SqlCommand(
                                $"SELECT * FROM a2c_WszystkieKategorieDostawcow WHERE dos_id = @dyst ORDER BY poziom",
                                Conn);
                        c.Parameters.Add("@dyst", SqlDbType.Int).Value = sklep;
                        SqlDataAdapter da = new SqlDataAdapter(c);
                        // "wszystko" is added first, so it becomes ds.Tables[0]. The completion
                        // handler counts the rows of that table to decide whether any supplier
                        // exists.
                        da.Fill(ds, "wszystko");

                        #endregion

                        #region KATEGORIE_DYSTRYBUTORA

                        // The LEFT OUTER JOINs keep every category of the configuration even when
                        // it has no row in a2c_KategorieDystrybutorzy or a2c_kategorie, and the
                        // missing columns are then DBNull. Handlers read them with ToString, which
                        // gives an empty string, and then TryParse, which falls back to 0 or
                        // false.
                        c = new SqlCommand(
                            $"SELECT d.kat_Id,Symbol,NazwaKategoria,sciezka ,Poziom,Dystrybutor,Rodzic,d.UzywaneWysylka,kd.Eksport,k.kat_Marza, k.katego_waga,k.kato_KategoriaSklepu,k.katego_MarzaProdukt,k.katego_KwotaMarzy FROM a2c_HierarchiaKategoriiUstawKat kd LEFT OUTER JOIN a2c_KategorieDystrybutorzy d ON d.kat_Id = kd.kat_Id LEFT OUTER JOIN a2c_kategorie k ON k.kat_Id = kd.kat_Id WHERE kd.ust_Id =@dyst ORDER BY Poziom",
                            Conn);
                        c.Parameters.Add("@dyst", SqlDbType.Int).Value = sklep;
                        da = new SqlDataAdapter(c);
                        da.Fill(ds, "ust");

                        #endregion

                        #region NAZWA SKLEPU

                        SqlCommand d =
                            new SqlCommand($"SELECT konfig_Nazwa FROM a2c_Konfiguracja WHERE konfig_ID=@dyst", Conn);
                        d.Parameters.Add("@dyst", SqlDbType.Int).Value = sklep;
                        da = new SqlDataAdapter(d);
                        da.Fill(ds, "nazwa");

                        #endregion


                        #region TYP WEBSERWISU

                        XmlDocument _xmlKonf;
                        // Here the exporter object only reads the configuration XML, using the
                        // open connection and no IGetDane. If PobierzXML returns false,
                        // typWebserwisu and dsk keep their earlier contents and no error is
                        // recorded.
                        emoToolKit.Eksport.kategorie dystrybutor =
                            new emoToolKit.Eksport.kategorie("wykaz_dystrybutorow", sklep, Conn, (IGetDane) null);
                        if (dystrybutor.PobierzXML(out _xmlKonf))
                        {
                            // A missing web_typ element leaves typWebserwisu as it was after the
                            // previous load, because the field is not reset here.
                            XmlNode _typWebserwisu = _xmlKonf.SelectSingleNode("/KONFIG/web_typ");
                            if (_typWebserwisu != null)
                            {
                                typWebserwisu = _typWebserwisu.InnerText;
                            }

                            #region POBIERZ KATEGORIE SKLEPÓW

                            try
                            {
                                using (DataTable dts = new DataTable())
                                {
                                    // All six columns reject nulls, so every row added below has
                                    // to set each of them. A row with a value left unset makes
                                    // Rows.Add throw, and that element is skipped.
                                    DataColumn col = new DataColumn("Kat_Id", Type.GetType("System.Int32"));

                                    col.AllowDBNull = false;
                                    dts.Columns.Add(col);

                                    col = new DataColumn("Symbol", Type.GetType("System.String"));
                                    col.AllowDBNull = false;
                                    dts.Columns.Add(col);

                                    col = new DataColumn("rodzic", Type.GetType("System.Int32"));
                                    col.AllowDBNull = false;
                                    dts.Columns.Add(col);

                                    col = new DataColumn("IUKategorii", Type.GetType("System.Int32"));
                                    col.AllowDBNull = false;
                                    dts.Columns.Add(col);

                                    col = new DataColumn("Sb", Type.GetType("System.Int32"));
                                    col.AllowDBNull = false;
                                    dts.Columns.Add(col);

                                    col = new DataColumn("UzywaneWysylka", Type.GetType("System.Int32"));
                                    col.AllowDBNull = false;
                                    dts.Columns.Add(col);

                                    // The selected elements need Id, Name, IUWiersza and
                                    // IUKategorii attributes. Name becomes Symbol, and IUWiersza
                                    // becomes rodzic, which rekurencja2 later follows to build
                                    // paths.
                                    XmlNodeList _categories = _xmlKonf.SelectNodes("/KONFIG/categories/category");
                                    // When the standard category path finds nothing, the document
                                    // is searched for cat elements at any depth under KONFIG.
                                    if (_categories == null || _categories.Count == 0)
                                    {
                                        _categories = _xmlKonf.SelectNodes("/KONFIG//cat");
                                    }

                                    // Setting "Brak kategorii" here makes the completion handler
                                    // show an error instead of the tree, even when "ust" has rows.
                                    if (_categories.Count == 0)
                                    {
                                        errMsg = "Brak kategorii";
                                    }
                                    else
                                    {
                                        foreach (XmlNode _n in _categories)
                                        {
                                            // A category element that lacks Id, Name, IUWiersza or
                                            // IUKategorii, or has a non-numeric value in one of
                                            // them, is skipped. Its error goes to errMsg, and the
                                            // remaining elements are still read.
                                            try
                                            {
                                                DataRow dot;
                                                dot = dts.NewRow();
                                                int _id = int.Parse(_n.Attributes["Id"].Value.ToString());
                                                dot["Kat_id"] = _id;
                                                dot["Symbol"] = _n.Attributes["Name"].Value.ToString();
                                                dot["rodzic"] = int.Parse(_n.Attributes["IUWiersza"].Value.ToString());
                                                dot["IUKategorii"] = int.Parse(_n.Attributes["IUKategorii"].Value.ToString());
                                                // The shop table's own UzywaneWysylka column starts
                                                // at 0 for every element read.
                                                dot["UzywaneWysylka"] = 0;

                                                // Every "ust" row whose Kat_Id equals this XML Id
                                                // gets UzywaneWysylka set to true in memory. Nothing
                                                // here writes that flag to the database.
                                                foreach (DataRow r in ds.Tables["ust"].Select($"Kat_Id = {_id}"))
                                                {
                                                    r["UzywaneWysylka"] = true;
                                                }

                                                // Sb defaults to 1 when the attribute is absent or
                                                // cannot be parsed. The finally block makes sure the
                                                // column is set anyway, since the column does not
                                                // accept nulls.
                                                int sb = 1;

                                                try
                                                {
                                                    try
                                                    {
                                                        // int.TryParse sets sb to 0 when the text is not a
                                                        // number. Only a missing Sb attribute, which throws
                                                        // before the call, keeps the default of 1.
                                                        int.TryParse(_n.Attributes["Sb"].Value.ToString(), out sb);
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        // The exception goes only to the event log, so a
                                                        // missing Sb does not count as a load error.
                                                        if (evLog != null)
                                                            evLog.WriteEntry(ex.Message, EventLogEntryType.Error);
                                                    }
                                                }
                                                finally
                                                {
                                                    dot["Sb"] = sb;
                                                }

                                                dts.Rows.Add(dot);
                                            }
                                            catch (Exception ex)
                                            {
                                                errMsg = ex.Message;
                                            }
                                        }

                                        // Runs one UPDATE per "ust" row, keyed by that row's
                                        // Dystrybutor, so a supplier with 30 categories is updated
                                        // 30 times. A row whose Dystrybutor does not parse sends
                                        // 0.
                                        foreach (DataRow r in ds.Tables["ust"].Select())
                                        {
                                            int dyst = 0;
                                            int.TryParse(r["Dystrybutor"].ToString(), out dyst);

                                            #region UPDATE

                                            SqlCommand u =
                                                new SqlCommand(
                                                    $"UPDATE a2c_KategorieDystrybutorzy SET UzywaneWysylka=1  WHERE Id = @d",
                                                    Conn);
                                            u.Parameters.Add("@d", SqlDbType.Int).Value = dyst;
                                            u.ExecuteNonQuery();

                                            #endregion
                                        }

                                        // AcceptChanges marks every row Unchanged before the table
                                        // is added to dsk.
                                        dts.AcceptChanges();
                                        // The shop category table becomes dsk.Tables[0], and the
                                        // mapping lookups in the click and check handlers read it
                                        // by that index.
                                        dsk.Tables.Add(dts);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // This message replaces any error recorded for a single element
                                // above.
                                errMsg = "Błąd pobierania kategorii sklepu: " + ex.Message;
                            }

                            #endregion
                        }

                        #endregion
                    }

                    Conn.Close();

                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Connection and query failures, including those of the first three queries, land
                // here and are stored without a prefix.
                errMsg = ex.Message;
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork. A non-empty errMsg shows the error and leaves the
        /// tree panel as it was. Otherwise the handler either offers the supplier assignment screen
        /// or attaches the new root. The progress bar is reset in every case.
        /// </summary>
        private void bWLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (errMsg != string.Empty)
            {
                MessageBox.Show(this, errMsg, "BŁĄD", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tSSLabel.Text = "BŁĄD";
            }
            else
            {
                // Table 0 is "wszystko", the list of suppliers. No suppliers means there is
                // nothing to draw, so the user is offered the supplier assignment screen.
                if (ds.Tables[0].Rows.Count == 0)
                {
                    tSSLabel.Text = "Brak kategorii";
                    if (MessageBox.Show(this, @"Brak kategorii, przejść do sprawdzenia przypisania dostawców do kategorii",
                            "Decyzja", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        // The supplier assignment form opens modeless inside the same MDI parent
                        // and gets this form's sklep, ConnStr and uProdukty.
                        ac_pliki _ac_pliki = new ac_pliki(new CennikDystrybutorzyCreator());
                        _ac_pliki.MdiParent = MdiParent;
                        _ac_pliki.Sklep = sklep;
                        _ac_pliki.ConnStr = ConnStr;
                        _ac_pliki.uProdukty = uProdukty;
                        _ac_pliki.Show();
                    }
                }
                else
                {
                    //drzewko
                    pcNoEntry.Visible = false;

                    tLPanel.Dock = DockStyle.Fill;
                    tLPanel.Visible = true;
                    // The root built on the worker is attached only here, on the UI thread that
                    // owns the TreeView.
                    tVKategorie.Nodes.Add(pro);
                    tVKategorie.Visible = true;
                    // butEksport starts disabled in the designer. It is enabled here and again
                    // when an export completes.
                    butEksport.Enabled = true;
                    tSSLabel.Text = "gotowy";
                }
            }

            tSSBar.Style = ProgressBarStyle.Continuous;
        }

        /// <summary>
        /// Asks a2c_ZwrocIdKategoriiSklepu for a category's shop id through an InputOutput
        /// parameter seeded with 0. A DBNull output becomes an empty string and parses as 0. For
        /// example, an output of 57 returns true with kategoriaSklepowa 57, while 0 or 1 returns
        /// false. It uses the caller's open connection and leaves it open.
        /// </summary>
        private bool CzyJestKategoria(int kategoria, out int kategoriaSklepowa, SqlConnection Conn)
        {
            bool isKat = true;
            kategoriaSklepowa = 0;

            try
            {
                using (SqlCommand cmd = new SqlCommand("a2c_ZwrocIdKategoriiSklepu", Conn))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@katID", SqlDbType.Int);
                    cmd.Parameters.Add("@katIDSklepowy", SqlDbType.Int);
                    cmd.Parameters["@katIDSklepowy"].Direction = ParameterDirection.InputOutput;
                    cmd.Parameters["@katID"].Value = kategoria;
                    cmd.Parameters["@katIDSklepowy"].Value = 0;
                    cmd.ExecuteNonQuery();

                    int.TryParse(cmd.Parameters["@katIDSklepowy"].Value.ToString(), out kategoriaSklepowa);

                    // Only a shop id greater than 1 counts as an existing mapping. Both 0 and 1
                    // make the category count as missing, so it gets sent.
                    if (kategoriaSklepowa > 1)
                    {
                        isKat = true;
                    }
                    else
                    {
                        isKat = false;
                    }
                } //----
            }
            catch (Exception ex)
            {
                // Any failure of the lookup reports the category as missing, so it is sent again.
                isKat = false;
                if (evLog != null)
                    evLog.WriteEntry("Błąd weryfikacji istnienia kategorii " + ex.Message, EventLogEntryType.Error);
            }

            return isKat;
        }

        /// <summary>
        /// Asks a2c_ZwrocIdRodzicaWSklepie for the shop-side parent id of a category symbol within
        /// sklep. Export stores the result on the exporter before each send. It uses the caller's
        /// open connection and does not close it.
        /// </summary>
        private int GetIdRodzicaSklepowego(string symbol, SqlConnection Conn)
        {
            int rodzic = 0;
            try
            {
                using (SqlCommand cmd = new SqlCommand("a2c_ZwrocIdRodzicaWSklepie", Conn))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@symbol", SqlDbType.NVarChar, 50);
                    cmd.Parameters.Add("@ustawienie", SqlDbType.Int);
                    cmd.Parameters.Add("@katIDSklepowy", SqlDbType.Int);
                    cmd.Parameters["@katIDSklepowy"].Direction = ParameterDirection.InputOutput;
                    cmd.Parameters["@symbol"].Value = symbol;
                    cmd.Parameters["@ustawienie"].Value = sklep;
                    cmd.Parameters["@katIDSklepowy"].Value = 0;
                    cmd.ExecuteNonQuery();

                    // A failed lookup or a null output leaves 0, which is then passed to the
                    // export as the parent id.
                    int.TryParse(cmd.Parameters["@katIDSklepowy"].Value.ToString(), out rodzic);
                } //----
            }
            catch (Exception ex)
            {
                rodzic = 0;
                if (evLog != null)
                    evLog.WriteEntry("Błąd funkcji GetIdRodzicaSklepowego " + ex.Message, EventLogEntryType.Error);
            }

            return rodzic;
        }

        /// <summary>
        /// Stores the mapping between a local category and a shop category in two steps through its
        /// own A2CModel context built from ConnStr. First it saves a new kategorie_Sklepu row, then
        /// it sets kat_Mapa on the matching kategorie row. If the second step throws, the first row
        /// stays saved and the method returns false.
        /// </summary>
        private bool DodajKategorieSklepowa(int kategoria, int kategoriaSklepowa, SqlConnection Conn)
        {
            bool isOk = true;
            try
            {
                using (A2CModel db = new A2CModel(ConnStr))
                {
                    // A CommandTimeout of 0 lets this context's commands run without a time limit.
                    db.Database.CommandTimeout = 0;
                    db.kategorie_Sklepu.Add(new kategorie_Sklepu
                    {
                        kato_Kategoria = kategoria,
                        Kato_KategoriaSklepu = kategoriaSklepowa
                    });
                    // SaveChanges writes the mapping row before the category is looked up. If no
                    // kategorie row has this id, only the mapping row is stored and the method
                    // still returns true.
                    db.SaveChanges();

                    emoToolKit.Data.A2C.kategorie kategoria2 = db.kategories.Where(x => x.kat_Id == kategoria).FirstOrDefault();
                    if (kategoria2 != null)
                    {
                        kategoria2.kat_Mapa = kategoriaSklepowa;
                        db.SingleUpdate(kategoria2);
                    }
                }
            }
            catch (Exception ex)
            {
                isOk = false;
                if (evLog != null)
                    evLog.WriteEntry("Błąd funkcji DodajKategorieSklepowa " + ex.Message, EventLogEntryType.Error);
            }

            return isOk;
        }

        /// <summary>
        /// Sends to the shop every category that _a2c_kategorieDoWyslania returns for sklep, and
        /// writes one log_kategorie row per category under a shared package key. For each row it
        /// skips those with a non-zero id_rodzica1, checks whether a shop mapping already exists,
        /// sends the category, and saves the returned shop id as the mapping. It runs on the export
        /// worker and reports progress after each row.
        /// </summary>
        private void Export(BackgroundWorker _bw)
        {
            DataSet dsa = null;
            log_kategorie kat = null;
            emoToolKit.Eksport.kategorie eksport = null;

            try
            {
                using (SqlConnection Conn = new SqlConnection(ConnStr))
                {
                    Conn.Open();
                    if (Conn.State == ConnectionState.Open)
                    {
                        kat = new log_kategorie();

                        dsa = new DataSet();
                        SqlCommand c = new SqlCommand("_a2c_kategorieDoWyslania", Conn) {CommandType = CommandType.StoredProcedure};
                        c.Parameters.Add("@ustid", SqlDbType.Int).Value = sklep;
                        SqlDataAdapter da = new SqlDataAdapter(c);
                        da.Fill(dsa, "kategorie");

                        int i = 1;
                        // count is taken once before the loop and only feeds the progress text.
                        int count = dsa.Tables["kategorie"].Rows.Count;

                        eksport = new emoToolKit.Eksport.kategorie("wykaz_dystrybutorow", sklep, Conn, (IGetDane) null);

                        kat = new log_kategorie();

                        kat.Conn = Conn;
                        // The package key comes from the current tick count and is saved in
                        // fileKatLog, so the report opened after export can find exactly this
                        // run's log rows.
                        kat.Lk_paczka = plik.HashString(DateTime.Now.Ticks.ToString());
                        // The key is written on the worker thread and read by the completion
                        // handler only after the worker has finished.
                        fileKatLog = kat.Lk_paczka;
                        
                        // Rows are sorted by poziom ascending, so every parent level is handled
                        // before its children. The parent lookup for a child therefore runs after
                        // its parent has had its turn to be created.
                        foreach (DataRow r in dsa.Tables["kategorie"].Select("", "poziom ASC"))
                        {
                            // Convert.ToInt32 throws on text that is not a whole number, and the
                            // outer catch then ends the export. Rows handled before that keep
                            // their log entries.
                            kat.Lk_kategoria = Convert.ToInt32(r["Kat_Id"].ToString());
                            int idKategorii = Convert.ToInt32(r["Kat_Id"].ToString());

                            #region sprawdzenie czy kategoria jednopoziomowa

                            // Only rows whose id_rodzica1 is empty or 0 are sent. Any other value
                            // logs the row as skipped ("Kategoria pominięta") without an error.
                            int iscat = 0;
                            // A DBNull value is not null, so it passes this test. Its empty text
                            // then fails to parse, iscat stays 0, and the row is sent.
                            if (r["id_rodzica1"] != null)
                            {
                                int.TryParse(r["id_rodzica1"].ToString(), out iscat);
                            }

                            #endregion

                            #region Wyślij kategorie

                            if (iscat == 0)
                            {
                                int kategoriaSklepowa = 0;
                                // The parent id is looked up for every row that reaches this
                                // branch, before the existence check. It stays on the exporter
                                // object for the send below.
                                eksport.IdRodzicaSklepowego = GetIdRodzicaSklepowego(r["Symbol"].ToString(), Conn);

                                if (!CzyJestKategoria(idKategorii, out kategoriaSklepowa, Conn))
                                {
                                    // If several rows match the parent id, the last one wins and
                                    // its Nazwa is passed as the parent name.
                                    foreach (DataRow dvr in dsa.Tables["kategorie"].Select(
                                                 $"Kat_Id = {r["Rodzic"].ToString()}", "poziom ASC"))
                                    {
                                        eksport.RodzicKategoriiName = dvr["Nazwa"].ToString();
                                    }

                                    // Lk_wyslano is true for every row that reaches the send call,
                                    // whether or not the send succeeds.
                                    kat.Lk_wyslano = true;

                                    // After a successful send, the exporter holds the new shop id
                                    // and the shop parent id as text in IdKategoriiSklepowej and
                                    // RodzicKategorii. The language list is passed as null.
                                    if (eksport.WyslijKategorie(r["Nazwa"].ToString(), r["Opis"].ToString(),
                                            r["Symbol"].ToString(), (List<CategoryLangHelper>) null))
                                    {
                                        int rodzicKategorii = 0;
                                        // The shop id and parent id come back as strings. Text
                                        // that cannot be parsed gives 0.
                                        int.TryParse(eksport.IdKategoriiSklepowej, out kategoriaSklepowa);
                                        int.TryParse(eksport.RodzicKategorii, out rodzicKategorii);

                                        // The category has already been created in the shop here.
                                        // A failed mapping save is still logged as an update, but
                                        // flagged as an error.
                                        if (DodajKategorieSklepowa(idKategorii, kategoriaSklepowa, Conn))
                                        {
                                            kat.Lk_aktualizacja = true;
                                            kat.Lk_error = false;
                                            kat.Lk_errmsg = "Kategoria dodana do sklepu";
                                        }
                                        else
                                        {
                                            kat.Lk_aktualizacja = true;
                                            kat.Lk_error = true;
                                            kat.Lk_errmsg = "Kategoria wysłana, błąd zapisu mapowania kategorii";
                                        }
                                    }
                                    else
                                    {
                                        kat.Lk_error = true;
                                        kat.Lk_aktualizacja = false;
                                        kat.Lk_errmsg = eksport.ErrMsg;
                                    }
                                }
                                else
                                {
                                    kat.Lk_error = true;
                                    kat.Lk_aktualizacja = false;
                                    kat.Lk_errmsg = "Kategoria istnieje już w sklepie";
                                }
                            }
                            else
                            {
                                kat.Lk_wyslano = false;
                                kat.Lk_aktualizacja = false;
                                kat.Lk_errmsg = "Kategoria pominięta";
                                kat.Lk_error = false;
                            }

                            // The timestamp is set for each row just before that row is logged.
                            kat.Lk_czas = DateTime.Now;
                            // Each category writes its own log row. A failed log write goes to the
                            // event log and the loop continues.
                            if (!kat.Dodaj())
                            {
                                if (evLog != null)
                                    evLog.WriteEntry(kat.ErrMsg, EventLogEntryType.Error);
                            }

                            // The progress text counts from 1, so for 12 rows it shows "[1 z 12]"
                            // up to "[12 z 12]".
                            _bw.ReportProgress(1, $"Eksport kategorii [{i} z {count}]");
                            i = i + 1;

                            #endregion
                        }

                        Conn.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception stops the loop. Categories already sent stay in the shop and in the
                // log.
                errMsg = ex.Message;
            }
            finally
            {
                dsa = null;
                kat = null;
                eksport = null;
            }
        }

        private void bWeksport_DoWork(object sender, DoWorkEventArgs e)
        {
            // errMsg is shared with the other workers, so a message left from an earlier run is
            // cleared before the export.
            errMsg = string.Empty;
            Export((BackgroundWorker) sender);
        }

        /// <summary>
        /// Runs on the UI thread. It calls ToString on UserState, and Export passes a string with
        /// every report.
        /// </summary>
        private void bWeksport_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            tSSLabel.Text = e.UserState.ToString();
        }

        /// <summary>
        /// If the export stopped before it created its package key, the report gets whatever
        /// fileKatLog already held: empty after Load, or the key of an earlier export in this form.
        /// The report dialog is modal, so the progress bar style changes only after it closes.
        /// </summary>
        private void bWeksport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An error that stopped the export (errMsg) is shown.
            if (errMsg != string.Empty)
            {
                MessageBox.Show(this, errMsg, "BŁĄD", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tSSLabel.Text = "BŁĄD";
            }
            else
            {
                tSSLabel.Text = "gotowy";
            }
            butEksport.Enabled = true;

            // The report is opened on the package key saved during this export.
            if (chkRaport.Checked)
            {
                var _ur = new uni_raport(ConnStr)
                {
                    Path = fileKatLog,
                    Typ = 1
                };
                _ur.ShowDialog();
            }

            butEksport.Enabled = true;
            tSSBar.Style = ProgressBarStyle.Blocks;
        }

        /// <summary>
        /// The button is disabled first so that a second click cannot call RunWorkerAsync on the
        /// busy worker; the completion handler enables it again.
        /// </summary>
        private void butEksport_Click(object sender, EventArgs e)
        {
            butEksport.Enabled = false;
            bWeksport.RunWorkerAsync();
            tSSBar.Style = ProgressBarStyle.Marquee;
            // This sets the label's Tag, not its Text, so the status text does not change until
            // the first progress report.
            tSSLabel.Tag = "ładuję kategorie...";
        }

        // This method recursively makes all the children nodes
        // of a node (treeNode) passed to it Normal font.
        void MakeAllChildNodesNormalText(TreeNode treeNode)
        {
            // The node and then each child get a new Tahoma 8.25 regular font. Each child is set
            // once in this loop and once more at the start of the recursive call.
            treeNode.NodeFont = new Font("Tahoma", 8.25f, FontStyle.Regular);
            foreach (TreeNode node in treeNode.Nodes)
            {
                node.NodeFont = new Font("Tahoma", 8.25f, FontStyle.Regular);
                MakeAllChildNodesNormalText(node);
            }
        }

        /// <summary>
        /// Fonts are reset only when some node is selected; with no selection the whole tree keeps
        /// its fonts. The bolding in NodeMouseClick applies only to nodes that already have a
        /// NodeFont, so it depends on this reset.
        /// </summary>
        void MakeAllNodesNormalText(TreeView treeView)
        {
            if (treeView.SelectedNode != null)
            {
                treeView.SelectedNode.NodeFont = new Font("Tahoma", 8.25f, FontStyle.Regular);
                foreach (TreeNode node in treeView.Nodes)
                {
                    MakeAllChildNodesNormalText(node);
                }
            }
        }

        /// <summary>
        /// Fills the edit panel for the clicked node from its cached "ust" row, reloads the
        /// margin-range grid through ZaladujKategorie, and shows the current shop mapping in
        /// cBkategoria. Root and supplier nodes only update the group title and kategoriaId, so the
        /// edit fields keep the last category's values.
        /// </summary>
        private void tVKategorie_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            TreeView _tree = (TreeView) sender;
            // The tree is disabled while the database work runs, so a second click cannot start
            // another load on top of this one. It is enabled again after the try block, even on
            // error.
            _tree.Enabled = false;
            //uaktualnienie formatowania czcionek
            MakeAllNodesNormalText(_tree);

            try
            {
                int kategoria = 0;
                // FullPath joins the node texts with the TreeView's PathSeparator, left at its
                // default backslash here. The title then reads like "OFERTA
                // DOSTAWCÓW\Supplier\Category".
                gBdrzewo.Text = $"Struktura kategorii - {e.Node.FullPath}";
                gBdrzewo.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);

                if (e.Node.Tag != null)
                {
                    int.TryParse(e.Node.Tag.ToString(), out kategoria); 
                }

                // kategoriaId is set before the check below, so clicking the root or a supplier
                // sets it to 0. Grid validation and the two margin copy actions then do nothing
                // until a category is clicked again.
                kategoriaId = kategoria;

                if (kategoria > 0)
                {
                    using (SqlConnection Conn = new SqlConnection(ConnStr))
                    {
                        Conn.Open();
                        if (Conn.State == ConnectionState.Open)
                        {
                            foreach (DataRow r in ds.Tables["ust"].Select($"Kat_Id = {kategoria} "))
                            {
                                txtID.Text = kategoria.ToString();
                                txtKategoria.Text = e.Node.Text;
                                txtMarza.Text = r["Kat_Marza"].ToString();
                                txtWaga.Text = r["katego_waga"].ToString();

                                bool ppp = false;
                                bool.TryParse(r["katego_MarzaProdukt"].ToString(), out ppp);
                                chkPodProducent.Checked = ppp;

                                bool mrzkwota = false;
                                bool.TryParse(r["katego_KwotaMarzy"].ToString(), out mrzkwota);
                                // When the loaded value differs from the box's current state, this
                                // raises chkMarzaKwotowa_CheckedChanged. That handler writes the
                                // loaded value back to a2c_Kategorie for the id already placed in
                                // txtID.
                                chkMarzaKwotowa.Checked = mrzkwota;

                                #region ZALADUJ KATEGORIE

                                // The connection opened above is reused here; ZaladujKategorie
                                // neither opens nor closes it.
                                ZaladujKategorie(Conn, kategoria);

                                #endregion

                                // An empty or "0" shop category means the category is unmapped.
                                // The combo then shows only the prompt.
                                if (r["kato_KategoriaSklepu"].ToString() == string.Empty ||
                                    r["kato_KategoriaSklepu"].ToString() == "0")
                                {
                                    const string opcja = "brak kategorii. Wskaż kategorię ->";
                                    cBkategoria.Items.Clear();
                                    cBkategoria.Items.Add(opcja);
                                    cBkategoria.SelectedItem = opcja;
                                }
                                else
                                {
                                    try
                                    {
                                        bool czyPowiazana = false;
                                        // This placeholder stays selected when the mapped shop id
                                        // is not in the downloaded shop list.
                                        string wartosc = "brak w sklepie ID:";
                                        
                                        cBkategoria.Items.Clear();
                                        cBkategoria.Items.Add(wartosc);
                                        cBkategoria.SelectedItem = wartosc;

                                        foreach (DataRow dvr in dsk.Tables[0].Select(
                                            $"Kat_Id = {r["kato_KategoriaSklepu"].ToString()}"))
                                        {
                                            czyPowiazana = true;

                                            cBkategoria.Items.Clear();
                                            cBkategoria.Items.Add(dvr["Symbol"].ToString());
                                            cBkategoria.SelectedItem = dvr["Symbol"].ToString();
                                        }

                                        // A mapping that points to a shop id missing from the
                                        // downloaded list is cleared, both in the cache and in the
                                        // database.
                                        if (!czyPowiazana)
                                        {
                                            // The cached value is set to 0 first, so the next
                                            // click on this node shows the prompt without asking
                                            // the database again.
                                            r["kato_KategoriaSklepu"] = 0;

                                            using (SqlCommand cmd = new SqlCommand("a2c_OdpiszKatSklep", Conn) { CommandType = CommandType.StoredProcedure })
                                            {
                                                cmd.Parameters.Add("@Kat_Id", SqlDbType.Int).Value = kategoria;
                                                cmd.ExecuteNonQuery();
                                            } //----
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        MessageBox.Show(this, $"{ex.Message}{Environment.NewLine}{"b0"}{Environment.NewLine}",
                                            "BŁĄD", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                }
                            }

                            Conn.Close();
                        }
                    }
                }

                // The node is made bold only if it already had its own font. A node with a null
                // NodeFont keeps the tree's default font.
                if (e.Node.NodeFont != null)
                {
                    e.Node.NodeFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "BŁĄD", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            _tree.Enabled = true;
        }

        /// <summary>
        /// Binds dGMarze to the ranges that a2c_PobierzKategoriaMarza returns for one category,
        /// using the caller's open connection. Other handlers read the grid cells by position: cell
        /// 0 is the range id, 1 the margin, 2 Od and 3 Do.
        /// </summary>
        void ZaladujKategorie(SqlConnection Conn, int kategoria)
        {
            // Detach the row validator while the grid is rebound. Otherwise rebinding the data
            // source would fire RowValidating for the old rows and write their values back to the
            // database through kategorie_marza.Zmien.
            dGMarze.RowValidating -= dGMarze_RowValidating;
            using (DataSet dst = new DataSet())
            {
                using (SqlCommand ZapytanieLista = new SqlCommand("a2c_PobierzKategoriaMarza", Conn) { CommandType = CommandType.StoredProcedure })
                {
                    ZapytanieLista.Parameters.Add("@kat_Id", SqlDbType.Int).Value = kategoria; 
                    using (SqlDataAdapter DaneListaAdapter = new SqlDataAdapter(ZapytanieLista))
                    using (SqlCommandBuilder DaneListaAdapter_CommandBuilder =
                        new SqlCommandBuilder(DaneListaAdapter))
                    {
                        DaneListaAdapter.Fill(dst, "marza");
                        DaneListaAdapter.Update(dst, "marza");
                    }
                }

                dGMarze.DataSource = dst.Tables["marza"].DefaultView;

                // The id column is read-only because RowValidating and the delete action take the
                // saved range's id from cell 0.
                dGMarze.Columns[0].ReadOnly = true;

                foreach (DataGridViewColumn _dgvcr in dGMarze.Columns)
                {
                    _dgvcr.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
            }

            // Reattach the validator only after binding and column setup are finished, so only
            // edits made by the user get saved.
            dGMarze.RowValidating += dGMarze_RowValidating;
        }

        /// <summary>
        /// Ticks or unticks each direct child of _nod. It stores each child's Eksport flag both in
        /// the cached "ust" row and, through kategoria.ZmienEksport, in the database. A child
        /// without an "ust" row changes only in the tree.
        /// </summary>
        void ZaznaczPodkategorie(TreeNode _nod, bool _zaznacz, SqlConnection _conn)
        {
            foreach (TreeNode _nod1 in _nod.Nodes)
            {
                // ZaznaczPodkategorie goes down one level only. Grandchildren keep their state
                // unless they are changed separately.
                int id = 0;
                // Every node below a supplier carries its kat_Id text as Tag, so this parse gives
                // that category's id.
                int.TryParse(_nod1.Tag.ToString(), out id);
                // The check handler is detached while the child is ticked, so ticking it asks
                // nothing and writes nothing beyond what this loop does.
                tVKategorie.AfterCheck -= tVKategorie_AfterCheck;
                _nod1.Checked = _zaznacz;
                tVKategorie.AfterCheck += tVKategorie_AfterCheck;

                foreach (DataRow r in ds.Tables["ust"].Select($"Kat_Id = {id}"))
                {
                    r["Eksport"] = _nod1.Checked;
                    // AcceptChanges keeps the in-memory table free of pending changes. The
                    // database write is done separately by ZmienEksport.
                    r.AcceptChanges();

                    //update
                    kategoria.ZmienEksport(id, _zaznacz, _conn);
                }
            }
        }

        /// <summary>
        /// Copies margin, weight and the producer-subcategory flag into the cached "ust" row, then
        /// saves them for the id in txtID through kategoria.ZmienMarze. The amount-margin flag is
        /// not part of this save, because chkMarzaKwotowa_CheckedChanged writes it as soon as the
        /// box changes.
        /// </summary>
        private void butZapisz_Click(object sender, EventArgs e)
        {
            int kategoria = 0;
            int.TryParse(txtID.Text, out kategoria);
            if (kategoria > 0)
            {
                using (SqlConnection Conn = new SqlConnection(ConnStr))
                {
                    Conn.Open();
                    if (Conn.State == ConnectionState.Open)
                    {
                        // When the id has no row in "ust", nothing is saved and no message says
                        // so.
                        foreach (DataRow r in ds.Tables["ust"].Select($"Kat_Id = {kategoria}"))
                        {
                            // A margin or weight that cannot be parsed is saved as 0.
                            decimal marza = 0;
                            decimal.TryParse(txtMarza.Text, out marza);
                            r["Kat_Marza"] = marza;

                            decimal waga = 0;
                            decimal.TryParse(txtWaga.Text, out waga);
                            r["katego_waga"] = waga;

                            bool ppp = chkPodProducent.Checked;
                            r["katego_MarzaProdukt"] = ppp;

                            bool mrzkwota = chkMarzaKwotowa.Checked;
                            r["katego_KwotaMarzy"] = mrzkwota;

                            // The cache is accepted before the save. If ZmienMarze fails, the
                            // cached values and the database differ until the next load.
                            r.AcceptChanges();

                            emoToolKit.objekty.baza.action.kategoria _kat = new emoToolKit.objekty.baza.action.kategoria();
                            _kat.Conn = Conn;
                            _kat.Kat_id = kategoria;
                            _kat.Kat_marza = marza;
                            _kat.Kat_waga = waga;
                            _kat.PodkategoriaProducent = ppp;

                            if (!_kat.ZmienMarze())
                            {
                                MessageBox.Show(this, _kat.ErrMsg, "BŁĄD", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        } //----

                        Conn.Close();
                    }
                }
            }
            else
            {
                MessageBox.Show(this, "Błędne ID kategorii", "UWAGA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tSSLabel.Text = "Błędne ID kategorii";
            }
        }

        /// <summary>
        /// Inserts a range row into the database as soon as the user adds a new grid row, using
        /// whatever that row holds at the moment. The new id is then written back to cell 0. Empty
        /// Od and Do cells become 0, so an empty row is stored as margin 20, Od 0, Do 0 for
        /// kategoriaId.
        /// </summary>
        private void dGMarze_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            kategorie_marza itemm = null;
            DataGridView _dv = (DataGridView) sender;
            DataGridViewRow _dvr;

            try
            {
                _dvr = _dv.CurrentRow;

                using (SqlConnection Conn = new SqlConnection(ConnStr))
                {
                    Conn.Open();
                    if (Conn.State == ConnectionState.Open)
                    {
                        itemm = new kategorie_marza();
                        itemm.Conn = Conn;
                        itemm.Katm_kategoria = kategoriaId;

                        decimal _minzaKat = 0;
                        if (_dvr.Cells[1].Value != null)
                        {
                            decimal.TryParse(_dvr.Cells[1].Value.ToString(), out _minzaKat);
                        }

                        // An empty, unparsable or zero margin cell becomes 20 for the new range.
                        itemm.Katm_marza = _minzaKat == 0 ? 20 : _minzaKat;

                        decimal val2 = 0;
                        if (_dvr.Cells[2].Value != null)
                        {
                            decimal.TryParse(_dvr.Cells[2].Value.ToString(), out val2);
                        }

                        itemm.Katm_od = val2;

                        decimal val3 = 0;
                        if (_dvr.Cells[3].Value != null)
                        {
                            decimal.TryParse(_dvr.Cells[3].Value.ToString(), out val3);
                        }

                        itemm.Katm_do = val3;

                        //doaj
                        if (!itemm.Dodaj())
                        {
                            MessageBox.Show(this, itemm.ErrMsg, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            // Writing the new database id back into the row makes the next
                            // RowValidating treat it as a saved range and update it instead of
                            // warning.
                            _dvr.Cells[0].Value = itemm.Katm_id;
                        }

                        Conn.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "BŁĄD", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                itemm = null;
                _dvr = null;
            }
        }

        /// <summary>
        /// Runs when a grid row loses focus. Take a saved row with id 12 and margin 20: Od 100 with
        /// Do 250 is written through kategorie_marza.Zmien. Od 100 with Do 100 is not written,
        /// because Do must be strictly greater; it shows the Od/Do warning and cancels. The same
        /// row with margin 0 shows the zero-amount warning instead. A row without an id only shows
        /// a warning and is allowed to lose focus.
        /// </summary>
        private void dGMarze_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Before any category has been selected kategoriaId is 0, and no validation or saving
            // happens.
            if (kategoriaId > 0)
            {
                try
                {
                    DataGridView _dv = (DataGridView) sender;

                    decimal _minzaKat = 0;
                    decimal val1 = 0;
                    decimal val2 = 0;
                    int id = 0;

                    if (_dv.Rows[e.RowIndex].Cells[2].Value != null)
                    {
                        decimal.TryParse(_dv.Rows[e.RowIndex].Cells[2].Value.ToString(), out val2);
                    }

                    if (_dv.Rows[e.RowIndex].Cells[3].Value != null)
                    {
                        decimal.TryParse(_dv.Rows[e.RowIndex].Cells[3].Value.ToString(), out val1);
                    }

                    if (_dv.Rows[e.RowIndex].Cells[1].Value != null)
                    {
                        decimal.TryParse(_dv.Rows[e.RowIndex].Cells[1].Value.ToString(), out _minzaKat);
                    }

                    if (_dv.Rows[e.RowIndex].Cells[0].Value != null)
                    {
                        int.TryParse(_dv.Rows[e.RowIndex].Cells[0].Value.ToString(), out id);
                    }

                    // Cell 2 is Od and cell 3 is Do. A saved row (id > 0) is written only when Do
                    // is greater than Od. For example, Od 100 and Do 250 is saved, while Od 250
                    // and Do 100 is rejected.
                    if (id > 0 && (val1 > val2))
                    {
                        using (SqlConnection Conn = new SqlConnection(ConnStr))
                        {
                            Conn.Open();
                            if (Conn.State == ConnectionState.Open)
                            {
                                e.Cancel = false;
                                kategorie_marza itema = new kategorie_marza();
                                itema.Conn = Conn;
                                itema.Katm_kategoria = kategoriaId;
                                itema.Katm_id = id;
                                itema.Katm_marza = _minzaKat;
                                itema.Katm_do = val1;
                                itema.Katm_od = val2;

                                // A failed Zmien shows its message but leaves e.Cancel false, so
                                // the user can still move off the row.
                                if (!itema.Zmien())
                                {
                                    MessageBox.Show(this, itema.ErrMsg, "Błąd", MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                                }

                                itema = null;

                                Conn.Close();
                            }
                        }
                    }
                    else if (id <= 0)
                    {
                        MessageBox.Show(this, "Najpierw zapisz zmiany", "OSTRZEŻENIE", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        e.Cancel = false;
                    }
                    else if (_minzaKat <= 0)
                    {
                        MessageBox.Show(this, "Kwota końcowa nie może być równa zero", "OSTRZEŻENIE",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        e.Cancel = true;
                    }
                    else
                    {
                        MessageBox.Show(this, "Kwota parametru Od nie może być większa niż Do", "OSTRZEŻENIE",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        e.Cancel = true;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, "BŁĄD", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Shows the exception message in place of the grid's own data error dialog.
        /// </summary>
        private void dGMarze_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show(this, e.Exception.Message, "BŁĄD", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Uses the DropDown event to open the a_kategoria_sklep dialog on the dsk shop list
        /// instead of showing a real list. When the user picks a shop category, its Id becomes the
        /// mapping of kategoriaId, both in the database through kategoria.ZmienMapa and in the
        /// cached "ust" row.
        /// </summary>
        private void cBkategoria_DropDown(object sender, EventArgs e)
        {
            ComboBox cmb = (ComboBox) sender;
            // The native drop-down is collapsed, and the shop category dialog is used instead.
            cmb.Height = 1;

            // What the combo shows now, shown again when the dialog is closed without a choice.
            object poprzednia = cmb.SelectedItem;
            cmb.Items.Clear();

            a_kategoria_sklep _a_kategoria_sklep = new a_kategoria_sklep();

            _a_kategoria_sklep.Left = cmb.Left;
            _a_kategoria_sklep.TypWebserwisu = typWebserwisu;
            
            try
            {
                foreach (DataRow dr in dsk.Tables[0].Rows)
                {
                    // The UzywaneWysylka flags in the shared shop list are reset to 0 before the
                    // dialog gets it.
                    dr["UzywaneWysylka"] = 0;
                    dr.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, $"b1{Environment.NewLine}{ex.Message}", "BŁĄD", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }

            _a_kategoria_sklep.DS = dsk;
            _a_kategoria_sklep.ShowDialog();

            cBkategoria.Items.Clear();

            // An Id of "-1" means nothing was chosen: the stored mapping stays as it was, and the
            // combo shows again what it showed.
            if (_a_kategoria_sklep.Id == "-1")
            {
                const string opcja = "brak kategorii. Wskaż kategorię ->";
                cBkategoria.Items.Add(poprzednia ?? opcja);
                cBkategoria.SelectedItem = poprzednia ?? opcja;
                return;
            }
            else
            {
                cmb.Items.Add(_a_kategoria_sklep.Nazwa);
                cmb.SelectedItem = _a_kategoria_sklep.Nazwa;
            }

            int kat_id = 0;
            // An Id that is not a number gives 0. That 0 is stored as the mapping, and the click
            // handler then shows the category as unmapped.
            int.TryParse(_a_kategoria_sklep.Id, out kat_id);

            try
            {
                using (SqlConnection Conn = new SqlConnection(ConnStr))
                {
                    Conn.Open();
                    if (Conn.State == ConnectionState.Open)
                    {
                        // The database and the cached "ust" row are updated together, so
                        // reselecting the node shows the new mapping without a reload.
                        kategoria.ZmienMapa(kategoriaId, kat_id, Conn);

                        foreach (DataRow r in ds.Tables["ust"].Select($"Kat_Id = {kategoriaId}"))
                        {
                            r["kato_KategoriaSklepu"] = kat_id;
                            r.AcceptChanges();
                        }

                        Conn.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            _a_kategoria_sklep = null;
        }

        /// <summary>
        /// Deletes each selected range through kategorie_marza.Usun and removes its grid row only
        /// when the delete succeeds. One kategorie_marza object is reused, with only Katm_id
        /// changed for each row.
        /// </summary>
        private void usuńMarżeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dGMarze.SelectedRows.Count > 0)
            {
                if (MessageBox.Show(this, "Czy napewno usunąć zaznaczoną marżę", "Pytanie", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        using (SqlConnection Conn = new SqlConnection(ConnStr))
                        {
                            Conn.Open();
                            if (Conn.State == ConnectionState.Open)
                            {
                                kategorie_marza item = new kategorie_marza() {Conn = Conn};

                                // Detach the validator while rows are removed one by one, because
                                // removing a row can move the current row and would otherwise fire
                                // validation and a save on a neighbouring row.
                                dGMarze.RowValidating -= dGMarze_RowValidating;

                                foreach (DataGridViewRow _dvr in dGMarze.SelectedRows)
                                {
                                    int id = 0;
                                    int.TryParse(_dvr.Cells[0].Value.ToString(), out id);

                                    item.Katm_id = id;

                                    if (!item.Usun())
                                    {
                                        if (evLog != null)
                                            evLog.WriteEntry(item.ErrMsg, EventLogEntryType.Error);
                                    }
                                    else
                                    {
                                        dGMarze.Rows.Remove(_dvr);
                                    }
                                }

                                // Reattach the validator after the loop. Rows whose Usun failed
                                // stay in the grid and are only written to the event log.
                                dGMarze.RowValidating += dGMarze_RowValidating;

                                Conn.Close();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(this, ex.Message, "BŁĄD", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                } //----
            }
            else
            {
                MessageBox.Show(this, "Zaznacz marże do usunięcia", "Uwaga", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Handles three kinds of node. A category (Tag above 0) saves its Eksport flag, optionally
        /// for its direct children, and refreshes the edit panel. The root, recognised by its text,
        /// switches all items of sklep on or off. Any other node with Tag 0 is a supplier and
        /// switches that supplier's items. Only the two bulk branches reload the tree.
        /// </summary>
        private void tVKategorie_AfterCheck(object sender, TreeViewEventArgs e)
        {
            TreeView _treev = (TreeView) sender;
            _treev.Enabled = false;
            bool refresh = false;

            try
            {
                using (SqlConnection Conn = new SqlConnection(ConnStr))
                {
                    Conn.Open();
                    
                    if (Conn.State == ConnectionState.Open)
                    {
                        int kategoria = 0;

                        gBdrzewo.Text = $"Struktura kategorii - {e.Node.FullPath}";

                        if (e.Node.Tag != null)
                        {
                            int.TryParse(e.Node.Tag.ToString(), out kategoria); 
                        }

                        // Ticking a node also selects it for editing, because kategoriaId changes
                        // here just as it does in the click handler.
                        kategoriaId = kategoria;
                        
                        if (kategoria > 0)
                        {
                            #region update node

                            bool wszystkie = false;
                            bool brak = false;
                            
                            // A node with children asks whether ticking or unticking applies to
                            // its subcategories as well. A leaf changes only itself.
                            if (e.Node.Nodes.Count > 0 && e.Node.Checked)
                            {
                                if (MessageBox.Show(this,
                                        "Zaznaczyłeś zaznaczenie dla dostawcy czy dotyczy to również wszystkich powiązanych kategorii?",
                                        "Potwierdzenie", MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    wszystkie = true;
                                }
                            }
                            else if (e.Node.Nodes.Count > 0 && !e.Node.Checked)
                            {
                                if (MessageBox.Show(this,
                                        "Odznaczyłeś zaznaczenie dla dostawcy czy dotyczy to również wszystkich powiązanych kategorii?",
                                        "Potwierdzenie", MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    brak = true;
                                }
                            }

                            foreach (DataRow r in ds.Tables["ust"].Select($"Kat_Id = {kategoria}"))
                            {
                                txtID.Text = kategoria.ToString();
                                txtKategoria.Text = e.Node.Text;
                                txtMarza.Text = r["Kat_Marza"].ToString();
                                txtWaga.Text = r["katego_waga"].ToString();

                                // The cached row is updated and accepted first, so later clicks on
                                // this node read the new Eksport flag without a reload.
                                r["Eksport"] = e.Node.Checked;
                                r.AcceptChanges();

                                if (wszystkie)
                                {
                                    // Only direct children change. Each child is written inside
                                    // ZaznaczPodkategorie before the node's own flag is saved
                                    // below.
                                    ZaznaczPodkategorie(e.Node, wszystkie, Conn);
                                }
                                else if (brak)
                                {
                                    // brak means "untick all", so the children get !brak, which is
                                    // false.
                                    ZaznaczPodkategorie(e.Node, !brak, Conn);
                                }

                                //update
                                emoToolKit.objekty.baza.action.kategoria.ZmienEksport(kategoria, e.Node.Checked, Conn);

                                // The grid is rebuilt with the same steps as ZaladujKategorie, and
                                // RowValidating is detached for the same reason.
                                dGMarze.RowValidating -= dGMarze_RowValidating;

                                using (DataSet dss = new DataSet())
                                {
                                    using (SqlCommand ZapytanieLista = new SqlCommand("a2c_PobierzKategoriaMarza", Conn) { CommandType = CommandType.StoredProcedure }
                                    )
                                    {
                                        ZapytanieLista.Parameters.Add("@kat_Id", SqlDbType.Int).Value = kategoria;
                                        using (SqlDataAdapter DaneListaAdapter = new SqlDataAdapter(ZapytanieLista))
                                        using (SqlCommandBuilder DaneListaAdapter_CommandBuilder =
                                            new SqlCommandBuilder(DaneListaAdapter))
                                        {
                                            DaneListaAdapter.Fill(dss, "marza");
                                            DaneListaAdapter.Update(dss, "marza");
                                        }
                                    }

                                    dGMarze.DataSource = dss.Tables["marza"].DefaultView;

                                    dGMarze.Columns[0].ReadOnly = true;

                                    foreach (object o in dGMarze.Columns)
                                    {
                                        DataGridViewColumn dgvc = (DataGridViewColumn) o;
                                        dgvc.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                                    }
                                }

                                dGMarze.RowValidating += dGMarze_RowValidating;

                                if (r["kato_KategoriaSklepu"].ToString() == string.Empty ||
                                    r["kato_KategoriaSklepu"].ToString() == "0")
                                {
                                    const string opcja = "brak kategorii. Wskaż kategorię ->";
                                    cBkategoria.Items.Clear();
                                    cBkategoria.Items.Add(opcja);
                                    cBkategoria.SelectedItem = opcja;
                                }
                                else
                                {
                                    try
                                    {
                                        // Unlike the click handler, a mapped id missing from dsk
                                        // leaves the combo as it was and clears nothing in the
                                        // database.
                                        foreach (DataRow dvr in dsk.Tables[0].Select(
                                            $"Kat_Id = {r["kato_KategoriaSklepu"].ToString()}"))
                                        {
                                            cBkategoria.Items.Clear();
                                            cBkategoria.Items.Add(dvr["Symbol"].ToString());
                                            cBkategoria.SelectedItem = dvr["Symbol"].ToString();
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        MessageBox.Show(this, $"{ex.Message}{Environment.NewLine}b2",
                                            "BŁĄD", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                }
                            }

                            #endregion
                        }
                        else
                        {
                            // The root is recognised by its text, so this literal must match the
                            // label given to the root in FillNode.
                            if (e.Node.Text == "OFERTA DOSTAWCÓW")
                            {
                                // The question is asked while the transaction is open, so the
                                // transaction stays open as long as the dialog is on screen.
                                // Commit also runs when both answers are No, and in that case
                                // nothing was executed.
                                using (SqlTransaction tran = Conn.BeginTransaction())
                                {
                                    DialogResult dr = DialogResult.None;

                                    // Yes sets every item on. No leads to a second question, and
                                    // confirming it sets every item off.
                                    dr = MessageBox.Show(this, $"Zaznaczsz/odznaczysz wszystkie samochody. Kontynuować i zaktualizować stan wszystkich samochodów?",
                                        "Potwierdzenie", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                                    if (dr == DialogResult.Yes)
                                    {
                                        // a2c_UstawStanWszystkiePojazdy gets @stan true and sklep
                                        // as @dyst. The No branch below sends the same call with
                                        // false.
                                        using (SqlCommand cmd = new SqlCommand("a2c_UstawStanWszystkiePojazdy", Conn))
                                        {
                                            cmd.CommandType = CommandType.StoredProcedure;
                                            cmd.Transaction = tran;
                                            cmd.Parameters.Add("@stan", SqlDbType.Bit).Value = true;
                                            cmd.Parameters.Add("@dyst", SqlDbType.Int).Value = sklep;
                                            cmd.ExecuteNonQuery();
                                        }
                                        refresh = true;
                                    }
                                    else if (dr == DialogResult.No)
                                    {
                                        if (MessageBox.Show(this, $"Odznaczysz wszystkie samochody. Kontynuować i zaktualizować stan wszystkich samochodów?",
                                            "Potwierdzenie", MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Question) == DialogResult.Yes)
                                        {
                                            using (SqlCommand cmd = new SqlCommand("a2c_UstawStanWszystkiePojazdy", Conn))
                                            {
                                                cmd.Transaction = tran;
                                                cmd.CommandType = CommandType.StoredProcedure;
                                                cmd.Parameters.Add("@stan", SqlDbType.Bit).Value = false;
                                                cmd.Parameters.Add("@dyst", SqlDbType.Int).Value = sklep;
                                                cmd.ExecuteNonQuery();
                                            }
                                            refresh = true;
                                        }
                                    }

                                    tran.Commit();
                                }
                            }
                            else
                            {
                                DialogResult dr = DialogResult.None;
                                // Here the question comes before the transaction opens, unlike in
                                // the root branch. The transaction is committed even when both
                                // answers are No.
                                dr = MessageBox.Show(this, $"Zaznaczasz/odznaczasz dystrybutora {e.Node.Text}?{Environment.NewLine}Wszystkie samochody dystrybutora zostaną zaktualizowane.", "Potwierdzenie",
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question);
                                
                                // A supplier node switches all of that supplier's items in one
                                // transaction, identified by the node text as @dystn.
                                using (SqlTransaction tran = Conn.BeginTransaction())
                                {
                                    if (dr == DialogResult.Yes)
                                    {
                                        using (SqlCommand cmd = new SqlCommand("a2c_UstawStanDostawcePojazdy", Conn))
                                        {
                                            cmd.CommandType = CommandType.StoredProcedure;
                                            cmd.Transaction = tran;
                                            cmd.Parameters.Add("@dyst", SqlDbType.Int).Value = sklep;
                                            // The supplier is passed by its node text, sized as
                                            // NVarChar 50.
                                            cmd.Parameters.Add("@dystn", SqlDbType.NVarChar, 50).Value = e.Node.Text;
                                            cmd.Parameters.Add("@wybrany", SqlDbType.Bit).Value = true;
                                            cmd.ExecuteNonQuery();
                                        }

                                        refresh = true;
                                    }
                                    else if (dr == DialogResult.No)
                                    {
                                        if (MessageBox.Show(this, $"Wszystkie produkty dystrybutora {e.Node.Text} zostaną nieaktywne.{Environment.NewLine}JEŚLI oferta ma być ustawiona jako aktywna, weź pod uwagę, iż oferta musi posiadać samochody na stanie aby pojawiła się w serwisie.{Environment.NewLine}Wszystkie samochody dystrybutora zostaną zaktualizowane.", "Potwierdzenie", MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Question) == DialogResult.Yes)
                                        {
                                            using (SqlCommand cmd = new SqlCommand("a2c_UstawStanDostawcePojazdy",
                                                Conn))
                                            {
                                                cmd.Transaction = tran;
                                                cmd.CommandType = CommandType.StoredProcedure;
                                                cmd.Parameters.Add("@dyst", SqlDbType.Int).Value = sklep;
                                                cmd.Parameters.Add("@dystn", SqlDbType.NVarChar, 50).Value =
                                                    e.Node.Text;
                                                cmd.Parameters.Add("@wybrany", SqlDbType.Bit).Value = false;
                                                cmd.ExecuteNonQuery();
                                            }

                                            refresh = true;
                                        }
                                    }

                                    tran.Commit();
                                }
                            }
                        }
                    }

                    Conn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "UWAGA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // The tree is enabled again before the reload starts, and NoEntry then hides it until
            // the load completes.
            _treev.Enabled = true;

            // After a bulk on/off change the tree and the cached data sets are reloaded, so the
            // checkboxes show the database state again.
            if (refresh)
            {
                tSSBar.Style = ProgressBarStyle.Marquee;
                tSSLabel.Text = "aktualizacja kategorii";
                tVKategorie.Nodes.Clear();
                NoEntry();

                // The IsBusy guard prevents a second RunWorkerAsync call, which would throw while
                // a load is still running.
                if (!bWLoad.IsBusy)
                {
                    bWLoad.RunWorkerAsync();
                }
            }
        }

        /// <summary>
        /// Saves the current category's ranges as a named template through
        /// a2c_kategoriaMarzaSzablonOdKat, passing the name, kategoriaId and sklep. When the grid
        /// has no rows at all, neither branch runs and nothing is shown.
        /// </summary>
        private void zapiszJakoSzablonToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The grid always has a blank new-entry row, so a count above 1 means at least one
            // saved range exists.
            if (dGMarze.Rows.Count > 1)
            {
                a2c_input _a2c_input = new a2c_input();
                _a2c_input.ShowDialog();

                // Only an exactly empty name is refused; text made only of spaces is passed on as
                // the template name.
                if (_a2c_input.Nazwa != string.Empty)
                {
                    try
                    {
                        using (SqlConnection Conn = new SqlConnection(ConnStr))
                        {
                            Conn.Open();
                            if (Conn.State == ConnectionState.Open)
                            {
                                using (SqlCommand cmd = new SqlCommand("a2c_kategoriaMarzaSzablonOdKat", Conn))
                                {
                                    cmd.CommandType = CommandType.StoredProcedure;
                                    cmd.Parameters.Add("@sz_nazwa", SqlDbType.NVarChar, 50).Value = _a2c_input.Nazwa;
                                    cmd.Parameters.Add("@kat_id", SqlDbType.Int).Value = kategoriaId;
                                    cmd.Parameters.Add("@Ustawienie", SqlDbType.Int).Value = sklep;
                                    cmd.ExecuteNonQuery();

                                    Conn.Close();
                                }

                                Conn.Close();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(this, "Błąd tworzenia szablonu: " + ex.Message, "BŁĄD", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show(this, "Wpisz nazwę szablonu", "BŁĄD", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else if (dGMarze.Rows.Count == 1)
            {
                MessageBox.Show(this, "Dodaj więcej parametrów marż", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Takes the product list from a2c_pobierzlistePozycjiAutomat for sklep and the category in
        /// txtID. It then calls a2c_wyczyscPozycjeSkategorii once per product with a prepared
        /// command. It runs on bWuniwersal and reports progress after each product.
        /// </summary>
        private void akcjaUsunProdukty(BackgroundWorker _bw)
        {
            try
            {
                using (SqlConnection Conn = new SqlConnection(ConnStr))
                {
                    Conn.Open();
                    if (Conn.State == ConnectionState.Open)
                    {
                        // This local ds hides the form's ds field, so the cached category tables
                        // are not touched here.
                        using (DataSet ds = new DataSet())
                        {
                            int kategoria = 0;
                            // The product list is built from the category shown in txtID when the
                            // action starts. An empty or unparsable id gives 0.
                            int.TryParse(txtID.Text, out kategoria);

                            using (SqlCommand cmd = new SqlCommand("a2c_pobierzlistePozycjiAutomat", Conn))
                            {
                                //używane
                                cmd.CommandType = CommandType.StoredProcedure;
                                cmd.Parameters.Add("@ustawienie", SqlDbType.Int).Value = sklep;
                                cmd.Parameters.Add("@kat_id", SqlDbType.Int).Value = kategoria;

                                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                                {
                                    da.Fill(ds, "prod");
                                }
                            }

                            int count = ds.Tables["prod"].Rows.Count;
                            int i = 0;

                            using (SqlCommand cmd = new SqlCommand("a2c_wyczyscPozycjeSkategorii", Conn))
                            {
                                cmd.CommandType = CommandType.StoredProcedure;
                                cmd.Parameters.Add("@prod_id", SqlDbType.BigInt);
                                // BigInt has a fixed size, so Prepare needs no Size for this
                                // parameter.
                                cmd.Prepare();

                                foreach (DataRow r in ds.Tables["prod"].Rows)
                                {
                                    long prod = 0;
                                    long.TryParse(r["prod_id"].ToString(), out prod);

                                    // A failure on one product is logged and kept in errMsg, and the
                                    // rest of the list is still processed.
                                    try
                                    {
                                        cmd.Parameters["@prod_id"].Value = prod;
                                        cmd.ExecuteNonQuery();
                                    }
                                    catch (Exception ex)
                                    {
                                        errMsg = ex.Message;
                                        if (evLog != null)
                                            evLog.WriteEntry($"{ex.Message}", EventLogEntryType.Error);
                                    }

                                    i++;
                                    // i is raised before reporting, so for 10 products the text
                                    // runs from "[1 z 10]" to "[10 z 10]".
                                    _bw.ReportProgress(i, $"Aktualizacja produktów [{i} z {count}]");
                                }
                            }
                        }

                        Conn.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                if (evLog != null)
                    evLog.WriteEntry($"{ex.Message}", EventLogEntryType.Error);
            }
        }

        private void bWuniwersal_DoWork(object sender, DoWorkEventArgs e)
        {
            // errMsg is shared with the other workers, so a message left from an earlier run is
            // cleared before the action.
            errMsg = string.Empty;
            // The shared worker does only the action named in typAkcji. Any other value makes it
            // finish without doing anything.
            if ("ausun_produkty" == typAkcji)
            {
                akcjaUsunProdukty((BackgroundWorker) sender);
            }
        }

        private void bWuniwersal_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            tSSLabel.Text = $"Aktualizacja produktów {e.UserState}";
        }

        /// <summary>
        /// A failure on any single product leaves errMsg set even though the other products were
        /// processed. The message shown is the last such failure.
        /// </summary>
        private void bWuniwersal_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (errMsg != string.Empty)
            {
                MessageBox.Show(this, errMsg, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                tSSLabel.Text = "gotowy";
            }

            tSSBar.Style = ProgressBarStyle.Continuous;
        }

        /// <summary>
        /// Runs A2c_produktyProducenci for sklep and reloads the tree if no load is running. The
        /// reload starts while this method still holds its connection open; the worker opens its
        /// own.
        /// </summary>
        private void dodajPodkategorieWgProducentówToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                using (SqlConnection Conn = new SqlConnection(ConnStr))
                {
                    Conn.Open();
                    if (Conn.State == ConnectionState.Open)
                    {
                        using (SqlCommand cmd = new SqlCommand("A2c_produktyProducenci", Conn))
                        {
                            cmd.CommandType = CommandType.StoredProcedure ;
                            // The producent subcategory procedure gets 300 seconds before it times
                            // out. After it finishes, the tree is reloaded so the new
                            // subcategories appear.
                            cmd.CommandTimeout = 300;
                            cmd.Parameters.Add("@ustawienie", SqlDbType.Int).Value = sklep;
                            cmd.ExecuteNonQuery();
                        }
                        //odświerz kategorie
                        if (!bWLoad.IsBusy)
                        {
                            tSSBar.Style = ProgressBarStyle.Marquee;
                            tSSLabel.Text = "ładuję kategorie...";
                            tVKategorie.Nodes.Clear();
                            NoEntry();
                            bWLoad.RunWorkerAsync();
                        }

                        Conn.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(@"[Błąd] " + ex.Message, @"BŁĄD", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Copies one value from a category to all of its descendants found in the cached "ust"
        /// table, depth first. For category 10 with children 11 and 12, where 11 has child 13, the
        /// writes run in the order 11, 13, 12. The category itself is not changed here.
        /// </summary>
        private void rekurencjaZmianaDzieci(typAktualizacji _typ, int _kategoria, decimal _marza, int _mapaKat, int _katProwizja,
            SqlConnection Conn)
        {
            // Goes down through the cached table, using each child's id as the next Rodzic, and
            // writes the same value to the database for every descendant.
            foreach (DataRow r in ds.Tables["ust"].Select($"Rodzic = {_kategoria}"))
            {
                int id = 0;
                int.TryParse(r["Kat_Id"].ToString(), out id);

                switch (_typ)
                {
                    case typAktualizacji.marza:
                        r["Kat_Marza"] = _marza;
                        kategoria.ZmienMarze2(id, _marza, Conn);
                        break;
                    case typAktualizacji.mapa:
                        r["kato_KategoriaSklepu"] = _mapaKat;
                        kategoria.ZmienMapa(id, _mapaKat, Conn);
                        break;
                    case typAktualizacji.katProwizja:
                        r["katego_MarzaProdukt"] = _katProwizja;
                        kategoria.ZmienMapaProwizja(id, _katProwizja, Conn);
                        break;
                }

                // Each cached row is accepted right after its database write, so the cache matches
                // what was stored.
                r.AcceptChanges();

                rekurencjaZmianaDzieci(_typ, id, _marza, _mapaKat, _katProwizja, Conn);
            }
        }

        /// <summary>
        /// Acts as a button: ticking the box asks once, then writes the margin from txtMarza to the
        /// selected category through ZmienMarze2 and to all its descendants. The value comes from
        /// the text box as typed, not from the saved row, and text that does not parse is written
        /// as 0.
        /// </summary>
        private void chkMarzaDzieci_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox _ch = (CheckBox) sender;
            if (_ch.Checked)
            {
                // Clearing the box at once makes it work as a one-shot button. Setting Checked
                // raises CheckedChanged again, but with Checked false, so that second call does
                // nothing.
                _ch.Checked = false;
                int kategoria = 0;
                int.TryParse(txtID.Text, out kategoria);
                if (kategoria > 0)
                {
                    if (MessageBox.Show("Czy ustawić tak samo marżę dla wszystkich dzieci kategorii " + txtKategoria.Text + "?", "Decyzja",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        decimal marza = 0;
                        decimal.TryParse(txtMarza.Text, out marza);

                        using (SqlConnection Conn = new SqlConnection(ConnStr))
                        {
                            Conn.Open();
                            if (Conn.State == ConnectionState.Open)
                            {
                                emoToolKit.objekty.baza.action.kategoria.ZmienMarze2(kategoria, marza, Conn);
                                rekurencjaZmianaDzieci(typAktualizacji.marza, kategoria, marza, 0, 0, Conn);

                                Conn.Close();
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show(this, "Brak wybranej kategorii", "BŁĄD", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tSSLabel.Text = "Brak wybranej kategorii";
                }
            }
        }

        /// <summary>
        /// Copies the selected category's cached shop mapping to all of its descendants. The
        /// category's own mapping is left as it is.
        /// </summary>
        private void chkMapaDzieci_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox _ch = (CheckBox) sender;
            if (_ch.Checked)
            {
                int kategoria = 0;
                int.TryParse(txtID.Text, out kategoria);
                // This is the same one-shot pattern as the margin box. It is cleared before the
                // category id is checked, so the box never stays ticked.
                _ch.Checked = false;

                if (kategoria > 0)
                {
                    if (MessageBox.Show(
                            "Czy ustawić tak samo mapowanie dla wszystkich dzieci kategorii " + txtKategoria.Text + "?",
                            "Decyzja", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        int katSklep = 0;
                        // The mapping copied to the children is read from the cache. If the
                        // selected category is not in it, 0 is copied, which clears the children's
                        // mappings.
                        foreach (DataRow r in ds.Tables["ust"].Select($"Kat_Id = {kategoria}"))
                        {
                            int.TryParse(r["kato_KategoriaSklepu"].ToString(), out katSklep);
                        }

                        using (SqlConnection Conn = new SqlConnection(ConnStr))
                        {
                            Conn.Open();
                            if (Conn.State == ConnectionState.Open)
                            {
                                rekurencjaZmianaDzieci(typAktualizacji.mapa, kategoria, 0, katSklep, 0, Conn);
                                Conn.Close();
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show(this, "Brak wybranej kategorii", "BŁĄD", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tSSLabel.Text = "Brak wybranej kategorii";
                }
            }
        }

        /// <summary>
        /// Writes the amount-margin flag for the id in txtID on every change of the box. With no
        /// category chosen, txtID is empty, the id is 0, and the UPDATE targets kat_Id 0. The catch
        /// rethrows, so a database error reaches the code that raised the event.
        /// </summary>
        private void chkMarzaKwotowa_CheckedChanged(object sender, EventArgs e)
        {
            // ReSharper disable once InconsistentNaming
            CheckBox _ch = (CheckBox) sender;
            try
            {
                using (SqlConnection Conn = new SqlConnection(ConnStr))
                {
                    Conn.Open();
                    if (Conn.State == ConnectionState.Open)
                    {
                        int kategoria = 0;
                        int.TryParse(txtID.Text, out kategoria);
                        using (SqlCommand cmd = new SqlCommand(
                                   $"Update a2c_Kategorie Set katego_KwotaMarzy = {(_ch.Checked ? 1 : 0)}  Where kat_Id = {kategoria}",
                                   Conn))
                        {
                            cmd.ExecuteNonQuery();
                        }

                        Conn.Close();
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void usuńMapowanieKategoriiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                using (SqlConnection Conn = new SqlConnection(ConnStr))
                {
                    Conn.Open();
                    if (Conn.State == ConnectionState.Open)
                    {
                        // Clears the shop mapping for all categories of this program where
                        // consofter is 0, and then reloads the tree so the combo boxes show the
                        // result.
                        using (SqlCommand cmd =
                               new SqlCommand("update a2c_Kategorie set  kato_KategoriaSklepu = 0 where consofter = 0 and kat_ProgramPartnerski = @ps", Conn))
                        {
                            cmd.CommandType = CommandType.Text;
                            // The bulk update gets 300 seconds before it times out.
                            cmd.CommandTimeout = 300;
                            cmd.Parameters.Add("@ps", SqlDbType.Int).Value = sklep;
                            cmd.ExecuteNonQuery();
                        }
                        //odświerz kategorie

                        if (!bWLoad.IsBusy)
                        {
                            tSSBar.Style = ProgressBarStyle.Marquee;
                            tSSLabel.Text = "ładuję kategorie...";
                            tVKategorie.Nodes.Clear();
                            NoEntry();
                            bWLoad.RunWorkerAsync();
                        }

                        Conn.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(@"[Błąd] " + ex.Message, @"BŁĄD", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Replaces the ranges of kategoriaDo with copies of those of kategoriaZ in the shared
        /// context db. For example, if the source has 0 to 100 at 20 and 100 to 500 at 15, and the
        /// target has three ranges, those three are deleted and two new rows are inserted for the
        /// target. Both lists are read before any change is made.
        /// </summary>
        private void SkopiujMarze(int kategoriaDo, int kategoriaZ, A2CModel db)
        {
            try
            {
                var wszystkieMarzeDlaKaegorii =
                    db.kategorie_Marza.Where(x => x.katm_Kategoria == kategoriaDo).ToList();

                var wszystkieMarzeDlaKaegorii2 =
                    db.kategorie_Marza.Where(x => x.katm_Kategoria == kategoriaZ).ToList();

                if (wszystkieMarzeDlaKaegorii.Count > 0)
                {
                    // The target's ranges are deleted before the source's are inserted, so the
                    // target ends up with exactly the source set and is not merged with it.
                    db.BulkDelete(wszystkieMarzeDlaKaegorii);
                }

                if (wszystkieMarzeDlaKaegorii2.Count > 0)
                {
                    // Copies get new rows without katm_Id. Only the bounds and the margin are
                    // taken over, and they are tied to the target category.
                    var wszystkieMarze = wszystkieMarzeDlaKaegorii2
                        .Select(y => new kategorie_Marza
                        {
                            katm_Do = y.katm_Do,
                            katm_Kategoria = kategoriaDo,
                            katm_Marza = y.katm_Marza,
                            katm_Od = y.katm_Od
                        }).ToList();

                    db.BulkInsert(wszystkieMarze);
                }
            }
            catch (Exception ex)
            {
                // A failed copy for one target is recorded in errMsg, and the loop moves on to the
                // next target.
                errMsg = ex.Message;
            }
        }

        /// <summary>
        /// Copies the selected category's ranges to every descendant in the tree, depth-first.
        /// </summary>
        private void ZaznaczPodkategorieMarze(TreeNode _nod, int kategoria, A2CModel db)
        {
            foreach (TreeNode _nod1 in _nod.Nodes)
            {
                int id = 0;
                // Each child's Tag holds its kat_Id as text. The copy always comes from kategoria,
                // not from the parent node.
                int.TryParse(_nod1.Tag.ToString(), out id);
                //funkcja kopiująca marzę na wszystkie podkategorie
                SkopiujMarze(id, kategoria, db);
                ZaznaczPodkategorieMarze(_nod1, kategoria, db);
            }
        }

        private void ZaznaczPodkategorieMarze2(int? dyst, int kategoria, A2CModel db)
        {
            // A null or 0 distributor makes the comparison false, so nothing is copied.
            if (dyst > 0)
            {
                // Every category of the distributor is a target, including the source category
                // itself. For the source, the copy is taken before its own delete, so its ranges
                // are rewritten with the same values.
                var dystcat2 = db.kategories.Where(x => x.kat_Dystrybutor == dyst);
                // ToList loads all targets before the loop, so the bulk operations do not run
                // while this query is still being read.
                foreach (var kateog in dystcat2.ToList())
                {
                    //funkcja kopiująca marzę na wszystkie podkategorie
                    SkopiujMarze(kateog.kat_Id, kategoria, db);
                }
            }
        }

        /// <summary>
        /// Copies the ranges of kategoriaId to every descendant of the selected tree node through
        /// ZaznaczPodkategorieMarze. The grid is not reloaded, and errors from single copies stay
        /// in errMsg without being shown.
        /// </summary>
        private void ustawSzablonPodkategorieMenuItem1_Click(object sender, EventArgs e)
        {
            if (tVKategorie.SelectedNode != null && kategoriaId > 0)
            {
                var _nod = tVKategorie.SelectedNode;

                // One context is created per click and shared by all copies made below.
                A2CModel db = new A2CModel(ConnStr);


                ZaznaczPodkategorieMarze(_nod, kategoriaId, db);
            }
            else
            {
                MessageBox.Show(this, "brak wybranej kategorii", @"BŁĄD", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Looks up the selected category's kat_Dystrybutor and copies its ranges to every category
        /// of that distributor. A category without a distributor gives null, GetValueOrDefault
        /// turns it into 0, and nothing is copied.
        /// </summary>
        private void ustawSzablonDystMenuItem2_Click(object sender, EventArgs e)
        {
            if (tVKategorie.SelectedNode != null && kategoriaId > 0)
            {
                var _nod = tVKategorie.SelectedNode;

                A2CModel db = new A2CModel(ConnStr);


                //pobieram kategorię z góry
                var sciezkaksiazka =
                    db.kategories.Where(x => x.kat_Id == kategoriaId).Select(y => y.kat_Dystrybutor)
                        .FirstOrDefault();
                ZaznaczPodkategorieMarze2(sciezkaksiazka.GetValueOrDefault(), kategoriaId, db);
            }
            else
            {
                MessageBox.Show(this, "brak wybranej kategorii", @"BŁĄD", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Applies a chosen template to the current category through
        /// a2c_kategoriaMarzaSzablonDoKat, then reloads the grid. The template dialog reports its
        /// choice through Kategoria and Wybor; a Kategoria of 0 or a false Wybor counts as no
        /// choice.
        /// </summary>
        private void ustawSzablonToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A template can be applied only when the grid holds only the blank new-entry row,
            // which means the category has no ranges yet.
            if (dGMarze.Rows.Count == 1)
            {
                a2c_szablony _a2c_szablony = new a2c_szablony();
                _a2c_szablony.Sklep = sklep;
                _a2c_szablony.ConnStr = ConnStr;
                _a2c_szablony.ShowDialog();

                if (_a2c_szablony.Kategoria > 0 && _a2c_szablony.Wybor)
                {
                    try
                    {
                        using (SqlConnection Conn = new SqlConnection(ConnStr))
                        {
                            Conn.Open();
                            if (Conn.State == ConnectionState.Open)
                            {
                                using (SqlCommand cmd = new SqlCommand("a2c_kategoriaMarzaSzablonDoKat", Conn))
                                {
                                    cmd.CommandType = CommandType.StoredProcedure;
                                    cmd.Parameters.Add("@sz_kategiaId", SqlDbType.Int).Value = _a2c_szablony.Kategoria;
                                    cmd.Parameters.Add("@katId", SqlDbType.Int).Value = kategoriaId;
                                    cmd.ExecuteNonQuery();
                                }

                                // The grid is reloaded so the ranges copied from the template show
                                // up at once.
                                ZaladujKategorie(Conn, kategoriaId);

                                Conn.Close();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(this, @"[Błąd] Nie otworzono szablonu " + ex.Message, "BŁĄD", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show(this,
                        "Nie otworzono szablonu, brak szablonu lub wydłużony czas oczekiwania. Spróbuj ponownie",
                        "UWAGA", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                MessageBox.Show(this, "Brak wybranej kategorii", "BŁĄD", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the product list of the double-clicked category as a modal dialog and disposes it
        /// when the dialog closes.
        /// </summary>
        private void tVKategorie_MouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            int kategoria = 0;
            string nazwaKat = e.Node.Text;

            if (e.Node.Tag != null)
            {
                int.TryParse(e.Node.Tag.ToString(), out kategoria);
            }

            // A double-click also changes the selected category id. Nodes with Tag 0 (the root and
            // suppliers) do not open the product list.
            kategoriaId = kategoria;

            if (kategoriaId > 0)
            {
                using (a2c_kategoria_produkty _a2c = new a2c_kategoria_produkty())
                {
                    _a2c.IdUstawienia = sklep;
                    _a2c.KategoriaId = kategoriaId;
                    _a2c.KategoriaNazwa = nazwaKat;

                    _a2c.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Disposes the components container, which holds the two context menus.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the events. The menu item names do not match what they run:
        /// toolStripMenuItem2 ("Ustaw szablon") calls ustawSzablonToolStripMenuItem_Click,
        /// toolStripMenuItem1 calls the copy to subcategories, and ustawSzablonToolStripMenuItem
        /// calls the copy to the distributor's categories. Only bWeksport and bWuniwersal report
        /// progress; bWLoad has no ProgressChanged handler.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(a2c_kategoria));
            panelMain = new Panel();
            pcNoEntry = new PictureBox();
            tLPanel = new TableLayoutPanel();
            gBdrzewo = new GroupBox();
            tVKategorie = new TreeView();
            cMSdrzewo = new ContextMenuStrip(components);
            zmieńMarżeDlaWszystkichToolStripMenuItem = new ToolStripMenuItem();
            tsmiZmienWage = new ToolStripMenuItem();
            dodajPodkategorieWgProducentówToolStripMenuItem = new ToolStripMenuItem();
            usuńMapowanieKategoriiToolStripMenuItem = new ToolStripMenuItem();
            gBmarze = new GroupBox();
            dGMarze = new Stubs.WinForms.DataGridView();
            cMSusunMarze = new ContextMenuStrip(components);
            usuńMarżeToolStripMenuItem = new ToolStripMenuItem();
            zapiszJakoSzablonToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem2 = new ToolStripMenuItem();
            toolStripMenuItem1 = new ToolStripMenuItem();
            ustawSzablonToolStripMenuItem = new ToolStripMenuItem();
            gBedycja = new GroupBox();
            chkMarzaKwotowa = new CheckBox();
            chkMapaDzieci = new CheckBox();
            chkMarzaDzieci = new CheckBox();
            chkPodProducent = new CheckBox();
            butUsunProdukty = new Button();
            cBkategoria = new ComboBox();
            txtKategoria = new TextBox();
            txtID = new TextBox();
            label5 = new Label();
            label4 = new Label();
            txtWaga = new TextBox();
            txtMarza = new TextBox();
            butZapisz = new Button();
            label3 = new Label();
            label2 = new Label();
            label1 = new Label();
            panel2 = new Panel();
            chkRaport = new CheckBox();
            butEksport = new Button();
            statusStrip1 = new StatusStrip();
            tSSBar = new ToolStripProgressBar();
            tSSLabel = new ToolStripStatusLabel();
            bWLoad = new BackgroundWorker();
            bWeksport = new BackgroundWorker();
            bWuniwersal = new BackgroundWorker();
            lblKategoriaInfo = new Label();
            panelMain.SuspendLayout();
            ((ISupportInitialize) pcNoEntry).BeginInit();
            tLPanel.SuspendLayout();
            gBdrzewo.SuspendLayout();
            cMSdrzewo.SuspendLayout();
            gBmarze.SuspendLayout();
            ((ISupportInitialize) dGMarze).BeginInit();
            cMSusunMarze.SuspendLayout();
            gBedycja.SuspendLayout();
            panel2.SuspendLayout();
            statusStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // panelMain
            // 
            panelMain.Controls.Add(pcNoEntry);
            panelMain.Controls.Add(tLPanel);
            panelMain.Dock = DockStyle.Fill;
            panelMain.Location = new Point(0, 0);
            panelMain.Name = "panelMain";
            panelMain.Size = new Size(1027, 695);
            panelMain.TabIndex = 0;
            // 
            // pcNoEntry
            // 
            pcNoEntry.Image = (Image) resources.GetObject("pcNoEntry.Image");
            pcNoEntry.Location = new Point(0, 0);
            pcNoEntry.Name = "pcNoEntry";
            pcNoEntry.Size = new Size(256, 256);
            pcNoEntry.TabIndex = 2;
            pcNoEntry.TabStop = false;
            // 
            // tLPanel
            // 
            tLPanel.ColumnCount = 2;
            tLPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tLPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            tLPanel.Controls.Add(gBdrzewo, 0, 0);
            tLPanel.Controls.Add(gBmarze, 1, 0);
            tLPanel.Controls.Add(gBedycja, 1, 1);
            tLPanel.Controls.Add(panel2, 0, 2);
            tLPanel.Location = new Point(3, 3);
            tLPanel.Name = "tLPanel";
            tLPanel.RowCount = 3;
            tLPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 42.41002f));
            tLPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 57.58998f));
            tLPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 45f));
            tLPanel.Size = new Size(1018, 685);
            tLPanel.TabIndex = 1;
            tLPanel.Visible = false;
            // 
            // gBdrzewo
            // 
            gBdrzewo.Controls.Add(tVKategorie);
            gBdrzewo.Dock = DockStyle.Fill;
            gBdrzewo.Location = new Point(3, 3);
            gBdrzewo.Name = "gBdrzewo";
            tLPanel.SetRowSpan(gBdrzewo, 2);
            gBdrzewo.Size = new Size(503, 633);
            gBdrzewo.TabIndex = 0;
            gBdrzewo.TabStop = false;
            gBdrzewo.Text = "Struktura kategorii";
            // 
            // tVKategorie
            // 
            tVKategorie.CheckBoxes = true;
            tVKategorie.ContextMenuStrip = cMSdrzewo;
            tVKategorie.Dock = DockStyle.Fill;
            tVKategorie.FullRowSelect = true;
            tVKategorie.Location = new Point(3, 16);
            tVKategorie.Name = "tVKategorie";
            tVKategorie.Size = new Size(497, 614);
            tVKategorie.TabIndex = 0;
            tVKategorie.AfterCheck += tVKategorie_AfterCheck;
            tVKategorie.NodeMouseClick += tVKategorie_NodeMouseClick;
            tVKategorie.NodeMouseDoubleClick += tVKategorie_MouseDoubleClick;
            // 
            // cMSdrzewo
            // 
            cMSdrzewo.ImageScalingSize = new Size(20, 20);
            cMSdrzewo.Items.AddRange(new ToolStripItem[]
            {
                zmieńMarżeDlaWszystkichToolStripMenuItem,
                tsmiZmienWage,
                dodajPodkategorieWgProducentówToolStripMenuItem,
                usuńMapowanieKategoriiToolStripMenuItem
            });
            cMSdrzewo.Name = "cMSdrzewo";
            cMSdrzewo.Size = new Size(276, 108);
            // 
            // zmieńMarżeDlaWszystkichToolStripMenuItem
            // 
            zmieńMarżeDlaWszystkichToolStripMenuItem.Image =
                (Image) resources.GetObject("zmieńMarżeDlaWszystkichToolStripMenuItem.Image");
            zmieńMarżeDlaWszystkichToolStripMenuItem.Name = "zmieńMarżeDlaWszystkichToolStripMenuItem";
            zmieńMarżeDlaWszystkichToolStripMenuItem.Size = new Size(275, 26);
            zmieńMarżeDlaWszystkichToolStripMenuItem.Text = "Zmień marżę dla wszystkich";
            zmieńMarżeDlaWszystkichToolStripMenuItem.Click += zmieńMarżeDlaWszystkichToolStripMenuItem_Click;
            // 
            // tsmiZmienWage
            // 
            tsmiZmienWage.Image = (Image) resources.GetObject("tsmiZmienWage.Image");
            tsmiZmienWage.Name = "tsmiZmienWage";
            tsmiZmienWage.Size = new Size(275, 26);
            tsmiZmienWage.Text = "Zmień wagę dla wszystkich";
            tsmiZmienWage.Click += tsmiZmienWage_Click;
            // 
            // dodajPodkategorieWgProducentówToolStripMenuItem
            // 
            dodajPodkategorieWgProducentówToolStripMenuItem.Image =
                (Image) resources.GetObject("dodajPodkategorieWgProducentówToolStripMenuItem.Image");
            dodajPodkategorieWgProducentówToolStripMenuItem.Name = "dodajPodkategorieWgProducentówToolStripMenuItem";
            dodajPodkategorieWgProducentówToolStripMenuItem.Size = new Size(275, 26);
            dodajPodkategorieWgProducentówToolStripMenuItem.Text = "Dodaj podkategorie wg producentów";
            dodajPodkategorieWgProducentówToolStripMenuItem.Click +=
                dodajPodkategorieWgProducentówToolStripMenuItem_Click;
            // 
            // usuńMapowanieKategoriiToolStripMenuItem
            // 
            usuńMapowanieKategoriiToolStripMenuItem.Image =
                (Image) resources.GetObject("usuńMapowanieKategoriiToolStripMenuItem.Image");
            usuńMapowanieKategoriiToolStripMenuItem.Name = "usuńMapowanieKategoriiToolStripMenuItem";
            usuńMapowanieKategoriiToolStripMenuItem.Size = new Size(275, 26);
            usuńMapowanieKategoriiToolStripMenuItem.Text = "Usuń mapowanie kategorii";
            usuńMapowanieKategoriiToolStripMenuItem.Click += usuńMapowanieKategoriiToolStripMenuItem_Click;
            // 
            // gBmarze
            // 
            gBmarze.Controls.Add(dGMarze);
            gBmarze.Dock = DockStyle.Fill;
            gBmarze.Location = new Point(512, 3);
            gBmarze.Name = "gBmarze";
            gBmarze.Size = new Size(503, 265);
            gBmarze.TabIndex = 1;
            gBmarze.TabStop = false;
            gBmarze.Text = "Marże";
            // 
            // dGMarze
            // 
            dGMarze.AllowUserToDeleteRows = false;
            dGMarze.BorderStyle = BorderStyle.None;
            dGMarze.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dGMarze.ContextMenuStrip = cMSusunMarze;
            dGMarze.Dock = DockStyle.Fill;
            dGMarze.Location = new Point(3, 16);
            dGMarze.Name = "dGMarze";
            dGMarze.RowHeadersWidth = 51;
            dGMarze.Size = new Size(497, 246);
            dGMarze.TabIndex = 0;
            dGMarze.DataError += dGMarze_DataError;
            dGMarze.RowValidating += dGMarze_RowValidating;
            dGMarze.UserAddedRow += dGMarze_UserAddedRow;
            // 
            // cMSusunMarze
            // 
            cMSusunMarze.ImageScalingSize = new Size(20, 20);
            cMSusunMarze.Items.AddRange(new ToolStripItem[]
            {
                usuńMarżeToolStripMenuItem,
                zapiszJakoSzablonToolStripMenuItem,
                toolStripMenuItem2,
                toolStripMenuItem1,
                ustawSzablonToolStripMenuItem
            });
            cMSusunMarze.Name = "cMSusunMarze";
            cMSusunMarze.Size = new Size(294, 134);
            // 
            // usuńMarżeToolStripMenuItem
            // 
            usuńMarżeToolStripMenuItem.Image = (Image) resources.GetObject("usuńMarżeToolStripMenuItem.Image");
            usuńMarżeToolStripMenuItem.Name = "usuńMarżeToolStripMenuItem";
            usuńMarżeToolStripMenuItem.Size = new Size(293, 26);
            usuńMarżeToolStripMenuItem.Text = "Usuń marżę";
            usuńMarżeToolStripMenuItem.Click += usuńMarżeToolStripMenuItem_Click;
            // 
            // zapiszJakoSzablonToolStripMenuItem
            // 
            zapiszJakoSzablonToolStripMenuItem.Image =
                (Image) resources.GetObject("zapiszJakoSzablonToolStripMenuItem.Image");
            zapiszJakoSzablonToolStripMenuItem.Name = "zapiszJakoSzablonToolStripMenuItem";
            zapiszJakoSzablonToolStripMenuItem.Size = new Size(293, 26);
            zapiszJakoSzablonToolStripMenuItem.Text = "Zapisz jako szablon";
            zapiszJakoSzablonToolStripMenuItem.Click += zapiszJakoSzablonToolStripMenuItem_Click;
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.Image = (Image) resources.GetObject("toolStripMenuItem2.Image");
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new Size(293, 26);
            toolStripMenuItem2.Text = "Ustaw szablon";
            toolStripMenuItem2.Click += ustawSzablonToolStripMenuItem_Click;
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Image = (Image) resources.GetObject("toolStripMenuItem1.Image");
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new Size(293, 26);
            toolStripMenuItem1.Text = "Kopiuj marże do podkategorii";
            toolStripMenuItem1.Click += ustawSzablonPodkategorieMenuItem1_Click;
            // 
            // ustawSzablonToolStripMenuItem
            // 
            ustawSzablonToolStripMenuItem.Image = (Image) resources.GetObject("ustawSzablonToolStripMenuItem.Image");
            ustawSzablonToolStripMenuItem.Name = "ustawSzablonToolStripMenuItem";
            ustawSzablonToolStripMenuItem.Size = new Size(293, 26);
            ustawSzablonToolStripMenuItem.Text = "Kopiuj marże do kategorii dostawcy";
            ustawSzablonToolStripMenuItem.Click += ustawSzablonDystMenuItem2_Click;
            // 
            // gBedycja
            // 
            gBedycja.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            gBedycja.Controls.Add(lblKategoriaInfo);
            gBedycja.Controls.Add(chkMarzaKwotowa);
            gBedycja.Controls.Add(chkMapaDzieci);
            gBedycja.Controls.Add(chkMarzaDzieci);
            gBedycja.Controls.Add(chkPodProducent);
            gBedycja.Controls.Add(butUsunProdukty);
            gBedycja.Controls.Add(cBkategoria);
            gBedycja.Controls.Add(txtKategoria);
            gBedycja.Controls.Add(txtID);
            gBedycja.Controls.Add(label5);
            gBedycja.Controls.Add(label4);
            gBedycja.Controls.Add(txtWaga);
            gBedycja.Controls.Add(txtMarza);
            gBedycja.Controls.Add(butZapisz);
            gBedycja.Controls.Add(label3);
            gBedycja.Controls.Add(label2);
            gBedycja.Controls.Add(label1);
            gBedycja.Dock = DockStyle.Fill;
            gBedycja.Location = new Point(512, 274);
            gBedycja.Name = "gBedycja";
            gBedycja.Size = new Size(503, 362);
            gBedycja.TabIndex = 4;
            gBedycja.TabStop = false;
            gBedycja.Text = "Edycja kategorii";
            // 
            // chkMarzaKwotowa
            // 
            chkMarzaKwotowa.AutoSize = true;
            chkMarzaKwotowa.Location = new Point(218, 204);
            chkMarzaKwotowa.Name = "chkMarzaKwotowa";
            chkMarzaKwotowa.Size = new Size(191, 17);
            chkMarzaKwotowa.TabIndex = 20;
            chkMarzaKwotowa.Text = "Marża kwotowa";
            chkMarzaKwotowa.UseVisualStyleBackColor = true;
            chkMarzaKwotowa.CheckedChanged += chkMarzaKwotowa_CheckedChanged;
            // 
            // chkMapaDzieci
            // 
            chkMapaDzieci.AutoSize = true;
            chkMapaDzieci.Location = new Point(23, 204);
            chkMapaDzieci.Name = "chkMapaDzieci";
            chkMapaDzieci.Size = new Size(189, 17);
            chkMapaDzieci.TabIndex = 18;
            chkMapaDzieci.Text = "Mapowanie dla podkategorii";
            chkMapaDzieci.UseVisualStyleBackColor = true;
            chkMapaDzieci.CheckedChanged += chkMapaDzieci_CheckedChanged;
            // 
            // chkMarzaDzieci
            // 
            chkMarzaDzieci.AutoSize = true;
            chkMarzaDzieci.Location = new Point(218, 181);
            chkMarzaDzieci.Name = "chkMarzaDzieci";
            chkMarzaDzieci.Size = new Size(164, 17);
            chkMarzaDzieci.TabIndex = 17;
            chkMarzaDzieci.Text = "Marża dla podkategorii";
            chkMarzaDzieci.UseVisualStyleBackColor = true;
            chkMarzaDzieci.CheckedChanged += chkMarzaDzieci_CheckedChanged;
            // 
            // chkPodProducent
            // 
            chkPodProducent.AutoSize = true;
            chkPodProducent.Location = new Point(23, 181);
            chkPodProducent.Name = "chkPodProducent";
            chkPodProducent.Size = new Size(170, 17);
            chkPodProducent.TabIndex = 14;
            chkPodProducent.Text = "Podkategorie wg producentów";
            chkPodProducent.UseVisualStyleBackColor = true;
            // 
            // butUsunProdukty
            // 
            butUsunProdukty.Location = new Point(92, 250);
            butUsunProdukty.Name = "butUsunProdukty";
            butUsunProdukty.Size = new Size(120, 23);
            butUsunProdukty.TabIndex = 13;
            butUsunProdukty.Text = "Usuń produkty";
            butUsunProdukty.UseVisualStyleBackColor = true;
            butUsunProdukty.Click += butUsunProdukty_Click;
            // 
            // cBkategoria
            // 
            cBkategoria.DropDownStyle = ComboBoxStyle.DropDownList;
            cBkategoria.FormattingEnabled = true;
            cBkategoria.ItemHeight = 13;
            cBkategoria.Location = new Point(130, 127);
            cBkategoria.Name = "cBkategoria";
            cBkategoria.Size = new Size(317, 21);
            cBkategoria.TabIndex = 12;
            cBkategoria.DropDown += cBkategoria_DropDown;
            // 
            // txtKategoria
            // 
            txtKategoria.Enabled = false;
            txtKategoria.Location = new Point(130, 21);
            txtKategoria.Name = "txtKategoria";
            txtKategoria.Size = new Size(317, 20);
            txtKategoria.TabIndex = 11;
            // 
            // txtID
            // 
            txtID.Enabled = false;
            txtID.Location = new Point(130, 47);
            txtID.Name = "txtID";
            txtID.Size = new Size(317, 20);
            txtID.TabIndex = 10;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(20, 50);
            label5.Name = "label5";
            label5.Size = new Size(65, 13);
            label5.TabIndex = 9;
            label5.Text = "ID kategorii";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(20, 24);
            label4.Name = "label4";
            label4.Size = new Size(55, 13);
            label4.TabIndex = 7;
            label4.Text = "Kategoria";
            // 
            // txtWaga
            // 
            txtWaga.Location = new Point(130, 99);
            txtWaga.Name = "txtWaga";
            txtWaga.Size = new Size(317, 20);
            txtWaga.TabIndex = 5;
            // 
            // txtMarza
            // 
            txtMarza.Location = new Point(130, 73);
            txtMarza.Name = "txtMarza";
            txtMarza.Size = new Size(317, 20);
            txtMarza.TabIndex = 4;
            // 
            // butZapisz
            // 
            butZapisz.Location = new Point(243, 250);
            butZapisz.Name = "butZapisz";
            butZapisz.Size = new Size(106, 23);
            butZapisz.TabIndex = 3;
            butZapisz.Text = "Zapisz";
            butZapisz.UseVisualStyleBackColor = true;
            butZapisz.Click += butZapisz_Click;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(20, 129);
            label3.Name = "label3";
            label3.Size = new Size(108, 13);
            label3.TabIndex = 2;
            label3.Text = "Kategoria w sklepie";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(21, 102);
            label2.Name = "label2";
            label2.Size = new Size(39, 13);
            label2.TabIndex = 1;
            label2.Text = "Waga";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(21, 76);
            label1.Name = "label1";
            label1.Size = new Size(41, 13);
            label1.TabIndex = 0;
            label1.Text = "Marża";
            // 
            // panel2
            // 
            panel2.Controls.Add(chkRaport);
            panel2.Controls.Add(butEksport);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new Point(3, 642);
            panel2.Name = "panel2";
            panel2.Size = new Size(503, 40);
            panel2.TabIndex = 5;
            // 
            // chkRaport
            // 
            chkRaport.AutoSize = true;
            chkRaport.Location = new Point(137, 13);
            chkRaport.Name = "chkRaport";
            chkRaport.Size = new Size(86, 17);
            chkRaport.TabIndex = 3;
            chkRaport.Text = "Pokaż raport";
            chkRaport.UseVisualStyleBackColor = true;
            // 
            // butEksport
            // 
            butEksport.Enabled = false;
            butEksport.Image = (Image) resources.GetObject("butEksport.Image");
            butEksport.ImageAlign = ContentAlignment.MiddleLeft;
            butEksport.Location = new Point(10, 4);
            butEksport.Name = "butEksport";
            butEksport.Size = new Size(108, 33);
            butEksport.TabIndex = 2;
            butEksport.Text = "Eksport";
            butEksport.UseVisualStyleBackColor = true;
            butEksport.Click += butEksport_Click;
            // 
            // statusStrip1
            // 
            statusStrip1.ImageScalingSize = new Size(20, 20);
            statusStrip1.Items.AddRange(new ToolStripItem[] {tSSBar, tSSLabel});
            statusStrip1.Location = new Point(0, 695);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new Size(1027, 24);
            statusStrip1.TabIndex = 2;
            statusStrip1.Text = "statusStrip1";
            // 
            // tSSBar
            // 
            tSSBar.Name = "tSSBar";
            tSSBar.Size = new Size(100, 18);
            // 
            // tSSLabel
            // 
            tSSLabel.Name = "tSSLabel";
            tSSLabel.Size = new Size(23, 19);
            tSSLabel.Text = "...";
            // 
            // bWLoad
            // 
            bWLoad.DoWork += bWLoad_DoWork;
            bWLoad.RunWorkerCompleted += bWLoad_RunWorkerCompleted;
            // 
            // bWeksport
            // 
            bWeksport.WorkerReportsProgress = true;
            bWeksport.WorkerSupportsCancellation = true;
            bWeksport.DoWork += bWeksport_DoWork;
            bWeksport.ProgressChanged += bWeksport_ProgressChanged;
            bWeksport.RunWorkerCompleted += bWeksport_RunWorkerCompleted;
            // 
            // bWuniwersal
            // 
            bWuniwersal.WorkerReportsProgress = true;
            bWuniwersal.WorkerSupportsCancellation = true;
            bWuniwersal.DoWork += bWuniwersal_DoWork;
            bWuniwersal.ProgressChanged += bWuniwersal_ProgressChanged;
            bWuniwersal.RunWorkerCompleted += bWuniwersal_RunWorkerCompleted;
            // 
            // lblKategoriaInfo
            // 
            lblKategoriaInfo.AutoSize = true;
            lblKategoriaInfo.Location = new Point(18, 315);
            lblKategoriaInfo.Name = "lblKategoriaInfo";
            lblKategoriaInfo.Size = new Size(479, 13);
            lblKategoriaInfo.TabIndex = 21;
            lblKategoriaInfo.Text = "Dwukrotne kliknięcie kategorii otwiera listę przypisanych produktów";
            // 
            // a2c_kategoria
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1027, 719);
            Controls.Add(panelMain);
            Controls.Add(statusStrip1);
            Icon = (Icon) resources.GetObject("$this.Icon");
            Name = "a2c_kategoria";
            Text = "Kategorie";
            FormClosing += a2c_kategoria_FormClosing;
            Load += a2c_kategoria_Load;
            panelMain.ResumeLayout(false);
            ((ISupportInitialize) pcNoEntry).EndInit();
            tLPanel.ResumeLayout(false);
            gBdrzewo.ResumeLayout(false);
            cMSdrzewo.ResumeLayout(false);
            gBmarze.ResumeLayout(false);
            ((ISupportInitialize) dGMarze).EndInit();
            cMSusunMarze.ResumeLayout(false);
            gBedycja.ResumeLayout(false);
            gBedycja.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        private class akcja
        {
        }
    }
}
