/*
 * Shows and edits one shop's delivery costs by weight range in a grid, and saves each row change
 * to the database as it happens. On load, a background worker reads the shop's visible
 * distributors and its cost records into two lists. Its completion handler runs back on the UI
 * thread; it gives the distributors to the combo column, binds the grid to the costs and stops the
 * spinner that the constructor started. After that, the grid's RowsChanged handler opens a new
 * data context for each change. It then deletes, updates or inserts the matching record, looked up
 * by id and shop. The field sklep must be set before the form loads, because the load and every
 * save filter on it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using emoToolKit.Data.A2C;
using Z.EntityFramework.Extensions;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;

namespace Welvavo.formatki.a2c
{
    /// <summary>
    /// Grid window for one shop's weight-range delivery costs. Loading runs in the background, and
    /// each row change is written to the database straight away.
    /// </summary>
    public class a2c_waga : RadForm
    {
        /// <summary>
        /// Every query, update, delete and insert here is filtered by or stamped with this shop id.
        /// </summary>
        public int sklep;   

        /// <summary>
        /// Each list is replaced by bwLoad_DoWork only if its own query succeeds. Otherwise
        /// bwLoad_RunWorkerCompleted binds the empty list made here, which leaves the grid or the
        /// combo empty.
        /// </summary>
        private List<delivery_cost> lCosts = new List<delivery_cost>();
        private List<sl_dystrybutor> lDistributor = new List<sl_dystrybutor>();

        /// <summary>
        /// Written on the worker thread and read later in bwLoad_RunWorkerCompleted. A non-empty
        /// value means the load failed, and it is reported there after the grid is bound.
        /// </summary>
        private string ErrMsg = string.Empty;

        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.Themes.Windows8Theme windows8Theme1;
        private RadGridView rGVKoszty;
        private Telerik.WinControls.Themes.Office2010BlueTheme office2010BlueTheme1;
        private RadWaitingBar radWaitingBar1;
        private DotsSpinnerWaitingBarIndicatorElement dotsSpinnerWaitingBarIndicatorElement1;
        private System.ComponentModel.BackgroundWorker bwLoad;

        public a2c_waga()
        {
            InitializeComponent();
            // Places the spinner over the grid. It keeps running from construction until
            // bwLoad_RunWorkerCompleted stops it.
            radWaitingBar1.AssociatedControl = rGVKoszty;
            radWaitingBar1.StartWaiting();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The spinner is stopped in RunWorkerCompleted, which still runs when loading fails
            // because DoWork catches its exceptions.
            bwLoad.RunWorkerAsync();
        }

        private void radGridView1_RowsChanged(object sender, GridViewCollectionChangedEventArgs e)
        {
            if (e.NewItems != null && e.NewItems.Count > 0)
            {
                try
                {
                    // Only the first row in the change is saved. Any other rows in the same event
                    // are not.
                    if (((NotifyCollectionChangedEventArgs)e).NewItems[0] is GridViewDataRowInfo row)
                    {
                        // A new context is created for each change and disposed when the save
                        // ends, so no entity stays tracked between edits.
                        using (A2CModel kmodel = new A2CModel(Main.GetConnStr(30)))
                        {
                            // A row with no id yet is looked up as 0, so for an Add it normally
                            // ends in the insert branch.
                            int id = row.Cells["kd_Id"].Value == null ? 0 : (int)row.Cells["kd_Id"].Value;

                            // The match uses kd_Sklep as well as the id, so a record that belongs
                            // to another shop counts as absent. Such a record is never deleted or
                            // overwritten from this window.
                            var resultList = kmodel.delivery_costs
                                .FirstOrDefault(x => x.kd_Id == id && x.kd_Sklep == sklep);

                            // Removing a row that was never saved matches nothing here and, not
                            // being an Add, writes nothing.
                            if (resultList != null && ((NotifyCollectionChangedEventArgs)e).Action == Telerik.WinControls.Data.NotifyCollectionChangedAction.Remove)
                            {
                                kmodel.SingleDelete(resultList);
                                kmodel.SaveChanges();
                            }
                            else
                            {
                                // Any non-Remove change to a stored row overwrites all four
                                // fields. Empty numeric cells are stored as 0 and an empty
                                // distributor as null.
                                if (resultList != null)
                                {
                                    resultList.kd_Distributor = row.Cells["kd_Distributor"].Value != null ? (int?)row.Cells["kd_Distributor"].Value : null;
                                    resultList.kd_From = row.Cells["kd_From"].Value == null ? (decimal)0 : (decimal)row.Cells["kd_From"].Value;
                                    resultList.kd_To = row.Cells["kd_To"].Value == null ? (decimal)0 : (decimal)row.Cells["kd_To"].Value;
                                    resultList.kd_Price = row.Cells["kd_Price"].Value == null ? (decimal)0 : (decimal)row.Cells["kd_Price"].Value;
                                    kmodel.SaveChanges();
                                }
                                else if (resultList == null && ((NotifyCollectionChangedEventArgs)e).Action == Telerik.WinControls.Data.NotifyCollectionChangedAction.Add)
                                {
                                    var newRow = new delivery_cost
                                    {
                                        kd_Sklep = sklep,
                                        kd_Distributor = row.Cells["kd_Distributor"].Value != null ? (int?)row.Cells["kd_Distributor"].Value : null,
                                        kd_From = row.Cells["kd_From"].Value == null ? (decimal)0 : (decimal)row.Cells["kd_From"].Value,
                                        kd_To = row.Cells["kd_To"].Value == null ? (decimal)0 : (decimal)row.Cells["kd_To"].Value,
                                        kd_Price = row.Cells["kd_Price"].Value == null ? (decimal)0 : (decimal)row.Cells["kd_Price"].Value,

                                    };
                                    kmodel.delivery_costs.SingleInsert(newRow);
                                    kmodel.SaveChanges();
                                    // The generated id is written back to the row, so later edits
                                    // update this record instead of inserting it again.
                                    row.Cells["kd_Id"].Value = newRow.kd_Id;
                                }

                            }


                        }
                    }
                }
                catch (Exception r)
                {
                    // Every failure ends up here, including a cell value that does not unbox to
                    // int or decimal. The grid keeps the user's change even when the database does
                    // not.
                    System.Windows.Forms.MessageBox.Show("Problem z zapisem: " + r.Message);
                }
            }
        }

        /// <summary>
        /// This runs off the UI thread and only fills the lists. The grid is bound in
        /// RunWorkerCompleted.
        /// </summary>
        private void bwLoad_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                using (A2CModel kmodel = new A2CModel(Main.GetConnStr(30)))
                {
                    // Only distributors visible for this shop appear in the combo column.
                    lDistributor = kmodel.dystrybutor_sklep
                            .Where(x => x.dysts_Sklep == sklep && x.dysts_Widok == true)
                            .Select(x => x.sl_dystrybutor).ToList();

                    // All cost records of this shop are loaded, with no ordering applied in the
                    // query.
                    lCosts = kmodel.delivery_costs
                                .Where(x => x.kd_Sklep == sklep)
                                .ToList();
                }
            }
            catch (Exception q)
            {
                // Only the message is kept. Any list already assigned before the failure stays as
                // it is.
                ErrMsg = q.Message;
            }

        }

        private void bwLoad_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            GridViewComboBoxColumn column = rGVKoszty.Columns["kd_Distributor"] as GridViewComboBoxColumn;

            // The combo source is set before the grid is bound, so loaded rows can show
            // distributor names.
            column.DataSource = lDistributor;
            // The combo shows dys_Nazwa but stores dys_Id in the cell. The save reads that value
            // back through an int? cast as kd_Distributor.
            column.DisplayMember = "dys_Nazwa";
            column.ValueMember = "dys_Id";

            rGVKoszty.DataSource = lCosts;
            radWaitingBar1.StopWaiting();
            // This is checked after binding, so the error box appears over a grid that is already
            // bound and may be empty.
            if (!string.IsNullOrEmpty(ErrMsg))
                System.Windows.Forms.MessageBox.Show("Problem z odczytem: " + ErrMsg);
        }

        /// <summary>
        /// Only the components container is disposed here. The grid and the waiting bar are child
        /// controls, so base.Dispose releases them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The column Name values are the keys RowsChanged uses in row.Cells, and the decimal
        /// DataType on the three weight and price columns matches its decimal casts. Renaming a
        /// column or changing its type makes the save fail into the error message.
        /// AutoGenerateColumns is off, so only these five columns appear, and kd_Id is read-only,
        /// so only the insert branch sets it.
        /// </summary>
        private void InitializeComponent()
        {
            GridViewTextBoxColumn gridViewTextBoxColumn1 = new GridViewTextBoxColumn();
            GridViewComboBoxColumn gridViewComboBoxColumn1 = new GridViewComboBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn2 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn3 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn4 = new GridViewTextBoxColumn();
            TableViewDefinition tableViewDefinition1 = new TableViewDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(a2c_waga));
            this.windows8Theme1 = new Telerik.WinControls.Themes.Windows8Theme();
            this.rGVKoszty = new RadGridView();
            this.radWaitingBar1 = new RadWaitingBar();
            this.dotsSpinnerWaitingBarIndicatorElement1 = new DotsSpinnerWaitingBarIndicatorElement();
            this.office2010BlueTheme1 = new Telerik.WinControls.Themes.Office2010BlueTheme();
            this.bwLoad = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.rGVKoszty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rGVKoszty.MasterTemplate)).BeginInit();
            this.rGVKoszty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radWaitingBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // rGVKoszty
            // 
            this.rGVKoszty.Controls.Add(this.radWaitingBar1);
            this.rGVKoszty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rGVKoszty.Location = new System.Drawing.Point(0, 0);
            // 
            // 
            // 
            this.rGVKoszty.MasterTemplate.AllowCellContextMenu = false;
            this.rGVKoszty.MasterTemplate.AllowColumnChooser = false;
            this.rGVKoszty.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.rGVKoszty.MasterTemplate.AllowDragToGroup = false;
            this.rGVKoszty.MasterTemplate.AllowRowHeaderContextMenu = false;
            this.rGVKoszty.MasterTemplate.AutoGenerateColumns = false;
            gridViewTextBoxColumn1.FieldName = "kd_Id";
            gridViewTextBoxColumn1.HeaderText = "Id";
            gridViewTextBoxColumn1.Name = "kd_Id";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewComboBoxColumn1.FieldName = "kd_Distributor";
            gridViewComboBoxColumn1.HeaderText = "Dystrybutor";
            gridViewComboBoxColumn1.Name = "kd_Distributor";
            gridViewComboBoxColumn1.Width = 250;
            gridViewTextBoxColumn2.DataType = typeof(decimal);
            gridViewTextBoxColumn2.FieldName = "kd_From";
            gridViewTextBoxColumn2.HeaderText = "Waga od";
            gridViewTextBoxColumn2.Name = "kd_From";
            gridViewTextBoxColumn2.Width = 125;
            gridViewTextBoxColumn3.DataType = typeof(decimal);
            gridViewTextBoxColumn3.FieldName = "kd_To";
            gridViewTextBoxColumn3.HeaderText = "Waga do";
            gridViewTextBoxColumn3.Name = "kd_To";
            gridViewTextBoxColumn3.Width = 125;
            gridViewTextBoxColumn4.DataType = typeof(decimal);
            gridViewTextBoxColumn4.FieldName = "kd_Price";
            gridViewTextBoxColumn4.HeaderText = "Koszt";
            gridViewTextBoxColumn4.Name = "kd_Price";
            gridViewTextBoxColumn4.Width = 200;
            this.rGVKoszty.MasterTemplate.Columns.AddRange(new GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewComboBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4});
            this.rGVKoszty.MasterTemplate.EnableGrouping = false;
            this.rGVKoszty.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.rGVKoszty.Name = "rGVKoszty";
            this.rGVKoszty.Size = new System.Drawing.Size(828, 419);
            this.rGVKoszty.TabIndex = 0;
            this.rGVKoszty.ThemeName = "Windows8";
            this.rGVKoszty.RowsChanged += new GridViewCollectionChangedEventHandler(this.radGridView1_RowsChanged);
            // 
            // radWaitingBar1
            // 
            this.radWaitingBar1.Location = new System.Drawing.Point(394, 148);
            this.radWaitingBar1.Name = "radWaitingBar1";
            this.radWaitingBar1.Size = new System.Drawing.Size(70, 70);
            this.radWaitingBar1.TabIndex = 1;
            this.radWaitingBar1.Text = "radWaitingBar1";
            this.radWaitingBar1.ThemeName = "Windows8";
            this.radWaitingBar1.WaitingIndicators.Add(this.dotsSpinnerWaitingBarIndicatorElement1);
            this.radWaitingBar1.WaitingSpeed = 100;
            this.radWaitingBar1.WaitingStyle = Telerik.WinControls.Enumerations.WaitingBarStyles.DotsSpinner;
            // 
            // dotsSpinnerWaitingBarIndicatorElement1
            // 
            this.dotsSpinnerWaitingBarIndicatorElement1.Name = "dotsSpinnerWaitingBarIndicatorElement1";
            // 
            // bwLoad
            // 
            this.bwLoad.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwLoad_DoWork);
            this.bwLoad.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwLoad_RunWorkerCompleted);
            // 
            // a2c_waga
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(828, 419);
            this.Controls.Add(this.rGVKoszty);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "a2c_waga";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "Koszty dostawy";
            this.ThemeName = "Windows8";
            ((System.ComponentModel.ISupportInitialize)(this.rGVKoszty.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rGVKoszty)).EndInit();
            this.rGVKoszty.ResumeLayout(false);
            this.rGVKoszty.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radWaitingBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

    }

}
