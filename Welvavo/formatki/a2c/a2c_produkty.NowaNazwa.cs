/*
 * Rebuilds product names from a lowercase template for every item of xProduky whose Opt is 0 or
 * null, running on a BackgroundWorker. For each product it replaces the uUstawienia.dxproduk token
 * with the product's stored name, then "dx<property>dx" tokens with its string properties, then
 * "#parameter#" tokens with database parameter values. It then strips leftover tokens and saves
 * the result to produkty_wlasne when a row exists. Any exception ends the run and is only logged.
 */
using emoToolKit.Data.A2C;
using Newtonsoft.Json;
using System;
using System.Diagnostics;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace Welvavo.formatki.a2c
{
    public partial class a2c_produkty : Form
    {
        private void NowaNazwa(System.ComponentModel.BackgroundWorker _bw)
        {
            try
            {
                using (A2CModel db = new A2CModel(ConnStr))
                {
                    // Lowercasing the template means tokens must be written in lowercase, and
                    // literal template text ends up lowercase too.
                    var _nazwa = uUstawienia.NowaNazwa.ToLower();
                    if(_nazwa != string.Empty)
                    {
                        // Deferred query; a null Sklep falls back to store 2, and it is executed
                        // again for each product at the lookup below.
                        var _produkty = from d in db.produkties
                                        where d.p_Sklep == (Sklep == null ? 2 : Sklep)
                                        select new { Id = d.p_Id,  Nazwa = d.p_Nazwa };

                        // Materialised, so the joins below run in memory and enumerate the whole
                        // parameter tables.
                        var _szukaj = (from d in db.produkties where d.p_Sklep == (Sklep == null ? 2 : Sklep) select d).ToList();

                        var fromSzukaj = from d in _szukaj
                            join par in db.produkty_Parametr on d.p_Id equals par.pp_Produkt
                            join p in db.parametries on par.pp_Parametr equals p.par_Id
                            select new { produkt = d, parProdukt = par, param = p };

                        // Inner join: a product parameter whose pp_Wartosc has no matching value
                        // row contributes no token.
                        var smallerset = from
                                         p in fromSzukaj
                                         join wart in db.parametry_Wartosci on p.parProdukt.pp_Wartosc equals wart.parw_Id
                                         select new { produkt = p.produkt, parProdukt = p.parProdukt, param = p.param, wartosc = wart };

                        var fromzwart = from z in smallerset
                                        select new { Id = z.produkt.p_Id, Parametr = z.param.par_Nazwa, Wartosc = z.wartosc.parw_Wartosc, Symbol = z.parProdukt.pp_KodDostawcy };

                        // Counts all products, including those skipped by the Opt filter, so
                        // progress can finish at e.g. 7 / 10.
                        int _i_ = xProduky.Count;
                        int _k_ = 0;
                        foreach (emoToolKit.Data.A2C.ProductModelView _produkt in xProduky.Where(a=>a.Opt == 0 || a.Opt == null))
                        {
                            var _szuk = _produkty.Where(w => w.Id == _produkt.Id).FirstOrDefault();

                            // Without a matching stored product, the template is used unchanged as
                            // the starting name.
                            var _newName = _nazwa;

                            if(_szuk != null)
                            {
                                _newName = _nazwa.Replace(uUstawienia.dxproduk, _szuk.Nazwa); //dla wszystkich
                            }
                            //przypisanie wartości ze wszystkich dostępnych pól
                            foreach (var item in typeof(emoToolKit.Data.A2C.ProductModelView).GetProperties())
                            {
                                Type type = item.PropertyType;
                                // Nullable properties report the name "Nullable`1", so they are
                                // unwrapped before the String check.
                                if (type.Name.Contains("Nullable"))
                                {
                                    type = Nullable.GetUnderlyingType(type);
                                }

                                if (type.Name == "String")
                                {
                                    // This is only a prefix test; the replacement needs the
                                    // closing "dx", e.g. property Kod fills "dxkoddx".
                                    if (_newName.Contains(string.Format("dx{0}", item.Name.ToLower())))
                                    {
                                        if (item.GetValue(_produkt) != null)
                                        {
                                            _newName = _newName.Replace("dx" + item.Name.ToLower() + "dx", item.GetValue(_produkt).ToString().Trim());
                                        }
                                        else
                                        {
                                            _newName = _newName.Replace("dx" + item.Name.ToLower() + "dx", string.Empty); //jeżeli pole jest puste, to zastępujemt tym pustym 
                                        }
                                    }
                                }
                            }
                            //przypisanie wartości ze wszystkich dostępnych tylko parametrów
                            foreach (var fz in fromzwart.Where(w => w.Id == _produkt.Id))
                            {
                                // E.g. parameter "Kolor" with value "Czerwony " turns "#kolor#"
                                // into "Czerwony".
                                _newName = _newName.Replace("#" + fz.Parametr.ToLower().Trim() + "#", fz.Wartosc.Trim());
                            }

                            // Removes unfilled tokens preceded by a space, e.g. "stół #waga# dąb"
                            // becomes "stół dąb"; a token at the very start survives.
                            _newName = System.Text.RegularExpressions.Regex.Replace(_newName, @" \#(.*?)\#", string.Empty, System.Text.RegularExpressions.RegexOptions.IgnoreCase).Trim();
                            
                            var _p = db.produkty_wlasne.Where(w => w.pw_Produkt == _produkt.Id).FirstOrDefault();
                            if(_p != null)
                            {
                                _p.pw_Nazwa = _newName;
                                // Saving per product keeps earlier renames even if a later product
                                // fails.
                                db.SaveChanges();
                            }
                            // Products without a produkty_wlasne row are renamed only in memory.
                            _produkt.Nazwa = _newName;

                            
                            _k_ += 1;
                            _bw.ReportProgress(_k_, string.Format("{0} / {1}", _k_, _i_));
                            
                        }
                            
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are swallowed; products after the failing one keep their old names.
                if(evLog != null)
                    evLog.WriteEntry(string.Format("{0}", ex.Message), EventLogEntryType.Error);
            }
        }

    }
}
