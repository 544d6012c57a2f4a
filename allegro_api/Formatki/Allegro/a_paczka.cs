/*
 * Shows the parcel shipments of one shop's transactions, fills in their carrier and parcel number
 * from an ERP query, and posts the unsent ones to the Allegro REST API as tracking numbers. Form
 * load starts bwLoad, which runs zaladuj off the UI thread: it seeds carrier names, reads ERP
 * parcels through getShips, merges them into allegro_shippings and builds the shippings list that
 * the completion handler binds to the grid. Grid edits are written straight back through
 * RowsChanged. The export button, or the wTle path after loading, runs bwExport, where Eksport
 * posts each ready row, marks it sent and rebuilds shippings. The public properties must be set
 * before the form loads, and all database work goes through the one shared context.
 */
namespace allegro_api.Formatki.Allegro
{
    #region Using directives

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;
    using emo.Core.Helpers;
    using emo.Core.Rejestry.Helpers;

    using Telerik.WinControls.UI;
    using Telerik.WinControls.Data;
    using Telerik.WinControls;
    using Telerik.WinControls.Enumerations;

    #endregion

    /// <summary>
    /// The loaded rows live in shippings and deliverer, and both workers and the grid handlers
    /// share the single context, so none of them runs against a fresh data snapshot.
    /// </summary>
    public class a_paczka : RadForm
    {
        #region Publics

        /// <summary>
        /// Passed as the only query parameter to every ERP query that getShips runs.
        /// </summary>
        public int IdFirmy { get; set; }

        /// <summary>
        /// Picks the configuration entries used to build the ERP queries; the value 1 also turns on
        /// the lookup of the parcel and carrier column names.
        /// </summary>
        public int IdProgramu { get; set; }

        public int IdMagazynu { get; set; }

        /// <summary>
        /// Shop filter, compared with au_Sklep in every shipping query and passed to each REST
        /// call.
        /// </summary>
        public int IdUstawienia { get; set; }

        public string WybranaAukcja { get; set; }

        public DateTime DataZakonczenia { get; set; }

        /// <summary>
        /// PackingDays comes from here; it sets both the ERP look-back window and how long sent
        /// rows stay visible after loading.
        /// </summary>
        public emo.Core.Rejestry.Helpers.Allegro uAllegro { get; set; }

        public emo.Core.Rejestry.Helpers.Produkty uProdukty { get; set; }

        public EventLogHelper evLog { get; set; }

        /// <summary>
        /// When true, no message boxes are shown, export starts by itself after a load that found
        /// rows, and the form closes after a load that found none.
        /// </summary>
        public bool wTle;

        #endregion
        
        #region Privates

        /// <summary>
        /// The grid's data source; zaladuj and Eksport replace it on a worker thread, and only the
        /// completion handlers bind it on the UI thread.
        /// </summary>
        private List<a_paczka.ViewShipping> shippings;
        /// <summary>
        /// Carrier dictionary; its Id values are what ViewShipping.Spedytor and the grid's combo
        /// column hold.
        /// </summary>
        private List<allegro_deliverer> deliverer;
        private readonly string AppName;
        private readonly string EmoBaza;
        private readonly string ErpBaza;
        private readonly string ConnStr;
        private readonly string ConnStrEmo;
        /// <summary>
        /// One LINQ to SQL context on ConnStrEmo, shared by loading, grid edits and export; any
        /// SubmitChanges call writes every change it is tracking at that moment.
        /// </summary>
        private emoS2SDataContext context;
        /// <summary>
        /// Set only by zaladuj and read by bwLoad_RunWorkerCompleted.
        /// </summary>
        private Exception loadError;

        private System.ComponentModel.IContainer components;
        private Telerik.WinControls.UI.RadGridView radGridView1;
        private Telerik.WinControls.UI.RadWaitingBar radWaitingBar1;
        private Telerik.WinControls.UI.SegmentedRingWaitingBarIndicatorElement segmentedRingWaitingBarIndicatorElement1;
        private System.ComponentModel.BackgroundWorker bwLoad;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button butExport;
        private System.ComponentModel.BackgroundWorker bwExport;
        private Telerik.WinControls.Themes.Windows8Theme windows8Theme1;

        #endregion

        #region Class

