using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using emo.Context;

namespace Welvavo.formatki.automat
{
    /// <summary>
    /// The queued download actions of TaskScheduler (distributor and file of each), shown by name; the
    /// selected ones can be taken off the queue, which is the list TaskScheduler hands in.
    /// </summary>
    public class TaskScheduler_ListaZadan : Form
    {
        public int IdUstawienia { get; set; }
        /// <summary>
        /// The form keeps the caller's list, not a copy, so removals here change the queue that
        /// TaskScheduler holds.
        /// </summary>
        public List<TaskScheduler.DystrybutorAkcja> ListaZadan { get; set; }
        public string ConnStr { get; set; }

        private readonly ListView lvZadania = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, MultiSelect = true };
        private readonly Button butUsun = new Button { Text = "Usuń zaznaczone", Dock = DockStyle.Bottom };

        public TaskScheduler_ListaZadan()
        {
            Text = "Lista zadań do wykonania";
            Size = new System.Drawing.Size(520, 320);
            StartPosition = FormStartPosition.CenterParent;
            lvZadania.Columns.Add("Dystrybutor", 220);
            lvZadania.Columns.Add("Plik", 260);
            Controls.Add(lvZadania);
            Controls.Add(butUsun);
            Load += (s, e) => Pokaz();
            butUsun.Click += butUsun_Click;
        }

        private void Pokaz()
        {
            List<TaskScheduler.DystrybutorPlikNazwa> pliki = new List<TaskScheduler.DystrybutorPlikNazwa>();
            List<TaskScheduler.Dystrybutorzy> dystrybutorzy = new List<TaskScheduler.Dystrybutorzy>();
            try
            {
                using (dcDataContext dc = new dcDataContext(ConnStr))
                {
                    // The same table function is read twice with the same arguments, once for
                    // distributor names and once for file names.
                    dystrybutorzy = dc.ExecuteQuery<TaskScheduler.Dystrybutorzy>("select DystrybutorId,Dystrybutor from [dbo].[uDistributionOrderConfigExecute]({0},{1})", IdUstawienia, 1).ToList();
                    pliki = dc.ExecuteQuery<TaskScheduler.DystrybutorPlikNazwa>("select PlikId,PlikNazwa,Dystrybutor from [dbo].[uDistributionOrderConfigExecute]({0},{1})", IdUstawienia, 1).ToList();
                }
            }
            catch (Exception)
            {
                // Without the names the ids are shown.
            }

            lvZadania.Items.Clear();
            // A null list shows an empty view.
            foreach (TaskScheduler.DystrybutorAkcja akcja in ListaZadan ?? new List<TaskScheduler.DystrybutorAkcja>())
            {
                // The ids are compared as strings. When no name matches, the id itself is shown,
                // and with duplicate ids the first name wins.
                string dystrybutor = dystrybutorzy.Where(x => x.DystrybutorId.ToString() == akcja.DystrybutorId).Select(x => x.Dystrybutor).FirstOrDefault() ?? akcja.DystrybutorId;
                string plik = pliki.Where(x => x.PlikId.ToString() == akcja.PlikId).Select(x => x.PlikNazwa).FirstOrDefault() ?? akcja.PlikId;
                // Tag keeps the queued action itself, so removal finds the entry the row came
                // from.
                lvZadania.Items.Add(new ListViewItem(new[] { dystrybutor, plik }) { Tag = akcja });
            }
        }

        private void butUsun_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in lvZadania.SelectedItems)
            {
                // List.Remove drops only the first entry equal to the tagged action.
                ListaZadan.Remove((TaskScheduler.DystrybutorAkcja)item.Tag);
            }
            // The view is rebuilt from the changed list, and this runs both name lookups again.
            Pokaz();
        }
    }
}
