/*
 * Defines the product row nested in the distributor form; its aliases SKU, Title and DistributorID
 * read and write Symbol, NazwaProduktu and Dystrybutor rather than holding values of their own.
 */
using emoToolKit.Data.A2C;
using System;
using System.Windows.Forms;
using System.Data.Entity;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;
using lormeVan;
using emo.Core;
using emo.Connection;
using Telerik.WinControls;
using Telerik.WinControls.Data;

namespace Welvavo.formatki.a2c
{
    public partial class a2c_dystrybutorzy : Form
    {
        public class Product
        {
            public int Id { get; set; }
            /// <summary>
            /// SKU parses this text: "123" gives 123, while null, empty or non-numeric text gives
            /// 0; setting SKU stores the number's decimal text here.
            /// </summary>
            public string Symbol { get; set; }
            public string SymbolDostawcy { get; set; }
            public string NazwaProduktu { get; set; }
            public string Dystrybutor { get; set; }
            public DateTime Modyfikacja { get; set; }
            // The report's query (ExportPliku) names the columns SKU, Title and DistributorID.
            public int SKU { get { int id; int.TryParse(Symbol, out id); return id; } set { Symbol = value.ToString(); } }
            /// <summary>
            /// Setting Title replaces NazwaProduktu, so either name edits one value.
            /// </summary>
            public string Title { get { return NazwaProduktu; } set { NazwaProduktu = value; } }
            public string DistributorID { get { return Dystrybutor; } set { Dystrybutor = value; } }
        }
    }
}
