using System;
using System.Collections.Generic;
using System.Windows.Forms;
using allegro_api.obiekty.Allegro;
using emo.Core.web;

namespace allegro_api.Formatki
{
    /// <summary>
    /// Report shown after an export of offers (xProducts) or an import of orders (xOrders): one row per
    /// product or order with its result.
    /// </summary>
    public partial class a_raport : Form
    {
        public List<RapProdukt> xProducts { get; set; }
        public List<AllegroReportViewModel> xOrders { get; set; }

        public a_raport()
        {
            InitializeComponent();
        }

        private void a_raport_Load(object sender, EventArgs e)
        {
            if (xProducts != null)
                dgvRaport.DataSource = xProducts;
            else if (xOrders != null)
                dgvRaport.DataSource = xOrders;
        }

        private void butZamknij_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
