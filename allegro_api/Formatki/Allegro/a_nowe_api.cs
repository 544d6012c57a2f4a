using System;
using System.Windows.Forms;
using allegro_api.obiekty.Allegro;
using emoToolKit.Eksport.Shops;

namespace allegro_api.Formatki.Allegro
{
    /// <summary>
    /// Connects the account to the marketplace's REST API: opens the sign-in page, takes the code that the
    /// page hands back and trades it for the access and refresh tokens, which the account's settings keep.
    /// </summary>
    public partial class a_nowe_api : Form
    {
        private readonly string ConnStr;
        private readonly string EmoBaza;
        private readonly string AppName;
        private readonly string HashLicencji;
        private readonly emo.Core.Rejestry.Helpers.Allegro uAllegro;

        public int IdProgramu { get; set; }
        public int IdUstawienia { get; set; }

        public a_nowe_api(string connStr, string emoBaza, string appName, string hashLicencji, emo.Core.Rejestry.Helpers.Allegro uAllegro)
        {
            InitializeComponent();
            this.ConnStr = connStr;
            this.EmoBaza = emoBaza;
            this.AppName = appName;
            this.HashLicencji = hashLicencji;
            this.uAllegro = uAllegro;
        }

        private AllegroREST Api()
        {
            return new AllegroREST(uAllegro, IdUstawienia, RESTApi.ApiKey, RESTApi.ClientID, RESTApi.ClientSecret, RESTApi.RedirectUri);
        }

        private void a_nowe_api_Load(object sender, EventArgs e)
        {
            txtAdres.Text = Api().AuthorizeUrl();
        }

        private void butOtworz_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(txtAdres.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void butPolacz_Click(object sender, EventArgs e)
        {
            AllegroREST api = Api();
            if (api.Authorize(txtKod.Text.Trim()))
            {
                MessageBox.Show("Połączono z kontem.");
                Close();
            }
            else
            {
                MessageBox.Show("Nie udało się połączyć z kontem.\r\n" + api.ErrMsg);
            }
        }
    }
}
