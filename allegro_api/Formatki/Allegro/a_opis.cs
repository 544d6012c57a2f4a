using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using emo.Core.Helpers;

namespace allegro_api.Formatki.Allegro
{
    /// <summary>
    /// Edits the description (aw_Opis) of one virtual product in the data context of a_wirtualne.
    /// </summary>
    public partial class a_opis : Form
    {
        /// <summary>aw_Id of the virtual product.</summary>
        public int Produkt { get; set; }
        public emoS2SDataContext DataContext { get; set; }
        public EventLogHelper eventLog { get; set; }
        public string opis { get; set; }

        public a_opis()
        {
            InitializeComponent();
        }

        private void a_opis_Load(object sender, EventArgs e)
        {
            txtOpis.Text = opis;
        }

        private void butZapisz_Click(object sender, EventArgs e)
        {
            try
            {
                var wirtualne = DataContext.allegro_wirtualnes.Single(a => a.aw_Id == Produkt);
                wirtualne.aw_Opis = txtOpis.Text;
                DataContext.SubmitChanges();
                opis = txtOpis.Text;
                Close();
            }
            catch (Exception ex)
            {
                string msg = string.Format("a_opis\r\n{0}", ex.Message);
                eventLog?.WriteEntry(msg, EventLogEntryType.Error);
                MessageBox.Show(msg);
            }
        }
    }
}
