/*
 * Downloads the category tree and the parameters of chosen categories through a REST client, and
 * matches them against rows already stored in SQL Server for the current shop setting
 * (IdUstawienia). PobierzKategorie reads the stored categories and the next free id.
 * ParseCategories then walks the tree recursively from the root, reusing stored ids for known
 * foreign identifiers and giving out new ones from a shared counter. PobierzPolaKat turns each
 * local category id into its foreign id, fetches that category's parameters and writes each
 * parameter and its dictionary entries through stored procedures. Conn, IdUstawienia and uAllegro
 * must be set first, and Conn must already be open, because the stored procedure calls use
 * ExecuteNonQuery, which does not open it.
 */
using allegro_api.Models;
using allegro_api.obiekty;
using allegro_api.obiekty.Allegro;
using static allegro_api.obiekty.Allegro.Kategorie;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Odbc;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace allegro_api.obiekty.Interfejs.Kategorie
{
    class AllegroREST : IAukcjeKategorie
    {
        private SqlConnection _conn;
        private string _appName;
        private string _login;
        private string _pwd;
        private string _webApiKey;
        private string _errMsg;
        private int _countryCode;
        private int _idUstawienia;
        private emo.Core.Rejestry.Helpers.Allegro _uAllegro;

        public SqlConnection Conn
        {
            get
            {
                return _conn;
            }

            set
            {
                _conn = value;
            }
        }

        public string AppName
        {
            get
            {
                return _appName;
            }

            set
            {
                _appName = value;
            }
        }

        public string Login
        {
            get
            {
                return _login;
            }

            set
            {
                _login = value;
            }
        }

        public string Pwd
        {
            get
            {
                return _pwd;
            }

            set
            {
                _pwd = value;
            }
        }

        public string webApiKey
        {
            get
            {
                return _webApiKey;
            }

            set
            {
                _webApiKey = value;
            }
        }

        /// <summary>
        /// Set by the public methods when they catch an exception and never cleared here, so a
        /// message from an earlier call can remain after a later call succeeds.
        /// </summary>
        public string ErrMsg
        {
            get
            {
                return _errMsg;
            }

            set
            {
                _errMsg = value;
            }
        }

        public int country_code
        {
            get
            {
                return _countryCode;
            }

            set
            {
                _countryCode = value;
            }
        }

        /// <summary>
        /// Shop-setting id used as the filter or parameter in every query and stored procedure call
        /// here, stamped as kat_Sklep on downloaded categories, and passed to the REST client.
        /// </summary>
        public int IdUstawienia
        {
            get
            {
                return _idUstawienia;
            }

            set
            {
                _idUstawienia = value;
            }
        }

        /// <summary>
        /// Passed straight to the REST client constructor in both public methods.
        /// </summary>
        public emo.Core.Rejestry.Helpers.Allegro uAllegro
        {
            get
            {
                return _uAllegro;
            }

            set
            {
                _uAllegro = value;
            }
        }

        /// <summary>
        /// Loads the categories already stored for this shop so that ParseCategories can keep their
        /// local ids. Fill opens a closed connection itself, and the nolock hint lets the read see
        /// uncommitted rows. A kat_Id that fails to parse becomes 0, and the foreign id is kept as
        /// text for comparison.
        /// </summary>
        private List<Category> GetCurrent(SqlConnection Conn)
        {
            List<Category> current = new List<Category>();
            using (SqlCommand cmd = new SqlCommand(@"SELECT * FROM allegro_kategorie WITH(nolock) WHERE kat_Sklep = @MkId", Conn))
            {
                cmd.Parameters.Add("@MkId", SqlDbType.Int).Value = this.IdUstawienia;
                using (DataTable dt = new DataTable())
                {
                    using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    {
                        da.Fill(dt);
                    }
                    foreach (DataRow r in dt.Rows)
                    {
                        int lId = 0;
                        int.TryParse(r["kat_Id"].ToString(), out lId);
                        current.Add(new Category
                        {
                            AllegroID = r["kat_ForeignIdent"].ToString(),
                            Id = lId,
                            Name = r["kat_Nazwa"].ToString()
                        });
                    }
                }
            }
            return current;
        }

        /// <summary>
        /// Returns the whole tree as one flat list, with each parent placed before its children,
        /// and does not save it. lista is filled only after the full recursion succeeds, so any
        /// failure sets ErrMsg and yields an empty list rather than a partial one. Sandbox is
        /// switched off on the shared RESTApi settings before the client is built from them.
        /// </summary>
        public List<allegro_kategorie> PobierzKategorie()
        {
            allegro_api.obiekty.Allegro.RESTApi.Sandbox = false;
            var client = new emoToolKit.Eksport.Shops.AllegroREST(uAllegro, this.IdUstawienia, allegro_api.obiekty.Allegro.RESTApi.ApiKey, allegro_api.obiekty.Allegro.RESTApi.ClientID, allegro_api.obiekty.Allegro.RESTApi.ClientSecret, allegro_api.obiekty.Allegro.RESTApi.RedirectUri);

            List<allegro_kategorie> lista = new List<allegro_kategorie>();
            try
            {
                var current = GetCurrent(Conn);
                // The counter starts one past the stored maximum and goes by ref through every
                // recursion level, so all new categories draw from a single sequence. For example,
                // a stored maximum of 120 gives unseen categories 121, 122 and onward, in
                // traversal order.
                var counter = GetMaxId(Conn);
                var list = this.ParseCategories(current, client, ref counter);

                lista.AddRange(list);
            }
            catch (Exception ex)
            {
                ErrMsg = string.Format("Problem z pobraniem kategorii: {0}", ex.Message);
            }
            return lista;
        }

        /// <summary>
        /// Walks the tree depth first. An empty parent_id requests the root level, and otherwise
        /// the children of that foreign id are requested. parent_db is the local id written as
        /// kat_Rodzic, which is 0 for root categories. One GET is sent per non-leaf category
        /// visited.
        /// </summary>
        private List<allegro_kategorie> ParseCategories(List<Category> current, emoToolKit.Eksport.Shops.AllegroREST client, ref int counter, string parent_id = "", int parent_db = 0)
        {
            var cat = new List<allegro_kategorie>();
            var url = "/sale/categories";
            if (!string.IsNullOrWhiteSpace(parent_id))
            {
                url += string.Format("?parent.id={0}", parent_id);
            }
            // A failed request (the client's ErrMsg says why) throws, so the whole download fails;
            // an empty response or missing categories list is treated as no children, which ends
            // the recursion on that branch.
            var odp = client.DoRequest<emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Categories.Categories>(IdUstawienia, url, emoToolKit.Eksport.SendHelperREST.TypeREST.GET);
            if (odp == null && !string.IsNullOrEmpty(client.ErrMsg))
                throw new Exception(client.ErrMsg);
            var lista = (odp?.categories ?? new List<emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Categories.Category>());
            foreach (var _category in lista)
            {
                try
                {
                    // Matching on the foreign id keeps a category's local id stable between
                    // downloads, and only unmatched categories use up the counter. If current
                    // holds duplicates, the first match wins.
                    var cur = current.Where(q => q.AllegroID == _category.id).FirstOrDefault();
                    int id = 0;
                    if (cur == null)
                    {
                        id = counter;
                        counter = counter + 1;
                    }
                    else
                    {
                        id = cur.Id;
                    }
                    var category = new allegro_kategorie
                    {
                        kat_Id = id,
                        kat_CzySklep = false,
                        kat_Dodanie = DateTime.Now,
                        kat_Export = false,
                        kat_ForeignIdent = _category.id,
                        kat_Nazwa = _category.name,
                        kat_Modyfikacja = DateTime.Now,
                        kat_Rodzic = parent_db,
                        kat_Sklep = this.IdUstawienia
                    };
                    cat.Add(category);
                    // Recursing with the id just assigned makes each child's kat_Rodzic point at
                    // this row. Leaf categories end the walk on their branch.
                    if (!_category.leaf)
                    {
                        var list = ParseCategories(current, client, ref counter, _category.id, category.kat_Id);
                        cat.AddRange(list);
                    }
                }
                catch (Exception) { throw; }
            }

            return cat;
        }

        /// <summary>
        /// Maps a parameter type name to a numeric code: string gives 1, float and integer both
        /// give 2, dictionary gives 3, boolean gives 4, and anything else, including null, gives 0.
        /// </summary>
        private int GetAllegroType(string t)
        {
            switch (t)
            {
                case "string":
                    return 1;
                case "float":
                case "integer":
                    return 2;
                case "dictionary":
                    return 3;
                case "boolean":
                    return 4;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Loads the additional fields already stored for the shop so that PobierzPolaKat can carry
        /// over their active, PN and producer flags. Null columns parse to 0 or false. Any
        /// exception is swallowed, and the caller gets an empty or partly filled list.
        /// </summary>
        private List<AdditionalField> getCurentField(SqlConnection lConn)
        {
            var lista = new List<AdditionalField>();
            try
            {
                using (SqlCommand com = new SqlCommand("SELECT katpola_Id, katpola_Name, katpola_PN, katpola_Allegro, katpola_Producer, katpola_AllowActiv, katpola_KatId FROM allegro_kategorie_dodatkowepole WITH(nolock) WHERE katpola_Shop = @Shop", lConn))
                {
                    com.CommandType = CommandType.Text;
                    com.Parameters.Add("@Shop", SqlDbType.Int).Value = this.IdUstawienia;
                    using (SqlDataAdapter da = new SqlDataAdapter(com))
                    {
                        using (DataTable dt = new DataTable())
                        {
                            da.Fill(dt);
                            foreach (DataRow r in dt.Rows)
                            {
                                int lId = 0;
                                bool created = false;
                                bool pn = false;
                                bool producer = false;
                                int.TryParse(r["katpola_Id"].ToString(), out lId);
                                bool.TryParse(r["katpola_AllowActiv"].ToString(), out created);
                                bool.TryParse(r["katpola_PN"].ToString(), out pn);
                                bool.TryParse(r["katpola_Producer"].ToString(), out producer);
                                lista.Add(new AdditionalField()
                                {
                                    Aktywne = created,
                                    Allegro = r["katpola_Allegro"].ToString(),
                                    Id = lId,
                                    Nazwa = r["katpola_Name"].ToString(),
                                    PN = pn,
                                    Producer = producer
                                });
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return lista;
        }

        private int GetMaxId(SqlConnection lConn)
        {
            int id = 0;
            using (SqlCommand com = new SqlCommand("unq_Poprawne_API_Rest_Get_Max_Category_ID", lConn))
            {
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.Add("@shop_id", SqlDbType.Int).Value = this.IdUstawienia;
                com.Parameters.Add("@new_id", SqlDbType.Int);
                com.Parameters["@new_id"].Direction = ParameterDirection.Output;
                com.ExecuteNonQuery();
                int.TryParse(com.Parameters["@new_id"].Value != null ? com.Parameters["@new_id"].Value.ToString() : "0", out id);
            }
            return id + 1;
        }

        private string getCategoryId(int categoryId, SqlConnection lConn)
        {
            string catId = "";
            using (SqlCommand com = new SqlCommand("unq_Poprawne_API_Rest_Get_Category_ForeignId", lConn))
            {
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.Add("@category_id", SqlDbType.Int).Value = categoryId;
                com.Parameters.Add("@shop_id", SqlDbType.Int).Value = this.IdUstawienia;
                com.Parameters.Add("@result", SqlDbType.NVarChar, 50);
                com.Parameters["@result"].Direction = ParameterDirection.Output;
                com.ExecuteNonQuery();
                catId = com.Parameters["@result"].Value != null ? com.Parameters["@result"].Value.ToString() : "";
            }
            return catId;
        }

        /// <summary>
        /// For each local category id, resolves the foreign id, sends a GET for its parameters,
        /// runs the add-field procedure for each parameter and collects an AdditionalField for the
        /// caller. Any exception sets ErrMsg and returns null, discarding the fields gathered so
        /// far, whereas PobierzKategorie returns an empty list on failure.
        /// </summary>
        public List<AdditionalField> PobierzPolaKat(List<int> kategoria, BackgroundWorker _bw)
        {
            List<AdditionalField> fields = new List<AdditionalField>();
            try
            {
                var count = kategoria.Count();
                var i = 1;
                var current = getCurentField(this.Conn);
                allegro_api.obiekty.Allegro.RESTApi.Sandbox = false;
                var client = new emoToolKit.Eksport.Shops.AllegroREST(uAllegro, this.IdUstawienia, allegro_api.obiekty.Allegro.RESTApi.ApiKey, allegro_api.obiekty.Allegro.RESTApi.ClientID, allegro_api.obiekty.Allegro.RESTApi.ClientSecret, allegro_api.obiekty.Allegro.RESTApi.RedirectUri);
                using (var context = new allegro_api.Models.AllegroContext(this.Conn.ConnectionString))
                {
                    foreach (var category in kategoria)
                    {
                        var categoryId = getCategoryId(category, this.Conn);
                        var lista = client.DoRequest<emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Parameters.Rootobject>(IdUstawienia, string.Format("/sale/categories/{0}/parameters", categoryId), emoToolKit.Eksport.SendHelperREST.TypeREST.GET);
                        // A category whose response has no parameters list writes nothing but
                        // still counts toward progress.
                        if (lista.parameters != null)
                        {
                            // The three commands are built and prepared once per category that has
                            // parameters. Each parameter then reuses them, changing only the
                            // parameter values.
                            SqlCommand command = new SqlCommand("unq_Poprawne_API_Rest_Add_Additional_Field", this.Conn);
                            command.CommandType = CommandType.StoredProcedure;
                            command.Parameters.Add("@MkId", SqlDbType.Int);
                            command.Parameters.Add("@katpola_Name", SqlDbType.NVarChar, 50);
                            command.Parameters.Add("@katpola_Allegro", SqlDbType.Int);
                            command.Parameters.Add("@katpola_Allegro_Value", SqlDbType.NVarChar, 255);
                            command.Parameters.Add("@required", SqlDbType.Bit);
                            command.Parameters.Add("@pole_INT", SqlDbType.Bit);
                            command.Parameters.Add("@type", SqlDbType.Int);
                            // @type is declared as an output. After execution its value is parsed
                            // as the new field's id (_newIndx), and parsing falls back to 0 when
                            // it fails.
                            command.Parameters["@type"].Direction = ParameterDirection.Output;
                            command.Prepare();

                            var cmndict = new SqlCommand("unq_Poprawne_API_Rest_Add_Field_Dictionary", this.Conn);
                            cmndict.CommandType = CommandType.StoredProcedure;
                            cmndict.Parameters.Add("@PoleID", SqlDbType.Int);
                            cmndict.Parameters.Add("@dictionary_value", SqlDbType.NVarChar, 50);
                            cmndict.Parameters.Add("@dictionary_key", SqlDbType.NVarChar, 50);
                            cmndict.Prepare();

                            var cmnSucces = new SqlCommand("unq_Poprawne_API_Rest_Add_Allegro_Field", this.Conn);
                            cmnSucces.CommandType = CommandType.StoredProcedure;
                            cmnSucces.Parameters.Add("@katpola_Allegro", SqlDbType.NVarChar, 255);
                            cmnSucces.Parameters.Add("@allegro_value", SqlDbType.NVarChar, 255);
                            cmnSucces.Parameters.Add("@parametr_value", SqlDbType.NVarChar, 255);
                            cmnSucces.Parameters.Add("@_name", SqlDbType.NVarChar, 50);
                            cmnSucces.Prepare();
                            foreach (var pole in lista.parameters)
                            {
                                // Finds the previously stored field with the same parameter id so
                                // that its flags carry over into the returned list.
                                var cur = current.Where(a => a.Allegro == pole.id).FirstOrDefault();
                                command.Parameters["@MkId"].Value = 0; //Id pola wiersza
                                command.Parameters["@katpola_Name"].Value = pole.id;
                                command.Parameters["@katpola_Allegro"].Value = this.IdUstawienia;
                                command.Parameters["@katpola_Allegro_Value"].Value = pole.name.ToString(); //Nazwa w systemie
                                command.Parameters["@required"].Value = pole.required;
                                command.Parameters["@pole_INT"].Value = pole.required;
                                command.Parameters["@type"].Value = GetAllegroType(pole.type);
                                

                                command.ExecuteNonQuery();
                                int _newIndx = 0;
                                int.TryParse(command.Parameters["@type"].Value.ToString(), out _newIndx);
                                // Required parameters are always active. An optional parameter
                                // keeps the stored Aktywne flag when a stored field exists and is
                                // otherwise inactive. PN and Producer come from the stored field,
                                // or default to false when there is none.
                                fields.Add(new AdditionalField()
                                {
                                    Aktywne = (cur != null && !pole.required) ? cur.Aktywne : pole.required,
                                    Allegro = pole.id,
                                    Id = _newIndx,
                                    Nazwa = pole.name,
                                    Wymagane = pole.required,
                                    Type = GetAllegroType(pole.type),
                                    Kategoria = category,
                                    PN = (cur != null) ? cur.PN : false,
                                    Producer = (cur != null) ? cur.Producer : false,
                                });

                                // Dictionary entries are written only when the parameter has some
                                // and the add-field procedure returned a non-zero id to attach
                                // them to. Each entry runs two procedures, the dictionary insert
                                // and the field-value insert.
                                if (pole.dictionary != null && pole.dictionary.Count() > 0 && _newIndx != 0)
                                {
                                    foreach (var it in pole.dictionary)
                                    {
                                        cmndict.Parameters["@PoleID"].Value = _newIndx;
                                        cmndict.Parameters["@dictionary_value"].Value = it.value;
                                        cmndict.Parameters["@dictionary_key"].Value = it.id;
                                        cmndict.ExecuteNonQuery();

                                        cmnSucces.Parameters["@katpola_Allegro"].Value = pole.name;
                                        cmnSucces.Parameters["@allegro_value"].Value = it.id;
                                        // Removes every occurrence of the parameter id followed by
                                        // a dash from the entry key, not just a leading one. For
                                        // example, parameter "20" with key "20-5" stores "5".
                                        cmnSucces.Parameters["@parametr_value"].Value = it.id.Replace(string.Format("{0}-",pole.id), string.Empty);
                                        cmnSucces.Parameters["@_name"].Value = pole.id;
                                        cmnSucces.ExecuteNonQuery();
                                    }
                                }
                            }
                        }
                        // Progress is reported once per category, whether or not that category had
                        // parameters.
                        if (_bw != null)
                        {
                            // i goes in as the percentage argument, so listeners receive a running
                            // count rather than a percentage. A worker without
                            // WorkerReportsProgress enabled throws here, which ends the run
                            // through the catch.
                            _bw.ReportProgress(i, string.Format("{0} / {1}", i, count));
                        }
                        i++;
                    }
                }
                return fields;
            }
            catch (Exception ex)
            {
                this.ErrMsg = ex.Message;
                return null;
            }
        }
    }
}
