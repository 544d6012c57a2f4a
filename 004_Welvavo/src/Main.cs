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
        private readonly MenuStrip menu = new MenuStrip();

        public Main()
        {
            Text = "Welvavo";
            IsMdiContainer = true;
            WindowState = FormWindowState.Maximized;
            MainMenuStrip = menu;
            Controls.Add(menu);
            // One line a screen: AddScreen("menu", "entry", () => new Screen());
            // Screens (keep this list; each part adds its lines here):
            AddScreen("Pomoc", "O programie", () => new formatki.o_wersja { ConnStr = GetConnStr(30) });
            AddScreen("Automat", "Harmonogram zadań", () => new formatki.automat.TaskScheduler { ConnStr = GetConnStr(30), NazwaUstawienia = appGlobal.programName });
        }

        /// <summary>
        /// Adds a menu entry that opens the screen as an MDI child of this window.
        /// </summary>
        private void AddScreen(string group, string text, Func<Form> create)
        {
            ToolStripMenuItem parent = null;
            foreach (ToolStripMenuItem item in menu.Items)
                if (item.Text == group)
                    parent = item;
            if (parent == null)
                menu.Items.Add(parent = new ToolStripMenuItem(group));
            parent.DropDownItems.Add(text, null, (s, e) => OpenScreen(create()));
        }

        public Form OpenScreen(Form screen)
        {
            screen.MdiParent = this;
            screen.Show();
            return screen;
        }
    }
}
