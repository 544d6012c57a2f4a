using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Welvavo.formatki.a2c;
using Welvavo.Tests.Settings;
using Xunit;

namespace Welvavo.Tests.A2c004
{
    /// <summary>
    /// The category screen (formatki/a2c/a2c_kategoria) on the program's database emoa2c through the
    /// SQL Server stand-in: the tree shows the shop's distributors with their categories, a click on
    /// a category shows its margin ranges.
    /// </summary>
    public class KategorieTests
    {
        private static readonly string connStr = SqlStandIn.ConnStr("emoa2c");

        private static object Sql(string sql, params object[] args)
        {
            return SqlStandIn.Scalar(connStr, sql, args);
        }

        private static T Field<T>(object o, string name)
        {
            return (T)typeof(a2c_kategoria).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        /// <summary>A distributor's category in the shop, under its parent (0: top level).</summary>
        private static int Kategoria(int sklep, int dystrybutor, string symbol, int rodzic, int poziom)
        {
            int id = Convert.ToInt32(Sql("INSERT INTO kategorie (kat_Sklep, kat_Dystrybutor, kat_Nazwa, kat_Symbol, kat_Rodzic, kat_Poziom) VALUES (@p0, @p1, @p2, @p2, @p3, @p4); SELECT CAST(SCOPE_IDENTITY() AS int)", sklep, dystrybutor, symbol, rodzic, poziom));
            Sql("INSERT INTO a2c_HierarchiaKategoriiUstawKat (ust_Id, kat_Id, Eksport) VALUES (@p0, @p1, 1)", sklep, id);
            Sql("INSERT INTO a2c_kategorie (kat_Id, kat_Marza, kat_ProgramPartnerski) VALUES (@p0, 10, @p1)", id, sklep);
            return id;
        }

        [Fact]
        public void TheTreeShowsTwoDistributorsCategoriesAndACategorysMargins()
        {
            int sklep = new Random().Next(100000, 900000);
            int[] dystrybutorzy = { sklep, sklep + 1 };
            foreach (int d in dystrybutorzy)
            {
                Sql("INSERT INTO sl_dystrybutor (dyst_Id, dyst_Nazwa) VALUES (@p0, @p1)", d, "D" + d);
                Sql("INSERT INTO dystrybutor_sklep (dysts_Sklep, dysts_Dystrybutor) VALUES (@p0, @p1)", sklep, d);
            }
            int rtv = Kategoria(sklep, dystrybutorzy[0], "RTV", 0, 1);
            int tv = Kategoria(sklep, dystrybutorzy[0], "Telewizory", rtv, 2);
            Kategoria(sklep, dystrybutorzy[1], "Kable", 0, 1);
            Sql("INSERT INTO kategorie_Marza (katm_Kategoria, katm_Od, katm_Do, katm_Marza) VALUES (@p0, 0, 100, 15)", tv);

            using (var form = new a2c_kategoria(connStr) { sklep = sklep })
            {
                form.Show();
                var load = Field<BackgroundWorker>(form, "bWLoad");
                TreeView tree = Field<TreeView>(form, "tVKategorie");
                DateTime end = DateTime.Now.AddSeconds(30);
                while ((load.IsBusy || tree.Nodes.Count == 0) && DateTime.Now < end)
                    Application.DoEvents();
                Assert.Equal(string.Empty, Field<string>(form, "errMsg"));

                TreeNode root = tree.Nodes[0];
                Assert.Equal(new[] { "D" + dystrybutorzy[0], "D" + dystrybutorzy[1] }, root.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());
                TreeNode nRtv = root.Nodes[0].Nodes.Cast<TreeNode>().Single();
                Assert.Equal(new[] { "RTV", rtv.ToString() }, new[] { nRtv.Text, nRtv.Tag });
                TreeNode nTv = nRtv.Nodes.Cast<TreeNode>().Single();
                Assert.Equal(new[] { "Telewizory", tv.ToString() }, new[] { nTv.Text, nTv.Tag });
                Assert.Equal("Kable", root.Nodes[1].Nodes.Cast<TreeNode>().Single().Text);

                // The user clicks "Telewizory": its margin range is shown.
                typeof(a2c_kategoria).GetMethod("tVKategorie_NodeMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { tree, new TreeNodeMouseClickEventArgs(nTv, MouseButtons.Left, 1, 0, 0) });
                DataGridView marze = Field<DataGridView>(form, "dGMarze");
                DataGridViewRow zakres = marze.Rows.Cast<DataGridViewRow>().Single(r => !r.IsNewRow);
                Assert.Equal(new[] { 15m, 0m, 100m }, new[] { 1, 2, 3 }.Select(i => Convert.ToDecimal(zakres.Cells[i].Value)).ToArray());
                form.Close();
            }
        }
    }
}
