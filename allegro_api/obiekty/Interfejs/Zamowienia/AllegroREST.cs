/*
 * Fetches Allegro checkout forms over the REST API and turns them into emo document objects (dok)
 * collected in a zamowienia result, using SQL Server stored procedures to match offers with local
 * product symbols. Download(Guid) returns a single raw checkout form, while Download() lists forms
 * updated since DataZakonczenia, keeps those whose fulfillment status is accepted by
 * uAllegro.StatusPobrania, and asks the database whether each order is already known. Each order
 * to import gets header, buyer, address and payment data, then one line per purchased item: first
 * from the database mapping, then from the offer's EAN or external id fetched from the API, then
 * from an unmapped fallback. Additional services and paid delivery become service lines, and
 * totals are summed from all lines. An order is added only if its item loop ends with the skip
 * flag set; failures in one order are logged per order, and other failures while importing end the
 * run with the message in ErrMsg.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using allegro_api.obiekty.Allegro;
using emo.Core.Rejestry.Helpers;
using emo.Core.web;
using emoToolKit.Eksport;
using emoToolKit.Eksport.Shops;
using emoToolKit.Eksport.Shops.Definitions.AllegroREST.Order;
using emoToolKit.Eksport.Shops.Definitions.AllegroREST.Order.CheckoutForms;
using emoToolKit.Eksport.Shops.Definitions.AllegroREST.Order.Payment;
using emoToolKit.objekty;

namespace allegro_api.obiekty.Interfejs.Zamowienia
{
    /// <summary>
    /// Order importer for one Allegro account setting. Callers fill the properties before calling
    /// either Download overload; both overloads create their own REST client from uAllegro and
    /// IdUstawienia.
    /// </summary>
    internal class AllegroREST : IAukcjeZamowienia
    {
        /// <summary>
        /// When true, the Allegro checkout-form id becomes the document number; when false, the
        /// offer id of the order's first line item is used.
        /// </summary>
        public bool GUIDNumber { get; set; }
        /// <summary>
        /// Connection string for the database that holds the Allegro_newOrder procedures and the
        /// event log used by Download().
        /// </summary>
        public string ConnStr { get; set; }
        /// <summary>
        /// Written as the Source of every event log entry that Download() creates.
        /// </summary>
        public string AppName { get; set; }
        public string AllegroLogin { get; set; }
        public string AllegroPwd { get; set; }
        public string webApiKey { get; set; }
        /// <summary>
        /// Set only by the outer catch in Download(); per-order errors go to the event log instead
        /// and leave this untouched.
        /// </summary>
        public string ErrMsg { get; set; }
        public int country_code { get; set; }
        public int Program { get; set; }
        public int IdUstawienia { get; set; }
        public string WybranaAukcja { get; set; }
        public bool TylkoAktywneAukcje { get; set; }
        /// <summary>
        /// When true, an item with no database mapping, no EAN and no external id is still imported
        /// with default unit and VAT and registered through
        /// Allegro_newOrder_Allegro_NoBarcodeProduct; when false, such an item drops the whole
        /// order.
        /// </summary>
        public bool AukcjeBezMapy { get; set; }
        /// <summary>
        /// Lower bound of the updatedAt window in Download(). A value on today's date is replaced
        /// inside Download() by now minus seven days, and the property keeps that new value after
        /// the call.
        /// </summary>
        public DateTime DataZakonczenia { get; set; }
        public bool PobierzTelefonZDostawy { get; set; }
        /// <summary>
        /// Account settings used here for the REST client, the accepted statuses (StatusPobrania)
        /// and the optional document-number prefix (SuffixPrefix, PrefixZamowienia).
        /// </summary>
        public emo.Core.Rejestry.Helpers.Allegro uAllegro { get; set; }

        /// <summary>
        /// When true, items not mapped in the database trigger an offer fetch, and the offer
        /// parameters are scanned for a valid EAN.
        /// </summary>
        public bool PobierzEAN { get; set; }
        /// <summary>
        /// When true, the SKU returned by Allegro_newOrder is ignored, so every item goes through
        /// the offer fetch and is matched by external id or EAN instead.
        /// </summary>
        public bool GetExternalId { get; set; }
        /// <summary>
        /// When true, orders the database already knows are imported again, with the existing key
        /// copied into dok.KluczObcy.
        /// </summary>
        public bool IsUpdate { get; set; } = false;

        /// <summary>
        /// Returns the checkout form with the given id, or null when the list request returns
        /// nothing. No database work or conversion to dok happens here.
        /// </summary>
        public Checkoutform Download(Guid id)
        {
            // This is a shared static setting, so it is set before the client below reads the
            // RESTApi values, and it also stays set for other users of RESTApi.
            RESTApi.Sandbox = false;
            emoToolKit.Eksport.Shops.AllegroREST allegro = new emoToolKit.Eksport.Shops.AllegroREST(uAllegro, IdUstawienia, RESTApi.ApiKey, RESTApi.ClientID, RESTApi.ClientSecret, RESTApi.RedirectUri);

            // The id filter narrows the checkout-forms list to the one order; the list endpoint is
            // used even for a single order.
            var query = new Dictionary<string, string>()
                        {
                            { "id", id.ToString()},
                        };

            // The "checkoutForms" key names the array in the response that DoListRequest unpacks
            // into Checkoutform items.
            var order = allegro
                .DoListRequest<CheckoutForms, Checkoutform>(IdUstawienia, "/order/checkout-forms", "checkoutForms", SendHelperREST.TypeREST.GET, query, false)
                .FirstOrDefault();
            return order;
        }

        /// <summary>
        /// Imports every recent order that passes the status filter and is new (or every one when
        /// IsUpdate is set) and returns them as one zamowienia. The list request runs before the
        /// try, so its exceptions reach the caller instead of ErrMsg.
        /// </summary>
        public emo.Core.web.zamowienia Download()
        {
            // Same shared sandbox switch and client setup as in Download(Guid); the client also
            // supplies allegro.UserId for each document.
            RESTApi.Sandbox = false;
            emoToolKit.Eksport.Shops.AllegroREST allegro = new emoToolKit.Eksport.Shops.AllegroREST(uAllegro, IdUstawienia, RESTApi.ApiKey, RESTApi.ClientID, RESTApi.ClientSecret, RESTApi.RedirectUri);

            // "-updatedAt" sorts newest changes first.
            var query = new Dictionary<string, string>()
                        {
                            { "sort", "-updatedAt" },
                        };

            // Dates are compared as short date strings, so any time on today's date matches.
            // Example: DataZakonczenia set to 09:00 today makes the window start seven days before
            // the current moment.
            if ((DataZakonczenia).ToShortDateString() == DateTime.Now.ToShortDateString())
            {
                DataZakonczenia = DateTime.Now.AddDays(-7);
            }

            // The bound is converted to UTC and formatted with a numeric offset, e.g.
            // "2023-05-01T08:00:00+02:00" style, and sent as the updatedAt.gte filter.
            query.Add("updatedAt.gte", DataZakonczenia.ToUniversalTime().ToString("yyyy'-'MM'-'dd'T'HH':'mm':'sszzz"));

            var orders = allegro
                .DoListRequest<CheckoutForms, Checkoutform>(IdUstawienia, "/order/checkout-forms", "checkoutForms", SendHelperREST.TypeREST.GET, query, false);
            // Result collector; it is returned even when the outer catch fires, holding whatever
            // documents were added before the error.
            emo.Core.web.zamowienia zam = new emo.Core.web.zamowienia();
            try
            {
                using (SqlConnection conn = new SqlConnection(ConnStr))
                {
                    conn.Open();
                    // If the connection does not open, the result stays empty and ErrMsg is not
                    // set.
                    if (conn.State == ConnectionState.Open)
                    {
                        // Mapping procedure for one offer, prepared once and reused for every line
                        // item. Its parameters are used by position of meaning, not by name:
                        // @pay_user_id takes the offer id, @uniqueNumber the offer name, @itm_id
                        // the setting id, and the three InputOutput parameters return the SKU
                        // (@dok_uwagi), the VAT percentage (@pay_total_amount) and the unit
                        // (@status_name).
                        SqlCommand cmd = new SqlCommand("Allegro_newOrder", conn);
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.Add("@pay_user_id", SqlDbType.BigInt);
                        cmd.Parameters.Add("@dok_uwagi", SqlDbType.NVarChar, 50);
                        cmd.Parameters["@dok_uwagi"].Direction = ParameterDirection.InputOutput;
                        cmd.Parameters.Add("@pay_total_amount", SqlDbType.Money);
                        cmd.Parameters["@pay_total_amount"].Direction = ParameterDirection.InputOutput;
                        cmd.Parameters.Add("@status_name", SqlDbType.NVarChar, 50);
                        cmd.Parameters["@status_name"].Direction = ParameterDirection.InputOutput;
                        cmd.Parameters.Add("@uniqueNumber", SqlDbType.NVarChar, 255);
                        cmd.Parameters.Add("@itm_id", SqlDbType.BigInt);
                        cmd.Prepare();

                        // Existence check per order: @itm_id takes the first line item's offer id,
                        // @idExternal the order GUID, and @Answear returns an int where 0 means
                        // the order is not known yet and a positive value is its existing key.
                        SqlCommand cmdCheck = new SqlCommand("Allegro_newOrder_Allegro_CheckExist", conn);
                        cmdCheck.CommandType = CommandType.StoredProcedure;
                        cmdCheck.Parameters.Add("@itm_id", SqlDbType.BigInt);
                        cmdCheck.Parameters.Add("@idExternal", SqlDbType.UniqueIdentifier);
                        cmdCheck.Parameters.Add("@Answear", SqlDbType.Int);
                        cmdCheck.Parameters["@Answear"].Direction = ParameterDirection.InputOutput;
                        cmdCheck.Prepare();

                        // A 0 in this list accepts every status; otherwise only orders whose
                        // mapped fulfillment status is listed are imported.
                        List<int> ConfirmationStatuses = uAllegro.StatusPobrania;

                        // Each order runs in its own try so that one failing order is logged and
                        // the loop moves on to the next.
                        foreach (var order in orders)
                        {
                            // Example: StatusPobrania {2, 5} and an order whose status maps to 3
                            // is skipped; StatusPobrania {0} imports it regardless of status.
                            if (!ConfirmationStatuses.Contains(0) && !ConfirmationStatuses.Contains(Statusy.GetStatus(order.fulfillment?.status)))
                            {
                                continue;
                            }
                            try
                            {
                                // Becomes true when a line is added; the order is added to the
                                // result only if it is still true after the item loop. An order
                                // with no line items therefore stays out.
                                bool skip = false;
                                long itm_id = 0;
                                // The first line item's offer id, or 0 when the order has no line
                                // items; it feeds the existence check, the document number and
                                // dok.Nr_aukcji.
                                itm_id = order.lineItems.Select(x => x.offer.id).FirstOrDefault();
                                int idAnswear = 0;
                                // A checkout-form id that is not a GUID makes this constructor
                                // throw, and the per-order catch logs and skips the order.
                                Guid UUID = new Guid(order.id);
                                cmdCheck.Parameters["@itm_id"].Value = itm_id;
                                cmdCheck.Parameters["@idExternal"].Value = UUID;
                                cmdCheck.Parameters["@Answear"].Value = 0;
                                cmdCheck.ExecuteNonQuery();

                                // The output value is read as text; a value that does not parse
                                // leaves idAnswear at 0, so the order is treated as new.
                                int.TryParse(cmdCheck.Parameters["@Answear"].Value.ToString(), out idAnswear);

                                // New orders are always imported; known orders are imported again
                                // only with IsUpdate.
                                if (IsUpdate || idAnswear == 0)
                                {

                                    dok dok = new dok();
                                    // An empty string marks a new order; otherwise the key
                                    // returned by the existence check is kept.
                                    dok.KluczObcy = idAnswear > 0 ? idAnswear.ToString() : string.Empty;
                                    dok.GUID = order.id;
                                    dok.IdKontaSprzedajacego = allegro.UserId;
                                    // Example: prefix "AL", GUIDNumber false and first offer id
                                    // 123 give the number "AL123"; without SuffixPrefix the same
                                    // order gets "123".
                                    if (uAllegro.SuffixPrefix)
                                    {
                                        dok.Numer = string.Format("{0}{1}", uAllegro.PrefixZamowienia, GUIDNumber ? order.id : itm_id.ToString());
                                    }
                                    else
                                    {
                                        dok.Numer = GUIDNumber ? order.id : itm_id.ToString();
                                    }
                                    dok.Prefix = "";
                                    dok.Waluta = "PLN";
                                    // Status code from Statusy.GetStatus for the fulfillment
                                    // status; it may be computed from a null status when
                                    // fulfillment is missing.
                                    dok.Status = Statusy.GetStatus(order.fulfillment?.status);

                                    // Only for status -13 is the shipments endpoint called, to
                                    // collect the tracking numbers.
                                    if (dok.Status == -13)
                                    {
                                        var shipments = allegro.DoRequest<Shipments>(IdUstawienia,
                                                $"/order/checkout-forms/{order.id}/shipments",
                                                SendHelperREST.TypeREST.GET, null, true);
                                        // Waybills are joined with commas, e.g. shipments "A1" and
                                        // "B2" give "A1,B2"; a null response leaves the field
                                        // unset.
                                        if (shipments is not null && shipments.shipments is not null)
                                        {
                                            dok.Dok_NumerPrzesylki =
                                                string.Join(",", shipments.shipments.Select(x => x.waybill));
                                        }
                                    }

                                    dok.Nr_aukcji = itm_id;
                                    // The transaction number is set only when a payment id exists,
                                    // so the document keeps its default otherwise.
                                    if (!string.IsNullOrEmpty(order.payment?.id))
                                    {
                                        dok.NumerTransakcji = order.payment?.id;
                                    }
                                    dok.Uwaga = order.messageToSeller ?? string.Empty; // Wiadomość od klienta
                                    // Payment text falls back in order: provider name, then a
                                    // cash-on-delivery text when the payment type is
                                    // CASH_ON_DELIVERY, then a generic text telling the user to
                                    // check the sales panel.
                                    dok.PlatnoscTekst = order?.payment?.provider ?? string.Empty;
                                    if (string.IsNullOrWhiteSpace(dok.PlatnoscTekst))
                                    {
                                        if (order?.payment?.type == "CASH_ON_DELIVERY")
                                        {
                                            dok.PlatnoscTekst = "Płatność przy odbiorze";
                                        }
                                    }

                                    if (string.IsNullOrWhiteSpace(dok.PlatnoscTekst))
                                    {
                                        dok.PlatnoscTekst = "Płatności sprawdzę w panelu Sprzedaż";
                                    }

                                    dok.Allegro_nick = order?.buyer?.login ?? string.Empty;

                                    // Paid amount, package count and pickup point default to 0 or
                                    // empty when the order lacks the payment or delivery data.
                                    dok.Dok_Zaplacono = order.payment?.paidAmount?.amount ?? 0;
                                    dok.Dok_IloscPaczek = order?.delivery?.calculatedNumberOfPackages ?? 0;
                                    dok.Dok_PunktOdbioru = order?.delivery?.pickupPoint?.name ?? string.Empty;
                                    // Holds whether the pickup point id is a GUID; used only by
                                    // the fourth branch below.
                                    var parseParcel = Guid.TryParse(order?.delivery?.pickupPoint?.id ?? string.Empty, out Guid idParcel);

                                    // Pickup point type is found from the point name,
                                    // case-insensitively, and the first match wins: names
                                    // containing "paczkomat", "one box" or "one punkt" store the
                                    // point id in their own field and keep the name in
                                    // Dok_PunktOdbioru.
                                    if (!string.IsNullOrEmpty(dok.Dok_PunktOdbioru) && dok.Dok_PunktOdbioru.ToLower().Contains("paczkomat"))
                                    {
                                        dok.Dok_Paczkomat = order?.delivery?.pickupPoint?.id ?? string.Empty;
                                    }
                                    else if (!string.IsNullOrEmpty(dok.Dok_PunktOdbioru) && dok.Dok_PunktOdbioru.ToLower().Contains("one box"))
                                    {
                                        dok.Dok_AllegroOneBox = order?.delivery?.pickupPoint?.id ?? string.Empty;
                                    }
                                    else if (!string.IsNullOrEmpty(dok.Dok_PunktOdbioru) && dok.Dok_PunktOdbioru.ToLower().Contains("one punkt"))
                                    {
                                        dok.Dok_AllegroOnePunkt = order?.delivery?.pickupPoint?.id ?? string.Empty;
                                    }
                                    else if (parseParcel && order.delivery.method.name.ToLower() == "paczkomat")
                                    {
                                        // Reached when the name matched none of the three texts,
                                        // the id is a GUID and the delivery method name is
                                        // "paczkomat"; the name is kept. The method name is not
                                        // null-checked in this condition.
                                        dok.Dok_PunktOdbioru = order?.delivery?.pickupPoint?.name ?? string.Empty;
                                    }
                                    else if (!string.IsNullOrEmpty(dok.Dok_PunktOdbioru))
                                    {
                                        // For any other named point the stored name is replaced by
                                        // the point id, so Dok_PunktOdbioru holds an id here
                                        // instead of a name.
                                        dok.Dok_PunktOdbioru = order?.delivery?.pickupPoint?.id ?? string.Empty;
                                    }


                                    // Buyer record attached to the document; its names are also
                                    // copied into the receipt addresses further down.
                                    usr Uzytkownik = new usr();
                                    // A buyer id that is not a valid int makes int.Parse throw,
                                    // and the per-order catch logs and skips the order.
                                    Uzytkownik.Id = int.Parse(order.buyer.id);
                                    Uzytkownik.User = order.buyer.email;
                                    // Invoice person names win only when an invoice is required
                                    // and has a natural person; otherwise buyer names are used,
                                    // falling back to delivery names (both must be present) and
                                    // then to the login as first name.
                                    if (order.invoice.required && order?.invoice?.address?.naturalPerson != null)
                                    {
                                        Uzytkownik.Imie = string.IsNullOrEmpty(order?.invoice?.address?.naturalPerson?.firstName) ? string.Empty : order?.invoice?.address?.naturalPerson?.firstName;
                                        Uzytkownik.Nazwisko = string.IsNullOrEmpty(order?.invoice?.address?.naturalPerson?.lastName) ? string.Empty : order?.invoice?.address?.naturalPerson?.lastName;
                                    }
                                    else
                                    {
                                        Uzytkownik.Imie = string.IsNullOrEmpty(order.buyer.firstName) ? string.Empty : order.buyer.firstName; ;
                                        Uzytkownik.Nazwisko = string.IsNullOrEmpty(order.buyer.lastName) ? string.Empty : order.buyer.lastName; ;

                                        if (string.IsNullOrEmpty(Uzytkownik.Imie) && string.IsNullOrEmpty(Uzytkownik.Nazwisko) && !string.IsNullOrEmpty(order.delivery.address.firstName) && !string.IsNullOrEmpty(order.delivery.address.lastName))
                                        {
                                            Uzytkownik.Imie = order.delivery.address.firstName;
                                            Uzytkownik.Nazwisko = order.delivery.address.lastName;
                                        }
                                        else if (string.IsNullOrEmpty(Uzytkownik.Imie) && string.IsNullOrEmpty(Uzytkownik.Nazwisko))
                                        {
                                            Uzytkownik.Imie = order.buyer.login;
                                        }
                                    }

                                    // Buyer phone is a first value only; both the invoice and
                                    // receipt branches below overwrite F_Telefon with the delivery
                                    // address phone.
                                    dok.F_Telefon = order.buyer.phoneNumber ?? string.Empty;
                                    dok.F_Mail = order.buyer.email;
                                    dok.F_Zrodlo = "Allegro";
                                    dok.Uzytkownik = Uzytkownik;
                                    // Document date is the first line item's purchase time as text
                                    // from ToString, so its format follows the current culture;
                                    // DataRz copies it.
                                    dok.Data = order.lineItems.Select(x => x.boughtAt.ToString()).FirstOrDefault();
                                    dok.DataRz = dok.Data;

                                    // Stays null unless the order ships to an InPost locker with a
                                    // known address; when set, it replaces the delivery address
                                    // built from order.delivery.address in both branches below.
                                    adres wysylka = null;
                                    // Exact, case-sensitive comparison against the two method
                                    // names shown.
                                    if (order?.delivery?.method?.name == "Paczkomaty InPost" || order?.delivery?.method?.name == "allegro Paczkomaty InPost")
                                    {
                                        if (order?.delivery?.pickupPoint?.address != null)
                                        {
                                            wysylka = new adres();
                                            wysylka.Typ = 3; // WYSYLKA: the delivery address (Typ 3)
                                            wysylka.Ulica = order.delivery.pickupPoint.address.street;
                                            wysylka.Miasto = order.delivery.pickupPoint.address.city;
                                            // Company name if present, otherwise first and last
                                            // name. Example: person "A B" at point "X1" gives the
                                            // Nazwa "A B, X1".
                                            var name = string.IsNullOrWhiteSpace(order.delivery.address.companyName) ? $"{order.delivery.address.firstName} {order.delivery.address.lastName}" : order.delivery.address.companyName;
                                            wysylka.Nazwa = $"{name}, {order.delivery.pickupPoint.name}";
                                            wysylka.NIP = string.Empty;
                                            wysylka.Kod = order.delivery.pickupPoint.address.zipCode;
                                            wysylka.Telefon = order.delivery.address.phoneNumber;
                                            wysylka.Kraj = order.delivery.address.countryCode ?? string.Empty;
                                        }
                                    }

                                    // Invoice orders become "FV" documents with addresses from the
                                    // invoice address; all other orders become "PA" documents with
                                    // addresses from the buyer address.
                                    if (order.invoice.required)
                                    {
                                        dok.Dok_Dokument = "FV";
                                        dok.F_NIP = order.invoice.address?.company?.taxId ?? string.Empty;
                                        dok.F_Nazwa = order.invoice.address?.company?.name ?? string.Empty;
                                        dok.F_Telefon = order.delivery.address.phoneNumber;
                                        // Without a company name the invoice name falls back to
                                        // the invoice natural person, then to buyer first and last
                                        // name, which may leave just a single space when both are
                                        // empty.
                                        if (string.IsNullOrWhiteSpace(dok.F_Nazwa))
                                        {
                                            if (order?.invoice?.address?.naturalPerson != null)
                                            {
                                                dok.F_Nazwa = $"{order.invoice.address.naturalPerson.firstName} {order.invoice.address.naturalPerson.lastName}";
                                            }
                                            else
                                            {
                                                dok.F_Nazwa = $"{(string.IsNullOrEmpty(order.buyer.firstName) ? string.Empty : order.buyer.firstName)} {(string.IsNullOrEmpty(order.buyer.lastName) ? string.Empty : order.buyer.lastName)}";
                                            }
                                        }

                                        adres temp = new adres();
                                        temp.Typ = 1; // FAKTURA: the invoice address (Typ 1)
                                        // The address is flagged as a company whenever a tax id
                                        // was found.
                                        temp.Company = !string.IsNullOrWhiteSpace(dok.F_NIP);
                                        temp.Ulica = order.invoice.address.street;
                                        temp.Miasto = order.invoice.address.city;
                                        temp.NIP = order.invoice.address?.company?.taxId ?? string.Empty;
                                        temp.Nazwa = dok.F_Nazwa;
                                        temp.Kod = order.invoice.address.zipCode;
                                        temp.Kraj = order.invoice.address.countryCode ?? string.Empty;
                                        temp.Telefon = dok.F_Telefon;
                                        dok.Adresy.Add(temp);

                                        // Same invoice data again as a second address, differing
                                        // in Typ and carrying no phone.
                                        temp = new adres();
                                        temp.Typ = 0; // WYSYLKANALEPOREZSPR: untyped
                                        temp.Company = !string.IsNullOrWhiteSpace(dok.F_NIP);
                                        temp.Ulica = order.invoice.address.street;
                                        temp.Miasto = order.invoice.address.city;
                                        temp.NIP = order.invoice.address?.company?.taxId ?? string.Empty;
                                        temp.Nazwa = dok.F_Nazwa;
                                        temp.Kod = order.invoice.address.zipCode;
                                        temp.Kraj = order.invoice.address.countryCode ?? string.Empty;
                                        dok.Adresy.Add(temp);

                                        // Locker address when one was built above, otherwise the
                                        // delivery address with a company or person name.
                                        if (wysylka != null)
                                        {
                                            dok.Adresy.Add(wysylka);
                                        }
                                        else
                                        {
                                            temp = new adres();
                                            temp.Typ = 3; // WYSYLKA: the delivery address (Typ 3)
                                            temp.Ulica = order.delivery.address.street;
                                            temp.Miasto = order.delivery.address.city;
                                            temp.Nazwa = string.IsNullOrWhiteSpace(order.delivery.address.companyName) ? $"{order.delivery.address.firstName} {order.delivery.address.lastName}" : order.delivery.address.companyName;
                                            temp.NIP = string.Empty;
                                            temp.Imie = !string.IsNullOrEmpty(order.delivery.address.firstName) ? order.delivery.address.firstName : string.Empty;
                                            temp.Nazwisko = !string.IsNullOrEmpty(order.delivery.address.lastName) ? order.delivery.address.lastName : string.Empty;
                                            temp.Kod = order.delivery.address.zipCode;
                                            temp.Telefon = order.delivery.address.phoneNumber;
                                            temp.Kraj = order.delivery.address.countryCode ?? string.Empty;
                                            dok.Adresy.Add(temp);
                                        }
                                    }
                                    else
                                    {
                                        // The buyer name decides F_Nazwa only when both first and
                                        // last name are present; otherwise delivery names (both
                                        // needed), then the login.
                                        dok.F_Telefon = order.delivery.address.phoneNumber;
                                        dok.Dok_Dokument = "PA";
                                        if (!string.IsNullOrEmpty(order.buyer.firstName) && !string.IsNullOrEmpty(order.buyer.lastName))
                                        {
                                            dok.F_Nazwa = $"{order.buyer.firstName} {order.buyer.lastName}";
                                        }
                                        else if (!string.IsNullOrEmpty(order.delivery.address.firstName) && !string.IsNullOrEmpty(order.delivery.address.lastName))
                                        {
                                            dok.F_Nazwa = $"{order.delivery.address.firstName} {order.delivery.address.lastName}";
                                        }
                                        else
                                        {
                                            dok.F_Nazwa = order.buyer.login;
                                        }

                                        // Receipt addresses come from order.buyer.address, which
                                        // uses postCode, while invoice and delivery addresses use
                                        // zipCode.
                                        adres temp = new adres();
                                        temp.Nazwa = dok.F_Nazwa;
                                        temp.Miasto = order.buyer.address.city;
                                        temp.Kod = order.buyer.address.postCode;
                                        temp.Ulica = order.buyer.address.street;
                                        temp.Imie = Uzytkownik.Imie;
                                        temp.Nazwisko = Uzytkownik.Nazwisko;
                                        temp.Typ = 1; // FAKTURA: the invoice address (Typ 1)
                                        temp.Company = false;
                                        temp.NIP = string.Empty;
                                        temp.Kraj = order.buyer.address.countryCode ?? string.Empty;
                                        temp.Telefon = !string.IsNullOrEmpty(order.buyer.phoneNumber) ? order.buyer.phoneNumber : string.Empty;
                                        dok.Adresy.Add(temp);
                                        // Copy of the previous address differing only in Typ.
                                        temp = new adres();
                                        temp.Nazwa = dok.F_Nazwa;
                                        temp.Miasto = order.buyer.address.city;
                                        temp.Kod = order.buyer.address.postCode;
                                        temp.Ulica = order.buyer.address.street;
                                        temp.Typ = 0; // WYSYLKANALEPOREZSPR: untyped
                                        temp.Imie = Uzytkownik.Imie;
                                        temp.Nazwisko = Uzytkownik.Nazwisko;
                                        temp.NIP = string.Empty;
                                        temp.Company = false;
                                        temp.Kraj = order.buyer.address.countryCode ?? string.Empty;
                                        temp.Telefon = !string.IsNullOrEmpty(order.buyer.phoneNumber) ? order.buyer.phoneNumber : string.Empty;
                                        dok.Adresy.Add(temp);
                                        // Same choice as in the invoice branch: locker address or
                                        // delivery address.
                                        if (wysylka != null)
                                        {
                                            dok.Adresy.Add(wysylka);
                                        }
                                        else
                                        {
                                            temp = new adres();
                                            temp.Nazwa = string.IsNullOrWhiteSpace(order.delivery.address.companyName) ? $"{order.delivery.address.firstName} {order.delivery.address.lastName}" : order.delivery.address.companyName;
                                            temp.Miasto = order.delivery.address.city;
                                            temp.Kod = order.delivery.address.zipCode;
                                            temp.Ulica = order.delivery.address.street;
                                            temp.Imie = !string.IsNullOrEmpty(order.delivery.address.firstName) ? order.delivery.address.firstName : string.Empty;
                                            temp.Nazwisko = !string.IsNullOrEmpty(order.delivery.address.lastName) ? order.delivery.address.lastName : string.Empty;
                                            temp.Typ = 3; // WYSYLKA: the delivery address (Typ 3)
                                            temp.NIP = string.Empty;
                                            temp.Company = false;
                                            temp.Kraj = order.delivery.address.countryCode ?? string.Empty;
                                            temp.Telefon = order.delivery.address.phoneNumber;
                                            dok.Adresy.Add(temp);
                                        }
                                    }

                                    // Running gross and net totals across item, service and
                                    // delivery lines; they end up in dok.Suma, SumaNetto and
                                    // SumaVat.
                                    decimal sum = 0;
                                    decimal sumNetto = 0;
                                    dok_line dokLine;
                                    // Declared outside the item loop but reassigned for every
                                    // unmapped item, either with a fetched offer or with null.
                                    emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Offer.Offer offer = null;

                                    // Each item is matched by the first source that gives a
                                    // symbol: the database SKU, then the offer's EAN or external
                                    // id, then the external id alone, then the unmapped fallback.
                                    // With no match at all and AukcjeBezMapy off, the loop stops
                                    // and the order is dropped.
                                    foreach (var lineItem in order.lineItems)
                                    {
                                        string SKU = string.Empty;
                                        string unit = string.Empty;
                                        decimal vatValue = 0;
                                        // The output parameters are reset to empty text or 0
                                        // before each call so values from the previous item are
                                        // not read back.
                                        cmd.Parameters["@pay_user_id"].Value = lineItem.offer.id;
                                        cmd.Parameters["@uniqueNumber"].Value = lineItem.offer.name;
                                        cmd.Parameters["@dok_uwagi"].Value = SKU;
                                        cmd.Parameters["@pay_total_amount"].Value = vatValue;
                                        cmd.Parameters["@status_name"].Value = unit;
                                        cmd.Parameters["@itm_id"].Value = IdUstawienia;
                                        cmd.ExecuteNonQuery();

                                        // With GetExternalId set, the database SKU is discarded
                                        // and SKU stays empty, forcing the offer lookup below.
                                        if (!GetExternalId)
                                        {
                                            SKU = cmd.Parameters["@dok_uwagi"].Value.ToString();
                                        }
                                        // A NULL output arrives as DBNull, whose text is empty, so
                                        // an unmapped offer gives an empty SKU and unit.
                                        unit = cmd.Parameters["@status_name"].Value.ToString();

                                        // Text that does not parse leaves vatValue at 0, so the
                                        // line is then treated as 0 percent VAT.
                                        decimal.TryParse(cmd.Parameters["@pay_total_amount"].Value.ToString(), out vatValue);

                                        // Database mapping found: the line takes its symbol, unit
                                        // and VAT from the procedure.
                                        if (SKU != string.Empty)
                                        {
                                            dokLine = new dok_line();
                                            dokLine.Nazwa = lineItem.offer.name;
                                            dokLine.CenaBrutto = lineItem.price.amount;
                                            dokLine.Ilosc = lineItem.quantity;
                                            // Line value is unit gross price times quantity, e.g.
                                            // 10.00 × 3 = 30.00.
                                            dokLine.Wartosc = dokLine.CenaBrutto * dokLine.Ilosc;
                                            dokLine.Jms = unit;
                                            // VAT is stored both as a fraction and as the
                                            // percentage text. Example: vatValue 23 gives VatW
                                            // 0.23, VatS "23", and a gross price of 123.00 gives
                                            // CenaNetto 123.00 / 1.23 = 100.00.
                                            dokLine.VatW = vatValue / 100;
                                            dokLine.CenaNetto = dokLine.CenaBrutto / (1 + (vatValue / 100));
                                            dokLine.VatS = vatValue.ToString();
                                            dokLine.Symbol = SKU;
                                            dokLine.Aukcja = lineItem.offer.id.ToString();
                                            dokLine.Opis = $"ID: {lineItem.offer.id} > {lineItem.offer.name}";
                                            sum += dokLine.CenaBrutto * dokLine.Ilosc;
                                            sumNetto += dokLine.CenaNetto * dokLine.Ilosc;
                                            dok.Linie.Add(dokLine);
                                            skip = true;
                                        }
                                        else
                                        {
                                            // Holds the last parameter value that passes
                                            // ean.IsValidEan; when several values are valid, the
                                            // later one wins.
                                            string EAN = string.Empty;
                                            // The offer is fetched only if EAN lookup or external
                                            // ids are enabled; otherwise offer is null and the
                                            // item goes straight to the fallback cases.
                                            if (PobierzEAN || GetExternalId)
                                            {
                                                offer = allegro.DoRequest<emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Offer.Offer>(IdUstawienia, "/sale/product-offers/" + lineItem.offer.id, SendHelperREST.TypeREST.GET, null, true);
                                                if (offer.parameters != null && offer.parameters.Any())
                                                {
                                                    foreach (var p in offer.parameters)
                                                    {
                                                        foreach (var s in p.values)
                                                        {
                                                            // Every value of every parameter is checked, not
                                                            // just a parameter named as EAN.
                                                            if (ean.IsValidEan(s))
                                                            {
                                                                EAN = s;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                offer = null;
                                            }

                                            // Accepted when the offer has its own EAN or a valid
                                            // EAN was found in its parameters. The symbol is the
                                            // offer's external id when present, otherwise
                                            // offer.ean.
                                            if ((offer is not null && !string.IsNullOrWhiteSpace(offer.ean)) || !string.IsNullOrWhiteSpace(EAN))
                                            {
                                                if (offer.external != null && !string.IsNullOrEmpty(offer.external.id))
                                                {
                                                    SKU = offer.external.id;
                                                }
                                                else
                                                {
                                                    SKU = offer.ean;
                                                }

                                                dokLine = new dok_line();
                                                dokLine.Nazwa = lineItem.offer.name;
                                                dokLine.CenaBrutto = lineItem.price.amount;
                                                dokLine.Ilosc = lineItem.quantity;
                                                dokLine.Wartosc = dokLine.CenaBrutto * dokLine.Ilosc;
                                                dokLine.Jms = unit;
                                                dokLine.VatW = vatValue / 100;
                                                dokLine.CenaNetto = dokLine.CenaBrutto / (1 + (vatValue / 100));
                                                dokLine.VatS = vatValue.ToString();
                                                dokLine.Symbol = SKU;
                                                dokLine.Aukcja = lineItem.offer.id.ToString();
                                                dokLine.Opis = $"ID: {lineItem.offer.id} > {lineItem.offer.name}";
                                                // The EAN found in the parameters takes precedence
                                                // over the offer's own ean field.
                                                dokLine.EAN = !string.IsNullOrEmpty(EAN) ? EAN : offer.ean;
                                                sum += dokLine.CenaBrutto * dokLine.Ilosc;
                                                sumNetto += dokLine.CenaNetto * dokLine.Ilosc;
                                                dok.Linie.Add(dokLine);
                                                skip = true;
                                            }
                                            else
                                            {
                                                // No EAN at all, but an offer with an external id
                                                // still gives a line whose symbol is that external
                                                // id.
                                                if (offer != null)
                                                {
                                                    if (!string.IsNullOrWhiteSpace(offer.external?.id))
                                                    {
                                                        dokLine = new dok_line();
                                                        dokLine.Nazwa = lineItem.offer.name;
                                                        dokLine.CenaBrutto = lineItem.price.amount;
                                                        dokLine.Ilosc = lineItem.quantity;
                                                        dokLine.Wartosc = dokLine.CenaBrutto * dokLine.Ilosc;
                                                        dokLine.Jms = unit;
                                                        dokLine.VatW = vatValue / 100;
                                                        dokLine.CenaNetto = dokLine.CenaBrutto / (1 + (vatValue / 100));
                                                        dokLine.VatS = vatValue.ToString();
                                                        dokLine.Symbol = offer.external?.id;
                                                        dokLine.Aukcja = lineItem.offer.id.ToString();
                                                        dokLine.Opis = $"ID: {lineItem.offer.id} > {lineItem.offer.name}";
                                                        dokLine.EAN = offer.ean;
                                                        sum += dokLine.CenaBrutto * dokLine.Ilosc;
                                                        sumNetto += dokLine.CenaNetto * dokLine.Ilosc;
                                                        dok.Linie.Add(dokLine);
                                                        skip = true;
                                                        // Moves to the next item so the unmapped fallback
                                                        // below does not also add a line for this item.
                                                        continue;
                                                    }
                                                }

                                                // Unmapped fallback: the item is imported with unit
                                                // "SZT", VAT 23 and the offer id as symbol, and the
                                                // offer is registered in the database through
                                                // Allegro_newOrder_Allegro_NoBarcodeProduct.
                                                if (AukcjeBezMapy)
                                                {
                                                    // Defaults replace the empty unit and zero VAT
                                                    // returned by the mapping procedure. Example: gross
                                                    // 24.60 gives net 24.60 / 1.23 = 20.00.
                                                    unit = "SZT";
                                                    vatValue = 23;
                                                    dokLine = new dok_line();
                                                    dokLine.Nazwa = lineItem.offer.name;
                                                    dokLine.CenaBrutto = lineItem.price.amount;
                                                    dokLine.Ilosc = lineItem.quantity;
                                                    dokLine.Wartosc = dokLine.CenaBrutto * dokLine.Ilosc;
                                                    dokLine.Jms = unit;
                                                    dokLine.VatW = vatValue / 100;
                                                    dokLine.CenaNetto = dokLine.CenaBrutto / (1 + (vatValue / 100));
                                                    dokLine.VatS = vatValue.ToString();
                                                    dokLine.Symbol = lineItem.offer.id.ToString();
                                                    dokLine.Aukcja = lineItem.offer.id.ToString();
                                                    dokLine.Opis = $"ID: {lineItem.offer.id} > {lineItem.offer.name}";
                                                    // Created per unmapped item and run on the same open
                                                    // connection; the values go in by parameter name as
                                                    // listed, with the gross price, the offer id and
                                                    // fixed values.
                                                    SqlCommand cmdLP = new SqlCommand("Allegro_newOrder_Allegro_NoBarcodeProduct", conn)
                                                    {
                                                        CommandType = CommandType.StoredProcedure
                                                    };
                                                    cmdLP.Parameters.Add("@itm_id", SqlDbType.Int).Value = IdUstawienia;
                                                    cmdLP.Parameters.Add("@itm_productId", SqlDbType.BigInt).Value = lineItem.offer.id;
                                                    cmdLP.Parameters.Add("@itarco_id", SqlDbType.Int).Value = 0;
                                                    cmdLP.Parameters.Add("@itarco_code", SqlDbType.NVarChar, 50).Value = lineItem.offer.id.ToString();
                                                    cmdLP.Parameters.Add("@pay_total_amount", SqlDbType.Money).Value = dokLine.CenaBrutto;
                                                    cmdLP.Parameters.Add("@status_name", SqlDbType.Int).Value = 1;
                                                    cmdLP.Parameters.Add("@stat_desc", SqlDbType.Money).Value = 0;
                                                    cmdLP.Parameters.Add("@dok_uwagi", SqlDbType.NVarChar, 50).Value = "UNKNOW";
                                                    cmdLP.Parameters.Add("@uniqueNumber", SqlDbType.Money).Value = 23;

                                                    cmdLP.ExecuteNonQuery();

                                                    sum += dokLine.CenaBrutto * dokLine.Ilosc;
                                                    sumNetto += dokLine.CenaNetto * dokLine.Ilosc;
                                                    dok.Linie.Add(dokLine);
                                                    skip = true;
                                                }
                                                else
                                                {
                                                    // Clearing the flag drops the whole order, even if
                                                    // earlier items were already matched.
                                                    skip = false;//pozwala nie pobierac zamówień bez EAN
                                                    emoToolKit.objekty.EventLog log = new emoToolKit.objekty.EventLog(conn);
                                                    log.Source = AppName;
                                                    log.WriteEntry($"Produkt '{lineItem.offer.name}' o symbolie: '{lineItem.offer.id.ToString()}' nie posiada ustawionego EANU lub symbolu.", EventLogEntryType.Error);
                                                    // Stops the item loop; service, delivery and total
                                                    // lines are still built, but the document is not
                                                    // added because skip is false.
                                                    break;
                                                }
                                            }
                                        }
                                    }

                                    // Additional services from all line items become service lines
                                    // at a fixed 23 percent VAT; their net is gross divided by
                                    // 1.23.
                                    foreach (var lineAdditional in order.lineItems.SelectMany(x => x.selectedAdditionalServices))
                                    {
                                        dokLine = new dok_line();
                                        dokLine.Nazwa = lineAdditional.name;
                                        dokLine.Symbol = lineAdditional.definitionId;
                                        dokLine.Ilosc = lineAdditional.quantity;
                                        dokLine.VatS = "23";
                                        dokLine.CzyUsluga = true;
                                        dokLine.VatW = (decimal)0.23;
                                        dokLine.Jms = "SZT";
                                        dokLine.Opis = "";
                                        dokLine.CenaBrutto = lineAdditional.price.amount;
                                        // Line value and the running total use the service price
                                        // without multiplying by quantity. Example: price 12.30
                                        // with quantity 2 adds 12.30 to sum and 10.00 to sumNetto.
                                        dokLine.Wartosc = lineAdditional.price.amount;
                                        dokLine.CenaNetto = dokLine.CenaBrutto / (decimal)1.23;
                                        dok.Linie.Add(dokLine);
                                        sum += lineAdditional.price.amount;
                                        sumNetto += dokLine.CenaNetto;
                                    }

                                    // Paid delivery becomes one service line with quantity 1 and
                                    // 23 percent VAT, described by the delivery method name; free
                                    // delivery only records the method name, when there is one.
                                    if (order.delivery.cost.amount > 0)
                                    {
                                        dokLine = new dok_line();
                                        dokLine.Nazwa = "Usługi dodatkowe";
                                        dokLine.Symbol = "USLUGADODATKOWA";
                                        dokLine.Ilosc = 1;
                                        dokLine.VatS = "23";
                                        dokLine.VatW = (decimal)0.23;
                                        dokLine.CzyUsluga = true;
                                        dokLine.Jms = "SZT";
                                        dokLine.Opis = order.delivery?.method?.name;
                                        dokLine.CenaBrutto = order.delivery.cost.amount;
                                        dokLine.Wartosc = order.delivery.cost.amount;
                                        dokLine.CenaNetto = dokLine.CenaBrutto / (decimal)1.23;
                                        dok.Linie.Add(dokLine);
                                        dok.Dok_DostawaTekst = order.delivery.method.name;
                                        sum += order.delivery.cost.amount;
                                        sumNetto += dokLine.CenaNetto;
                                    }
                                    else if (!string.IsNullOrWhiteSpace(order.delivery?.method?.name))
                                    {
                                        dok.Dok_DostawaTekst = order.delivery.method.name;
                                    }

                                    // Net is rounded to two decimals with Math.Round's default
                                    // banker's rounding, and VAT is the gross sum minus that
                                    // rounded net. Example: gross 123.00 + 12.30 = 135.30 and net
                                    // 100.00 + 10.00 = 110.00 give SumaVat 25.30.
                                    dok.Suma = sum;
                                    dok.SumaNetto = Math.Round(sumNetto, 2).ToString();
                                    dok.SumaVat = (sum - Math.Round(sumNetto, 2)).ToString();

                                    // Only documents with at least one matched item line and no
                                    // dropped item reach the result.
                                    if (skip)
                                    {
                                        zam.Dokumenty.Add(dok);
                                    }
                                }

                            }
                            catch (Exception e)
                            {
                                // Per-order failure: the error and the order id are logged through
                                // the same connection, and the loop continues with the next order.
                                emoToolKit.objekty.EventLog log = new emoToolKit.objekty.EventLog(conn);
                                log.Source = AppName;
                                log.WriteEntry("Wystąpił błąd online przy pobieraniu zamówienia o id: " + order.id.ToString() + " > " + e.Message, EventLogEntryType.Error);
                            }
                        }
                        conn.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Covers errors in connecting, preparing the commands and reading the status list;
                // the message is kept and the partly filled result is still returned.
                ErrMsg = ex.Message;
            }
            // Holds the documents added before any outer error; an empty result can mean either no
            // matching orders or an early failure recorded in ErrMsg.
            return zam;
        }
    }
}
