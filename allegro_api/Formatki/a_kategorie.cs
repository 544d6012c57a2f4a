/*
 * A Windows Forms window that links a shop's stored categories (allegro_kategorie rows for the
 * shop IdUstawienia) to product groups, categories or features, and writes one
 * allegro_kategorie_mapa row per link. On Load the panel is disabled while bWLoad syncs shipping
 * price lists fetched through AllegroREST, loads or downloads the categories, and fills the combo
 * sources into the shared DSA DataSet. Its completion handler then builds the category tree and
 * binds the combos for the variant named by AppName. Clicking a tree node fills txtKatId and shows
 * that category's mappings in dGVmapa; the Dodaj button saves new mappings for it, and the grid's
 * context menu deletes them. The reload button repeats only the category step, through bwKat2. The
 * host must set the public properties, ConnStrEmo included, before the form is shown, because Load
 * and the workers read them.
 */
namespace allegro_api.Formatki
{
    using allegro_api.Formatki.Allegro;
    using allegro_api.Models;
    using allegro_api.obiekty.Allegro;
    using emo.Core;
    using emo.Core.Helpers;
    using emo.Core.Rejestry;
    using emo.Core.Rejestry.Helpers;
    using lormeVan.Get.Query;
    using emoToolKit.Eksport;
    using emoToolKit.Eksport.Shops;
    using emoToolKit.Eksport.Shops.Definitions.AllegroREST;
    using emoToolKit.Eksport.Shops.Definitions.AllegroREST.IdNameScheme;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Entity;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public class a_kategorie : Form
    {
        private bool katTree;
        private DataTable dt;
        /// <summary>
        /// Shared store for the lists the form shows: 'map' (stored categories), 'szablony',
        /// 'cenniki', 'grupy', 'grupy2' and 'grupy3', plus 'Magazyny' for allegro and 'mapaA2C' and
        /// 'grupyA2C' for a2b. The workers fill most of it, and the combos are bound to it only in
        /// the completion handlers. The same instance is handed to the tree dialog, so its tables
        /// must be loaded before that dialog opens.
        /// </summary>
        private DataSet DSA;
        /// <summary>
        /// Holds the drarifen feature list. ZaladujCechy replaces the whole DataSet, and the
        /// completion handler binds cBCecha to its first table.
        /// </summary>
        private DataSet ds_cecha;
        /// <summary>
        /// Category id of the last clicked tree node, written by int.TryParse in
        /// tVkat_NodeMouseClick. A non-numeric tag sets it to 0. It is only used to fill txtKatId
        /// and to load the grid.
        /// </summary>
        private int kategoriaId;
        /// <summary>
        /// Text of the last caught error. Most loaders only store it here, and in the event log
        /// when one is set. The form does not show it, so callers read it through ErrMsg.
        /// </summary>
        private string errMsg;
        private int firmaId;
        private int idUstawienia;
        private int idProgramu;
        private int magazynId;
        private int mapaId;
        /// <summary>
        /// Set by btnLadowanie_Click on the UI thread before bwKat2 starts, and read by
        /// ZaladujKategorie on the worker. True means the shop's stored categories are deleted and
        /// then downloaded again.
        /// </summary>
        private bool usunKategorie;
        /// <summary>
        /// When true, ZaladujKategorie downloads and upserts the categories without deleting them
        /// first. Both flags start false, so the first load from bWLoad downloads only when nothing
        /// is stored.
        /// </summary>
        private bool sprawdzKategorie;
        /// <summary>
        /// Settings object handed on to Kategorie, AllegroREST and the a_mapowanie window. The form
        /// itself never reads its members.
        /// </summary>
        private emo.Core.Rejestry.Helpers.Allegro allegroUstawienia;
        /// <summary>
        /// Optional. Every write in this class checks it for null first, and FormClosing closes and
        /// clears it.
        /// </summary>
        private EventLogHelper eventLog;
        /// <summary>
        /// Connection string used only for the AllegroContext in DodajMape. The constructor does
        /// not set it, so the host must assign ConnStrEmo before any mapping is saved.
        /// </summary>
        private string connStrEmo;
        /// <summary>
        /// Server connection string. Most commands switch to EmoBaza after opening. ZaladujMape and
        /// the warehouse loader keep the initial database, FillHelper gets it together with
        /// ERPBaza, and ZaladujCennikiAllegro derives its own string from it.
        /// </summary>
        private readonly string ConnStr;
        /// <summary>
        /// Selects the variant. "allegro", "drarifen" and "a2b" change the layout, the bindings and
        /// how DodajMape builds its targets; any other value keeps the designer layout.
        /// </summary>
        private readonly string AppName;
        /// <summary>
        /// Database name passed to ChangeDatabase before most commands and formatted into
        /// GetMapyKategorii's marker. ERPBaza names the database FillHelper queries and is argument
        /// {0} of GetMapyKategorii.
        /// </summary>
        private readonly string EmoBaza;
        private readonly string ERPBaza;
        private HelpProvider helpProvider;
        private IContainer components;
        private Panel panel1;
        private TableLayoutPanel tableLayoutPanel1;
        public Button btnLadowanie;
        /// <summary>
        /// Category tree. The root node's Tag is "0", and each child's Tag is its kat_Id as a
        /// string, which tVkat_NodeMouseClick parses.
        /// </summary>
        private TreeView tVkat;
        private Panel panel2;
        private Label lbGrupa2;
        private ComboBox cbGrupa2;
        private ComboBox cbMagazyny;
        private Label lbMagazyn;
        private TextBox txtKatIdSubiekt;
        private TextBox txtKatId;
        private Label label3;
        private Label lbGrupa;
        private ComboBox cbGrupa;
        private TextBox txtKat;
        private Label label1;
        private Button butDodaj;
        /// <summary>
        /// Mapping grid for the clicked category. It is read-only with MultiSelect off, and its
        /// context menu offers deletion of the selected row.
        /// </summary>
        private DataGridView dGVmapa;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem usuńMapowanieToolStripMenuItem;
        private StatusStrip statusStrip1;
        private ToolStripProgressBar tSPBar;
        private ToolStripStatusLabel tSSLabel;
        /// <summary>
        /// Initial load, started in Load. Its completion handler binds the combos and enables
        /// panel1.
        /// </summary>
        private BackgroundWorker bWLoad;
        private BackgroundWorker bWKat;
        private Label lbSzablon;
        private Label lbCennik;
        private ComboBox cbSzablon;
        private ComboBox cbCennik;
        /// <summary>
        /// Reload worker started by btnLadowanie. It runs only the category step, and its
        /// completion handler rebuilds the tree.
        /// </summary>
        private BackgroundWorker bwKat2;
        private ComboBox cBPoziomCenowy;
        private Label lbPoziomCenowy;
        private ComboBox cbKupTeraz;
        private Label lbKupTeraz;
        public Button butCheckMapowania;
        /// <summary>
        /// Shown only for allegro. When it is ticked in tree mode, DodajMape also maps the rows
        /// found below the chosen group.
        /// </summary>
        private CheckBox chkAddCategory;
        private ToolTip toolTip;
        private Label lbCecha;
        private ComboBox cBCecha;
        public BindingSource cbMagazynBS;

        /// <summary>
        /// When true, product categories come from the tree query and are picked in
        /// a_kategorie_drzewko. When false, they come from the flat list bound to cbGrupa2.
        /// </summary>
        public bool KatTree
        {
            get
            {
                return this.katTree;
            }
            set
            {
                this.katTree = value;
            }
        }

        /// <summary>
        /// Set privately by the catch blocks, so callers can read the last error after a failed
        /// load.
        /// </summary>
        public string ErrMsg
        {
            get
            {
                return this.errMsg;
            }
            private set
            {
                this.errMsg = value;
            }
        }

        /// <summary>
        /// Company id, formatted into the configured queries GetGrupyProduktow,
        /// GetKategorieProduktTree, GetMapyKategorii and GetMagazyny.
        /// </summary>
        public int FirmaId
        {
            get
            {
                return this.firmaId;
            }
            set
            {
                this.firmaId = value;
            }
        }

        public int IdUstawienia
        {
            get
            {
                return this.idUstawienia;
            }
            set
            {
                this.idUstawienia = value;
            }
        }

        /// <summary>
        /// Key passed to ConfigurationManager.GetWartosc to pick the query texts for this program.
        /// ZaladujCechy also compares it with 2.
        /// </summary>
        public int IdProgramu
        {
            get
            {
                return this.idProgramu;
            }
            set
            {
                this.idProgramu = value;
            }
        }

        /// <summary>
        /// Warehouse id, formatted into GetKategorieProdukt, GetKategorieProduktTree and
        /// GetMagazyny. The warehouse loader also tries to preselect it when it is above 0.
        /// </summary>
        public int MagazynId
        {
            get
            {
                return this.magazynId;
            }
            set
            {
                this.magazynId = value;
            }
        }

        /// <summary>
        /// This holds the group or category id picked in the tree dialog. It is the value saved as
        /// akm_Mapa when KatTree is set and for a2b.
        /// </summary>
        public int MapaId
        {
            get
            {
                return this.mapaId;
            }
            set
            {
                this.mapaId = value;
            }
        }

        /// <summary>
        /// Must be set before Load, because bWLoad passes it to AllegroREST and Kategorie.
        /// </summary>
        public emo.Core.Rejestry.Helpers.Allegro uAllegro
        {
            get
            {
                return this.allegroUstawienia;
            }
            set
            {
                this.allegroUstawienia = value;
            }
        }

        public EventLogHelper evLog
        {
            get
            {
                return this.eventLog;
            }
            set
            {
                this.eventLog = value;
            }
        }

        public string ConnStrEmo
        {
            get
            {
                return this.connStrEmo;
            }
            set
            {
                this.connStrEmo = value;
            }
        }

        /// <summary>
        /// The DataSets are created before InitializeComponent, so they exist before Load starts
        /// the background worker that fills them.
        /// </summary>
        public a_kategorie(string connStr, string appName, string emoBaza, string erpBaza)
        {
            this.DSA = new DataSet();
            this.ds_cecha = new DataSet();
            this.InitializeComponent();
            // ToolTip runs after InitializeComponent because it needs the toolTip component and
            // the controls created there.
            this.ToolTip();
            this.ConnStr = connStr;
            this.AppName = appName;
            this.EmoBaza = emoBaza;
            this.ERPBaza = erpBaza;
        }

        /// <summary>
        /// Attaches fixed hover texts to the labels, inputs and buttons of the mapping panel,
        /// passing the texts on unchanged.
        /// </summary>
        private void ToolTip()
        {
            this.toolTip.SetToolTip(this.label3, "#0161Informacje o s\u0142owniku\u0024");
            this.toolTip.SetToolTip(this.txtKatId, "#0162Informacje o s\u0142owniku kategorii");
            this.toolTip.SetToolTip(this.label1, "#0163Informacje o kategorii");
            this.toolTip.SetToolTip(this.txtKat, "#0164Informacje o kategorii");
            this.toolTip.SetToolTip(this.lbCennik, "#0165Informacje o cenniku");
            this.toolTip.SetToolTip(this.cbCennik, "#0166Informacje o cenniku");
            this.toolTip.SetToolTip(this.lbSzablon, "#0167Informacje o szablonie");
            this.toolTip.SetToolTip(this.cbSzablon, "#0168Informacje o szablonie");
            this.toolTip.SetToolTip(this.lbGrupa, "#0169Informacje o grupie produktu");
            this.toolTip.SetToolTip(this.cbGrupa, "#0170Informacje o grupie produktu");
            this.toolTip.SetToolTip(this.lbPoziomCenowy, "#0171Informacje o poziomie cenowym");
            this.toolTip.SetToolTip(this.cBPoziomCenowy, "#0172Informacje o poziomie cenowym");
            this.toolTip.SetToolTip(this.lbKupTeraz, "#0173Informacje o cenieKup Teraz");
            this.toolTip.SetToolTip(this.cbKupTeraz, "#0174Informacje o cenieKup Teraz");
            this.toolTip.SetToolTip(this.butDodaj, "#0175Informacje o przycisku dodaj mapowanie");
            this.toolTip.SetToolTip(this.btnLadowanie, "#0176Informacje o przycisku Prze\u0142aduj kategorie");
            this.toolTip.SetToolTip(this.butCheckMapowania, "#0176Informacje o przycisku Prze\u0142aduj kategorie");
        }

        private void a_kategorie_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is refused while any of the three workers is still running, because their
            // completion handlers write into this form's controls. Once nothing is running, the
            // event log is closed and cleared so it is never written to twice.
            if (this.bwKat2 != null && this.bwKat2.IsBusy || this.bWKat != null && this.bWKat.IsBusy || this.bWLoad != null && this.bWLoad.IsBusy)
            {
                e.Cancel = true;
                MessageBox.Show(this, "#0177Zaczekaj a\u017C proces wczytywania kategorii zostanie zako\u0144czony!", "#0178B\u0142\u0105d", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                if (this.evLog != null)
                    this.evLog.Close();
                this.evLog = (EventLogHelper)null;
            }
        }

        /// <summary>
        /// Opens an a_mapowanie window without waiting for it. It passes this form's connection
        /// data and context values and places the window in the same MDI parent.
        /// </summary>
        private void butCheckMapowania_Click(object sender, EventArgs e)
        {
            new a_mapowanie(this.ConnStr, this.AppName, this.EmoBaza, this.ERPBaza)
            {
                uAllegro = this.uAllegro,
                KatTree = this.KatTree,
                IdUstawienia = this.IdUstawienia,
                MagazynId = this.MagazynId,
                FirmaId = this.FirmaId,
                IdProgramu = this.IdProgramu,
                MdiParent = this.MdiParent
            }.Show();
        }

        /// <summary>
        /// The checks run in order, so when Ctrl and Shift are both held the Ctrl branches win.
        /// Ctrl+Shift+R, for example, expands only the selected node.
        /// </summary>
        private void tVkat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
            {
                // With no node selected, Ctrl+R and Ctrl+Z do nothing.
                if (this.tVkat.SelectedNode == null)
                    return;
                this.tVkat.SelectedNode.ExpandAll();
            }
            else if (e.Control && e.KeyCode == Keys.Z)
            {
                if (this.tVkat.SelectedNode == null)
                    return;
                this.tVkat.SelectedNode.Collapse();
            }
            else if (e.Shift && e.KeyCode == Keys.Z)
            {
                this.tVkat.CollapseAll();
            }
            else
            {
                if (!e.Shift || e.KeyCode != Keys.R)
                {
                    // Shift+R expands the whole tree. F8, after a Yes answer, deletes every
                    // mapping of the current shop. Any other key does nothing.
                    if (e.KeyCode != Keys.F8 || MessageBox.Show(this, "#0179Znaleziono mapowanie kategorii, troche to potrwa, czy mapowanie ma by\u0107 usuni\u0119te", "#0180Wybierz akcj\u0119", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                        return;
                    // A failure is shown in a message box. After a successful delete neither the
                    // tree nor the grid is reloaded, so the grid keeps its current rows until the
                    // next node click.
                    try
                    {
                        using (SqlConnection sqlConnection = new SqlConnection(this.ConnStr))
                        {
                            sqlConnection.Open();
                            if (sqlConnection.State == ConnectionState.Open)
                            {
                                sqlConnection.ChangeDatabase(this.EmoBaza);
                                // This removes all rows of the shop given by IdUstawienia, not
                                // just those of the selected category. Rows for other shops are
                                // left alone.
                                using (SqlCommand sqlCommand = new SqlCommand("delete from allegro_kategorie_mapa where akm_Sklep = @Sklep", sqlConnection))
                                {
                                    sqlCommand.CommandType = CommandType.Text;
                                    sqlCommand.Parameters.Add("@Sklep", SqlDbType.Int).Value = (object)this.IdUstawienia;
                                    int num = (int)sqlCommand.ExecuteNonQuery();
                                }
                                sqlConnection.Close();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(this, "#0043B\u0142\u0105d aplikacji: " + ex.Message, "#0042Wiadomo\u015B\u0107", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    return;
                }
                this.tVkat.ExpandAll();
            }
        }

        /// <summary>
        /// Hooked to cbGrupa.DropDown in Load, for a2b and for allegro in tree mode. It opens
        /// a_kategorie_drzewko modally over the whole DSA, so it depends on bWLoad having filled
        /// DSA; panel1 stays disabled until then.
        /// </summary>
        private void cbGrupa_DropDown2(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            // The combo's own list is shrunk and emptied because the value is chosen in the tree
            // dialog below. The combo only shows the chosen name afterwards.
            comboBox.Height = 1;
            comboBox.Items.Clear();
            a_kategorie_drzewko categorieDrzewko = new a_kategorie_drzewko();
            categorieDrzewko.AppEmo = this.AppName;
            categorieDrzewko.DS = this.DSA;
            // The dialog's result is not checked. Id and Nazwa are read however the dialog was
            // closed.
            int num1 = (int)categorieDrzewko.ShowDialog();
            this.cbGrupa.Items.Clear();
            // An Id of "0" from the dialog counts as a failed pick. An error text is shown in
            // place of a name, and MapaId ends up 0.
            if (categorieDrzewko.Id == "0")
            {
                string str = "#0181B\u0142\u0105d pobierania kategorii, id rodzica wynosi 0!";
                this.cbGrupa.Items.Add((object)str);
                this.cbGrupa.SelectedItem = (object)str;
            }
            else
            {
                this.cbGrupa.Items.Add((object)categorieDrzewko.Nazwa);
                this.cbGrupa.SelectedItem = (object)categorieDrzewko.Nazwa;
                this.cbGrupa.ValueMember = categorieDrzewko.Id;
            }
            int num2 = 0;
            // If Id is not a number, TryParse leaves num at 0, so MapaId is 0 and the later save
            // would use category 0.
            int.TryParse(categorieDrzewko.Id, out num2);
            this.MapaId = num2;
            categorieDrzewko = (a_kategorie_drzewko)null;
        }

        private void a_kategorie_Load(object sender, EventArgs e)
        {
            // The "map parent" checkbox only applies to the allegro variant, and only DodajMape's
            // allegro branch reads it.
            this.chkAddCategory.Visible = this.AppName == "allegro";
            // The panel stays disabled until bWLoad_RunWorkerCompleted has bound every combo.
            // Before that, DodajMape would read combos that have no data source.
            this.panel1.Enabled = false;
            this.tSPBar.ProgressBar.Style = ProgressBarStyle.Marquee;
            this.tSSLabel.Text = "#0182Wczytywanie kategorii...";
            // The worker starts before the layout switch below. The switch only touches controls,
            // so it runs on the UI thread while the data loads.
            this.bWLoad.RunWorkerAsync();
            // Gives the form context help: with HelpNavigator.Topic and this keyword, F1 opens the
            // fixed topic of the configured help file.
            this.helpProvider = new HelpProvider();
            this.helpProvider.HelpNamespace = "\\\\helpserver.example\\help\\SOP.chm";
            this.helpProvider.SetHelpNavigator((Control)this, HelpNavigator.Topic);
            this.helpProvider.SetHelpKeyword((Control)this, "Help_12.htm");
            string appName = this.AppName;
            // Only "allegro", "drarifen" and "a2b" are handled. Any other name keeps the designer
            // layout and returns here.
            if (appName != "allegro")
            {
                if (appName != "drarifen")
                {
                    if (appName != "a2b")
                        return;
                    // For a2b, cbGrupa opens the tree dialog and the warehouse label is hidden, so
                    // its new text is never shown. cbMagazyny keeps its designer settings.
                    this.lbMagazyn.Text = "#0183Magazyny:";
                    this.lbMagazyn.Visible = false;
                    this.cbGrupa.Visible = true;
                    this.lbGrupa.Visible = true;
                    this.lbGrupa.Text = "#0184Kategoria Produktowa:";
                    this.cbGrupa2.Visible = false;
                    this.lbGrupa2.Visible = false;
                    this.cbGrupa.DropDown += new EventHandler(this.cbGrupa_DropDown2);
                }
                else
                {
                    // For drarifen, cbGrupa becomes a plain bound list instead of opening the tree
                    // dialog; it is bound to grupy3 in bWLoad_RunWorkerCompleted. The warehouse
                    // row is hidden.
                    this.cbGrupa.Visible = true;
                    this.lbGrupa.Visible = true;
                    this.lbGrupa.Text = "#0185Grupa Produktowa:";
                    this.cbGrupa2.Visible = false;
                    this.lbGrupa2.Visible = false;
                    this.cbMagazyny.Visible = false;
                    this.lbMagazyn.Visible = false;
                }
            }
            else
            {
                // allegro is the only variant that shows the warehouse row.
                this.lbMagazyn.Text = "#0186Magazyny:";
                this.lbMagazyn.Visible = true;
                // Warehouses load synchronously on the UI thread, and only for allegro.
                this.ZaladujMagazynyWapro();
                // With KatTree set, cbGrupa opens the tree dialog. Without it, the flat list
                // cbGrupa2 is used, and it is bound once the load finishes.
                if (this.KatTree)
                {
                    this.cbGrupa.Visible = true;
                    this.lbGrupa.Visible = true;
                    this.lbGrupa.Text = "#0188Kategoria Produktowa:";
                    this.cbGrupa2.Visible = false;
                    this.lbGrupa2.Visible = false;
                    this.cbGrupa.DropDown += new EventHandler(this.cbGrupa_DropDown2);
                }
                else
                {
                    this.cbGrupa.Visible = false;
                    this.lbGrupa.Visible = false;
                    this.lbGrupa2.Text = "#0189Grupa Produktowa:";
                    this.cbGrupa2.Visible = true;
                    this.lbGrupa2.Visible = true;
                }
            }
        }

        private void btnLadowanie_Click(object sender, EventArgs e)
        {
            this.tSPBar.ProgressBar.Style = ProgressBarStyle.Marquee;
            this.tSSLabel.Text = "#0190Wczytywanie kategorii...";
            // The tree is cleared here because FillNode appends a new root node instead of
            // replacing the old one.
            this.tVkat.Nodes.Clear();
            // panel1 stays disabled until bwKat2_RunWorkerCompleted enables it again.
            this.panel1.Enabled = false;
            // Both flags are reset before the questions, so an earlier choice never carries into
            // this run.
            this.sprawdzKategorie = false;
            this.usunKategorie = false;
            // Yes to the first question deletes the stored categories and downloads them again.
            // Otherwise, Yes to the second re-downloads and upserts them. Two No answers reload
            // from the database only, unless the stored table is empty.
            if (MessageBox.Show(this, "#0191Czy kategorie maja by\u0107 wczytane na nowo?\r\n", "#0192Usuwanie kategorii\r\n", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                this.usunKategorie = true;
            else if (MessageBox.Show(this, "#0193Czy program powinien sprawdzi\u0107 czy nie pojawi\u0142y si\u0119 zmiany w wczytanych kategoriach?", "#0194Sprawdzanie kategorii", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                this.sprawdzKategorie = true;
            // A second run is refused while one is still active, since both runs would fill the
            // same "map" table in DSA.
            if (!this.bwKat2.IsBusy)
            {
                this.bwKat2.RunWorkerAsync();
            }
            else
            {
                MessageBox.Show(this, "#0195Proces wczytywania kategorii jest w trakcie wykonywania, za\u010Dekaj prosz\u0119 na jego zako\u0144czenie", "#0196Proces wczytywania", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void tVkat_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            TreeView treeView = (TreeView)sender;
            // The tree is disabled while the mapping grid reloads, so a second click cannot start
            // another load in between.
            treeView.Enabled = false;
            try
            {
                // Tag holds the category id as a string, and the root node's Tag is "0". TryParse
                // writes straight into kategoriaId and leaves 0 when the tag is not numeric.
                if (e.Node.Tag != null)
                {
                    int.TryParse(e.Node.Tag.ToString(), out this.kategoriaId);
                    this.txtKatId.Text = this.kategoriaId.ToString();
                    // FullPath joins the node labels from the root down, each in the "name (id)"
                    // form set by rekurencja, so txtKat shows the whole branch.
                    this.txtKat.Text = e.Node.FullPath.ToString();
                    // DodajMape later reads txtKatId, not kategoriaId, so the text box decides
                    // which category a mapping is saved for.
                    this.ZaladujMape(this.kategoriaId, this.IdUstawienia);
                }
            }
            catch (Exception ex)
            {
                // Errors here are only logged, not shown, and the finally block still re-enables
                // the tree.
                this.ErrMsg = string.Format("#0044B\u0142\u0105d aplikacji: {0}", ex.Message);
                if (this.evLog == null)
                    return;
                this.evLog.WriteEntry(this.ErrMsg, EventLogEntryType.Error);
            }
            finally
            {
                treeView.Enabled = true;
            }
        }

        /// <summary>
        /// All the checks and the saving happen in DodajMape.
        /// </summary>
        private void butDodaj_Click(object sender, EventArgs e)
        {
            this.DodajMape();
        }

        /// <summary>
        /// Builds the list of mapping targets for the selected category and inserts each one that
        /// is not already stored, then refreshes the grid. Any exception is shown as a save error
        /// and nothing further runs.
        /// </summary>
        private void DodajMape()
        {
            try
            {
                int katId = 0;
                int categoryId1 = 0;
                int cechaId;
                List<MapaCategory> mapaCategoryList = new List<MapaCategory>();
                int result1 = 0;
                int result2 = 0;
                // txtKatId is filled only by a tree click. Before any click it is empty, so katId
                // stays 0.
                int.TryParse(this.txtKatId.Text, out katId);
                // SelectedValue on these combos must not be null. A null throws on ToString and
                // ends up in the catch below.
                int.TryParse(this.cbCennik.SelectedValue.ToString(), out result2);
                int.TryParse(this.cbSzablon.SelectedValue.ToString(), out result1);
                // Each failed check sets the flag instead of returning, so every missing choice
                // gets its own message before the method stops.
                bool flag = false;
                if (result1 == 0)
                {
                    MessageBox.Show(this, "#0197Nie wybrano Szablonu!", "#0198B\u0142\u0105d", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    flag = true;
                }
                if (result2 == 0)
                {
                    MessageBox.Show(this, "#0199Nie wybrano Cennika!", "#0200B\u0142\u0105d", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    flag = true;
                }
                // "none" is the value that stands for no price level being chosen.
                if (this.cBPoziomCenowy.SelectedValue.ToString() == "none")
                {
                    MessageBox.Show(this, "#0201Nie wybrano Poziomu Cenowego", "#0202B\u0142\u0105d", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    flag = true;
                }
                string str1 = string.Empty;
                string str2 = string.Empty;
                // For drarifen, the entries depend on which of the feature and category combos
                // have a selection: both gives one combined entry, category alone uses feature 0,
                // and feature alone uses category 0.
                if (this.AppName == "drarifen")
                {
                    if (this.cBCecha.SelectedValue != null && this.cbGrupa.SelectedValue != null)
                    {
                        // Example: a feature value "5" and a group value "12" give one entry,
                        // CategoryId 12 with CechaId 5. The leading "Brak" row of the feature list
                        // does not parse, so it yields CechaId 0.
                        int.TryParse(this.cBCecha.SelectedValue.ToString(), out cechaId);
                        int.TryParse(this.cbGrupa.SelectedValue.ToString(), out categoryId1);
                        mapaCategoryList.Add(new MapaCategory()
                        {
                            CategoryId = categoryId1,
                            CechaId = cechaId
                        });
                        str2 = "#0203Cecha i Kategoria Allegro";
                    }
                    else if (this.cBCecha.SelectedValue == null && this.cbGrupa.SelectedValue != null)
                    {
                        cechaId = 0;
                        int.TryParse(this.cbGrupa.SelectedValue.ToString(), out categoryId1);
                        mapaCategoryList.Add(new MapaCategory()
                        {
                            CategoryId = categoryId1,
                            CechaId = 0
                        });
                        str2 = "#0204Kategoria Allegro";
                    }
                    else
                    {
                        categoryId1 = 0;
                        // This branch is reached whenever cbGrupa has no selection, whether or not
                        // cBCecha has one.
                        int.TryParse(this.cBCecha.SelectedValue.ToString(), out cechaId);
                        mapaCategoryList.Add(new MapaCategory()
                        {
                            CategoryId = 0,
                            CechaId = cechaId
                        });
                        str2 = "#0205Cecha Allegro";
                    }
                }
                else if (this.AppName == "allegro")
                {
                    if (!this.KatTree)
                    {
                        // The target is the grupy3 "ceny" value of the row chosen in cbGrupa2.
                        int.TryParse(this.cbGrupa2.SelectedValue.ToString(), out categoryId1);
                        mapaCategoryList.Add(new MapaCategory()
                        {
                            CategoryId = categoryId1,
                            CechaId = 0
                        });
                    }
                    else
                    {
                        // In tree mode the target comes from MapaId, which the tree dialog set,
                        // not from a combo.
                        categoryId1 = this.MapaId;
                        mapaCategoryList.Add(new MapaCategory()
                        {
                            CategoryId = categoryId1,
                            CechaId = 0
                        });
                        // With the checkbox ticked, the first grupy3 row whose Rodzic equals the
                        // chosen id supplies a Nazwa. The recursion then adds every row below it,
                        // matching Rodzic against names.
                        if (this.chkAddCategory.Checked)
                        {
                            DataRow dataRow = this.DSA.Tables["grupy3"].Select(string.Format(" Rodzic = {0}", categoryId1)).Select<DataRow, DataRow>(row => row).FirstOrDefault<DataRow>();
                            this.rekurencja(dataRow.Field<string>("Nazwa"), ref mapaCategoryList);
                        }
                    }
                    // str1 and str2 appear only in the empty-list message below.
                    str1 = "#0206grupy";
                }
                else if (this.AppName == "a2b")
                {
                    // a2b always takes MapaId from the tree dialog. cBCecha is disabled for this
                    // variant, so the feature id is 0.
                    categoryId1 = this.MapaId;
                    mapaCategoryList.Add(new MapaCategory()
                    {
                        CategoryId = this.MapaId,
                        CechaId = 0
                    });
                    str1 = "#0207magazyny";
                }
                // The list stays empty only when AppName is none of the three handled names.
                if (mapaCategoryList.Count == 0)
                {
                    MessageBox.Show(this, string.Format("#0208Nie wybrano {0} i {1}", str1, str2), "#0209B\u0142\u0105d programu", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    flag = true;
                }
                if (flag)
                    return;
                if (mapaCategoryList.Count > 0)
                {
                    // Each entry gets its own context and SaveChanges. Entries saved before a
                    // later failure stay saved, and a duplicate only skips itself.
                    foreach (MapaCategory mapaCategory in mapaCategoryList)
                    {
                        // Because each entry gets a fresh context, the duplicate check below also
                        // sees rows saved by earlier entries of the same list.
                        using (AllegroContext allegroContext = new AllegroContext(this.ConnStrEmo))
                        {
                            // A mapping counts as a duplicate when target, feature, shop and
                            // category all match. Cennik, template and price options are not
                            // compared.
                            if (!allegroContext.allegro_Kategorie_mapas.Where(kat_map => kat_map.akm_Mapa == mapaCategory.CategoryId && kat_map.akm_MapaCecha == mapaCategory.CechaId && kat_map.akm_Sklep == this.IdUstawienia && kat_map.akm_Kategoria == katId).Any<allegro_kategorie_mapa>())
                            {
                                allegro_kategorie_mapa allegroKategorieMapa = new allegro_kategorie_mapa();
                                allegroKategorieMapa.akm_Mapa = mapaCategory.CategoryId;
                                allegroKategorieMapa.akm_MapaCecha = mapaCategory.CechaId;
                                // result2 holds the price-list id and result1 the template id,
                                // parsed from cbCennik and cbSzablon above.
                                allegroKategorieMapa.akm_Cennik = new long?((long)result2);
                                allegroKategorieMapa.akm_Szablon = new long?((long)result1);
                                // The price level and the Kup Teraz choice are stored as the text
                                // of their combos' ID values.
                                allegroKategorieMapa.akm_PoziomCenowy = this.cBPoziomCenowy.SelectedValue.ToString();
                                allegroKategorieMapa.akm_KupTeraz = this.cbKupTeraz.SelectedValue.ToString();
                                allegroKategorieMapa.akm_Sklep = this.IdUstawienia;
                                allegroKategorieMapa.akm_Kategoria = katId;
                                allegroContext.allegro_Kategorie_mapas.Add(allegroKategorieMapa);
                                allegroContext.SaveChanges();
                            }
                            else
                            {
                                MessageBox.Show(this, "#0210Mapowanie ju\u017C istnieje!", "#0211Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                    }
                }
                // The grid is reloaded for the category just saved, so new rows show at once.
                this.ZaladujMape(katId, this.IdUstawienia);
            }
            catch (Exception ex)
            {
                // The grid refresh is skipped on this path, so rows saved before the exception
                // show only after the next node click.
                MessageBox.Show(this, "#0045B\u0142\u0105d zapisu do bazy: " + ex.Message, "#0046B\u0142\u0105d", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void usuńMapowanieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, "#0212Czy zaznaczone rekordy do usuni\u0119cia?", "#0213Usuwanie poz.", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            int kategoria = 0;
            // dGVmapa has MultiSelect off, so at most one row is handled. Cell 0 holds the
            // category id and cell 1 the mapping id.
            foreach (DataGridViewRow row in (BaseCollection)this.dGVmapa.SelectedRows)
            {
                int.TryParse(row.Cells[0].Value.ToString(), out kategoria);
                this.UsunMape(Convert.ToInt32(row.Cells[0].Value.ToString()), this.IdUstawienia, Convert.ToInt32(row.Cells[1].Value.ToString()));
            }
            // The refresh uses the category of the last row handled, or 0 when no row was
            // selected.
            this.ZaladujMape(kategoria, this.IdUstawienia);
        }

        /// <summary>
        /// Deletion goes through the usun_mapowanie_kategorii stored procedure, keyed by category,
        /// shop and mapping id. Errors are shown and swallowed, so the caller still refreshes the
        /// grid.
        /// </summary>
        private void UsunMape(int kategoria, int sklep, int mapa)
        {
            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(this.ConnStr))
                {
                    sqlConnection.Open();
                    // If the connection opens but is not in the Open state, the method returns
                    // without a message.
                    if (sqlConnection.State != ConnectionState.Open)
                        return;
                    // The stored procedure is called in the EmoBaza database, so the connection
                    // switches there first.
                    sqlConnection.ChangeDatabase(this.EmoBaza);
                    using (SqlCommand sqlCommand = new SqlCommand("usun_mapowanie_kategorii", sqlConnection))
                    {
                        sqlCommand.CommandType = CommandType.StoredProcedure;
                        sqlCommand.Parameters.Add("@Kat", SqlDbType.Int).Value = (object)kategoria;
                        sqlCommand.Parameters.Add("@Sklep", SqlDbType.Int).Value = (object)sklep;
                        sqlCommand.Parameters.Add("@MapaId", SqlDbType.Int).Value = (object)mapa;
                        sqlCommand.ExecuteNonQuery();
                    }
                    sqlConnection.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "#0047B\u0142\u0105d aplikacji: " + ex.Message, "#0042Wiadomo\u015B\u0107", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void ZaladujMape(int kategoria, int sklep)
        {
            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(this.ConnStr))
                {
                    sqlConnection.Open();
                    if (sqlConnection.State != ConnectionState.Open)
                        return;
                    using (DataTable dataTable = new DataTable())
                    {
                        // The query text comes from configuration per program. {0} is the ERP
                        // database name, {1} is the company id, and {2} is a marker that differs
                        // by KatTree. The database is not changed here, so the query text has to
                        // name its databases itself.
                        using (SqlCommand sqlCommand = new SqlCommand(string.Format(ConfigurationManager.GetWartosc(this.IdProgramu, "GetMapyKategorii"), this.ERPBaza, this.FirmaId.ToString(), !this.KatTree ? string.Format("#0048{0}{1}", this.EmoBaza, this.ERPBaza) : string.Format("#0049{0}{1}", this.EmoBaza, this.ERPBaza)), sqlConnection))
                        {
                            sqlCommand.Parameters.Add("@Sklep", SqlDbType.Int).Value = (object)sklep;
                            sqlCommand.Parameters.Add("@Kategoria", SqlDbType.Int).Value = (object)kategoria;
                            using (SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand))
                            {
                                int num = (int)sqlDataAdapter.Fill(dataTable);
                                // Rows left from a previous load are removed before the grid is
                                // bound to the new view.
                                foreach (DataGridViewRow row in this.dGVmapa.Rows.Cast<DataGridViewRow>().ToList())
                                    this.dGVmapa.Rows.RemoveAt(row.Index);
                                // The grid builds its columns from the query's result columns.
                                // usuńMapowanieToolStripMenuItem_Click relies on the first two
                                // being the category id and the mapping id.
                                this.dGVmapa.DataSource = (object)dataTable.DefaultView;
                            }
                        }
                    }
                    sqlConnection.Close();
                }
            }
            catch (Exception ex)
            {
                // Unlike in the loaders, errors here are both shown to the user and logged.
                MessageBox.Show(this, "#0050B\u0142\u0105d aplikacji: " + ex.Message, "#0051B\u0142\u0105d", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.ErrMsg = "#0055B\u0142\u0105d aplikacji: " + ex.Message;
                if (this.evLog == null)
                    return;
                this.evLog.WriteEntry(this.ErrMsg, EventLogEntryType.Error);
            }
        }

        /// <summary>
        /// Fills DSA's "map" table with the shop's stored categories. It downloads and upserts them
        /// first when asked to, or when the table is empty. It returns false and sets ErrMsg on any
        /// error, and it runs on worker threads.
        /// </summary>
        private bool ZaladujKategorie()
        {
            bool flag = false;
            Kategorie kategorie;
            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(this.ConnStr))
                {
                    sqlConnection.Open();
                    if (sqlConnection.State == ConnectionState.Open)
                    {
                        sqlConnection.ChangeDatabase(this.EmoBaza);
                        // Kategorie is built on the already open connection, with AppName and the
                        // shop id. Its PobierzKategorie below returns the category list to store.
                        kategorie = new Kategorie(sqlConnection, this.AppName, this.IdUstawienia);
                        kategorie.uAllegro = this.uAllegro;
                        using (SqlCommand sqlCommand = new SqlCommand("select * from allegro_kategorie where kat_Sklep = @Sklep order by kat_Nazwa", sqlConnection))
                        {
                            sqlCommand.Parameters.Add("@Sklep", SqlDbType.Int).Value = (object)this.IdUstawienia;
                            using (SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand))
                            {
                                // The first fill decides whether a download is needed. If nothing
                                // is stored for the shop yet, the download happens even with both
                                // flags off. Rows of a previous load are cleared first, not added to.
                                this.DSA.Tables["map"]?.Clear();
                                int num = (int)sqlDataAdapter.Fill(this.DSA, "map");
                            }
                        }
                        // Example: the first load of a shop with nothing stored has both flags
                        // false and 0 rows, so the download runs. A shop with stored rows and two
                        // No answers skips this block and keeps the rows from the first fill.
                        if (this.usunKategorie || this.sprawdzKategorie || this.DSA.Tables["map"].Rows.Count == 0)
                        {
                            // Only a Yes to the first reload question deletes. The check option
                            // and the empty-table case just call the procedure for each downloaded
                            // row.
                            if (this.usunKategorie)
                            {
                                using (SqlCommand sqlCommand = new SqlCommand("delete from allegro_kategorie where kat_Sklep = @Sklep", sqlConnection))
                                {
                                    sqlCommand.Parameters.Add("@Sklep", SqlDbType.Int).Value = (object)this.IdUstawienia;
                                    int num = (int)sqlCommand.ExecuteNonQuery();
                                }
                            }
                            // The whole category list is fetched before any writes, so a fetch
                            // failure leaves the stored rows untouched apart from a prior delete.
                            List<allegro_kategorie> categories = kategorie.PobierzKategorie();
                            using (SqlCommand sqlCommand = new SqlCommand("dodaj_kategorie_do_bazy_upd", sqlConnection))
                            {
                                sqlCommand.CommandType = CommandType.StoredProcedure;
                                sqlCommand.Parameters.Add("@Sklep", SqlDbType.Int);
                                sqlCommand.Parameters.Add("@Nazwa", SqlDbType.Text);
                                sqlCommand.Parameters.Add("@Rodzic", SqlDbType.Int);
                                sqlCommand.Parameters.Add("@Ident", SqlDbType.Int);
                                sqlCommand.Parameters.Add("@CzySklep", SqlDbType.Bit);
                                sqlCommand.Parameters.Add("@ForeignId", SqlDbType.Text);
                                // The command is prepared once and only its values change per row.
                                // The indexes 0–5 follow the order of the Add calls above.
                                sqlCommand.Prepare();
                                // There is one procedure call per category and no transaction
                                // around the loop. A failure partway through keeps the rows sent
                                // before it and ends in the catch.
                                foreach (allegro_kategorie allegroKategorie in categories)
                                {
                                    sqlCommand.Parameters[0].Value = (object)this.IdUstawienia;
                                    sqlCommand.Parameters[1].Value = (object)allegroKategorie.kat_Nazwa;
                                    sqlCommand.Parameters[2].Value = (object)allegroKategorie.kat_Rodzic;
                                    sqlCommand.Parameters[3].Value = (object)allegroKategorie.kat_Id;
                                    sqlCommand.Parameters[4].Value = (object)allegroKategorie.kat_CzySklep;
                                    sqlCommand.Parameters[5].Value = (object)allegroKategorie.kat_ForeignIdent;
                                    int num = (int)sqlCommand.ExecuteNonQuery();
                                }
                            }
                            this.dt = (DataTable)null;
                            // The old "map" table is dropped so the next Fill builds it fresh
                            // instead of merging into stale rows.
                            this.DSA.Tables.Remove("map");
                            using (SqlCommand sqlCommand = new SqlCommand("select * from allegro_kategorie where kat_Sklep = @Sklep order by kat_Nazwa", sqlConnection))
                            {
                                sqlCommand.Parameters.Add("@Sklep", SqlDbType.Int).Value = (object)this.IdUstawienia;
                                using (SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand))
                                {
                                    int num = (int)sqlDataAdapter.Fill(this.DSA, "map");
                                }
                            }
                        }
                        // flag becomes true only when every step above finished. A connection that
                        // opened but is not Open also returns false, and in that case ErrMsg is
                        // not set.
                        flag = true;
                        sqlConnection.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                this.ErrMsg = string.Format("#0252B\u1142\u0105d aplikacji: {0}\r\n", ex.Message);
                if (this.evLog != null)
                    this.evLog.WriteEntry(this.ErrMsg, EventLogEntryType.Error);
                flag = false;
            }
            finally
            {
                this.dt = (DataTable)null;
                kategorie = (Kategorie)null;
            }
            return flag;
        }

        /// <summary>
        /// Builds the category tree under a single root whose Tag is "0". Top-level rows must
        /// therefore have kat_Rodzic = 0. Errors only set ErrMsg.
        /// </summary>
        private void FillNode()
        {
            try
            {
                // Top-level rows must have kat_Rodzic equal to the root's Tag "0". Clicking the
                // root itself loads the mappings for category 0.
                TreeNode treeNode = new TreeNode("#0253M\u0119skie");
                treeNode.Tag = (object)"0";
                this.rekurencja(0, treeNode);
                // rekurencja catches its own errors, so a failure while building still adds a
                // partial root and leaves ErrMsg set.
                this.tVkat.Nodes.Add(treeNode);
            }
            catch (Exception ex)
            {
                this.ErrMsg = ex.Message;
            }
        }

        /// <summary>
        /// Adds a child node for every "map" row (allegro_kategorie) whose kat_Rodzic equals the given
        /// id, labelled "name (id)", then recurses on that row's kat_Id.
        /// Rows that loop back on an ancestor would recurse without end.
        /// </summary>
        public void rekurencja(int _rodzic, TreeNode _node)
        {
            try
            {
                // Example: the call with 0 selects the top-level rows. A row with kat_Id 15 then
                // recurses with 15, so its children become its child nodes. kat_Rodzic is compared
                // as a number.
                foreach (DataRow dataRow in this.DSA.Tables["map"].Select(string.Format("kat_Rodzic = {0}", _rodzic)))
                {
                    TreeNode node = _node.Nodes.Add(string.Format("{0} ({1})", dataRow["kat_Nazwa"].ToString(), dataRow["kat_Id"].ToString()));
                    node.Tag = (object)dataRow["kat_Id"].ToString();
                    // A set kat_CzySklep marks the node as checked and bold.
                    int result = dataRow["kat_CzySklep"] as bool? == true ? 1 : 0;
                    if (result > 0)
                    {
                        node.Checked = true;
                        node.NodeFont = new Font("Microsoft Sans Serif", 8f, FontStyle.Bold);
                    }
                    else
                    {
                        node.Checked = false;
                        node.NodeFont = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular);
                    }
                    int num = 0;
                    int.TryParse(dataRow["kat_Id"].ToString(), out num);
                    this.rekurencja(num, node);
                }
            }
            catch (Exception ex)
            {
                // The catch works per level. An error stops the remaining rows at this level,
                // while nodes already added stay in the tree.
                this.ErrMsg = ex.Message;
            }
        }

        private void bwKat2_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a worker thread and touches only DSA and fields, leaving every control
            // update to the completion handler.
            this.ZaladujKategorie();
        }

        private void bwKat2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The tree is rebuilt from the refreshed "map" table, then the panel is enabled again.
            this.FillNode();
            this.tSPBar.ProgressBar.Style = ProgressBarStyle.Continuous;
            this.tSPBar.Value = 0;
            this.tSSLabel.Text = "#0255Gotowy";
            this.panel1.Enabled = true;
        }

        /// <summary>
        /// For a2b only. It loads the shop's stored categories into "mapaA2C" and its groups from
        /// allegro_grupy into "grupyA2C". Both tables live only in DSA, which cbGrupa_DropDown2
        /// passes to the tree dialog.
        /// </summary>
        private void FillKategorieA2C()
        {
            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(this.ConnStr))
                {
                    sqlConnection.Open();
                    if (sqlConnection.State != ConnectionState.Open)
                        return;
                    sqlConnection.ChangeDatabase(this.EmoBaza);
                    using (SqlCommand sqlCommand = new SqlCommand("select * from allegro_kategorie where kat_Sklep = @Sklep order by kat_Nazwa", sqlConnection))
                    {
                        sqlCommand.Parameters.Add("@Sklep", SqlDbType.Int).Value = (object)this.IdUstawienia;
                        using (SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand))
                        {
                            // Fill appends to an existing table of the same name. This method runs
                            // once per form, from bWLoad.
                            int num = (int)sqlDataAdapter.Fill(this.DSA, "mapaA2C");
                        }
                    }
                    using (SqlCommand sqlCommand = new SqlCommand("select * from allegro_grupy where Sklep = @Sklep order by Nazwa", sqlConnection))
                    {
                        sqlCommand.Parameters.Add("@Sklep", SqlDbType.Int).Value = (object)this.IdUstawienia;
                        using (SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand))
                        {
                            int num = (int)sqlDataAdapter.Fill(this.DSA, "grupyA2C");
                        }
                    }
                    sqlConnection.Close();
                }
            }
            catch (Exception ex)
            {
                // Errors only set ErrMsg, with no logging and no message.
                this.ErrMsg = ex.Message;
            }
        }

        /// <summary>
        /// Fills the two lists that the template and price-list combos are bound to in every
        /// variant.
        /// </summary>
        private void FillSzabloniCennik()
        {
            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(this.ConnStr))
                {
                    sqlConnection.Open();
                    if (sqlConnection.State != ConnectionState.Open)
                        return;
                    sqlConnection.ChangeDatabase(this.EmoBaza);
                    // The template list is two fixed rows: ID 0, which DodajMape rejects as no
                    // choice, and ID -1.
                    using (SqlCommand sqlCommand = new SqlCommand("select 0 as ID, '#0256Brak' as Nazwa union select -1 as ID, '#0257Najni\u017Csza cena' as Nazwa", sqlConnection))
                    {
                        sqlCommand.CommandType = CommandType.Text;
                        using (SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand))
                        {
                            int num = (int)sqlDataAdapter.Fill(this.DSA, "szablony");
                        }
                    }
                    // Here the price lists are the shop's allegro_uzytkownicy_dane rows, with
                    // akd_GUID as ID. This is a different table from allegro_cenniki, which
                    // ZaladujCennikiAllegro syncs.
                    using (SqlCommand sqlCommand = new SqlCommand("select akd_GUID as ID, akd_Nazwa as Nazwa from allegro_uzytkownicy_dane where akd_Sklep = @Sklep", sqlConnection))
                    {
                        sqlCommand.CommandType = CommandType.Text;
                        sqlCommand.Parameters.Add("@Sklep", SqlDbType.Int).Value = (object)this.IdUstawienia;
                        using (SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand))
                        {
                            int num = (int)sqlDataAdapter.Fill(this.DSA, "cenniki");
                        }
                    }
                    sqlConnection.Close();
                }
            }
            catch (Exception ex)
            {
                this.ErrMsg = ex.Message;
            }
        }

        /// <summary>
        /// Runs from Load on the UI thread, for allegro only, and binds cbMagazyny directly, so it
        /// has to stay out of the workers.
        /// </summary>
        private void ZaladujMagazynyWapro()
        {
            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(this.ConnStr))
                {
                    sqlConnection.Open();
                    if (sqlConnection.State != ConnectionState.Open)
                        return;
                    // The AppSettings query "GetMagazyny" is formatted with the company id as {0}
                    // and the warehouse id as {1}. A missing key throws and is only logged.
                    using (SqlCommand sqlCommand = new SqlCommand(string.Format(System.Configuration.ConfigurationManager.AppSettings["GetMagazyny"].ToString(), this.FirmaId.ToString(), this.MagazynId.ToString()), sqlConnection))
                    {
                        using (SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand))
                        {
                            int num = (int)sqlDataAdapter.Fill(this.DSA, "Magazyny");
                        }
                        this.cbMagazyny.DataSource = (object)this.DSA.Tables["Magazyny"].DefaultView;
                        this.cbMagazyny.ValueMember = "Id";
                        this.cbMagazyny.DisplayMember = "Nazwa";
                        // cbMagazyny is disabled in the designer, so the list only displays the
                        // warehouses; nothing in this class reads its selection.
                        if (this.MagazynId > 0)
                            this.cbMagazyny.SelectedItem = (object)this.MagazynId;
                    }
                    sqlConnection.Close();
                }
            }
            catch (Exception ex)
            {
                this.ErrMsg = "#0260B\u0142\u0105d aplikacji: " + ex.Message;
                if (this.evLog == null)
                    return;
                this.evLog.WriteEntry(this.ErrMsg, EventLogEntryType.Error);
            }
        }

        private void ZaladujCennikiAllegro()
        {
            try
            {
                // The shop's shipping price lists are fetched and upserted into allegro_cenniki by
                // GUID within the shop, and names of existing rows are refreshed. A single
                // SaveChanges at the end stores all of them or none.
                ShippingRates shippingRates = new AllegroREST(this.uAllegro, this.IdUstawienia, RESTApi.ApiKey, RESTApi.ClientID, RESTApi.ClientSecret, RESTApi.RedirectUri).DoRequest<ShippingRates>(this.IdUstawienia, "#0268", SendHelperREST.TypeREST.GET, (object)null, true);
                if (shippingRates != null)
                {
                    // The context's connection string is the ERP one with every occurrence of the
                    // ERP database name replaced by the Emo database name.
                    using (AllegroContext allegroContext = new AllegroContext(this.ConnStr.Replace(this.ERPBaza, this.EmoBaza)))
                    {
                        foreach (IdNameScheme shipPrice in shippingRates.shippingRates)
                        {
                            // new Guid throws on an id that is not a GUID, which abandons the
                            // whole batch through the catch.
                            allegro_cenniki allegroCenniki = allegroContext.allegro_cennikies.Where(cen => cen.cen_Sklep == (int?)this.IdUstawienia && cen.cen_GUID == new Guid(shipPrice.id)).FirstOrDefault<allegro_cenniki>();
                            // Existing rows only get a new name. Nothing is deleted here, so rows
                            // for price lists that are no longer returned are kept.
                            if (allegroCenniki == null)
                            {
                                allegroContext.allegro_cennikies.Add(new allegro_cenniki()
                                {
                                    cen_GUID = new Guid(shipPrice.id),
                                    cen_Nazwa = shipPrice.name,
                                    cen_Sklep = new int?(this.IdUstawienia)
                                });
                            }
                            else
                                allegroCenniki.cen_Nazwa = shipPrice.name;
                        }
                        allegroContext.SaveChanges();
                    }
                }
            }
            catch (Exception ex)
            {
                this.ErrMsg = "#0261B\u0142\u0105d aplikacji: " + ex.Message;
                if (this.evLog == null)
                    return;
                this.evLog.WriteEntry(this.ErrMsg, EventLogEntryType.Error);
            }
        }

        /// <summary>
        /// Loads the feature list for drarifen into a fresh ds_cecha, then puts an extra row at
        /// position 0 before binding.
        /// </summary>
        private void ZaladujCechy()
        {
            try
            {
                // A fresh DataSet is created on each call, so Fill always builds Tables[0] from
                // scratch.
                this.ds_cecha = new DataSet();
                using (SqlConnection sqlConnection = new SqlConnection(this.ConnStr))
                {
                    sqlConnection.Open();
                    if (sqlConnection.State == ConnectionState.Open)
                    {
                        string cmdText = "select dbo.funcAllegroPobierzCechyWszystkich(@Sklep) as ceny";
                        if (this.IdProgramu == 2)
                            cmdText = "select dbo.funcAllegroPobierzCechyWszystkich(@Sklep) as ceny";
                        using (SqlCommand sqlCommand = new SqlCommand(cmdText, sqlConnection))
                        {
                            sqlCommand.Parameters.Add("@Sklep", SqlDbType.Int).Value = (object)this.IdUstawienia;
                            using (SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand))
                            {
                                int num = (int)sqlDataAdapter.Fill(this.ds_cecha);
                                // The extra row carries "Brak" in its ceny column and is placed at
                                // index 0, so cBCecha opens on it and DodajMape parses it to
                                // CechaId 0.
                                DataRow row = this.ds_cecha.Tables[0].NewRow();
                                row["ceny"] = (object)"0";
                                row["ceny"] = (object)"Brak";
                                this.ds_cecha.Tables[0].Rows.InsertAt(row, 0);
                            }
                        }
                        sqlConnection.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown in a message box. This method is called from bWLoad_DoWork.
                MessageBox.Show(this, ex.Message, "#0262B\u0142\u0105d", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Runs off the UI thread. Price lists sync first, then categories, templates and price
        /// lists load, then product groups. Each table is added to DSA only if its fill succeeded.
        /// </summary>
        private void bWLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            this.ZaladujCennikiAllegro();
            // Both reload flags are false on this first run, so ZaladujKategorie downloads only
            // when the shop has no stored categories.
            this.ZaladujKategorie();
            this.FillSzabloniCennik();
            // "grupy" and "grupy2" come from the same query. One feeds the Kup Teraz combo and the
            // other the price-level combo, so each binding has its own table.
            string query = string.Format(ConfigurationManager.GetWartosc(this.IdProgramu, "GetGrupyProduktow"), this.FirmaId);
            DataTable dataTable;
            // "grupy" and "grupy2" are the names bWLoad_RunWorkerCompleted looks up when binding.
            if (FillHelper.FillDataTable(this.ConnStr, this.ERPBaza, query, "grupy", out dataTable))
                this.DSA.Tables.Add(dataTable);
            DataTable tabela;
            if (FillHelper.FillDataTable(this.ConnStr, this.ERPBaza, query, "grupy2", out tabela))
                this.DSA.Tables.Add(tabela);
            string str;
            // grupy3 uses the flat query with the warehouse id, or in tree mode the tree query
            // with the company and warehouse ids.
            if (!this.KatTree)
                str = string.Format(ConfigurationManager.GetWartosc(this.IdProgramu, "GetKategorieProdukt"), this.MagazynId);
            else
                str = string.Format(ConfigurationManager.GetWartosc(this.IdProgramu, "GetKategorieProduktTree"), this.FirmaId, this.MagazynId);
            DataTable Tabela;
            if (FillHelper.FillDataTable(this.ConnStr, this.ERPBaza, str, "grupy3", out Tabela))
                this.DSA.Tables.Add(Tabela);
            // Only drarifen gets a feature list, since its completion handler is the only one that
            // binds cBCecha's data.
            if (this.AppName == "drarifen")
                this.ZaladujCechy();
            if (this.AppName != "a2b")
                return;
            // a2b also loads mapaA2C and grupyA2C.
            this.FillKategorieA2C();
        }

        /// <summary>
        /// Runs on the UI thread once loading ends. It builds the tree and binds the combos for the
        /// current AppName, then the price-list and template combos that every variant uses.
        /// </summary>
        private void bWLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // FillNode reads the "map" table that ZaladujKategorie filled in bWLoad_DoWork.
            this.FillNode();
            string appName = this.AppName;
            if (appName == "drarifen")
            {
                this.cbGrupa.DataSource = (object)this.DSA.Tables["grupy3"].DefaultView;
                // In grupy3 the value column is "ceny" and the display column is "Nazwa".
                // DodajMape reads this value as the category id.
                this.cbGrupa.ValueMember = "ceny";
                this.cbGrupa.DisplayMember = "Nazwa";
                // Two combos bound to the same list would share one position in the form's
                // BindingContext and move together. That is why grupy and grupy2 are separate
                // tables.
                this.cBPoziomCenowy.DataSource = (object)this.DSA.Tables["grupy2"].DefaultView;
                this.cBPoziomCenowy.ValueMember = "ID";
                this.cBPoziomCenowy.DisplayMember = "Nazwa";
                this.cbKupTeraz.DataSource = (object)this.DSA.Tables["grupy"].DefaultView;
                this.cbKupTeraz.ValueMember = "ID";
                this.cbKupTeraz.DisplayMember = "Nazwa";
                // drarifen is the only variant that enables cBCecha. Both its value and its text
                // come from the "ceny" column.
                this.cBCecha.Visible = true;
                this.cBCecha.Enabled = true;
                this.cBCecha.DataSource = (object)this.ds_cecha.Tables[0].DefaultView;
                this.cBCecha.DisplayMember = "ceny";
                this.cBCecha.ValueMember = "ceny";
            }
            else if (appName == "a2b")
            {
                this.cBPoziomCenowy.DataSource = (object)this.DSA.Tables["grupy2"].DefaultView;
                this.cBPoziomCenowy.ValueMember = "ID";
                this.cBPoziomCenowy.DisplayMember = "Nazwa";
                this.cbKupTeraz.DataSource = (object)this.DSA.Tables["grupy"].DefaultView;
                this.cbKupTeraz.ValueMember = "ID";
                this.cbKupTeraz.DisplayMember = "Nazwa";
                // For a2b, cBCecha is visible but disabled and unbound, so its SelectedValue stays
                // null.
                this.cBCecha.Visible = true;
                this.cBCecha.Enabled = false;
            }
            else if (appName == "allegro")
            {
                // In tree mode cbGrupa2 stays unbound, and the target comes from the tree dialog
                // through MapaId.
                if (!this.KatTree)
                {
                    this.cbGrupa2.DataSource = (object)this.DSA.Tables["grupy3"].DefaultView;
                    this.cbGrupa2.ValueMember = "ceny";
                    this.cbGrupa2.DisplayMember = "Nazwa";
                }
                this.cBPoziomCenowy.DataSource = (object)this.DSA.Tables["grupy2"].DefaultView;
                this.cBPoziomCenowy.ValueMember = "ID";
                this.cBPoziomCenowy.DisplayMember = "Nazwa";
                this.cbKupTeraz.DataSource = (object)this.DSA.Tables["grupy"].DefaultView;
                this.cbKupTeraz.ValueMember = "ID";
                this.cbKupTeraz.DisplayMember = "Nazwa";
                this.cBCecha.Visible = true;
                this.cBCecha.Enabled = false;
            }
            // These two bindings run for every AppName, including names not handled above.
            this.cbCennik.DataSource = (object)this.DSA.Tables["cenniki"].DefaultView;
            this.cbCennik.ValueMember = "ID";
            this.cbCennik.DisplayMember = "Nazwa";
            this.cbSzablon.DataSource = (object)this.DSA.Tables["szablony"].DefaultView;
            this.cbSzablon.ValueMember = "ID";
            this.cbSzablon.DisplayMember = "Nazwa";
            this.tSPBar.ProgressBar.Style = ProgressBarStyle.Continuous;
            this.tSPBar.Value = 0;
            this.tSSLabel.Text = "#0264Gotowy";
            // panel1 is enabled only here, at the end, so an exception earlier in this handler
            // leaves it disabled.
            this.panel1.Enabled = true;
        }

        /// <summary>
        /// Adds an entry for every grupy3 row whose Rodzic equals the given text, using that row's
        /// Ident, then recurses on the row's Nazwa. The text goes into the filter expression as is,
        /// without quotes.
        /// </summary>
        public void rekurencja(string _rodzic, ref List<MapaCategory> lista)
        {
            try
            {
                foreach (DataRow dataRow in this.DSA.Tables["grupy3"].Select(string.Format(" Rodzic = {0}", _rodzic)))
                {
                    int result = 0;
                    // An Ident that is not a number adds an entry with CategoryId 0.
                    int.TryParse(dataRow["Ident"].ToString(), out result);
                    lista.Add(new MapaCategory()
                    {
                        CategoryId = result,
                        CechaId = 0
                    });
                    // The walk goes as deep as the grupy3 rows chain through Rodzic and Nazwa.
                    this.rekurencja(dataRow["Nazwa"].ToString(), ref lista);
                }
            }
            catch (Exception ex)
            {
                // An error shows a bare message box and ends the walk at this level. Entries
                // already in the list stay, and DodajMape still saves them.
                MessageBox.Show(ex.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer container's components, the context menu and the tooltip, are
            // disposed here; the controls are disposed through base.Dispose.
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The left column holds the category tree across two rows, the right
        /// column holds the input panel above the mapping grid, and the buttons sit in the bottom
        /// row. It also wires every event handler, including those of both workers. cbGrupa,
        /// cbGrupa2, cBCecha and chkAddCategory start hidden so Load can show them per variant.
        /// cbMagazyny starts disabled, and txtKatId and txtKat are read-only, so only tree clicks
        /// fill them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = (IContainer)new System.ComponentModel.Container();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(a_kategorie));
            this.panel1 = new Panel();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.butCheckMapowania = new Button();
            this.tVkat = new TreeView();
            this.panel2 = new Panel();
            this.chkAddCategory = new CheckBox();
            this.cbKupTeraz = new ComboBox();
            this.lbKupTeraz = new Label();
            this.cBPoziomCenowy = new ComboBox();
            this.lbPoziomCenowy = new Label();
            this.lbSzablon = new Label();
            this.lbCennik = new Label();
            this.cbSzablon = new ComboBox();
            this.cbCennik = new ComboBox();
            this.lbGrupa2 = new Label();
            this.cbGrupa2 = new ComboBox();
            this.cbMagazyny = new ComboBox();
            this.lbMagazyn = new Label();
            this.txtKatIdSubiekt = new TextBox();
            this.txtKatId = new TextBox();
            this.label3 = new Label();
            this.lbGrupa = new Label();
            this.cbGrupa = new ComboBox();
            this.txtKat = new TextBox();
            this.label1 = new Label();
            this.butDodaj = new Button();
            this.dGVmapa = new DataGridView();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.usuńMapowanieToolStripMenuItem = new ToolStripMenuItem();
            this.btnLadowanie = new Button();
            this.statusStrip1 = new StatusStrip();
            this.tSPBar = new ToolStripProgressBar();
            this.tSSLabel = new ToolStripStatusLabel();
            this.bWLoad = new BackgroundWorker();
            this.bwKat2 = new BackgroundWorker();
            this.toolTip = new ToolTip(this.components);
            this.lbCecha = new Label();
            this.cBCecha = new ComboBox();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)this.dGVmapa).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            this.panel1.Controls.Add((Control)this.tableLayoutPanel1);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1162, 685);
            this.panel1.TabIndex = 4;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 43.71773f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 56.28227f));
            this.tableLayoutPanel1.Controls.Add((Control)this.butCheckMapowania, 0, 2);
            this.tableLayoutPanel1.Controls.Add((Control)this.tVkat, 0, 0);
            this.tableLayoutPanel1.Controls.Add((Control)this.panel2, 1, 0);
            this.tableLayoutPanel1.Controls.Add((Control)this.dGVmapa, 1, 1);
            this.tableLayoutPanel1.Controls.Add((Control)this.btnLadowanie, 0, 2);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 345f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 45f));
            this.tableLayoutPanel1.Size = new Size(1162, 685);
            this.tableLayoutPanel1.TabIndex = 0;
            this.butCheckMapowania.Image = (Image)componentResourceManager.GetObject("butCheckMapowania.Image");
            this.butCheckMapowania.ImageAlign = ContentAlignment.MiddleLeft;
            this.butCheckMapowania.Location = new Point(511, 643);
            this.butCheckMapowania.Name = "butCheckMapowania";
            this.butCheckMapowania.Size = new Size(184, 38);
            this.butCheckMapowania.TabIndex = 4;
            this.butCheckMapowania.Text = "#0046Sprawd\u017A mapowania";
            this.butCheckMapowania.UseVisualStyleBackColor = true;
            this.butCheckMapowania.Click += new EventHandler(this.butCheckMapowania_Click);
            this.tVkat.Dock = DockStyle.Fill;
            this.tVkat.Location = new Point(3, 3);
            this.tVkat.Name = "tVkat";
            this.tableLayoutPanel1.SetRowSpan((Control)this.tVkat, 2);
            this.tVkat.Size = new Size(502, 634);
            this.tVkat.TabIndex = 0;
            this.tVkat.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.tVkat_NodeMouseClick);
            this.tVkat.KeyDown += new KeyEventHandler(this.tVkat_KeyDown);
            this.panel2.Controls.Add((Control)this.lbCecha);
            this.panel2.Controls.Add((Control)this.cBCecha);
            this.panel2.Controls.Add((Control)this.chkAddCategory);
            this.panel2.Controls.Add((Control)this.cbKupTeraz);
            this.panel2.Controls.Add((Control)this.lbKupTeraz);
            this.panel2.Controls.Add((Control)this.cBPoziomCenowy);
            this.panel2.Controls.Add((Control)this.lbPoziomCenowy);
            this.panel2.Controls.Add((Control)this.lbSzablon);
            this.panel2.Controls.Add((Control)this.lbCennik);
            this.panel2.Controls.Add((Control)this.cbSzablon);
            this.panel2.Controls.Add((Control)this.cbCennik);
            this.panel2.Controls.Add((Control)this.lbGrupa2);
            this.panel2.Controls.Add((Control)this.cbGrupa2);
            this.panel2.Controls.Add((Control)this.cbMagazyny);
            this.panel2.Controls.Add((Control)this.lbMagazyn);
            this.panel2.Controls.Add((Control)this.txtKatIdSubiekt);
            this.panel2.Controls.Add((Control)this.txtKatId);
            this.panel2.Controls.Add((Control)this.label3);
            this.panel2.Controls.Add((Control)this.lbGrupa);
            this.panel2.Controls.Add((Control)this.cbGrupa);
            this.panel2.Controls.Add((Control)this.txtKat);
            this.panel2.Controls.Add((Control)this.label1);
            this.panel2.Controls.Add((Control)this.butDodaj);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(511, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(648, 339);
            this.panel2.TabIndex = 1;
            this.chkAddCategory.AutoSize = true;
            this.chkAddCategory.Location = new Point(150, 285);
            this.chkAddCategory.Margin = new Padding(2);
            this.chkAddCategory.Name = "chkAddCategory";
            this.chkAddCategory.Size = new Size(117, 17);
            this.chkAddCategory.TabIndex = 22;
            this.chkAddCategory.Text = "Mapuj Nadrz\u0119dny";
            this.chkAddCategory.UseVisualStyleBackColor = true;
            this.chkAddCategory.Visible = false;
            this.cbKupTeraz.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbKupTeraz.FormattingEnabled = true;
            this.cbKupTeraz.Location = new Point(151, 250);
            this.cbKupTeraz.Name = "cbKupTeraz";
            this.cbKupTeraz.Size = new Size(460, 21);
            this.cbKupTeraz.TabIndex = 21;
            this.lbKupTeraz.AutoSize = true;
            this.lbKupTeraz.Location = new Point(18, 253);
            this.lbKupTeraz.Name = "lbKupTeraz";
            this.lbKupTeraz.Size = new Size(56, 13);
            this.lbKupTeraz.TabIndex = 20;
            this.lbKupTeraz.Text = "Kup Teraz:";
            this.cBPoziomCenowy.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cBPoziomCenowy.FormattingEnabled = true;
            this.cBPoziomCenowy.Location = new Point(151, 223);
            this.cBPoziomCenowy.Name = "cBPoziomCenowy";
            this.cBPoziomCenowy.Size = new Size(460, 21);
            this.cBPoziomCenowy.TabIndex = 19;
            this.lbPoziomCenowy.AutoSize = true;
            this.lbPoziomCenowy.Location = new Point(18, 226);
            this.lbPoziomCenowy.Name = "lbPoziomCenowy";
            this.lbPoziomCenowy.Size = new Size(81, 13);
            this.lbPoziomCenowy.TabIndex = 18;
            this.lbPoziomCenowy.Text = "Poziom Cenowy:";
            this.lbSzablon.AutoSize = true;
            this.lbSzablon.Location = new Point(20, 115);
            this.lbSzablon.Name = "lbSzablon";
            this.lbSzablon.Size = new Size(45, 13);
            this.lbSzablon.TabIndex = 17;
            this.lbSzablon.Text = "Szablon:";
            this.lbCennik.AutoSize = true;
            this.lbCennik.Location = new Point(20, 88);
            this.lbCennik.Name = "lbCennik";
            this.lbCennik.Size = new Size(40, 13);
            this.lbCennik.TabIndex = 16;
            this.lbCennik.Text = "Cennik:";
            this.cbSzablon.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbSzablon.FormattingEnabled = true;
            this.cbSzablon.Location = new Point(151, 112);
            this.cbSzablon.Name = "cbSzablon";
            this.cbSzablon.Size = new Size(460, 21);
            this.cbSzablon.TabIndex = 15;
            this.cbCennik.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbCennik.FormattingEnabled = true;
            this.cbCennik.Location = new Point(151, 85);
            this.cbCennik.Name = "cbCennik";
            this.cbCennik.Size = new Size(460, 21);
            this.cbCennik.TabIndex = 14;
            this.lbGrupa2.AutoSize = true;
            this.lbGrupa2.Location = new Point(20, 169);
            this.lbGrupa2.Name = "lbGrupa2";
            this.lbGrupa2.Size = new Size(42, 13);
            this.lbGrupa2.TabIndex = 13;
            this.lbGrupa2.Text = "Grupa2:";
            this.lbGrupa2.Visible = false;
            this.cbGrupa2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbGrupa2.FormattingEnabled = true;
            this.cbGrupa2.Location = new Point(151, 166);
            this.cbGrupa2.Name = "cbGrupa2";
            this.cbGrupa2.Size = new Size(460, 21);
            this.cbGrupa2.TabIndex = 12;
            this.cbGrupa2.Visible = false;
            this.cbMagazyny.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbMagazyny.Enabled = false;
            this.cbMagazyny.FormattingEnabled = true;
            this.cbMagazyny.Location = new Point(151, 6);
            this.cbMagazyny.Name = "cbMagazyny";
            this.cbMagazyny.Size = new Size(460, 21);
            this.cbMagazyny.TabIndex = 11;
            this.lbMagazyn.AutoSize = true;
            this.lbMagazyn.Location = new Point(20, 9);
            this.lbMagazyn.Name = "lbMagazyn";
            this.lbMagazyn.Size = new Size(50, 13);
            this.lbMagazyn.TabIndex = 10;
            this.lbMagazyn.Text = "Magazyny";
            this.txtKatIdSubiekt.Location = new Point(21, 283);
            this.txtKatIdSubiekt.Name = "txtKatIdSubiekt";
            this.txtKatIdSubiekt.ReadOnly = true;
            this.txtKatIdSubiekt.Size = new Size(83, 20);
            this.txtKatIdSubiekt.TabIndex = 9;
            this.txtKatIdSubiekt.Text = "0";
            this.txtKatIdSubiekt.Visible = false;
            this.txtKatId.Location = new Point(151, 33);
            this.txtKatId.Name = "txtKatId";
            this.txtKatId.ReadOnly = true;
            this.txtKatId.Size = new Size(460, 20);
            this.txtKatId.TabIndex = 6;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(20, 36);
            this.label3.Name = "label3";
            this.label3.Size = new Size(108, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Identyfikator kategorii:";
            this.lbGrupa.AutoSize = true;
            this.lbGrupa.Location = new Point(20, 142);
            this.lbGrupa.Name = "lbGrupa";
            this.lbGrupa.Size = new Size(36, 13);
            this.lbGrupa.TabIndex = 4;
            this.lbGrupa.Text = "Grupa:";
            this.lbGrupa.Visible = false;
            this.cbGrupa.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbGrupa.FormattingEnabled = true;
            this.cbGrupa.Location = new Point(151, 139);
            this.cbGrupa.Name = "cbGrupa";
            this.cbGrupa.Size = new Size(460, 21);
            this.cbGrupa.TabIndex = 3;
            this.cbGrupa.Visible = false;
            this.txtKat.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtKat.Location = new Point(151, 59);
            this.txtKat.Name = "txtKat";
            this.txtKat.ReadOnly = true;
            this.txtKat.Size = new Size(460, 20);
            this.txtKat.TabIndex = 2;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(20, 62);
            this.label1.Name = "label1";
            this.label1.Size = new Size(52, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Kategoria:";
            this.butDodaj.Location = new Point(272, 280);
            this.butDodaj.Name = "butDodaj";
            this.butDodaj.Size = new Size(75, 23);
            this.butDodaj.TabIndex = 0;
            this.butDodaj.Text = "#0265Dodaj";
            this.butDodaj.UseVisualStyleBackColor = true;
            this.butDodaj.Click += new EventHandler(this.butDodaj_Click);
            this.dGVmapa.AllowUserToAddRows = false;
            this.dGVmapa.AllowUserToDeleteRows = false;
            this.dGVmapa.AllowUserToOrderColumns = true;
            this.dGVmapa.BorderStyle = BorderStyle.None;
            this.dGVmapa.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGVmapa.ContextMenuStrip = this.contextMenuStrip1;
            this.dGVmapa.Dock = DockStyle.Fill;
            this.dGVmapa.Location = new Point(511, 348);
            this.dGVmapa.MultiSelect = false;
            this.dGVmapa.Name = "dGVmapa";
            this.dGVmapa.ReadOnly = true;
            this.dGVmapa.Size = new Size(648, 289);
            this.dGVmapa.TabIndex = 2;
            this.contextMenuStrip1.ImageScalingSize = new Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[1]
            {
         (ToolStripItem) this.usuńMapowanieToolStripMenuItem
            });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(171, 30);
            this.usuńMapowanieToolStripMenuItem.Image = (Image)componentResourceManager.GetObject("usuńMapowanieToolStripMenuItem.Image");
            this.usuńMapowanieToolStripMenuItem.Name = "usuńMapowanieToolStripMenuItem";
            this.usuńMapowanieToolStripMenuItem.Size = new Size(170, 26);
            this.usuńMapowanieToolStripMenuItem.Text = "Usu\u0144 Mapowanie";
            this.usuńMapowanieToolStripMenuItem.Click += new EventHandler(this.usuńMapowanieToolStripMenuItem_Click);
            this.btnLadowanie.Image = (Image)componentResourceManager.GetObject("btnLadowanie.Image");
            this.btnLadowanie.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnLadowanie.Location = new Point(3, 643);
            this.btnLadowanie.Name = "btnLadowanie";
            this.btnLadowanie.Size = new Size(184, 38);
            this.btnLadowanie.TabIndex = 3;
            this.btnLadowanie.Text = "#0266Prze\u0142aduj kategorie";
            this.btnLadowanie.UseVisualStyleBackColor = true;
            this.btnLadowanie.Click += new EventHandler(this.btnLadowanie_Click);
            this.statusStrip1.ImageScalingSize = new Size(20, 20);
            this.statusStrip1.Items.AddRange(new ToolStripItem[2]
            {
         (ToolStripItem) this.tSPBar,
         (ToolStripItem) this.tSSLabel
            });
            this.statusStrip1.Location = new Point(0, 685);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(1162, 22);
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Text = "statusStrip1";
            this.tSPBar.Name = "tSPBar";
            this.tSPBar.Size = new Size(100, 16);
            this.tSSLabel.Name = "tSSLabel";
            this.tSSLabel.Size = new Size(23, 17);
            this.tSSLabel.Text = "#0264Gotowy";
            this.bWLoad.DoWork += new DoWorkEventHandler(this.bWLoad_DoWork);
            this.bWLoad.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bWLoad_RunWorkerCompleted);
            this.bwKat2.WorkerReportsProgress = true;
            this.bwKat2.WorkerSupportsCancellation = true;
            this.bwKat2.DoWork += new DoWorkEventHandler(this.bwKat2_DoWork);
            this.bwKat2.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bwKat2_RunWorkerCompleted);
            this.lbCecha.AutoSize = true;
            this.lbCecha.Location = new Point(20, 196);
            this.lbCecha.Name = "lbCecha";
            this.lbCecha.Size = new Size(38, 13);
            this.lbCecha.TabIndex = 24;
            this.lbCecha.Text = "Cecha:";
            this.cBCecha.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cBCecha.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cBCecha.FormattingEnabled = true;
            this.cBCecha.Location = new Point(151, 196);
            this.cBCecha.Name = "cBCecha";
            this.cBCecha.Size = new Size(460, 21);
            this.cBCecha.TabIndex = 23;
            this.cBCecha.Visible = false;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1162, 707);
            this.Controls.Add((Control)this.panel1);
            this.Controls.Add((Control)this.statusStrip1);
            this.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            this.Name = "a_kategorie";
            this.Text = "#0267Mapowanie kategorii";
            this.FormClosing += new FormClosingEventHandler(this.a_kategorie_FormClosing);
            this.Load += new EventHandler(this.a_kategorie_Load);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((ISupportInitialize)this.dGVmapa).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// A mapping target, made of a category or group id and a feature id. A feature id of 0
        /// means no feature and a category id of 0 means no category.
        /// </summary>
        public class MapaCategory
        {
            private int CategoryId_;
            private int CechaId_;

            /// <summary>
            /// Saved as akm_Mapa and compared with it in DodajMape's duplicate check.
            /// </summary>
            public int CategoryId
            {
                get
                {
                    return this.CategoryId_;
                }
                set
                {
                    this.CategoryId_ = value;
                }
            }

            /// <summary>
            /// Saved as akm_MapaCecha. Only the drarifen branch sets it to anything other than 0.
            /// </summary>
            public int CechaId
            {
                get
                {
                    return this.CechaId_;
                }
                set
                {
                    this.CechaId_ = value;
                }
            }
        }
    }
}