        /// <summary>
        /// Row shape of the shippings query: ID is matched against aut_IdProgramu, Shipper against
        /// carrier names, and Number becomes the parcel number.
        /// </summary>
        public class ExistsShipping
        {
            public int ID { get; set; }

            public string Shipper { get; set; }

            public string Number { get; set; }
        }

        /// <summary>
        /// Single-column result of the field-name lookups in getShips.
        /// </summary>
        public class Field
        {
            public string pwp_Pole { get; set; }
        }

        /// <summary>
        /// Grid row; each property name equals the FieldName of a grid column.
        /// </summary>
        public class ViewShipping
        {
            public int Id { get; set; }
            public long Auction { get; set; }
            public Guid? Transaction { get; set; }
            public int? Spedytor { get; set; }
            public string Number { get; set; }
            public string CustomName { get; set; }

            public bool Send { get; set; }

            public DateTime? DataSend { get; set; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// ConnStr is used only for the ERP queries in getShips, while connStrEmo backs the
        /// long-lived context.
        /// </summary>
        public a_paczka(string connStr, string connStrEmo, string EmoBaza, string ErpBaza, string AppName)
        {
            shippings = new List<ViewShipping>();
            deliverer = new List<allegro_deliverer>();
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            
            // This call is required by the designer.
            this.InitializeComponent();

            this.ConnStr = connStr;
            this.ConnStrEmo = connStrEmo;
            this.EmoBaza = EmoBaza;
            this.ErpBaza = ErpBaza;
            this.AppName = AppName;

            this.context = new emoS2SDataContext(new System.Data.SqlClient.SqlConnection(connStrEmo));
        }

        #endregion

        #region Frame

        #region Form events

        /// <summary>
        /// The grid stays empty behind the waiting bar until bwLoad_RunWorkerCompleted binds the
        /// data.
        /// </summary>
        private void a_paczka_Load(object sender, EventArgs e)
        {
            this.radWaitingBar1.AssociatedControl = this.radGridView1;
            this.radWaitingBar1.StartWaiting();
            bwLoad.RunWorkerAsync();
        }
        #endregion

        #endregion

        /// <summary>
        /// Builds the ERP parcel query from configuration templates and returns its rows; any
        /// exception is logged and an empty list comes back, so zaladuj then treats every
        /// transaction as unmatched.
        /// </summary>
        List<a_paczka.ExistsShipping> getShips()
        {
            List<a_paczka.ExistsShipping> ships = new List<ExistsShipping>();

            try
            {
                using (emoS2SDataContext con = new emoS2SDataContext(new System.Data.SqlClient.SqlConnection(this.ConnStr)))
                {
                    // Defaults that hold for any IdProgramu other than 1: a fixed parcel-number
                    // column and no carrier column.
                    string Field = "[KWTP].[pwp_Login]";
                    string Spedytor = string.Empty;  
                    
                    string sQuery = "";
                    object[] parameters;
                    if (1 == IdProgramu)
                    {
                        //Pole - identyfikator paczki
                        sQuery = string.Format(lormeVan.Get.Query.ConfigurationManager.GetWartosc(IdProgramu, "/@packageField"), uProdukty.PolePaczki);
                        parameters = new object[] { IdFirmy};
                        // Only the first returned row is used; an empty result keeps the default
                        // column name.
                        List<Field> pole = con.ExecuteQuery<Field>(sQuery, parameters).ToList();
                        if(pole != null && pole.Count > 0)
                        {
                            Field = pole.FirstOrDefault().pwp_Pole;
                        }
                        //Pole - Spedytor 
                        sQuery = string.Format(lormeVan.Get.Query.ConfigurationManager.GetWartosc(IdProgramu, "/@packageDelivererField"), uProdukty.PoleSpedytor);
                        parameters = new object[] { IdFirmy };
                        pole = con.ExecuteQuery<Field>(sQuery, parameters).ToList();
                        if (pole != null && pole.Count > 0)
                        {
                            Spedytor = pole.FirstOrDefault().pwp_Pole;
                        }
                        else
                        {
                            // Carrier column used when the lookup returns no row.
                            Spedytor =  "[KonDos].[Kon_Definicja2]";
                        } 
                    }
                    // The template gets the look-back in days, then the parcel column, then the
                    // carrier column; PackingDays 0 becomes 14 here, so a look-back of 0 days is
                    // never sent.
                    sQuery = string.Format(lormeVan.Get.Query.ConfigurationManager.GetWartosc(IdProgramu, "/@shippings"), (uAllegro.PackingDays == 0 ? 14 : uAllegro.PackingDays), 
                        Field, Spedytor);
                    parameters = new object[] { IdFirmy };

                    ships = con.ExecuteQuery<ExistsShipping>(sQuery, parameters).ToList();
                }
            }
            catch (Exception ex)
            {
                if (evLog != null)
                {
                    evLog.WriteEntry("CLA.Eksport|" + ex.Message, EventLogEntryType.Error);
                }
            }

            return ships;

        }


        private void bwExport_DoWork(object sender, DoWorkEventArgs e)
        {
            Eksport((BackgroundWorker)sender);
        }
        private void bwLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            zaladuj((BackgroundWorker)sender);
        }
        /// <summary>
        /// Runs on bwLoad's thread, and any exception is stored in loadError and logged instead of
        /// being thrown.
        /// </summary>
        public void zaladuj(BackgroundWorker worker)
        {
            try
            {
                // Sent rows older than this are hidden from the view; with PackingDays 7, a row
                // sent 10 days ago is hidden, one sent 3 days ago is shown, and unsent rows are
                // always shown.
                var checkDate = DateTime.Now.AddDays((uAllegro.PackingDays * -1));

                // Makes sure every named carrier exists; each insert is submitted before the next
                // lookup, so a name that appears twice in the list is stored only once.
                foreach(var d in new List<string>() { "DPD", "EPRZESYLKA", "K-EXPRESS", "FEDEX", "INPOST", "POCZTABUSINESS", "DB", "OPEK", "DHL", "TNT", "POCZTABUSINESS", "ENEA", "SIODEMKA", "ORLEN", "GLS", "DHLFREIGHT", "INNY" })
                {
                    if(context.allegro_deliverers.Where(e =>  e.Name == d).FirstOrDefault() == null)
                    {
                        context.allegro_deliverers.InsertOnSubmit(new allegro_deliverer() { Name = d });
                        context.SubmitChanges();
                    }
                }
                // Snapshot taken after seeding, so it also holds any other carrier names already
                // in the table.
                deliverer = context.allegro_deliverers.ToList();

                var ships = getShips();

                // s is the existing shipping row of this transaction, or null when there is none
                // yet.
                foreach (var tran in context.allegro_aukcje_trans.Where(a => a.allegro_aukcje.au_Sklep == IdUstawienia).ToList())
                {
                    var s = context.allegro_shippings.Where(a => a.TransactionId == tran.aut_Id).FirstOrDefault();

                    string sCurrentPackageInfo = string.Empty;
                    string sSendBy = string.Empty;
                    int? iDelivererId = null;
                    bool bMatched = false;
                    // If the ERP query returned nothing, for example after a logged failure in
                    // getShips, the defaults below stay empty. New rows are then created blank,
                    // and rows that are not sent yet keep their stored carrier and number.
                    if (ships != null && ships.Count > 0)
                    {
                        
                        // Rows already sent are never changed by the ERP data.
                        if (s == null || !s.Send)
                        {
                            var xPack = ships.Where(x => x.ID == tran.aut_IdProgramu).FirstOrDefault();
                            if (xPack != null)
                            {
                                sCurrentPackageInfo = xPack.Number;
                                bMatched = true;
                                // Carrier names match without regard to case, and a null Shipper
                                // is compared as an empty string.
                                var deliverer = this.deliverer.Where(a => a.Name.ToUpper() == (xPack.Shipper ?? string.Empty).ToUpper()).FirstOrDefault();
                                // An unknown carrier falls back to INNY and keeps the ERP name as
                                // OperatorName, so a Shipper of "Kurier X" gives INNY with
                                // OperatorName "Kurier X"; a known carrier leaves OperatorName
                                // empty.
                                if (deliverer == null)
                                {
                                    deliverer = this.deliverer.Where(a => a.Name.ToUpper() == "INNY").FirstOrDefault();
                                    if (deliverer != null)
                                    {
                                        iDelivererId = deliverer.Id;
                                        sSendBy = xPack.Shipper;
                                    }
                                }
                                else
                                {
                                    iDelivererId = deliverer.Id;
                                }
                            }
                        }
                    }

                    // Every transaction without a shipping row gets one, even when it had no ERP
                    // match.
                    if (s == null)
                        context.allegro_shippings.InsertOnSubmit(new allegro_shipping()
                        {
                            DelivererId = iDelivererId,
                            OperatorName = sSendBy,
                            PackageInfo = sCurrentPackageInfo,
                            TransactionId = tran.aut_Id,
                        }
                        );
                    else
                        if(!s.Send && bMatched)
                        {
                            s.DelivererId = iDelivererId;
                            s.OperatorName = sSendBy;
                            s.PackageInfo = sCurrentPackageInfo;
                        }
                }

                // A single submit covers all inserts and updates from the loop.
                context.SubmitChanges();

                // The data-source lambdas are translated to SQL, so the visibility window is
                // applied in the database.
                this.shippings = context.allegro_shippings.Where(a => a.allegro_aukcje_tran.allegro_aukcje.au_Sklep == IdUstawienia && (a.DateSend == null || a.DateSend > checkDate)).Select(a =>
                                        new ViewShipping()
                                        {
                                            Auction = a.allegro_aukcje_tran.aut_Aukcja,
                                            Id = a.Id,
                                            CustomName = a.OperatorName,
                                            Number = a.PackageInfo,
                                            Spedytor = a.DelivererId,
                                            Transaction = a.allegro_aukcje_tran.aut_TransakcjaGuid,
                                            Send = a.Send,
                                            DataSend = a.DateSend
                                        }).ToList();
            }
            catch (Exception ex)
            {
                this.loadError = ex;
                if (evLog != null)
                {
                    evLog.WriteEntry("CLA.Eksport|" + ex.Message, EventLogEntryType.Error);
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread; the combo column's Id values line up with ViewShipping.Spedytor,
        /// so the grid shows carrier names.
        /// </summary>
        private void bwLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            var delSource = this.radGridView1.Columns["Spedytor"] as GridViewComboBoxColumn;

            delSource.DataSource = deliverer;
            delSource.DisplayMember = "Name";
            delSource.ValueMember = "Id";

            this.radGridView1.DataSource = this.shippings;
            this.radWaitingBar1.StopWaiting();
            this.radWaitingBar1.ResetWaiting();

            if (this.loadError != null && !wTle)
                MessageBox.Show(this.loadError.Message);

            // In wTle mode, export follows the load only when rows were loaded; otherwise the form
            // closes.
            if (wTle)
            {
                if (this.shippings.Count > 0)
                {
                    this.radWaitingBar1.StartWaiting();
                    this.radWaitingBar1.Text = "Aktualizuję status przesyłek";
                    this.butExport.Enabled = false;
                    this.radGridView1.ReadOnly = true;
                    bwExport.RunWorkerAsync();
                    this.radWaitingBar1.ResetWaiting();
                }
                else
                    this.Close();
            }
        }
        /// <summary>
        /// Saves the first changed row straight to the database through the shared context; every
        /// exception is swallowed, so a failed save leaves no trace.
        /// </summary>
        private void radGridView1_RowsChanged(object sender, GridViewCollectionChangedEventArgs e)
        {
            if (e.NewItems != null && e.NewItems.Count > 0)
            {
                try
                {
                    var row = e.NewItems[0] as Telerik.WinControls.UI.GridViewDataRowInfo;
                    if (row != null)
                    {
                        // The Id cast throws when the cell is empty, and the catch below then
                        // drops the edit. An empty carrier cell is saved as no carrier.
                        var id = (int)row.Cells["Id"].Value;
                        var spedytor = row.Cells["Spedytor"].Value as int?;

                        // The Send == false filter makes rows already sent read-only in the
                        // database even if the grid cell changes.
                        var ad = context.allegro_shippings.Where(a => a.Id == id && a.Send == false).FirstOrDefault();

                        if (ad != null)
                        {
                            ad.DelivererId = spedytor;
                            ad.OperatorName = row.Cells["CustomName"].Value?.ToString();
                            ad.PackageInfo = row.Cells["Number"].Value?.ToString();

                            context.SubmitChanges();
                        }
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Runs on bwExport's thread; exceptions are not caught here and reach
        /// bwExport_RunWorkerCompleted as e.Error.
        /// </summary>
        public void Eksport(BackgroundWorker worker)
        {
            // Only unsent rows of this shop that have a carrier and a non-empty parcel number are posted.
            var shpms = context.allegro_shippings.Where(a => a.allegro_aukcje_tran.allegro_aukcje.au_Sklep == IdUstawienia && a.Send == false && a.DelivererId != null && a.PackageInfo != null && a.PackageInfo != string.Empty).ToList();

            emoToolKit.Eksport.Shops.AllegroREST rest;

            allegro_api.obiekty.Allegro.RESTApi.Sandbox = false;
            

            // The REST client is built for this shop from uAllegro and the static API credentials.
            rest = new emoToolKit.Eksport.Shops.AllegroREST(this.uAllegro, IdUstawienia, allegro_api.obiekty.Allegro.RESTApi.ApiKey, allegro_api.obiekty.Allegro.RESTApi.ClientID, allegro_api.obiekty.Allegro.RESTApi.ClientSecret, allegro_api.obiekty.Allegro.RESTApi.RedirectUri);


            rest.DoListRequest<emoToolKit.Eksport.Shops.Definitions.AllegroREST.Shipping.Deliverymethods, emoToolKit.Eksport.Shops.Definitions.AllegroREST.Shipping.Deliverymethod>(IdUstawienia, "/delivery-methods", String.Empty, emoToolKit.Eksport.SendHelperREST.TypeREST.GET, null, true);
            
            foreach (var shp in shpms)
            {
                var pack = new emoToolKit.Eksport.Shops.Definitions.AllegroREST.Shipping.ParcelTrackingNumber();
                
                // The carrier's stored name is sent as carrierId, and a free-text carrierName is
                // sent only for INNY.
                pack.carrierId = shp.allegro_deliverer.Name;
                pack.carrierName = shp.allegro_deliverer.Name == "INNY" ? shp.OperatorName : string.Empty;
                pack.waybill = shp.PackageInfo;

                // The order is fetched by transaction GUID so the shipment can list every line
                // item of that order.
                var order = rest.DoRequest<emoToolKit.Eksport.Shops.Definitions.AllegroREST.Shipping.CheckOut.Order>(IdUstawienia, string.Format("/order/checkout-forms/{0}", shp.allegro_aukcje_tran.aut_TransakcjaGuid), emoToolKit.Eksport.SendHelperREST.TypeREST.GET, null, false);

                // The array length equals the order's line item count, and the loop below fills
                // each slot in order.
                pack.lineItems = new emoToolKit.Eksport.Shops.Definitions.AllegroREST.Shipping.Lineitem[order.lineItems.Count()];

                int i = 0;
                foreach (var item in order.lineItems)
                {
                    pack.lineItems[i] = new emoToolKit.Eksport.Shops.Definitions.AllegroREST.Shipping.Lineitem();
                    pack.lineItems[i].id = item.id;
                    i++;
                }

                var resp =                   rest.DoRequest<emoToolKit.Eksport.Shops.Definitions.AllegroREST.Shipping.ParcelTrackingNumberResponse>(IdUstawienia, string.Format("/order/checkout-forms/{0}/shipments", shp.allegro_aukcje_tran.aut_TransakcjaGuid), emoToolKit.Eksport.SendHelperREST.TypeREST.POST, pack, false);

                // A non-empty CreatedAt in the response is taken as success; any other response
                // leaves the row unsent for the next export.
                if (!string.IsNullOrEmpty(resp.CreatedAt))
                {
                    DateTime data;
                    // If parsing fails, data is left at DateTime.MinValue, and that value is still
                    // stored.
                    DateTime.TryParse(resp.CreatedAt, out data);

                    shp.Send = true;
                    shp.DateSend = data;
                    // Submitted per row, so rows already marked sent stay saved if a later request
                    // throws.
                    context.SubmitChanges();
                }
            }

            // Unlike zaladuj, this list has no date window, so after export every sent row of the
            // shop is shown.
            this.shippings = context.allegro_shippings.Where(a => a.allegro_aukcje_tran.allegro_aukcje.au_Sklep == IdUstawienia).Select(a =>
                                        new ViewShipping()
                                        {
                                            Auction = a.allegro_aukcje_tran.aut_Aukcja,
                                            Id = a.Id,
                                            CustomName = a.OperatorName,
                                            Number = a.PackageInfo,
                                            Spedytor = a.DelivererId,
                                            Transaction = a.allegro_aukcje_tran.aut_TransakcjaGuid,
                                            Send = a.Send,
                                            DataSend = a.DateSend
                                        }).ToList();
        }
        /// <summary>
        /// Restores the controls disabled before export; an error is always logged, and it is shown
        /// only when wTle is false.
        /// </summary>
        private void bwExport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.radGridView1.DataSource = this.shippings;
            this.radWaitingBar1.StopWaiting();
            this.radWaitingBar1.ResetWaiting();
            this.butExport.Enabled = true;
            this.radGridView1.ReadOnly = false;
            if (e.Error != null)
            {
                if (evLog != null)
                {
                    evLog.WriteEntry("CLA.Eksport|" + e.Error.Message, EventLogEntryType.Error);
                }
                if (!wTle)
                    MessageBox.Show(e.Error.Message);
            }
        }

        private void bwExport_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            var refresh = context.allegro_shippings.Where(a => a.allegro_aukcje_tran.allegro_aukcje.au_Sklep == IdUstawienia).Select(a =>
                                        new ViewShipping()
                                        {
                                            Auction = a.allegro_aukcje_tran.aut_Aukcja,
                                            Id = a.Id,
                                            CustomName = a.OperatorName,
                                            Number = a.PackageInfo,
                                            Spedytor = a.DelivererId,
                                            Transaction = a.allegro_aukcje_tran.aut_TransakcjaGuid,
                                        }).ToList();
        }

        /// <summary>
        /// Export starts only when neither worker is running, since both use the same context and
        /// shippings list.
        /// </summary>
        private void butExport_Click(object sender, EventArgs e)
        {
            if(!this.bwExport.IsBusy && !this.bwLoad.IsBusy)
            {
                this.butExport.Enabled = false;
                this.radGridView1.ReadOnly = true;
                this.radWaitingBar1.StartWaiting();
                this.bwExport.RunWorkerAsync();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each column Name matches a ViewShipping property, and RowsChanged and the load handler
        /// look cells and columns up by those names; the grid forbids adding or deleting rows.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewTextBoxColumn colId = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colAuction = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colTransaction = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn colSpedytor = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colNumber = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colCustomName = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn colSend = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn colDataSend = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.Data.FilterDescriptor filterDescriptor1 = new Telerik.WinControls.Data.FilterDescriptor();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(a_paczka));
            this.radGridView1 = new Telerik.WinControls.UI.RadGridView();
            this.radWaitingBar1 = new Telerik.WinControls.UI.RadWaitingBar();
            this.segmentedRingWaitingBarIndicatorElement1 = new Telerik.WinControls.UI.SegmentedRingWaitingBarIndicatorElement();
            this.bwLoad = new System.ComponentModel.BackgroundWorker();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.butExport = new System.Windows.Forms.Button();
            this.bwExport = new System.ComponentModel.BackgroundWorker();
            this.windows8Theme1 = new Telerik.WinControls.Themes.Windows8Theme();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1.MasterTemplate)).BeginInit();
            this.radGridView1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radWaitingBar1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radGridView1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.radGridView1, 2);
            this.radGridView1.Controls.Add(this.radWaitingBar1);
            this.radGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radGridView1.EnableGestures = false;
            this.radGridView1.Location = new System.Drawing.Point(3, 3);
            // 
            // 
            // 
            this.radGridView1.MasterTemplate.AllowAddNewRow = false;
            this.radGridView1.MasterTemplate.AllowCellContextMenu = false;
            this.radGridView1.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.radGridView1.MasterTemplate.AllowDeleteRow = false;
            this.radGridView1.MasterTemplate.AllowDragToGroup = false;
            this.radGridView1.MasterTemplate.AllowRowHeaderContextMenu = false;
            colId.DataType = typeof(int);
            colId.FieldName = "Id";
            colId.HeaderText = "Id";
            colId.Name = "Id";
            colAuction.DataType = typeof(long);
            colAuction.FieldName = "Auction";
            colAuction.HeaderText = "Aukcja";
            colAuction.Name = "Auction";
            colAuction.ReadOnly = true;
            colAuction.Width = 250;
            colTransaction.FieldName = "Transaction";
            colTransaction.HeaderText = "Transakcja";
            colTransaction.Name = "Transaction";
            colTransaction.ReadOnly = true;
            colTransaction.Width = 250;
            colSpedytor.FieldName = "Spedytor";
            colSpedytor.HeaderText = "Spedytor";
            colSpedytor.Name = "Spedytor";
            colSpedytor.Width = 150;
            colNumber.FieldName = "Number";
            colNumber.HeaderText = "Numer przesyłki";
            colNumber.Name = "Number";
            colNumber.Width = 250;
            colCustomName.FieldName = "CustomName";
            colCustomName.HeaderText = "Nazwa przewoźnika";
            colCustomName.Name = "CustomName";
            colCustomName.Width = 150;
            colSend.FieldName = "Send";
            colSend.HeaderText = "Wysłano";
            colSend.Name = "Send";
            colSend.ReadOnly = true;
            colSend.Width = 100;
            colDataSend.FieldName = "DataSend";
            colDataSend.HeaderText = "Data wysłania";
            colDataSend.Name = "DataSend";
            colDataSend.Width = 150;
            this.radGridView1.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            colId,
            colAuction,
            colTransaction,
            colSpedytor,
            colNumber,
            colCustomName,
            colSend,
            colDataSend});
            this.radGridView1.MasterTemplate.EnableFiltering = true;
            this.radGridView1.MasterTemplate.EnableGrouping = false;
            filterDescriptor1.PropertyName = "Auction";
            this.radGridView1.MasterTemplate.FilterDescriptors.AddRange(new Telerik.WinControls.Data.FilterDescriptor[] {
            filterDescriptor1});
            this.radGridView1.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.radGridView1.Name = "radGridView1";
            this.radGridView1.ShowGroupPanel = false;
            this.radGridView1.ShowGroupPanelScrollbars = false;
            this.radGridView1.ShowItemToolTips = false;
            this.radGridView1.Size = new System.Drawing.Size(1219, 543);
            this.radGridView1.TabIndex = 0;
            this.radGridView1.ThemeName = "Windows8";
            this.radGridView1.RowsChanged += new Telerik.WinControls.UI.GridViewCollectionChangedEventHandler(this.radGridView1_RowsChanged);
            // 
            // radWaitingBar1
            // 
            this.radWaitingBar1.Location = new System.Drawing.Point(386, 177);
            this.radWaitingBar1.Name = "radWaitingBar1";
            this.radWaitingBar1.Size = new System.Drawing.Size(88, 88);
            this.radWaitingBar1.TabIndex = 1;
            this.radWaitingBar1.Text = "radWaitingBar1";
            this.radWaitingBar1.WaitingIndicators.Add(this.segmentedRingWaitingBarIndicatorElement1);
            this.radWaitingBar1.WaitingSpeed = 20;
            this.radWaitingBar1.WaitingStyle = Telerik.WinControls.Enumerations.WaitingBarStyles.SegmentedRing;
            // 
            // segmentedRingWaitingBarIndicatorElement1
            // 
            this.segmentedRingWaitingBarIndicatorElement1.Name = "segmentedRingWaitingBarIndicatorElement1";
            // 
            // bwLoad
            // 
            this.bwLoad.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwLoad_DoWork);
            this.bwLoad.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwLoad_RunWorkerCompleted);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.radGridView1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.butExport, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1225, 584);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // butExport
            // 
            this.butExport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.butExport.Location = new System.Drawing.Point(615, 552);
            this.butExport.Name = "butExport";
            this.butExport.Size = new System.Drawing.Size(607, 29);
            this.butExport.TabIndex = 1;
            this.butExport.Text = "Eksportuj";
            this.butExport.UseVisualStyleBackColor = true;
            this.butExport.Click += new System.EventHandler(this.butExport_Click);
            // 
            // bwExport
            // 
            this.bwExport.WorkerReportsProgress = true;
            this.bwExport.WorkerSupportsCancellation = true;
            this.bwExport.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwExport_DoWork);
            this.bwExport.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bwExport_ProgressChanged);
            this.bwExport.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwExport_RunWorkerCompleted);
            // 
            // a_paczka
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1225, 584);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "a_paczka";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "Przesyłki";
            this.ThemeName = "Windows8";
            this.Load += new System.EventHandler(this.a_paczka_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1)).EndInit();
            this.radGridView1.ResumeLayout(false);
            this.radGridView1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radWaitingBar1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
