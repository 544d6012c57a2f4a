/*
 * Shows one dropshipping order's item lines and addresses in a window. The constructor stores the
 * order number and setting id. The Load handler then opens a data context, reads the order's item
 * lines into Products, sums their row totals into the amount label, reads the order's address rows
 * into orderInformation and fills the buyer and recipient labels from them. Last, it binds the
 * item list to the inner grid. InitializeComponent builds the controls, with the bound grid docked
 * inside an outer grid. Any exception in Load is shown in a message box, and the remaining steps
 * are skipped.
 */
using emo.Context;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Windows.Forms;

namespace Welvavo.formatki.DropShipping
{
    public class a2c_dropshippingOrderDetails : Form
    {
        /// <summary>
        /// Set only by the constructor from a non-nullable long, so it is never null when Load
        /// turns it into a string for both queries.
        /// </summary>
        long? nrZamowienia;
        /// <summary>
        /// Read only in Load, where it goes to the item query as its second parameter, converted to
        /// a string.
        /// </summary>
        public int IdUstawienia;
        /// <summary>
        /// Load replaces this list with the address query's rows. Before Load, or if that query
        /// throws, it keeps its previous list, which starts empty.
        /// </summary>
        public List<OrderInformation> orderInformation = new List<OrderInformation>(); 
        /// <summary>
        /// Load replaces this list with the filtered item lines. It stays empty if the form is
        /// never shown or the item query throws.
        /// </summary>
        public List<Product> Products = new List<Product>();

        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.Themes.Windows8Theme windows8Theme2;
        private Telerik.WinControls.UI.RadGridView rGvProducts;
        private System.Windows.Forms.Label lblOrderSum;
        private System.Windows.Forms.Label lblOdbiorca;
        private System.Windows.Forms.Label lblNabywca;
        private Telerik.WinControls.UI.RadGridView dGVOrderDetails;
        private System.Windows.Forms.Label lblOdbiorcaDane;
        private System.Windows.Forms.Label lblNabywcaDane;
        private System.Windows.Forms.Label lblKwotaDoZaplaty;

        /// <summary>
        /// InitializeComponent runs first so every label and grid exists before Load touches them.
        /// No data is read here; reading starts only when Load fires as the form is first shown.
        /// </summary>
        public a2c_dropshippingOrderDetails(long nrZamowienia, int idUstawienia)
        {
            InitializeComponent();
            this.nrZamowienia = nrZamowienia;
            this.IdUstawienia = idUstawienia;
        }

