/*
 * Shows a category tree in a dialog and records which node the user clicks, so the caller can read
 * the choice through the public properties after the form closes. The caller fills DS and sets
 * KategoriaSklepuAllegro and AppEmo before the form loads, because the Load handler reads them
 * once to pick one of three sources: the mbtree table, the eBay Categories table with its
 * DetalKategoriiDystrybutora details, or the KategorieWebserwisuInternetoweAllegro table. Each
 * source has its own recursive builder that adds child nodes under a parent and stores each
 * category id in the node Tag. The click handler copies the clicked node's text and tags into the
 * fields, and the save button only closes the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace allegro_api.Formatki
{
    public partial class a_kategorie_drzewko : Form
    {
        private DataSet ds = new DataSet();
        private DataSet ds2 = new DataSet();
        /// <summary>
        /// Id and Nazwa return these defaults when the form is closed before any node is clicked.
        /// </summary>
        private string id = "-1";
        private string nazwa = "?";
        /// <summary>
        /// Tags of the clicked node's parent and grandparent; a click on a node that lacks one
        /// leaves the value from an earlier click in place.
        /// </summary>
        private string rodzic;
        private string rodzic2;
        private string typWebserwisu = string.Empty;
        private bool kategoriaSklepuAllegro;
        private string appEmo;

        public DataSet DS
        {
            get
            {
                return ds;
            }

            set
            {
                ds = value;
            }
        }

        public DataSet DS2
        {
            get
            {
                return ds2;
            }

            set
            {
                ds2 = value;
            }
        }

        public string Id
        {
            get
            {
                return id;
            }

            set
            {
                id = value;
            }
        }

        public string Nazwa
        {
            get
            {
                return nazwa;
            }

            set
            {
                nazwa = value;
            }
        }

        public string Rodzic
        {
            get
            {
                return rodzic;
            }

            set
            {
                rodzic = value;
            }
        }

        public string Rodzic2
        {
            get
            {
                return rodzic2;
            }

            set
            {
                rodzic2 = value;
            }
        }

        public string TypWebserwisu
        {
            get
            {
                return typWebserwisu;
            }

            set
            {
                typWebserwisu = value;
            }
        }

        public bool KategoriaSklepuAllegro
        {
            get
            {
                return kategoriaSklepuAllegro;
            }

            set
            {
                kategoriaSklepuAllegro = value;
            }
        }

        public string AppEmo
        {
            get
            {
                return appEmo;
            }

            set
            {
                appEmo = value;
            }
        }

        public a_kategorie_drzewko()
        {

            InitializeComponent();
            // The form uses the Allegro offer or eBay branch of Load unless the caller sets this
            // to true before showing it.
            KategoriaSklepuAllegro = false;
        }

        private void a_kategorie_drzewko_Load(object sender, EventArgs e)
        {
            string pKategoria = string.Empty;
            string nKategoria = string.Empty;
            // drzewko wybierające kategorię sklepu w Allegro
            if (KategoriaSklepuAllegro == true)
            {
                TreeNode root = new TreeNode("Kategorie w sklepie Allegro");
                root.Tag = "0";
                // The shop tree starts from parent id 0, so mbtree rows whose parentid is 0 become
                // the top level under this root.
                rekurencja(0, root);
                tVSklepKat.Nodes.Add(root);
                tVSklepKat.FullRowSelect = false;
            }
            else // drzewko wybierające kategorię oferty Allegro lub oferty ebay
            {
                if (AppEmo == "Ebay") // kategorie ebay
                {
                    try
                    {
                        TreeNode rootEbay = new TreeNode("eBay");
                        rootEbay.Tag = "v1";

                        // Each Categories row becomes a top-level node under the eBay root, and
                        // its CategoryLevel is passed as the first argument of the four-argument
                        // rekurencja, which matches it against IdDystrybutora, starting from
                        // parent 0 at level 1.
                        foreach (DataRow drRodzic in ds.Tables["Categories"].Rows)
                        {
                            TreeNode CategoryNames = new TreeNode(drRodzic["CategoryName"].ToString());
                            // These nodes carry the int 0 as their tag, so clicking one yields the
                            // Id "0".
                            CategoryNames.Tag = 0;
                            int CategoryLevel_Dziecko = 0;
                            int.TryParse(drRodzic["CategoryLevel"].ToString(), out CategoryLevel_Dziecko);

                            rekurencja(CategoryLevel_Dziecko, 0, 1, CategoryNames);

                            rootEbay.Nodes.Add(CategoryNames);
                        }

                        tVSklepKat.Nodes.Add(rootEbay);
                        tVSklepKat.FullRowSelect = false;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }

                }
                else // kategorie allegro
                {
                    // Rows come sorted by Id_Kategorii and each overwrites the previous, so the
                    // root takes the name and id of the highest row below 10; with no rows the
                    // defaults below apply.
                    foreach (DataRow dr in ds.Tables["KategorieWebserwisuInternetoweAllegro"].Select("Id_Kategorii < 10", "Id_Kategorii"))
                    {
                        pKategoria = dr["Nazwa_Kategorii"].ToString();
                        nKategoria = dr["Id_Kategorii"].ToString();
                    }

                    if (pKategoria == string.Empty)
                    {
                        pKategoria = "Kategorie aukcji Allegro";
                    }

                    if (nKategoria == string.Empty)
                    {
                        nKategoria = "v1";
                    }

                    TreeNode root = new TreeNode(pKategoria);
                    root.Tag = nKategoria;
                    // An empty parent prefix, prefix length 0 and level 1 make the builder add
                    // every row the level-1 filter returns.
                    Rekurencja(root, string.Empty, 0, 1);
                    tVSklepKat.Nodes.Add(root);
                    tVSklepKat.FullRowSelect = false;
                }
            }
        }

        /// <summary>
        /// Builds the shop tree depth first: each mbtree row whose parentid equals _rodzic becomes
        /// a child labelled with its name and quantity, such as "Shoes (12)", tagged with the row
        /// id, and the method recurses with that id. Rows whose isam is above 0 are shown bold and
        /// checked. An exception shows its message and ends the loop at that level, keeping the
        /// nodes already added.
        /// </summary>
        public void rekurencja(int _rodzic, TreeNode _node)
        {
            try
            {
                foreach (DataRow dr in ds.Tables["mbtree"].Select(string.Format("parentid = {0}", _rodzic)))
                {
                    TreeNode root = _node.Nodes.Add(string.Format("{0} ({1})", dr["name"].ToString(), dr["quantity"].ToString()));
                    root.Tag = dr["id"].ToString();
                    int isam = 0;
                    int.TryParse(dr["isam"].ToString(), out isam);
                    if (isam > 0)
                    {
                        root.Checked = true;
                        root.NodeFont = new Font("Microsoft Sans Serif", 8, FontStyle.Bold);
                    }
                    else
                    {
                        root.Checked = false;
                        root.NodeFont = new Font("Microsoft Sans Serif", 8, FontStyle.Regular);
                    }

                    int id = 0;
                    int.TryParse(dr["id"].ToString(), out id);

                    rekurencja(id, root);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Pobiera strukturę kategorii
        /// </summary>
        /// <param name="_kat">kategoria nadrzędna, którą chcemy uzupełnić</param>
        /// <param name="_rodzic">id kategorii nadrzędnej</param>
        /// <param name="_ile">ilość cyfr na jednym poziomie</param>
        /// <param name="_poziom">poziom kategorii</param>
        private void Rekurencja(TreeNode _kat, string _rodzic, int _ile, int _poziom)
        {
            string sel = string.Empty;

            // The first level looks only at ids below 10, and deeper levels look at ids below
            // 10000, so rows with larger ids never appear below the top.
            if (_poziom == 1)
            {
                sel = "Id_Kategorii < 10";
            }
            else
            {
                sel = "Id_kategorii < 10000";
            }

            try
            {
                foreach (DataRow dr in ds.Tables["KategorieWebserwisuInternetoweAllegro"].Select(sel, "Id_Kategorii"))
                {
                    int poziom = 0;
                    int.TryParse(dr["Poziom"].ToString(), out poziom);

                    // Because && binds tighter than ||, a row is taken either when its id is
                    // longer than _ile characters, its first _ile characters equal the parent id
                    // and its Poziom equals _poziom, or at level 1 with an empty parent. Example:
                    // at level 2 _ile is 3, so a row with id 123456 and Poziom 2 goes under the
                    // branch tagged 123.
                    if (dr["Id_Kategorii"].ToString().Length > _ile &&
                        dr["Id_Kategorii"].ToString().Substring(0, _ile).Trim() == _rodzic.Trim() && _poziom == poziom || _rodzic.Trim() == string.Empty && _poziom == 1)
                    {
                        TreeNode _branch = _kat.Nodes.Add(dr["Nazwa_Kategorii"].ToString());
                        _branch.Tag = dr["Id_Kategorii"].ToString();
                        _branch.ExpandAll();

                        // Each level deeper compares three more leading characters of the id; the
                        // recursion ends where no row matches.
                        Rekurencja(_branch, dr["Id_Kategorii"].ToString(), _ile + 3, _poziom + 1);
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Builds a distributor category tree: rows of DetalKategoriiDystrybutora that match the
        /// given parent, level and IdDystrybutora together become children tagged with their
        /// Id_Kategorii, and the method recurses on that id at the next level. An exception shows
        /// its message and stops the loop at that level.
        /// </summary>
        public void rekurencja(int _dystrybutor, int _rodzic, int _poziom, TreeNode _node)
        {
            try
            {
                foreach (DataRow dr in ds.Tables["DetalKategoriiDystrybutora"].Select(string.Format("[Kategoria_Rodzic]='{0}' and [Poziom]='{1}' and [IdDystrybutora]='{2}'", _rodzic, _poziom, _dystrybutor)))
                {
                    TreeNode root;

                    // For IdDystrybutora 17 the label also shows the category id in parentheses.
                    if (_dystrybutor == 17)
                    {
                        root = _node.Nodes.Add(string.Format("{0} ({1}) ", dr["Nazwa"].ToString(), dr["Id_Kategorii"].ToString()));
                    }
                    else
                    {
                        root = _node.Nodes.Add(dr["Nazwa"].ToString());

                    }
                    root.Tag = dr["Id_Kategorii"].ToString();

                    bool ten_znajdz = false;
                    // The node is checked only when Ten_Rekord parses as true; any other text
                    // leaves it unchecked.
                    bool.TryParse(dr["Ten_Rekord"].ToString(), out ten_znajdz);
                    root.Checked = ten_znajdz;

                    int id = 0;
                    int.TryParse(dr["Id_Kategorii"].ToString(), out id);

                    rekurencja(_dystrybutor, id, _poziom + 1, root);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void tVSklepKat_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // The group box caption shows the path from the root, joined by the tree's
            // PathSeparator.
            gBKat.Text = e.Node.FullPath;
            // nazwa kategorii
            nazwa = e.Node.Text;
            // id kategorii
            id = e.Node.Tag.ToString();

            if (e.Node.Parent != null)
            {
                rodzic = e.Node.Parent.Tag.ToString();
            }

            // Rodzic2 changes only for nodes two or more levels deep; clicking a grandchild of the
            // root stores the root's tag.
            if (e.Node.Parent != null && e.Node.Parent.Parent != null)
            {
                rodzic2 = e.Node.Parent.Parent.Tag.ToString();
            }

        }

        private void butZapisz_Click(object sender, EventArgs e)
        {
            // The caller reads Id, Nazwa, Rodzic and Rodzic2 from the form afterwards, and these
            // hold whatever the last click set.
            Close();
        }
    }
}
