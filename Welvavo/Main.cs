/*
 * Builds the MDI main window and its menu: each AddScreen call files an entry under a top-level
 * group item, and the entry's click runs a factory that creates a new screen and passes it to
 * OpenScreen, which makes it a child of this window and shows it. Connection strings and helper
 * objects are created inside those factories, so they are built at click time for each screen
 * opened. WndProc skips the close message while Form's closing events are suppressed.
 */
using System;
using System.Windows.Forms;

namespace Welvavo
{
    /// <summary>
    /// The MDI main window. Its menu opens each screen that nothing else opens; the screens open their own
    /// dialogs and child windows as their code says.
    /// </summary>
    public partial class Main : Form
    {
        /// <summary>
        /// Holds one top-level item per group; AddScreen finds groups by searching its Items by
        /// text.
        /// </summary>
        private readonly MenuStrip menu = new MenuStrip();

        public Main()
        {
            Text = "Welvavo";
            IsMdiContainer = true;
            Size = new System.Drawing.Size(1024, 720);
            WindowState = FormWindowState.Maximized;
            // MainMenuStrip marks this strip as the form's main menu, which WinForms uses when
            // merging MDI child menus; Controls.Add is what puts it on the window.
            MainMenuStrip = menu;
            Controls.Add(menu);
            // One line a screen: AddScreen("menu", "entry", () => new Screen());
            // Screens (keep this list; each part adds its lines here):
            AddScreen("Pomoc", "O programie", () => new formatki.o_wersja { ConnStr = GetConnStr(30) });
            // Each factory runs again on every click, so clicking an entry twice opens two
            // independent windows, each with its own connection string and helpers.
            AddScreen("Automat", "Harmonogram zadań", () => new formatki.automat.TaskScheduler { ConnStr = GetConnStr(30), NazwaUstawienia = appGlobal.programName, evLog = new emo.Core.Helpers.EventLogHelper(GetConnStr(30)) });
            // These screens get a new SqlConnection that is not opened here, plus two empty
            // strings.
            AddScreen("Drop Shipping", "Zamówienia do importu", () => new formatki.DropShipping.a2c_dropshipping(new System.Data.SqlClient.SqlConnection(GetConnStr(30)), string.Empty, string.Empty) { uProdukty = new emo.Core.Rejestry.Helpers.Produkty(GetConnStr(30), appGlobal.programName, 0), uSMTP = new emo.Core.Rejestry.Helpers.SMTP(GetConnStr(30), appGlobal.programName, 0), uSMS = new emo.Core.Rejestry.Helpers.SMS(GetConnStr(30), appGlobal.programName, 0), evLog = new emo.Core.Helpers.EventLogHelper(GetConnStr(30)) });
            AddScreen("Drop Shipping", "Eksport zamówień", () => new formatki.DropShipping.a2c_dropshippingEksport(new System.Data.SqlClient.SqlConnection(GetConnStr(30)), string.Empty, string.Empty) { uProdukty = new emo.Core.Rejestry.Helpers.Produkty(GetConnStr(30), appGlobal.programName, 0), uSMS = new emo.Core.Rejestry.Helpers.SMS(GetConnStr(30), appGlobal.programName, 0), evLog = new emo.Core.Helpers.EventLogHelper(GetConnStr(30)) });
            AddScreen("A2C", "Kategorie", () => new formatki.a2c.a2c_kategoria(GetConnStr(30)) { evLog = new emo.Core.Helpers.EventLogHelper(GetConnStr(30)) });
            AddScreen("A2C", "Marże", () => new formatki.a2c.a2c_marze(GetConnStr(30)));
            AddScreen("A2C", "Producenci", () => new formatki.a2c.a2c_producent(GetConnStr(30)));
            AddScreen("A2C", "Słownik wykluczeń", () => new formatki.a2c.a2c_slownik(GetConnStr(30)));
            AddScreen("A2C", "Koszty dostawy wg wagi", () => new formatki.a2c.a2c_waga());
            AddScreen("A2C", "Produkty w kategoriach sklepu", () => new formatki.a2c.a2c_produkty_w_kategorii(GetConnStr(30)) { evLog = new emo.Core.Helpers.EventLogHelper(GetConnStr(30)) });
            AddScreen("A2C", "Tłumaczenia atrybutów", () => new formatki.a2c.a2c_tlumaczenia_atrybuty { ConnStr = GetConnStr(30) });
            AddScreen("A2C", "Eksport parametrów", () => new formatki.a2c.a2c_parametry_eksport { ConnStr = GetConnStr(30), evLog = new emo.Core.Helpers.EventLogHelper(GetConnStr(30)) });
            // GetConnemoDB builds its connection from GetConnStr(0), the default connect timeout,
            // while ConnStr on the same screen uses 30 seconds.
            AddScreen("A2C", "Eksport zdjęć", () => new formatki.a2c.a2c_zdjecia_eksport(GetConnemoDB()) { ConnStr = GetConnStr(30), evLog = new emo.Core.Helpers.EventLogHelper(GetConnStr(30)) });
            AddScreen("A2C", "Błędy sklepu", () => new formatki.a2c.a2c_error { ConnStr = GetConnStr(30) });
            AddScreen("A2C", "Komunikaty API", () => new formatki.a2c.a2c_message { ConnStr = GetConnStr(30), evLog = new emo.Core.Helpers.EventLogHelper(GetConnStr(30)) });
            AddScreen("A2C", "Produkty", () => new formatki.a2c.a2c_produkty { ConnStr = GetConnStr(30), uProdukty = new emo.Core.Rejestry.Helpers.Produkty(GetConnStr(30), appGlobal.programName, 0), uObrazki = new emo.Core.Rejestry.Helpers.Obrazki(GetConnStr(30), appGlobal.programName, 0), uWebserwis = new emo.Core.Rejestry.Helpers.Webserwis(GetConnStr(30), appGlobal.programName, 0), uUstawienia = new emo.Core.Rejestry.Helpers.Ustawienia(GetConnStr(30), appGlobal.programName, 0), evLog = new emo.Core.Helpers.EventLogHelper(GetConnStr(30)) });
            AddScreen("Allegro", "Konfiguracja", () => allegro_api.Formatki.Ekrany.Konfiguracja(GetConnStr(30), emo.Core.Programy.bazy.emoa2c, appGlobal.programName));
            AddScreen("Allegro", "Kategorie", () => allegro_api.Formatki.Ekrany.Kategorie(GetConnStr(30), emo.Core.Programy.bazy.emoa2c, new objekty.DbConfigParameters().DatabaseName, appGlobal.programName));
            AddScreen("Allegro", "Aukcje", () => allegro_api.Formatki.Ekrany.Aukcje(GetConnStr(30), emo.Core.Programy.bazy.emoa2c, new objekty.DbConfigParameters().DatabaseName, appGlobal.programName));
            AddScreen("Allegro", "Zamówienia", () => allegro_api.Formatki.Ekrany.Zamowienia(new objekty.DbConfigParameters(), GetConnStr(30), emo.Core.Programy.bazy.emoa2c, appGlobal.programName));
            AddScreen("Allegro", "Zamówienia pobrane", () => allegro_api.Formatki.Ekrany.ZamowieniaPobrane(GetConnStr(30), emo.Core.Programy.bazy.emoa2c, appGlobal.programName));
            AddScreen("Allegro", "Paczki", () => allegro_api.Formatki.Ekrany.Paczki(GetConnStr(30), emo.Core.Programy.bazy.emoa2c, new objekty.DbConfigParameters().DatabaseName, appGlobal.programName));
            AddScreen("Allegro", "Produkty wirtualne", () => allegro_api.Formatki.Ekrany.Wirtualne(GetConnStr(30), appGlobal.programName));
            AddScreen("Allegro", "Aukcje zmapowane", () => allegro_api.Formatki.Ekrany.Zmapowane(GetConnStr(30), appGlobal.programName));
            AddScreen("Allegro", "Podgląd opisu", () => new allegro_api.Formatki.Allegro.a_ShowOpis(GetConnStr(30), emo.Core.Programy.bazy.emoa2c, new objekty.DbConfigParameters().DatabaseName));
        }

