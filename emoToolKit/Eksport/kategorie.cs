using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Xml;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;
using emoToolKit.Eksport.Interface.GetDane;

namespace emoToolKit.Eksport
{
    /// <summary>
    /// The shop's categories through its web service (SklepREST): the category tree or configuration
    /// (PobierzXML, from GET {address}/categories) and sending a category (WyslijKategorie, POST
    /// {address}/categories). A failure gives false with ErrMsg set.
    /// </summary>
    public class kategorie
    {
        public string Typ { get; private set; }
        public int Sklep { get; private set; }
        public SqlConnection Conn { get; private set; }
        public IGetDane Dane { get; private set; }
        public string ErrMsg { get; private set; } = string.Empty;
        /// <summary>The shop's id of the category last sent.</summary>
        public string IdKategoriiSklepowej { get; set; }
        /// <summary>The shop's id of the parent of the category last sent.</summary>
        public string RodzicKategorii { get; set; }
        public int IdRodzicaSklepowego { get; set; }
        public string RodzicKategoriiName { get; set; }

        public kategorie(string typ, int sklep, SqlConnection conn) : this(typ, sklep, conn, null)
        {
        }

        public kategorie(string typ, int sklep, SqlConnection conn, IGetDane dane)
        {
            Typ = typ;
            Sklep = sklep;
            Conn = conn;
            Dane = dane;
        }

        /// <summary>
        /// The shop's categories as an XML document: for Typ "TREE" the tree (/root/webservice,
        /// /root/category with @ID @Name @Level @ParentID @Jest), else the shop's configuration
        /// (/KONFIG/web_typ, /KONFIG/categories/category with @Id @Name @IUWiersza (parent) @IUKategorii @Sb).
        /// </summary>
        public bool PobierzXML(out XmlDocument xml)
        {
            xml = null;
            ErrMsg = string.Empty;
            try
            {
                JToken answer = new SklepREST(Conn, Sklep).Send("categories", SendHelperREST.TypeREST.GET, null);
                bool drzewo = Typ == "TREE";
                XElement root = drzewo
                    ? new XElement("root", new XElement("webservice", (string)answer["WebService"]))
                    : new XElement("KONFIG", new XElement("web_typ", (string)answer["WebService"]), new XElement("categories"));
                foreach (JToken k in answer["Categories"])
                {
                    if (drzewo)
                        root.Add(new XElement("category", new XAttribute("ID", (int)k["Id"]), new XAttribute("Name", (string)k["Name"] ?? ""),
                            new XAttribute("Level", (int)k["Level"]), new XAttribute("ParentID", (int)k["ParentId"]), new XAttribute("Jest", 1)));
                    else
                        root.Element("categories").Add(new XElement("category", new XAttribute("Id", (int)k["Id"]), new XAttribute("Name", (string)k["Name"] ?? ""),
                            new XAttribute("IUWiersza", (int)k["ParentId"]), new XAttribute("IUKategorii", (int)k["Id"]), new XAttribute("Sb", 1)));
                }
                xml = new XmlDocument();
                xml.LoadXml(root.ToString());
                return true;
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Sends one category under the shop's category IdRodzicaSklepowego (0: at the top); the shop's ids
        /// of the category and its parent come back in IdKategoriiSklepowej and RodzicKategorii.
        /// </summary>
        public bool WyslijKategorie(string nazwa, string opis, string symbol, List<CategoryLangHelper> jezyki)
        {
            ErrMsg = string.Empty;
            try
            {
                JToken answer = new SklepREST(Conn, Sklep).Send("categories", SendHelperREST.TypeREST.POST,
                    new { Name = nazwa, Description = opis, Symbol = symbol, ParentId = IdRodzicaSklepowego, Languages = jezyki });
                IdKategoriiSklepowej = (string)answer["Id"];
                RodzicKategorii = (string)answer["ParentId"];
                return true;
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                return false;
            }
        }
    }
}
