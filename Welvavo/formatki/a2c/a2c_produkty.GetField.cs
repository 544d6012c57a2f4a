/*
 * Supplies the product form's grid with its column definitions, built afresh by the static
 * getField each time it is called. The method resets the order member and then has every entry
 * read Order, so each column's Order comes from that shared member rather than from a literal.
 * Because getField is static and assigns order without an instance, order is itself static and
 * shared by every instance of the form. Only three entries look at the connection and shop number,
 * through the product checks for EAN, name and VAT changes. The other entries are constant. Of the
 * 64 entries, 6 are hidden, 9 are always editable, 3 are editable by shop setting and the
 * remaining 49 are read-only.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Welvavo.Properties;
using emoToolKit;
using emoToolKit.objekty;
using emoToolKit.objekty.baza.action;
using Telerik.WinControls.UI;

namespace Welvavo.formatki.a2c
{
    public partial class a2c_produkty : Form
    {
        #region Metody prywatne
        /// <summary>
        /// Builds the column definitions for the product grid, one formatGrid per column, in
        /// display order. Conn and Sklep are used only by the EAN, Nazwa and Kolumna32 entries,
        /// which ask whether the shop allows those values to change. Every other entry is fixed and
        /// does not depend on the arguments.
        /// </summary>
        static List<formatGrid> getField(System.Data.SqlClient.SqlConnection Conn, int Sklep)
        {
            // A fresh list is made on each call, so callers can change the returned entries
            // without affecting later calls.
            List<formatGrid> results = new List<formatGrid>();

            // order is reset to 1 before any entry is built, so every call starts numbering from
            // the same value. Each entry below takes its Order from the Order member, not from a
            // literal, so inserting or moving an Add call shifts the Order of every entry after
            // it.
            order = 1;
            // Entries are added in the order they appear in the grid. Name is the key that matches
            // a column to its data field, so it must stay unique even where Header repeats.
            results.Add(new formatGrid()
            {
                Name = "Id",
                Formating = "",
                Header = "Id",
                ReadOnly = true,
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleRight
            });

            // This is the first editable entry, so the active flag can be changed straight from
            // the grid. It is centered, unlike the right-aligned Id before it, which suits a flag
            // better than a number.
            results.Add(new formatGrid()
            {
                Name = "Aktywny",
                Formating = "",
                Header = "Aktywny",
                ReadOnly = false,
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleCenter
            });

            // This entry and IdA2C after it are read-only and centered. Both keep Name equal to
            // Header, so these two ids can be found by either value. That does not hold for every
            // entry.
            results.Add(new formatGrid()
            {
                Name = "IdWelvaVo",
                Formating = "",
                Header = "IdWelvaVo",
                ReadOnly = true,
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleCenter
            });
            // Like the other non-numeric entries, Formating is left as an empty string here. Only
            // six entries in the whole list use the "n" format.
            results.Add(new formatGrid()
            {
                Name = "IdA2C",
                Formating = "",
                Header = "IdA2C",
                ReadOnly = true,
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleCenter
            });
            // The "n" format is the standard .NET numeric format with group separators and two
            // decimals by default. It uses the current culture, so 1234.5 shows as "1 234,50"
            // under a Polish culture and "1,234.50" under en-US.
            results.Add(new formatGrid()
            {
                Name = "Rozmiar",
                ReadOnly = false,
                Formating = "n",
                Header = "Rozmiar",
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleRight
            });
            // Name and Header differ only by the Polish letter: the key is Ilosc while the grid
            // shows Ilość. Lookups by Name must use the plain ASCII spelling.
            results.Add(new formatGrid()
            {
                Name = "Ilosc",
                ReadOnly = false,
                Formating = "n",
                Header = "Ilość",
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleRight
            });
            // Net price is editable while the gross price below is read-only, so in the grid a
            // price is changed only through its net value.
            results.Add(new formatGrid()
            {
                Name = "CenaNetto",
                ReadOnly = false,
                Formating = "n",
                Header = "Cena netto",
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleRight
            });
            // Read-only even though it shares the "n" format with the editable price and quantity
            // columns above.
            results.Add(new formatGrid()
            {
                Name = "CenaBrutto",
                ReadOnly = true,
                Formating = "n",
                Header = "Cena brutto",
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleRight
            });
            // From Symbol on, several entries set no Aligment at all. Those entries keep whatever
            // default formatGrid gives that member, so they may line up differently from entries
            // that set it explicitly.
            results.Add(new formatGrid()
            {
                Name = "Symbol",
                ReadOnly = true,
                Formating = "",
                Header = "Symbol",
                Visible = true,
                Order = Order
            });
            // Always read-only, while the shorter Nazwa entry two places below can become editable
            // through the shop setting. Its Header repeats the Name, underscore included.
            results.Add(new formatGrid()
            {
                Name = "Nazwa_Pelna",
                ReadOnly = true,
                Formating = "",
                Header = "Nazwa_Pelna",
                Visible = true,
                Order = Order
            });
            // Editability is decided once, when the list is built, for the whole column rather
            // than per row. If the shop's setting changes while the grid is open, the column keeps
            // its old state until getField runs again.
            results.Add(new formatGrid()
            {
                Name = "EAN",
                ReadOnly = !emoToolKit.objekty.baza.action.produkty.CzyZmienicEAN("999999999", Conn, Sklep),
                Formating = "",
                Header = "EAN",
                Visible = true,
                Order = Order
            });
            // The name column follows the same once-per-build rule as EAN, using the name-change
            // setting for this shop.
            results.Add(new formatGrid()
            {
                Name = "Nazwa",
                ReadOnly = !emoToolKit.objekty.baza.action.produkty.CzyZmienicNazwe("999999999", Conn, Sklep),
                Formating = "",
                Header = "Nazwa",
                Visible = true,
                Order = Order
            });
            // Fixed as read-only, unlike Kolumna32 further down, whose editability comes from the
            // VAT-change check. The three setting checks (EAN, Nazwa and Kolumna32) run inside the
            // object initializers while the list is being built. If any of them throws, getField
            // ends with that exception and returns no list.
            results.Add(new formatGrid()
            {
                Name = "Vat",
                ReadOnly = true,
                Formating = "",
                Header = "Vat",
                Visible = true,
                Order = Order
            });
            // Hidden but still defined, so its data stays in the grid. Its Header repeats "Cena
            // netto" from CenaNetto above, so code must find columns by Name, not by Header.
            results.Add(new formatGrid()
            {
                Name = "CenaNettoDetal",
                ReadOnly = true,
                Formating = "n",
                Header = "Cena netto",
                Visible = false,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleRight
            });
            // The key IdKategoria differs from the displayed Header "Kategoria Id". Code that
            // matches columns must compare against Name, as the returned entries carry both
            // values.
            results.Add(new formatGrid()
            {
                Name = "IdKategoria",
                ReadOnly = true,
                Formating = "",
                Header = "Kategoria Id",
                Visible = true,
                Order = Order
            });
            // Hidden, while the category Id and the last-category column next to it stay visible.
            results.Add(new formatGrid()
            {
                Name = "NazwaKategorii",
                ReadOnly = true,
                Formating = "",
                Header = "Kategoria nazwa",
                Visible = false,
                Order = Order
            });
            // Visible and read-only with no alignment set. It is the 17th entry, counting Id as
            // the 1st.
            results.Add(new formatGrid()
            {
                Name = "KategoriaOstatnia",
                ReadOnly = true,
                Formating = "",
                Header = "Kategoria ostatnia",
                Visible = true,
                Order = Order
            });
            // From here the initializers write Header before Name. The assignments are independent
            // of each other, so this ordering changes nothing in the resulting entry.
            results.Add(new formatGrid()
            {
                Header = "Producent Id",
                ReadOnly = true,
                Formating = "",
                Name = "IdProducent",
                Visible = true,
                Order = Order
            });
            // The key Producent is shown under the Header "Nazwa producenta". It pairs with the
            // IdProducent entry just above, and both are read-only.
            results.Add(new formatGrid()
            {
                Header = "Nazwa producenta",
                ReadOnly = true,
                Formating = "",
                Name = "Producent",
                Visible = true,
                Order = Order
            });
            // This entry and Dostawca after it repeat the producer pattern for the supplier: an id
            // entry and a name entry, both read-only and visible.
            results.Add(new formatGrid()
            {
                Header = "Dostawca Id",
                ReadOnly = true,
                Formating = "",
                Name = "IdDostawca",
                Visible = true,
                Order = Order
            });
            // This is the 21st entry. The next entry, Images, is 22nd, which lines the placeholder
            // names that follow up with their positions.
            results.Add(new formatGrid()
            {
                Header = "Nazwa dostawcy",
                ReadOnly = true,
                Formating = "",
                Name = "Dostawca",
                Visible = true,
                Order = Order
            });

            // One of the few editable non-price columns. It is right-aligned even though it holds
            // a list rather than a number.
            results.Add(new formatGrid()
            {
                Header = "Lista fotografii",
                ReadOnly = false,
                Formating = "",
                Name = "Images",
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleRight
            });

            // Each KolumnaNN name carries the 1-based position of its entry in this list:
            // Kolumna23 is the 23rd Add when Id is counted as the 1st. Inserting or removing an
            // Add above breaks that match, although the Name strings themselves stay the same.
            results.Add(new formatGrid()
            {
                Header = "Kolumna23",
                ReadOnly = true,
                Formating = "",
                Name = "Kolumna23",
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleCenter
            });
            // Read-only and centered, matching Kolumna23 before it. The next two entries switch to
            // right alignment.
            results.Add(new formatGrid()
            {
                Header = "Kolumna24",
                ReadOnly = true,
                Formating = "",
                Name = "Kolumna24",
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleCenter
            });
            // This entry and Kolumna26 are right-aligned but have an empty Formating, so no "n"
            // numeric display is applied to their values.
            results.Add(new formatGrid()
            {
                Header = "Kolumna25",
                ReadOnly = true,
                Formating = "",
                Name = "Kolumna25",
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleRight
            });
            // This is the 26th entry. It is read-only with right alignment, like Kolumna25.
            results.Add(new formatGrid()
            {
                Header = "Kolumna26",
                ReadOnly = true,
                Formating = "",
                Name = "Kolumna26",
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleRight
            });
            // A single centered entry between runs of right-aligned ones. The alignment is set per
            // entry, not by any pattern in the code.
            results.Add(new formatGrid()
            {
                Header = "Kolumna27",
                ReadOnly = true,
                Formating = "",
                Name = "Kolumna27",
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleCenter
            });
            // Kolumna28 to Kolumna30 form a run of three read-only, right-aligned entries.
            results.Add(new formatGrid()
            {
                Header = "Kolumna28",
                ReadOnly = true,
                Formating = "",
                Name = "Kolumna28",
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleRight
            });
            // This is the 29th entry, part of the right-aligned run.
            results.Add(new formatGrid()
            {
                Header = "Kolumna29",
                ReadOnly = true,
                Formating = "",
                Name = "Kolumna29",
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleRight
            });
            // This is the 30th entry and the last of the read-only run before the editable
            // Kolumna31.
            results.Add(new formatGrid()
            {
                Header = "Kolumna30",
                ReadOnly = true,
                Formating = "",
                Name = "Kolumna30",
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleRight
            });
            // The first placeholder entry that is always editable. It sits directly before
            // Kolumna32, whose editability depends on the shop's VAT setting instead.
            results.Add(new formatGrid()
            {
                Header = "Kolumna31",
                ReadOnly = false,
                Formating = "",
                Name = "Kolumna31",
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleRight
            });
            // Like EAN and Nazwa, this column is writable only when the shop's VAT-change setting
            // allows it, and the check is made once per build.
            results.Add(new formatGrid()
            {
                Header = "Kolumna32",
                ReadOnly = !emoToolKit.objekty.baza.action.produkty.CzyZmienicVAT("999999999", Conn, Sklep),
                Formating = "",
                Name = "Kolumna32",
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleRight
            });
            // The list returns to fixed read-only after the conditional Kolumna32. This is the
            // 33rd entry.
            results.Add(new formatGrid()
            {
                Header = "Kolumna33",
                ReadOnly = true,
                Formating = "",
                Name = "Kolumna33",
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleRight
            });
            // Kolumna34 to Kolumna36 are a run of three always-editable, centered entries.
            // Together with Aktywny, Rozmiar, Ilosc, CenaNetto, Images and Kolumna31 they make the
            // nine entries with ReadOnly fixed to false.
            results.Add(new formatGrid()
            {
                Header = "Kolumna34",
                ReadOnly = false,
                Formating = "",
                Name = "Kolumna34",
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleCenter
            });
            // This is the 35th entry, the middle of the editable centered run.
            results.Add(new formatGrid()
            {
                Header = "Kolumna35",
                ReadOnly = false,
                Formating = "",
                Name = "Kolumna35",
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleCenter
            });
            // This is the 36th entry and the last of the editable run. Everything after it, up to
            // the end of the list, is read-only.
            results.Add(new formatGrid()
            {
                Header = "Kolumna36",
                ReadOnly = false,
                Formating = "",
                Name = "Kolumna36",
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleCenter
            });
            // This is the 37th entry. It is read-only and right-aligned, unlike the centered
            // editable entries just above.
            results.Add(new formatGrid()
            {
                Header = "Kolumna37",
                ReadOnly = true,
                Formating = "",
                Name = "Kolumna37",
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleRight
            });
            // Kolumna38 and Kolumna39 set no Aligment, so both use the formatGrid default.
            results.Add(new formatGrid()
            {
                Header = "Kolumna38",
                ReadOnly = true,
                Formating = "",
                Name = "Kolumna38",
                Visible = true,
                Order = Order
            });
            // This is the 39th entry. It has no alignment set, like Kolumna38.
            results.Add(new formatGrid()
            {
                Header = "Kolumna39",
                ReadOnly = true,
                Formating = "",
                Name = "Kolumna39",
                Visible = true,
                Order = Order
            });
            // This is the 40th entry and closes the first long placeholder run before Waga, which
            // takes position 41.
            results.Add(new formatGrid()
            {
                Header = "Kolumna40",
                ReadOnly = true,
                Formating = "",
                Name = "Kolumna40",
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleRight
            });

            // This entry is right-aligned like a number but has an empty Formating. Unlike the
            // price columns it gets no "n" format, so the culture-based grouping does not apply to
            // it.
            results.Add(new formatGrid()
            {
                Header = "Waga",
                ReadOnly = true,
                Formating = "",
                Name = "Waga",
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleRight
            });
            // This entry and Kolumna43 have no alignment set. Their names still match their
            // positions, 42 and 43.
            results.Add(new formatGrid()
            {
                Header = "Kolumna42",
                ReadOnly = true,
                Formating = "",
                Name = "Kolumna42",
                Visible = true,
                Order = Order
            });
            // This is the 43rd entry. The next entry, the hidden package net price, takes position
            // 44.
            results.Add(new formatGrid()
            {
                Header = "Kolumna43",
                ReadOnly = true,
                Formating = "",
                Name = "Kolumna43",
                Visible = true,
                Order = Order
            });
            // Hidden and formatted as a number like the other price columns, so it keeps the "n"
            // display if it is ever made visible.
            results.Add(new formatGrid()
            {
                Header = "Opakowanie CenaNetto",
                ReadOnly = true,
                Formating = "n",
                Name = "OpakowanieCenaNetto",
                Visible = false,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleRight
            });
            // This entry and Kolumna46 are visible and read-only with no alignment, placed between
            // the hidden package price and the package dimensions.
            results.Add(new formatGrid()
            {
                Header = "Kolumna45",
                ReadOnly = true,
                Formating = "",
                Name = "Kolumna45",
                Visible = true,
                Order = Order
            });
            // This is the 46th entry. The three package dimension entries follow at positions 47,
            // 48 and 49.
            results.Add(new formatGrid()
            {
                Header = "Kolumna46",
                ReadOnly = true,
                Formating = "",
                Name = "Kolumna46",
                Visible = true,
                Order = Order
            });
            // The package dimensions here and in the next two entries are read-only and
            // right-aligned. Their Formating is empty, so the values are not shown with the "n"
            // number format.
            results.Add(new formatGrid()
            {
                Header = "Opakowanie Glebokosc",
                ReadOnly = true,
                Formating = "",
                Name = "OpakowanieGlebokosc",
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleRight
            });
            // This is the 48th entry, the middle package dimension.
            results.Add(new formatGrid()
            {
                Header = "Opakowanie Szerokosc",
                ReadOnly = true,
                Formating = "",
                Name = "OpakowanieSzerokosc",
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleRight
            });

            // This is the 49th entry and the last of the three dimensions. Kolumna50 follows, so
            // the placeholder numbering picks up again at 50.
            results.Add(new formatGrid()
            {
                Header = "Opakowanie Wysokosc",
                ReadOnly = true,
                Formating = "",
                Name = "OpakowanieWysokosc",
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleRight
            });

            // A single placeholder with no alignment, placed between the package dimensions and
            // the package weight.
            results.Add(new formatGrid()
            {
                Header = "Kolumna50",
                ReadOnly = true,
                Formating = "",
                Name = "Kolumna50",
                Visible = true,
                Order = Order
            });

            // This is the 51st entry, the package weight. Like Waga at position 41, it is
            // right-aligned but has no "n" format.
            results.Add(new formatGrid()
            {
                Header = "Opakowanie Waga",
                ReadOnly = true,
                Formating = "",
                Name = "OpakowanieWaga",
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleRight
            });

            // Kolumna52 and Kolumna53 are read-only and right-aligned. From here to the end, every
            // entry is a read-only placeholder.
            results.Add(new formatGrid()
            {
                Header = "Kolumna52",
                ReadOnly = true,
                Formating = "",
                Name = "Kolumna52",
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleRight
            });
            // This is the 53rd entry. The next entry, Kolumna54, leaves alignment unset.
            results.Add(new formatGrid()
            {
                Header = "Kolumna53",
                ReadOnly = true,
                Formating = "",
                Name = "Kolumna53",
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleRight
            });
            // This is the 54th entry and the last entry in the list with no Aligment set.
            results.Add(new formatGrid()
            {
                Header = "Kolumna54",
                ReadOnly = true,
                Formating = "",
                Name = "Kolumna54",
                Visible = true,
                Order = Order
            });
            // Kolumna55 to Kolumna58 are a run of four read-only, centered entries.
            results.Add(new formatGrid()
            {
                Header = "Kolumna55",
                ReadOnly = true,
                Formating = "",
                Name = "Kolumna55",
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleCenter
            });
            // This is the 56th entry in the centered run.
            results.Add(new formatGrid()
            {
                Header = "Kolumna56",
                ReadOnly = true,
                Formating = "",
                Name = "Kolumna56",
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleCenter
            });
            // This is the 57th entry in the centered run.
            results.Add(new formatGrid()
            {
                Header = "Kolumna57",
                ReadOnly = true,
                Formating = "",
                Name = "Kolumna57",
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleCenter
            });
            // This is the 58th entry and ends the centered run before two right-aligned entries.
            results.Add(new formatGrid()
            {
                Header = "Kolumna58",
                ReadOnly = true,
                Formating = "",
                Name = "Kolumna58",
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleCenter
            });
            // This entry and Kolumna60 are right-aligned and read-only, at positions 59 and 60.
            results.Add(new formatGrid()
            {
                Header = "Kolumna59",
                ReadOnly = true,
                Formating = "",
                Name = "Kolumna59",
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleRight
            });
            // This is the 60th entry. Kolumna61 after it is the last visible entry in the list.
            results.Add(new formatGrid()
            {
                Header = "Kolumna60",
                ReadOnly = true,
                Formating = "",
                Name = "Kolumna60",
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleRight
            });
            // This is the last visible entry, at position 61. The three hidden entries after it
            // bring the total to 64.
            results.Add(new formatGrid()
            {
                Header = "Kolumna61",
                ReadOnly = true,
                Formating = "",
                Name = "Kolumna61",
                Visible = true,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleCenter
            });
            // The last three entries are hidden and read-only. They keep their place in the Order
            // sequence, so removing them would not renumber the entries above but adding entries
            // before them would.
            results.Add(new formatGrid()
            {
                Header = "Kolumna62",
                ReadOnly = true,
                Formating = "",
                Name = "Kolumna62",
                Visible = false,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleRight
            });
            // This is the 63rd entry. It is hidden, read-only and right-aligned, like the entries
            // on either side of it.
            results.Add(new formatGrid()
            {
                Header = "Kolumna63",
                ReadOnly = true,
                Formating = "",
                Name = "Kolumna63",
                Visible = false,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleRight
            });
            // The final Add makes the 64th entry. Any new column appended after it would become
            // the 65th, and a KolumnaNN name given to it would keep matching its position.
            results.Add(new formatGrid()
            {
                Header = "Kolumna64",
                ReadOnly = true,
                Formating = "",
                Name = "Kolumna64",
                Visible = false,
                Order = Order,
                Aligment = DataGridViewContentAlignment.MiddleRight
            });

            // The list always contains every column, hidden ones included. Visibility and
            // editability travel in each entry, and no entry is ever left out.
            return results;
        }
        #endregion
    }
}
