namespace Welvavo.formatki.DropShipping
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;

    using emo.Core.web;

    /// <summary>
    /// The class used for the <see cref="Telerik.WinControls.UI.RadForm"/> form used to show the web order import report.
    /// </summary>
    public class a2c_dropshippingRaport : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// The report dataset returned to this <see cref="Telerik.WinControls.UI.RadForm"/> form.
        /// </summary>
        private DataSet ds;
        private List<ReportViewModel> orders;

        /// <summary>
        /// The web report returned to this <see cref="Telerik.WinControls.UI.RadForm"/> form.
        /// </summary>
        public List<ReportViewModel> xOrders
        {
            get { return orders; }
            set { orders = value; }
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="Welvavo.formatki.DropShipping.a2c_dropshippingRaport"/> form.
        /// </summary>
        public a2c_dropshippingRaport()
        {
            // The dataset is created before InitializeComponent so it is never null while the form
            // exists.
            ds = new DataSet();
            InitializeComponent();
        }



        /// <summary>
        /// Runs once when the form loads, so xOrders must be set after construction and before the
        /// form is shown for the report to appear.
        /// </summary>
        private void a2c_dropshippingRaport_Load(object sender, EventArgs e)
        {
            try
            {

                // The list is only bound when it was assigned before the form loads; with null the
                // grid stays empty and no columns are adjusted.
                if (xOrders != null)
                {

                    // Binding to the list makes the grid generate one column per public property
                    // of ReportViewModel, so the column names checked below must match those
                    // property names exactly.
                    dGVraport.DataSource = xOrders;
                    foreach (Telerik.WinControls.UI.GridViewDataColumn col in dGVraport.Columns)
                    {
                        // These columns are hidden rather than removed, so they stay bound and can
                        // still be used by filtering or code; renaming one of these properties
                        // makes its column appear again.
                        if (col.Name == "Address" || col.Name == "EntityChanges" || col.Name == "CatalogProductFiches" || col.Name == "ShoppingCartState" || col.Name == "Payment_Id")
                        {
                            col.IsVisible = false;
                        }
                        // Every column, hidden or not, is sized to its summary row cells; the
                        // template's Fill mode still stretches the visible columns to the grid
                        // width.
                        col.AutoSizeMode = Telerik.WinControls.UI.BestFitColumnMode.SummaryRowCells;
                    }
                }
            }
            catch (Exception ex)
            {

                // Any failure while binding or adjusting columns is shown to the user and the form
                // still opens, possibly with a partly configured grid.
                MessageBox.Show(this, ex.Message, Action.MsgCaption, MessageBoxButtons.OK, MessageBoxIcon.Stop);

            }

        }


        /// <summary>
        /// The class used to create the web order import report.
        /// </summary>
        public class ReportInvoice
        {
            private int id;
            private bool sendEmail;
            private bool send;
            private bool result;
            private string numer;
            private string kontrahent;
            private string komunikat;
            /// <summary>
            /// Initializes a new instance of the <see cref="Welvavo.formatki.DropShipping.a2c_dropshippingRaport.ReportInvoice"/> class.
            /// </summary>
            public ReportInvoice()
            {
            }

            /// <summary>
            /// The id of the <see cref="Welvavo.formatki.DropShipping.a2c_dropshippingRaport.ReportInvoice"/> entry.
            /// </summary>
            [DisplayName("Id")]
            public int Id
            {
                set { id = value; }
                get { return id; }
            }
            /// <summary>
            /// Indicates if the e-mail was sent successfully.
            /// </summary>
            [DisplayName("Wysyłka e-mail")]
            public bool SendEmail
            {
                set { sendEmail = value; }
                get { return sendEmail; }
            }
            /// <summary>
            /// Indicates if the document was sent to the shop.
            /// </summary>
            [DisplayName("Wysyłanie do sklepu")]
            public bool Send
            {
                set { send = value; }
                get { return send; }
            }
            /// <summary>
            /// Indicates if the API call was successful.
            /// </summary>
            [DisplayName("Powodzenie")]
            public bool Result
            {
                set { result = value; }
                get { return result; }
            }
            /// <summary>
            /// The document name.
            /// </summary>
            [DisplayName("Numer dokumentu")]
            public string Numer
            {
                set { numer = value; }
                get { return numer; }
            }
            /// <summary>
            /// The name of the contractor.
            /// </summary>
            [DisplayName("Kontrahent")]
            public string Kontrahent
            {
                set { kontrahent = value; }
                get { return kontrahent; }
            }
            /// <summary>
            /// A message in the event the API call was not successful.
            /// </summary>
            [DisplayName("Komunikat")]
            public string Komunikat
            {
                set { komunikat = value; }
                get { return komunikat; }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only designer-created components are released here; the grid itself is disposed
            // through the Controls collection by the base call.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// A procedure used to initiate the compomnents of the <see cref="Welvavo.formatki.DropShipping.a2c_dropshippingRaport"/> form.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(a2c_dropshippingRaport));
            this.dGVraport = new Telerik.WinControls.UI.RadGridView();
            this.windows8Theme1 = new Telerik.WinControls.Themes.Windows8Theme();
            ((System.ComponentModel.ISupportInitialize)(this.dGVraport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVraport.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // dGVraport
            // 
            this.dGVraport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dGVraport.EnableGestures = false;
            this.dGVraport.Location = new System.Drawing.Point(0, 0);
            this.dGVraport.Margin = new System.Windows.Forms.Padding(4);
            // 
            // dGVraport.MasterTemplate
            // 
            this.dGVraport.MasterTemplate.AllowAddNewRow = false;
            this.dGVraport.MasterTemplate.AllowCellContextMenu = false;
            this.dGVraport.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.dGVraport.MasterTemplate.AllowDeleteRow = false;
            this.dGVraport.MasterTemplate.AllowDragToGroup = false;
            this.dGVraport.MasterTemplate.AllowEditRow = false;
            this.dGVraport.MasterTemplate.AllowRowHeaderContextMenu = false;
            this.dGVraport.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.dGVraport.MasterTemplate.EnableFiltering = true;
            this.dGVraport.MasterTemplate.EnableGrouping = false;
            this.dGVraport.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dGVraport.Name = "dGVraport";
            this.dGVraport.ReadOnly = true;
            this.dGVraport.Size = new System.Drawing.Size(697, 442);
            this.dGVraport.TabIndex = 0;
            this.dGVraport.ThemeName = "Material";
            // 
            // a2c_dropshippingRaport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(697, 442);
            this.Controls.Add(this.dGVraport);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "a2c_dropshippingRaport";
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "Raport Dropshipping";
            this.ThemeName = "VisualStudio2012Dark";
            this.Load += new System.EventHandler(this.a2c_dropshippingRaport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dGVraport.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVraport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        private void dGVraport_Copying(object sender, Telerik.WinControls.UI.GridViewClipboardEventArgs e)
        {
            // Setting Cancel stops the grid from putting its own formatted copy on the clipboard;
            // only the current cell's text is placed there, so pasting into a spreadsheet gets one
            // plain value with no grid formatting applied.
            e.Cancel = true; //this prevents the off automatic formulated string in excel.

            // A cell with no value leaves the clipboard data unset, so ToString is never called on
            // null.
            if (dGVraport.CurrentCell.Value != null)
                e.DataObject.SetData(DataFormats.Text, false, dGVraport.CurrentCell.Value.ToString());
        }

        /// <summary>
        /// A <see cref="System.ComponentModel.IContainer"/> that represents a container for the <see cref="Welvavo.formatki.DropShipping.a2c_dropshippingRaport"/> form and its window controls.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The <see cref="Telerik.WinControls.UI.RadGridView"/> control used to display the web order import report.
        /// </summary>
        private Telerik.WinControls.UI.RadGridView dGVraport;
        private Telerik.WinControls.Themes.Windows8Theme windows8Theme1;
    }
}
