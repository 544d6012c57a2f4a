using System;
using System.Windows.Forms;

namespace emoToolKit.formatki.ListaPlikow
{
    /// <summary>
    /// The distributors' price-list files of the shop; opens the program's distributor window
    /// through the creator that the program hands in.
    /// </summary>
    public class ac_pliki : Form
    {
        private readonly IDystrybutorzyFormCreator creator;
        private readonly Button butDystrybutorzy = new Button { Text = "Dystrybutorzy", Dock = DockStyle.Top, Height = 32 };

        public int Sklep { get; set; }
        public string ConnStr { get; set; }
        public emo.Core.Rejestry.Helpers.Produkty uProdukty { get; set; }

        public ac_pliki(IDystrybutorzyFormCreator creator)
        {
            this.creator = creator;
            Text = "Pliki dystrybutorów";
            Width = 500;
            Height = 300;
            Controls.Add(butDystrybutorzy);
            butDystrybutorzy.Click += (s, e) =>
            {
                Form dystrybutorzy = this.creator.CreateDystrybutorzyForm(ConnStr, Sklep, null);
                dystrybutorzy.MdiParent = MdiParent;
                dystrybutorzy.Show();
            };
        }
    }
}
