/*
 * Validates an Allegro account in two steps: a database check of the login against active auction
 * settings, then a REST call that must return the seller's contacts. CheckLogin reads
 * sql_lista_ustawien through the supplied connection and may write later matching rows with an
 * UPDATE, setting Duplikat and ErrMsg as side effects. Loguj runs that check first and only then
 * contacts the API. The API call uses uAllegro and IdUstawienia, which the caller assigns after
 * construction because the constructor sets only the connection and application name.
 */
using emo.Core.Rejestry.Helpers;
using emoToolKit.Eksport;
using emoToolKit.Eksport.Shops;
using emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Contact;
using System;
using System.Data;
using System.Data.SqlClient;

namespace allegro_api.obiekty.Allegro
{
    public class Logowanie
    {
        /// <summary>
        /// Reset to false at the start of every CheckLogin and set to true only when a row goes
        /// through the duplicate UPDATE.
        /// </summary>
        private bool DuplikatField;

        private string AppNameField;

        private emo.Core.Rejestry.Helpers.Allegro uAllegroField;

        private int IdUstawieniaField;

        private string Auth_userField;

        private string ErrMsgField;

        private readonly SqlConnection Conn;

        public bool Duplikat
        {
            get
            {
                return this.DuplikatField;
            }
            set
            {
                this.DuplikatField = value;
            }
        }

        public string AppName
        {
            get
            {
                return this.AppNameField;
            }
            private set
            {
                this.AppNameField = value;
            }
        }

        public emo.Core.Rejestry.Helpers.Allegro uAllegro
        {
            get
            {
                return this.uAllegroField;
            }
            set
            {
                this.uAllegroField = value;
            }
        }

        public int IdUstawienia
        {
            get
            {
                return this.IdUstawieniaField;
            }
            set
            {
                this.IdUstawieniaField = value;
            }
        }

        public string Auth_user
        {
            get
            {
                return this.Auth_userField;
            }
            set
            {
                this.Auth_userField = value;
            }
        }

        public string ErrMsg
        {
            get
            {
                return this.ErrMsgField;
            }
            set
            {
                this.ErrMsgField = value;
            }
        }

        public Logowanie(string appName, SqlConnection conn, int program)
        {
            this.Conn = conn;
            this.AppName = appName;
        }

        private bool CheckLogin(string _login)
        {
            // Cleared first so that a value from a previous check cannot carry into this one.
            this.Duplikat = false;
            bool flag = true;
            try
            {
                using (DataTable dataTable = new DataTable())
                {
                    // Only active settings with auctions enabled and provider 5 match. Sorting
                    // us_id in descending order puts the highest id for the login first.
                    string str = "SELECT [us_login],[us_id] FROM [sql_lista_ustawien] WHERE [us_Aktywne] = 1 AND [us_login] = @login AND [us_Aukcje] = 1 AND [us_DostawcaAukcji] = 5 ORDER BY [us_login] ASC, [us_id] DESC";
                    using (SqlCommand sqlCommand = new SqlCommand(str, this.Conn))
                    {
                        sqlCommand.Parameters.Add("@login", SqlDbType.NVarChar, 255).Value = _login;
                        using (SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand))
                        {
                            sqlDataAdapter.Fill(dataTable);
                            str = "UPDATE [sql_lista_ustawien] SET [us_duplikat] = @id WHERE [us_id] = @duplikat";
                            bool flag1 = true;
                            // flag starts true, so the first row never reaches the UPDATE; only
                            // rows met after flag turns false are written.
                            foreach (DataRow dataRow in dataTable.Rows)
                            {
                                long _duplikat = 0L;
                                // A non-numeric us_id leaves _duplikat at 0, because TryParse
                                // writes 0 when it fails.
                                long.TryParse(dataRow["us_id"].ToString(), out _duplikat);
                                if (!flag)
                                {
                                    this.Duplikat = true;
                                    using (SqlCommand sqlCommand2 = new SqlCommand(str, this.Conn))
                                    {
                                        sqlCommand2.Parameters.Add("@id", SqlDbType.BigInt).Value = _duplikat;
                                        sqlCommand2.ExecuteNonQuery();
                                    }
                                }
                                if (!flag1)
                                {
                                    flag = false;
                                }
                                flag1 = true;
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Database errors are not rethrown; the message is kept and the method returns
                // flag as it stood.
                this.ErrMsg = exception.Message;
            }
            return flag;
        }

        public bool Loguj()
        {
            // The database check runs before any network call, so a rejected login never reaches
            // the API.
            if (!this.CheckLogin(this.uAllegro.RESTAccessToken))
            {
                this.ErrMsg = "Niepoprawny login. Uwaga! Baner: 'REST - błędny login' może zostać najprawdopodobniej wyświetlony tylko i wyłącznie dla wskazanych kont w ustawieniach";
                return false;
            }
            // The seller id is taken from the access token and becomes the last path segment, e.g.
            // 12345 gives /sale/contacts/12345.
            long sellerId = AllegroREST.GetSellerId(this.uAllegro.RESTAccessToken);
            // Set on the shared RESTApi before the client is built, so this request runs with
            // sandbox off whatever an earlier caller set.
            RESTApi.Sandbox = false;
            Info info = (new AllegroREST(this.uAllegro, this.IdUstawienia, RESTApi.ApiKey, RESTApi.ClientID, RESTApi.ClientSecret, RESTApi.RedirectUri)).DoRequest<Info>(this.IdUstawienia, "/sale/contacts/" + sellerId, SendHelperREST.TypeREST.GET, null, false);
            // A missing response and a response without contacts both count as a failed login, and
            // ErrMsg is not set on this path.
            if (info == null || info.contacts == null)
            {
                return false;
            }
            return true;
        }
    }
}