        /// <summary>
        /// If the item query fails, the amount and address labels keep their designer text, such as
        /// lblKwotaDoZaplaty, because the catch skips every later step.
        /// </summary>
        private void a2c_dropshippingOrderDetails_Load(object sender, EventArgs e)
        {
            // The using block disposes the context when the handler ends, whether the steps finish
            // or the catch runs.
            using (dcDataContext dcOrder = new dcDataContext(Main.GetConnStr(MelraTor.MelraTor.DataBaseId.QuaraLia)))
            {
                try
                {
                    // ExecuteQuery turns {0}, {1}, {2} into SQL parameters, so these placeholders
                    // must stay out of the $ interpolation; only the string parts without
                    // placeholders carry the $ prefix. Lines whose SKU starts with ZES are left
                    // out, and only product_type 1 is kept.
                    string query = $"select pt.sku as ProductSku, pt.quantity as ProductQty, pt.name as ProductName, pt.price as ProductPriceTax, pt.tax_amount as ProductTax, pt.row_total as ProductPriceTaxSum " +
                        $"from sales_flat_order_item pt " +
                        "inner join AllegroOrders ao on ao.allegroOrderID = {0} and ao.DSIdUstawienia = {1} " +
                        $"where pt.order_id = ao.DSSklepOrderID and pt.sku not like 'ZES%' " +
                        "and pt.product_type = {2}";
                    // The order number and setting id go in as strings, and the product type goes
                    // in as the integer 1. Result columns map to Product by their aliases, so
                    // renaming an alias breaks the binding.
                    Products = dcOrder.ExecuteQuery<Product>(query, nrZamowienia.ToString(), IdUstawienia.ToString(), 1).ToList();
                    // Orders is the same list object as Products, not a copy, so the grid shows
                    // exactly the rows counted in the total.
                    var Orders = Products;
                    // The total is the sum of the row totals of the lines already filtered above,
                    // e.g. rows of 19.99 and 2 x 5.00 = 10.00 give 29.99. With no lines the sum is
                    // 0.
                    lblKwotaDoZaplaty.Text = Orders.Sum(x => x.ProductPriceTaxSum).ToString();

                    // Only the order number filters here, not the setting id, so every address row
                    // stored for the order comes back.
                    string queryOrderInfo = $"select ao.allegroOrderID as OrderNumber, ao.CustomerDeliveryType, ao.CustomerFirstName + ' ' + ao.CustomerLastName as CustomerFullName, ao.CustomerFirstName, ao.CustomerLastName, ao.CustomerStreet, ao.CustomerCity, ao.CustomerPostCode, ao.CustomerEmail, ao.CustomerCountry, ao.CustomerTelephone " +
                        "from AllegroOrders ao where ao.allegroOrderId = {0}";
                    // Each row maps to OrderInformation by alias. CustomerFullName arrives already
                    // joined from first and last name with one space.
                    orderInformation = dcOrder.ExecuteQuery<OrderInformation>(queryOrderInfo, nrZamowienia.ToString()).ToList();

                    // More than one row means separate addresses: the row typed DATA fills the
                    // recipient label and the row typed INVOICE fills the buyer label. If a type
                    // is missing, FirstOrDefault yields null and its lines come out empty.
                    if (orderInformation.Count() > 1)
                    {
                        // Each part starts with a newline, so the text begins one line below the
                        // label's top edge.
                        lblOdbiorcaDane.Text = $"{System.Environment.NewLine}{orderInformation.Where(x => x.CustomerDeliveryType == "DATA").Select(x => x.CustomerFullName).FirstOrDefault()}" +
                            $"{System.Environment.NewLine}{orderInformation.Where(x => x.CustomerDeliveryType == "DATA").Select(x => x.CustomerStreet).FirstOrDefault()}" +
                            $"{System.Environment.NewLine}{orderInformation.Where(x => x.CustomerDeliveryType == "DATA").Select(x => x.CustomerPostCode).FirstOrDefault()}" +
                            $"{System.Environment.NewLine}{orderInformation.Where(x => x.CustomerDeliveryType == "DATA").Select(x => x.CustomerCity).FirstOrDefault()}";

                        // If several rows share a type, FirstOrDefault takes each part from the
                        // first match. The query has no ORDER BY, so which row comes first is not
                        // fixed.
                        lblNabywcaDane.Text = $"{System.Environment.NewLine}{orderInformation.Where(x => x.CustomerDeliveryType == "INVOICE").Select(x => x.CustomerFullName).FirstOrDefault()}" +
                        $"{System.Environment.NewLine}{orderInformation.Where(x => x.CustomerDeliveryType == "INVOICE").Select(x => x.CustomerStreet).FirstOrDefault()}" +
                        $"{System.Environment.NewLine}{orderInformation.Where(x => x.CustomerDeliveryType == "INVOICE").Select(x => x.CustomerPostCode).FirstOrDefault()}" +
                        $"{System.Environment.NewLine}{orderInformation.Where(x => x.CustomerDeliveryType == "INVOICE").Select(x => x.CustomerCity).FirstOrDefault()}";
                    }
                    else
                    {
                        // With one row or none, the recipient heading is hidden and the buyer
                        // label takes the DATAINVOICE row. With no rows at all, it shows only
                        // blank lines.
                        lblOdbiorca.Visible = false;
                        // Clearing the text removes the designer placeholder lblOdbiorcaDane,
                        // which would otherwise still show because only the heading is hidden.
                        lblOdbiorcaDane.Text = "";
                        // Example: a single row typed DATA, not DATAINVOICE, matches nothing here,
                        // so the buyer label shows four blank lines even though an address exists.
                        lblNabywcaDane.Text = $"{System.Environment.NewLine}{orderInformation.Where(x => x.CustomerDeliveryType == "DATAINVOICE").Select(x => x.CustomerFullName).FirstOrDefault()}" +
                            $"{System.Environment.NewLine}{orderInformation.Where(x => x.CustomerDeliveryType == "DATAINVOICE").Select(x => x.CustomerStreet).FirstOrDefault()}" +
                            $"{System.Environment.NewLine}{orderInformation.Where(x => x.CustomerDeliveryType == "DATAINVOICE").Select(x => x.CustomerPostCode).FirstOrDefault()}" +
                            $"{System.Environment.NewLine}{orderInformation.Where(x => x.CustomerDeliveryType == "DATAINVOICE").Select(x => x.CustomerCity).FirstOrDefault()}";

                    }
                    // The grid is bound last, so any failure above leaves it empty.
                    dGVOrderDetails.DataSource = Orders;
                }
                catch (Exception ex)
                {
                    // The form's title is the caption. The form stays open and keeps whatever the
                    // earlier steps already set.
                    MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// The component container is released only on explicit disposal. The base class then frees
        /// the form and its controls.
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
        /// Builds two Telerik grids: dGVOrderDetails is added to rGvProducts' own Controls and
        /// docked to Fill, so it covers the outer grid. Its columns bind by FieldName, which must
        /// match Product property names. The BeginInit and SuspendLayout calls pair with EndInit
        /// and ResumeLayout at the end, after all columns are added.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn5 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn6 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn7 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn8 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            this.windows8Theme2 = new Telerik.WinControls.Themes.Windows8Theme();
            this.rGvProducts = new Telerik.WinControls.UI.RadGridView();
            this.dGVOrderDetails = new Telerik.WinControls.UI.RadGridView();
            this.lblOrderSum = new System.Windows.Forms.Label();
            this.lblOdbiorca = new System.Windows.Forms.Label();
            this.lblNabywca = new System.Windows.Forms.Label();
            this.lblOdbiorcaDane = new System.Windows.Forms.Label();
            this.lblNabywcaDane = new System.Windows.Forms.Label();
            this.lblKwotaDoZaplaty = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.rGvProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rGvProducts.MasterTemplate)).BeginInit();
            this.rGvProducts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGVOrderDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVOrderDetails.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // rGvProducts
            // 
            this.rGvProducts.AutoSizeRows = true;
            this.rGvProducts.Controls.Add(this.dGVOrderDetails);
            this.rGvProducts.Location = new System.Drawing.Point(12, 132);
            // 
            // 
            // 
            this.rGvProducts.MasterTemplate.AllowAddNewRow = false;
            this.rGvProducts.MasterTemplate.AllowDeleteRow = false;
            this.rGvProducts.MasterTemplate.AllowDragToGroup = false;
            this.rGvProducts.MasterTemplate.AllowEditRow = false;
            gridViewTextBoxColumn1.FieldName = "OrderNumber";
            gridViewTextBoxColumn1.HeaderText = "Lp.";
            gridViewTextBoxColumn1.Name = "column1";
            gridViewTextBoxColumn2.FieldName = "ProductSku";
            gridViewTextBoxColumn2.HeaderText = "SKU";
            gridViewTextBoxColumn2.Name = "column2";
            gridViewTextBoxColumn2.Width = 125;
            gridViewTextBoxColumn3.FieldName = "ProductName";
            gridViewTextBoxColumn3.HeaderText = "Nazwa";
            gridViewTextBoxColumn3.Name = "column3";
            gridViewTextBoxColumn3.Width = 250;
            gridViewDecimalColumn1.FieldName = "ProductQty";
            gridViewDecimalColumn1.HeaderText = "Ilość";
            gridViewDecimalColumn1.Name = "column4";
            gridViewDecimalColumn1.Width = 80;
            gridViewDecimalColumn2.FieldName = "ProductTax";
            gridViewDecimalColumn2.HeaderText = "VAT";
            gridViewDecimalColumn2.Name = "column5";
            gridViewDecimalColumn2.Width = 80;
            gridViewDecimalColumn3.FieldName = "ProductPriceTax";
            gridViewDecimalColumn3.HeaderText = "Cena brutto";
            gridViewDecimalColumn3.Name = "column6";
            gridViewDecimalColumn3.Width = 125;
            gridViewDecimalColumn4.FieldName = "ProductPriceTaxSum";
            gridViewDecimalColumn4.HeaderText = "Wartość brutto";
            gridViewDecimalColumn4.Name = "column7";
            gridViewDecimalColumn4.Width = 125;
            this.rGvProducts.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewDecimalColumn1,
            gridViewDecimalColumn2,
            gridViewDecimalColumn3,
            gridViewDecimalColumn4});
            this.rGvProducts.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.rGvProducts.Name = "rGvProducts";
            this.rGvProducts.Size = new System.Drawing.Size(1006, 306);
            this.rGvProducts.TabIndex = 0;
            this.rGvProducts.ThemeName = "Windows8";
            // 
            // dGVOrderDetails
            // 
            this.dGVOrderDetails.AutoScroll = true;
            this.dGVOrderDetails.AutoSize = true;
            this.dGVOrderDetails.BackColor = System.Drawing.SystemColors.Control;
            this.dGVOrderDetails.Cursor = System.Windows.Forms.Cursors.Default;
            this.dGVOrderDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dGVOrderDetails.EnableGestures = false;
            this.dGVOrderDetails.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.dGVOrderDetails.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dGVOrderDetails.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dGVOrderDetails.Location = new System.Drawing.Point(0, 0);
            this.dGVOrderDetails.Margin = new System.Windows.Forms.Padding(4);
            // 
            // 
            // 
            this.dGVOrderDetails.MasterTemplate.AllowAddNewRow = false;
            this.dGVOrderDetails.MasterTemplate.AllowCellContextMenu = false;
            this.dGVOrderDetails.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.dGVOrderDetails.MasterTemplate.AllowDeleteRow = false;
            this.dGVOrderDetails.MasterTemplate.AllowDragToGroup = false;
            this.dGVOrderDetails.MasterTemplate.AllowEditRow = false;
            this.dGVOrderDetails.MasterTemplate.AllowRowHeaderContextMenu = false;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "OrderNumber";
            gridViewTextBoxColumn4.HeaderText = "Lp.";
            gridViewTextBoxColumn4.Name = "colOrderNumber";
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "ProductSku";
            gridViewTextBoxColumn5.HeaderText = "SKU";
            gridViewTextBoxColumn5.Name = "colProductSku";
            gridViewTextBoxColumn5.Width = 150;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "ProductName";
            gridViewTextBoxColumn6.HeaderText = "Nazwa";
            gridViewTextBoxColumn6.Name = "colProductName";
            gridViewTextBoxColumn6.Width = 350;
            gridViewDecimalColumn5.EnableExpressionEditor = false;
            gridViewDecimalColumn5.FieldName = "ProductQty";
            gridViewDecimalColumn5.HeaderText = "Ilość";
            gridViewDecimalColumn5.Name = "colProductQty";
            gridViewDecimalColumn5.Width = 80;
            gridViewDecimalColumn6.EnableExpressionEditor = false;
            gridViewDecimalColumn6.FieldName = "ProductPriceTax";
            gridViewDecimalColumn6.HeaderText = "Cena brutto";
            gridViewDecimalColumn6.Name = "colProductPriceTax";
            gridViewDecimalColumn6.Width = 150;
            gridViewDecimalColumn7.EnableExpressionEditor = false;
            gridViewDecimalColumn7.FieldName = "ProductTax";
            gridViewDecimalColumn7.HeaderText = "VAT";
            gridViewDecimalColumn7.Name = "colProductTax";
            gridViewDecimalColumn7.Width = 80;
            gridViewDecimalColumn8.EnableExpressionEditor = false;
            gridViewDecimalColumn8.FieldName = "ProductPriceTaxSum";
            gridViewDecimalColumn8.HeaderText = "Wartość brutto";
            gridViewDecimalColumn8.Name = "colProductPriceTaxSum";
            gridViewDecimalColumn8.Width = 125;
            this.dGVOrderDetails.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewDecimalColumn5,
            gridViewDecimalColumn6,
            gridViewDecimalColumn7,
            gridViewDecimalColumn8});
            this.dGVOrderDetails.MasterTemplate.EnableFiltering = true;
            this.dGVOrderDetails.MasterTemplate.EnableGrouping = false;
            this.dGVOrderDetails.MasterTemplate.ReadOnly = true;
            this.dGVOrderDetails.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.dGVOrderDetails.Name = "dGVOrderDetails";
            this.dGVOrderDetails.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dGVOrderDetails.Size = new System.Drawing.Size(1000, 53);
            this.dGVOrderDetails.TabIndex = 3;
            this.dGVOrderDetails.ThemeName = "Windows8";
            // 
            // lblOrderSum
            // 
            this.lblOrderSum.AutoSize = true;
            this.lblOrderSum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblOrderSum.Location = new System.Drawing.Point(599, 460);
            this.lblOrderSum.Name = "lblOrderSum";
            this.lblOrderSum.Size = new System.Drawing.Size(92, 16);
            this.lblOrderSum.TabIndex = 1;
            this.lblOrderSum.Text = "Do zapłaty:";
            // 
            // lblOdbiorca
            // 
            this.lblOdbiorca.AutoSize = true;
            this.lblOdbiorca.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblOdbiorca.Location = new System.Drawing.Point(440, 25);
            this.lblOdbiorca.Name = "lblOdbiorca";
            this.lblOdbiorca.Size = new System.Drawing.Size(75, 16);
            this.lblOdbiorca.TabIndex = 2;
            this.lblOdbiorca.Text = "Odbiorca:";
            // 
            // lblNabywca
            // 
            this.lblNabywca.AutoSize = true;
            this.lblNabywca.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNabywca.Location = new System.Drawing.Point(26, 25);
            this.lblNabywca.Name = "lblNabywca";
            this.lblNabywca.Size = new System.Drawing.Size(75, 16);
            this.lblNabywca.TabIndex = 3;
            this.lblNabywca.Text = "Nabywca:";
            // 
            // lblOdbiorcaDane
            // 
            this.lblOdbiorcaDane.AutoSize = true;
            this.lblOdbiorcaDane.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOdbiorcaDane.Location = new System.Drawing.Point(458, 57);
            this.lblOdbiorcaDane.Name = "lblOdbiorcaDane";
            this.lblOdbiorcaDane.Size = new System.Drawing.Size(87, 13);
            this.lblOdbiorcaDane.TabIndex = 4;
            this.lblOdbiorcaDane.Text = "lblOdbiorcaDane";
            // 
            // lblNabywcaDane
            // 
            this.lblNabywcaDane.AutoSize = true;
            this.lblNabywcaDane.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNabywcaDane.Location = new System.Drawing.Point(47, 57);
            this.lblNabywcaDane.Name = "lblNabywcaDane";
            this.lblNabywcaDane.Size = new System.Drawing.Size(87, 13);
            this.lblNabywcaDane.TabIndex = 5;
            this.lblNabywcaDane.Text = "lblNabywcaDane";
            // 
            // lblKwotaDoZaplaty
            // 
            this.lblKwotaDoZaplaty.AutoSize = true;
            this.lblKwotaDoZaplaty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblKwotaDoZaplaty.Location = new System.Drawing.Point(728, 462);
            this.lblKwotaDoZaplaty.Name = "lblKwotaDoZaplaty";
            this.lblKwotaDoZaplaty.Size = new System.Drawing.Size(104, 14);
            this.lblKwotaDoZaplaty.TabIndex = 6;
            this.lblKwotaDoZaplaty.Text = "lblKwotaDoZaplaty";
            // 
            // a2c_dropshippingOrderDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1030, 506);
            this.Controls.Add(this.lblKwotaDoZaplaty);
            this.Controls.Add(this.lblNabywcaDane);
            this.Controls.Add(this.lblOdbiorcaDane);
            this.Controls.Add(this.lblNabywca);
            this.Controls.Add(this.lblOdbiorca);
            this.Controls.Add(this.lblOrderSum);
            this.Controls.Add(this.rGvProducts);
            this.Name = "a2c_dropshippingOrderDetails";
            this.Text = "Szczegóły zamówienia";
            this.Load += new System.EventHandler(this.a2c_dropshippingOrderDetails_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rGvProducts.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rGvProducts)).EndInit();
            this.rGvProducts.ResumeLayout(false);
            this.rGvProducts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGVOrderDetails.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVOrderDetails)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Filled by column alias from queryOrderInfo. CustomerDeliveryType picks which label a row
        /// goes to.
        /// </summary>
        public class OrderInformation
        {
            public string OrderNumber { get; set; }
            /// <summary>
            /// Compared with == against DATA, INVOICE and DATAINVOICE. That comparison is ordinal
            /// and case-sensitive, so a value such as data, or one with trailing spaces, matches
            /// none of them.
            /// </summary>
            public string CustomerDeliveryType { get; set; }
            public string CustomerFullName { get; set; }
            public string CustomerFirstName { get; set; }
            public string CustomerLastName { get; set; }
            public string CustomerStreet { get; set; }
            public string CustomerCity { get; set; }
            public string CustomerPostCode { get; set; }
            public string CustomerEmail { get; set; }
            public string CustomerCountry { get; set; }
            public string CustomerTelephone { get; set; }
        }
        /// <summary>
        /// Properties must match the query aliases and the FieldName of the grid columns. Quantity
        /// and amounts are decimal to match the shop's item columns.
        /// </summary>
        public class Product
        {
            public string ProductSku { get; set; }
            public decimal ProductQty { get; set; }
            public string ProductName { get; set; }
            public decimal ProductPriceTax { get; set; }
            public decimal ProductTax { get; set; }
            /// <summary>
            /// The only field summed into the amount due; the other amounts appear per line but are
            /// not totalled.
            /// </summary>
            public decimal ProductPriceTaxSum { get; set; }
        }
    }
}
