using System;
using System.Collections.Generic;
using System.Drawing;
using emoToolKit.Eksport.Interface.Produkt;

namespace emoToolKit.Eksport.Interface
{
    /// <summary>
    /// One product prepared for the shop export (a2c_produkty.Przetworz).
    /// </summary>
    public class ProduktInput
    {
        public enum TypProduktu { Kombinacja, Pojedynczy2, atrybut }
        
        public TypProduktu Typ { get; set; }
        public Atrybut Atrybut { get; set; }
        public Description Opis { get; set; }
        public Price Cena { get; set; }
        public Stock Stan { get; set; }
        public Properties Wlasciwosci { get; set; }
        public List<ProKat> ProduktyWKategorii { get; set; }
        public List<zdjecie> ProduktyZdjecia { get; set; }
        public ProduktNa AtrybutyProduktu { get; set; }
        public ProduktInput RodzicAtrybutu { get; set; }
        public string Symbol { get; set; }
        public List<ProduktInput> PowiazaneAtrybutyProduktowe { get; set; }
        
        public ProduktInput()
        {
            ProduktyWKategorii = new List<ProKat>();
            ProduktyZdjecia = new List<zdjecie>();
        }
    }

    /// <summary>
    /// A product's category in the shop.
    /// </summary>
    public class ProKat
    {
        public int Produkt { get; set; }
        public int Kategoria { get; set; }
        public string KluczObcy { get; set; }
        public string Symbol { get; set; }
    }

    /// <summary>
    /// A technical parameter of a product.
    /// </summary>
    public class parametr
    {
        public string Nazwa { get; set; }
        public string Opis { get; set; }
        public string JM { get; set; }
    }

    /// <summary>
    /// An attribute group of the products being exported.
    /// </summary>
    public class ProductAtrybutModelView
    {
        public string Symbol { get; set; }
        public string SiloAtrybut1 { get; set; }
        public string SiloAtrybut2 { get; set; }
        public string SiloTyp { get; set; }
    }

    /// <summary>
    /// A group of attributes sent with the products.
    /// </summary>
    public class grupaAtrybutow
    {
    }

    /// <summary>
    /// A product's photo prepared for the shop export.
    /// </summary>
    public class zdjecie
    {
        public string base64 { get; set; }
        public string cechaVariantId { get; set; }
        public string ImgDir { get; set; }
        public string KodKreskowy { get; set; }
        public string md5 { get; set; }
        public string md5byte { get; set; }
        public string po_Height { get; set; }
        public string po_KluczObcy { get; set; }
        public string po_MIME { get; set; }
        public string po_Nazwa { get; set; }
        public string po_Opis { get; set; }
        public string po_Plik { get; set; }
        public string po_Produkt { get; set; }
        public string po_Size { get; set; }
        public string po_Widok { get; set; }
        public string po_Width { get; set; }
        public string po_Zrodlo { get; set; }
        public string variantId { get; set; }
        public string po_Symbol { get; set; }
        public string nazwaProduktu { get; set; }
        public bool glowne { get; set; }
        public byte[] imgByte { get; set; }
        public Image Obrazek { get; set; }
        public output odebrane { get; set; }
    }

    /// <summary>
    /// What the shop answered to a sent photo.
    /// </summary>
    public class output
    {
        public string Id { get; set; }
        public string Komunikat { get; set; }
    }
}
