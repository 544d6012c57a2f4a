/*
 * Holds part of the a2c_produkty form: nested data-holder classes for photos, update settings,
 * category paths, grid column formats and column order and visibility, a check that matches a
 * photo's attribute to the current row, and a static constructor that seeds the shared order
 * value.
 */
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;


namespace Welvavo.formatki.a2c
{
  public partial class a2c_produkty : Form
  {
    public class ZdjeciaGrid
    {
      
      public Image zdjecie
      {
        get;
        set;
      }
    }
    private class akcja
    {
    }

    /// <summary>
    /// Widens the nullable pz_Atrybut to long? and compares it with wiersz.IdAtrybutBaza using
    /// lifted equality. With pz_Atrybut 5 and IdAtrybutBaza 5 it returns true. With pz_Atrybut null
    /// it is true only when IdAtrybutBaza is also null.
    /// </summary>
    private bool zdjecieAtrybutu(emoToolKit.Data.A2C.produkty_Zdjecia a)
    {
      return (a.pz_Atrybut.HasValue ? new long?((long) a.pz_Atrybut.GetValueOrDefault()) : new long?()) == this.wiersz.IdAtrybutBaza;
    }

    public partial class OnlyUptadeRemove
    {
      public long Id
      {
        get;
        set;
      }

      
      public long Atrybut
      {
        get;
        set;
      }
    }

    public class CategoryProductTree
    {
      
      public long KategoriaSciezka
      {
        get;
        set;
      }
    }

    private partial class formatGrid
    {
      public string Name
      {
        get;
        set;
      }

      
      public bool Visible
      {
        get;
        set;
      }

      
      public string Header
      {
        get;
        set;
      }

      
      public string Formating
      {
        get;
        set;
      }

      
      public bool ReadOnly
      {
        get;
        set;
      }

      public int Order
      {
        get;
        set;
      }

      
      public DataGridViewContentAlignment Aligment
      {
        get;
        set;
      }

      
      /// <summary>
      /// Starts Name, Header and Formating as empty strings rather than null, leaves Visible and
      /// ReadOnly false, and sets the alignment to MiddleLeft. Order keeps its default of 0.
      /// </summary>
      public formatGrid()
      {
        Name = (Header = (Formating = string.Empty));
        Visible = (ReadOnly = false);
        Aligment = DataGridViewContentAlignment.MiddleLeft;
      }
    }

    /// <summary>
    /// Groups update options, stock and reservation amounts, variant names with their values, and a
    /// SqlConnection in one object.
    /// </summary>
    public class UpdateProperties
    {
      
      public int metodaAktualizacji
      {
        get;
        set;
      }

      
      public bool czyJest
      {
        get;
        set;
      }
      
      public bool czyProduktMaAtrybuty
      {
        get;
        set;
      }

      
      public string SklepIdJest
      {
        get;
        set;
      }

      
      public bool isSRP
      {
        get;
        set;
      }

      
      public bool bezZdjec
      {
        get;
        set;
      }

      
      public SqlConnection Conn
      {
        get;
        set;
      }

      
      public string separatorAtrybutu
      {
        get;
        set;
      }

      
      public string wariant
      {
        get;
        set;
      }

      
      public string wariant2
      {
        get;
        set;
      }
      
      public string wariantValue
      {
        get;
        set;
      }

      
      public string wariant2Value
      {
        get;
        set;
      }

      
      public decimal _stan
      {
        get;
        set;
      }

      
      public decimal _rezerwacja
      {
        get;
        set;
      }

      
      public bool ukryjNiedostepne
      {
        get;
        set;
      }

      
      public bool aktEksportBrutto
      {
        get;
        set;
      }

      
      public string typWebserwisu
      {
        get;
        set;
      }
    }

    /// <summary>
    /// Pairs a column's Name and FieldName with its DisplayIndex and Visible flag.
    /// </summary>
    public class SortAndVisible
    {
      public int DisplayIndex
      {
        get;
        set;
      }

      
      public string Name
      {
        get;
        set;
      }

      
      public string FieldName
      {
        get;
        set;
      }

      
      public bool Visible
      {
        get;
        set;
      }
    }

    /// <summary>
    /// Runs once, before the type is first used, so order starts at 1.
    /// </summary>
    static a2c_produkty()
    {
      a2c_produkty.order = 1;
    }
  }
}