        /// <summary>
        /// Adds a menu entry that opens the screen as an MDI child of this window.
        /// </summary>
        private void AddScreen(string group, string text, Func<Form> create)
        {
            // The loop casts every top-level item to ToolStripMenuItem, which holds as long as
            // only this method adds items to the menu.
            ToolStripMenuItem parent = null;
            foreach (ToolStripMenuItem item in menu.Items)
                if (item.Text == group)
                    parent = item;
            // An unseen group becomes a new top-level item, so groups appear in the order of their
            // first AddScreen call; with "A2C" first seen at Kategorie, all later A2C entries join
            // that item.
            if (parent == null)
                menu.Items.Add(parent = new ToolStripMenuItem(group));
            // create is called inside the click handler, not here, so no screen is built until its
            // entry is chosen; the entry has no image.
            parent.DropDownItems.Add(text, null, (s, e) => OpenScreen(create()));
        }

        // Mono's Application.Exit (which Mono also calls after an unhandled exception when it shows no error dialog) raises
        // FormClosing on every open form, the MDI children too, as Windows does, and then closes and disposes each form with
        // its closing events suppressed; its WM_CLOSE to this window would still raise FormClosing on the MDI children a second
        // time (MdiFormClosing), which Windows does not. That message is left out: Exit disposes the window next.
        private static readonly System.Reflection.FieldInfo closingSuppressed = typeof(Form).GetField("suppress_closing_events", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

        protected override void WndProc(ref Message m)
        {
            // 0x0010 is WM_CLOSE. Where Form has no such private field, closingSuppressed is null
            // and every message goes to the base handler unchanged.
            if (m.Msg == 0x0010 && closingSuppressed != null && (bool)closingSuppressed.GetValue(this))
                return;
            base.WndProc(ref m);
        }

        public Form OpenScreen(Form screen)
        {
            // Setting MdiParent before Show makes the form open inside this window's client area
            // rather than as a separate top-level window.
            screen.MdiParent = this;
            screen.Show();
            // Returns the same form so the caller can keep using it after it is shown.
            return screen;
        }
    }
}
