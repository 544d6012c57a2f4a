/*
 * Wraps a set of remote SOAP operations as methods on the SPZ2v2 client: accepting and confirming
 * returns, building and confirming a delivery advice with its lines and packaging objects,
 * registering a client, and fetching invoice lists and invoice documents. Each operation has a
 * blocking form and an event-based asynchronous form. The blocking form packs its arguments into
 * an object array, calls Invoke, and for the fetching operations returns the first result as a
 * string. The asynchronous form creates a per-operation SendOrPostCallback field on first use,
 * starts InvokeAsync with it, and the matching private completion method turns the library's
 * InvokeCompletedEventArgs into event arguments for the operation's handler field. Those callback
 * and handler fields are the only state shared between calls.
 */
namespace Welvavo.pl.azymut.services {
    
    
    public partial class SPZ2v2 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Convenience overload that passes a null userState, so a completion handler receiving
        /// this call's result cannot tell it apart from other calls made this way.
        /// </summary>
        public void ZwrotAkceptacjaDodajPozycjeAsync(string IDKlienta, int IDZwrotu, string Towar, int Liczba, string Magazyn, int Decyzja, decimal Cena, System.Nullable<int> VAT, bool VATSpecified) {
            this.ZwrotAkceptacjaDodajPozycjeAsync(IDKlienta, IDZwrotu, Towar, Liczba, Magazyn, Decyzja, Cena, VAT, VATSpecified, null);
        }
        
        /// <summary>
        /// Returns at once and does not throw for remote failures; any fault or transport error
        /// reaches the handler later through the Error property of the completion arguments.
        /// </summary>
        public void ZwrotAkceptacjaDodajPozycjeAsync(string IDKlienta, int IDZwrotu, string Towar, int Liczba, string Magazyn, int Decyzja, decimal Cena, System.Nullable<int> VAT, bool VATSpecified, object userState) {
            // The callback delegate is built only on the first asynchronous call of this operation
            // and reused afterwards, so every call of this operation completes through the same
            // private method.
            if ((this.ZwrotAkceptacjaDodajPozycjeOperationCompleted == null)) {
                this.ZwrotAkceptacjaDodajPozycjeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZwrotAkceptacjaDodajPozycjeOperationCompleted);
            }
            // The argument order must match the declared parameter order of the matching
            // synchronous operation, because the serializer maps array slots to parameters by
            // position; VAT and its VATSpecified flag travel as two separate slots.
            this.InvokeAsync("ZwrotAkceptacjaDodajPozycje", new object[] {
                        IDKlienta,
                        IDZwrotu,
                        Towar,
                        Liczba,
                        Magazyn,
                        Decyzja,
                        Cena,
                        VAT,
                        VATSpecified}, this.ZwrotAkceptacjaDodajPozycjeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when InvokeAsync finishes; if no handler is attached the outcome, including any
        /// error, is dropped without notice.
        /// </summary>
        private void OnZwrotAkceptacjaDodajPozycjeOperationCompleted(object arg) {
            if ((this.zwrotAkceptacjaDodajPozycjeCompletedHandler != null)) {
                // The cast holds because InvokeAsync always passes InvokeCompletedEventArgs to the
                // callback it was given.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // This operation returns nothing, so plain AsyncCompletedEventArgs is enough: only
                // the error, the cancelled flag and the caller's userState are forwarded.
                this.zwrotAkceptacjaDodajPozycjeCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal wrapped style: the request body is one element named after the
        /// operation in the service namespace, with each parameter as a child element, and the
        /// first attribute argument is sent as the SOAP action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.azymut.pl/services/SPZ2/ZwrotAkceptacjaZatwierdz", RequestNamespace="http://www.azymut.pl/services/SPZ2", ResponseNamespace="http://www.azymut.pl/services/SPZ2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ZwrotAkceptacjaZatwierdz(string IDKlienta, int IDZwrotu) {
            // Blocks until the response arrives; a SOAP fault surfaces as a SoapException and a
            // transport failure as a WebException, both thrown to the caller.
            this.Invoke("ZwrotAkceptacjaZatwierdz", new object[] {
                        IDKlienta,
                        IDZwrotu});
        }
        
        public void ZwrotAkceptacjaZatwierdzAsync(string IDKlienta, int IDZwrotu) {
            // Delegates with a null userState, as every short asynchronous overload here does.
            this.ZwrotAkceptacjaZatwierdzAsync(IDKlienta, IDZwrotu, null);
        }
        
        /// <summary>
        /// Same pattern as the other asynchronous operations: lazy callback, then InvokeAsync with
        /// the two identifiers in declared order.
        /// </summary>
        public void ZwrotAkceptacjaZatwierdzAsync(string IDKlienta, int IDZwrotu, object userState) {
            if ((this.ZwrotAkceptacjaZatwierdzOperationCompleted == null)) {
                this.ZwrotAkceptacjaZatwierdzOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZwrotAkceptacjaZatwierdzOperationCompleted);
            }
            this.InvokeAsync("ZwrotAkceptacjaZatwierdz", new object[] {
                        IDKlienta,
                        IDZwrotu}, this.ZwrotAkceptacjaZatwierdzOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards only error, cancellation and userState, since the remote operation has no
        /// return value.
        /// </summary>
        private void OnZwrotAkceptacjaZatwierdzOperationCompleted(object arg) {
            if ((this.zwrotAkceptacjaZatwierdzCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.zwrotAkceptacjaZatwierdzCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// IsNullable on the optional string and date parameters makes a null value go out as an
        /// element marked nil instead of being left out of the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.azymut.pl/services/SPZ2/AwizoDostawyDodaj", RequestNamespace="http://www.azymut.pl/services/SPZ2", ResponseNamespace="http://www.azymut.pl/services/SPZ2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AwizoDostawyDodaj(string IDKlienta, string IDAwizaDostawy, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string NrDokumentu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> DataDostawy, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool DataDostawySpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Nadawca, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Kurier, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string NrListuPrzewozowego) {
            // Eight slots in declared order; swapping any two strings here would send, for
            // instance, the courier in the sender element without any error, since both are plain
            // strings.
            this.Invoke("AwizoDostawyDodaj", new object[] {
                        IDKlienta,
                        IDAwizaDostawy,
                        NrDokumentu,
                        DataDostawy,
                        DataDostawySpecified,
                        Nadawca,
                        Kurier,
                        NrListuPrzewozowego});
        }

        /// <summary>
        /// Short form that forwards all eight values and a null userState to the full overload
        /// below.
        /// </summary>
        public void AwizoDostawyDodajAsync(string IDKlienta, string IDAwizaDostawy, string NrDokumentu, System.Nullable<System.DateTime> DataDostawy, bool DataDostawySpecified, string Nadawca, string Kurier, string NrListuPrzewozowego) {
            this.AwizoDostawyDodajAsync(IDKlienta, IDAwizaDostawy, NrDokumentu, DataDostawy, DataDostawySpecified, Nadawca, Kurier, NrListuPrzewozowego, null);
        }
        
        /// <summary>
        /// Mirrors the synchronous call's argument list exactly, so the same nullable and flag
        /// pairing rules apply to the asynchronous request.
        /// </summary>
        public void AwizoDostawyDodajAsync(string IDKlienta, string IDAwizaDostawy, string NrDokumentu, System.Nullable<System.DateTime> DataDostawy, bool DataDostawySpecified, string Nadawca, string Kurier, string NrListuPrzewozowego, object userState) {
            // Lazy creation keeps one delegate per operation rather than allocating a new one per
            // call.
            if ((this.AwizoDostawyDodajOperationCompleted == null)) {
                this.AwizoDostawyDodajOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAwizoDostawyDodajOperationCompleted);
            }
            this.InvokeAsync("AwizoDostawyDodaj", new object[] {
                        IDKlienta,
                        IDAwizaDostawy,
                        NrDokumentu,
                        DataDostawy,
                        DataDostawySpecified,
                        Nadawca,
                        Kurier,
                        NrListuPrzewozowego}, this.AwizoDostawyDodajOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the advice header call; the caller's userState is passed back unchanged
        /// so overlapping requests can be matched to their origin.
        /// </summary>
        private void OnAwizoDostawyDodajOperationCompleted(object arg) {
            if ((this.awizoDostawyDodajCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.awizoDostawyDodajCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Adds one line to an advice identified by the client and advice identifiers; the line
        /// number is optional and paired with a Specified flag, while the goods code, title,
        /// quantity and photo flag are always sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.azymut.pl/services/SPZ2/AwizoDostawyDodajPozycje", RequestNamespace="http://www.azymut.pl/services/SPZ2", ResponseNamespace="http://www.azymut.pl/services/SPZ2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AwizoDostawyDodajPozycje(string IDKlienta, string IDAwizaDostawy, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> IDLinii, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool IDLiniiSpecified, string Towar, string Tytul, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Autor, int Ilosc, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string IndeksZewnetrzny, bool WymaganeZdjecie) {
            // Ten slots in declared order; IDLinii may be null, and when it is the nil marking
            // from IsNullable applies.
            this.Invoke("AwizoDostawyDodajPozycje", new object[] {
                        IDKlienta,
                        IDAwizaDostawy,
                        IDLinii,
                        IDLiniiSpecified,
                        Towar,
                        Tytul,
                        Autor,
                        Ilosc,
                        IndeksZewnetrzny,
                        WymaganeZdjecie});
        }

        /// <summary>
        /// Forwards to the full overload with a null userState.
        /// </summary>
        public void AwizoDostawyDodajPozycjeAsync(string IDKlienta, string IDAwizaDostawy, System.Nullable<int> IDLinii, bool IDLiniiSpecified, string Towar, string Tytul, string Autor, int Ilosc, string IndeksZewnetrzny, bool WymaganeZdjecie) {
            this.AwizoDostawyDodajPozycjeAsync(IDKlienta, IDAwizaDostawy, IDLinii, IDLiniiSpecified, Towar, Tytul, Autor, Ilosc, IndeksZewnetrzny, WymaganeZdjecie, null);
        }
        
        /// <summary>
        /// Same ten arguments as the synchronous form, handed to InvokeAsync in the same order.
        /// </summary>
        public void AwizoDostawyDodajPozycjeAsync(string IDKlienta, string IDAwizaDostawy, System.Nullable<int> IDLinii, bool IDLiniiSpecified, string Towar, string Tytul, string Autor, int Ilosc, string IndeksZewnetrzny, bool WymaganeZdjecie, object userState) {
            if ((this.AwizoDostawyDodajPozycjeOperationCompleted == null)) {
                this.AwizoDostawyDodajPozycjeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAwizoDostawyDodajPozycjeOperationCompleted);
            }
            // A wrong order here goes unnoticed for adjacent values of the same type, such as
            // Towar and Tytul, so keep it aligned with the parameter list.
            this.InvokeAsync("AwizoDostawyDodajPozycje", new object[] {
                        IDKlienta,
                        IDAwizaDostawy,
                        IDLinii,
                        IDLiniiSpecified,
                        Towar,
                        Tytul,
                        Autor,
                        Ilosc,
                        IndeksZewnetrzny,
                        WymaganeZdjecie}, this.AwizoDostawyDodajPozycjeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the line-added handler with only error, cancellation and userState, as the call
        /// returns nothing.
        /// </summary>
        private void OnAwizoDostawyDodajPozycjeOperationCompleted(object arg) {
            if ((this.awizoDostawyDodajPozycjeCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.awizoDostawyDodajPozycjeCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Confirms the advice built by the previous calls; the client and advice identifiers are
        /// the only arguments, so whatever headers, lines and objects were sent under them are what
        /// the server sees.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.azymut.pl/services/SPZ2/AwizoDostawyZatwierdz", RequestNamespace="http://www.azymut.pl/services/SPZ2", ResponseNamespace="http://www.azymut.pl/services/SPZ2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AwizoDostawyZatwierdz(string IDKlienta, string IDAwizaDostawy) {
            // Synchronous confirm; it throws on a fault rather than returning a status.
            this.Invoke("AwizoDostawyZatwierdz", new object[] {
                        IDKlienta,
                        IDAwizaDostawy});
        }
        
        /// <summary>
        /// Short form with a null userState.
        /// </summary>
        public void AwizoDostawyZatwierdzAsync(string IDKlienta, string IDAwizaDostawy) {
            this.AwizoDostawyZatwierdzAsync(IDKlienta, IDAwizaDostawy, null);
        }
        
        /// <summary>
        /// Asynchronous confirm; nothing here waits for earlier asynchronous add calls, so issuing
        /// it before they complete leaves their order on the server up to the transport.
        /// </summary>
        public void AwizoDostawyZatwierdzAsync(string IDKlienta, string IDAwizaDostawy, object userState) {
            if ((this.AwizoDostawyZatwierdzOperationCompleted == null)) {
                this.AwizoDostawyZatwierdzOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAwizoDostawyZatwierdzOperationCompleted);
            }
            this.InvokeAsync("AwizoDostawyZatwierdz", new object[] {
                        IDKlienta,
                        IDAwizaDostawy}, this.AwizoDostawyZatwierdzOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the confirm call, forwarding only error, cancellation and userState.
        /// </summary>
        private void OnAwizoDostawyZatwierdzOperationCompleted(object arg) {
            if ((this.awizoDostawyZatwierdzCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.awizoDostawyZatwierdzCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Registers a packaging object under an advice; the parent object number is optional, so a
        /// top-level object is sent with a null parent and its Specified flag, while a nested
        /// object names its parent's number.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.azymut.pl/services/SPZ2/AwizoDostawyDodajObiekt", RequestNamespace="http://www.azymut.pl/services/SPZ2", ResponseNamespace="http://www.azymut.pl/services/SPZ2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AwizoDostawyDodajObiekt(string IDKlienta, string IDAwizaDostawy, int IDObiektu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> IDObiektuNadrzednego, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool IDObiektuNadrzednegoSpecified, string KodObiektu, int TypObiektu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string NrListuPrzewozowego) {
            // Eight slots in declared order, with the nullable parent and its flag as adjacent
            // entries.
            this.Invoke("AwizoDostawyDodajObiekt", new object[] {
                        IDKlienta,
                        IDAwizaDostawy,
                        IDObiektu,
                        IDObiektuNadrzednego,
                        IDObiektuNadrzednegoSpecified,
                        KodObiektu,
                        TypObiektu,
                        NrListuPrzewozowego});
        }

        /// <summary>
        /// Short form with a null userState.
        /// </summary>
        public void AwizoDostawyDodajObiektAsync(string IDKlienta, string IDAwizaDostawy, int IDObiektu, System.Nullable<int> IDObiektuNadrzednego, bool IDObiektuNadrzednegoSpecified, string KodObiektu, int TypObiektu, string NrListuPrzewozowego) {
            this.AwizoDostawyDodajObiektAsync(IDKlienta, IDAwizaDostawy, IDObiektu, IDObiektuNadrzednego, IDObiektuNadrzednegoSpecified, KodObiektu, TypObiektu, NrListuPrzewozowego, null);
        }
        
        /// <summary>
        /// Builds the same eight-slot request and starts it asynchronously through the lazily
        /// created callback.
        /// </summary>
        public void AwizoDostawyDodajObiektAsync(string IDKlienta, string IDAwizaDostawy, int IDObiektu, System.Nullable<int> IDObiektuNadrzednego, bool IDObiektuNadrzednegoSpecified, string KodObiektu, int TypObiektu, string NrListuPrzewozowego, object userState) {
            if ((this.AwizoDostawyDodajObiektOperationCompleted == null)) {
                this.AwizoDostawyDodajObiektOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAwizoDostawyDodajObiektOperationCompleted);
            }
            this.InvokeAsync("AwizoDostawyDodajObiekt", new object[] {
                        IDKlienta,
                        IDAwizaDostawy,
                        IDObiektu,
                        IDObiektuNadrzednego,
                        IDObiektuNadrzednegoSpecified,
                        KodObiektu,
                        TypObiektu,
                        NrListuPrzewozowego}, this.AwizoDostawyDodajObiektOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the object call, forwarding only error, cancellation and userState.
        /// </summary>
        private void OnAwizoDostawyDodajObiektOperationCompleted(object arg) {
            if ((this.awizoDostawyDodajObiektCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.awizoDostawyDodajObiektCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Links a quantity of an advice line to a packaging object; every argument is required
        /// here, so both the object number and the line number must already be known to the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.azymut.pl/services/SPZ2/AwizoDostawyDodajPozycjeObiektu", RequestNamespace="http://www.azymut.pl/services/SPZ2", ResponseNamespace="http://www.azymut.pl/services/SPZ2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AwizoDostawyDodajPozycjeObiektu(string IDKlienta, string IDAwizaDostawy, int IDObiektu, int IDLinii, int Ilosc) {
            // Five required slots in declared order; the three integers are easy to transpose, and
            // a swap would not fail locally.
            this.Invoke("AwizoDostawyDodajPozycjeObiektu", new object[] {
                        IDKlienta,
                        IDAwizaDostawy,
                        IDObiektu,
                        IDLinii,
                        Ilosc});
        }
        
        /// <summary>
        /// Short form with a null userState.
        /// </summary>
        public void AwizoDostawyDodajPozycjeObiektuAsync(string IDKlienta, string IDAwizaDostawy, int IDObiektu, int IDLinii, int Ilosc) {
            this.AwizoDostawyDodajPozycjeObiektuAsync(IDKlienta, IDAwizaDostawy, IDObiektu, IDLinii, Ilosc, null);
        }
        
        /// <summary>
        /// Asynchronous form of the line-to-object link, same five arguments in the same order.
        /// </summary>
        public void AwizoDostawyDodajPozycjeObiektuAsync(string IDKlienta, string IDAwizaDostawy, int IDObiektu, int IDLinii, int Ilosc, object userState) {
            if ((this.AwizoDostawyDodajPozycjeObiektuOperationCompleted == null)) {
                this.AwizoDostawyDodajPozycjeObiektuOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAwizoDostawyDodajPozycjeObiektuOperationCompleted);
            }
            this.InvokeAsync("AwizoDostawyDodajPozycjeObiektu", new object[] {
                        IDKlienta,
                        IDAwizaDostawy,
                        IDObiektu,
                        IDLinii,
                        Ilosc}, this.AwizoDostawyDodajPozycjeObiektuOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the link call, forwarding only error, cancellation and userState.
        /// </summary>
        private void OnAwizoDostawyDodajPozycjeObiektuOperationCompleted(object arg) {
            if ((this.awizoDostawyDodajPozycjeObiektuCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.awizoDostawyDodajPozycjeObiektuCompletedHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The result element of the response is named Return, which is what the return attribute
        /// below tells the serializer to read.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.azymut.pl/services/SPZ2/DodajKlienta", RequestNamespace="http://www.azymut.pl/services/SPZ2", ResponseNamespace="http://www.azymut.pl/services/SPZ2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Return")]
        public string DodajKlienta(string Login, string Haslo) {
            // Sends login and password as plain parameters in the request body; the result array
            // holds one entry, the deserialized Return value.
            object[] results = this.Invoke("DodajKlienta", new object[] {
                        Login,
                        Haslo});
            // Cast of the single result; a nil or empty response yields null for the caller.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Short form with a null userState.
        /// </summary>
        public void DodajKlientaAsync(string Login, string Haslo) {
            this.DodajKlientaAsync(Login, Haslo, null);
        }
        
        /// <summary>
        /// Asynchronous registration; the returned string is not returned here but travels to the
        /// handler inside the completion arguments.
        /// </summary>
        public void DodajKlientaAsync(string Login, string Haslo, object userState) {
            if ((this.DodajKlientaOperationCompleted == null)) {
                this.DodajKlientaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDodajKlientaOperationCompleted);
            }
            this.InvokeAsync("DodajKlienta", new object[] {
                        Login,
                        Haslo}, this.DodajKlientaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unlike the void operations, this passes invokeArgs.Results into a dedicated
        /// event-argument type so the handler can reach the returned value.
        /// </summary>
        private void OnDodajKlientaOperationCompleted(object arg) {
            if ((this.dodajKlientaCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, error, cancelled flag and userState are forwarded together.
                this.dodajKlientaCompletedHandler(this, new DodajKlientaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lists invoices for a client; the day count is optional, so a null value with its
        /// Specified flag lets the server apply its own range.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.azymut.pl/services/SPZ2/FakturyLista", RequestNamespace="http://www.azymut.pl/services/SPZ2", ResponseNamespace="http://www.azymut.pl/services/SPZ2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Return")]
        public string FakturyLista(string IDKlienta, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> DniWstecz, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool DniWsteczSpecified) {
            // Three slots: client identifier, nullable day count and its flag, in declared order.
            object[] results = this.Invoke("FakturyLista", new object[] {
                        IDKlienta,
                        DniWstecz,
                        DniWsteczSpecified});
            // Returns the Return element as a string; any structure inside it is left to the
            // caller to parse.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Short form with a null userState.
        /// </summary>
        public void FakturyListaAsync(string IDKlienta, System.Nullable<int> DniWstecz, bool DniWsteczSpecified) {
            this.FakturyListaAsync(IDKlienta, DniWstecz, DniWsteczSpecified, null);
        }
        
        /// <summary>
        /// Asynchronous listing with the same three arguments, reusing the operation's lazily
        /// created callback.
        /// </summary>
        public void FakturyListaAsync(string IDKlienta, System.Nullable<int> DniWstecz, bool DniWsteczSpecified, object userState) {
            if ((this.FakturyListaOperationCompleted == null)) {
                this.FakturyListaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFakturyListaOperationCompleted);
            }
            this.InvokeAsync("FakturyLista", new object[] {
                        IDKlienta,
                        DniWstecz,
                        DniWsteczSpecified}, this.FakturyListaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the result array so the listing string reaches the handler, along with error,
        /// cancellation and userState.
        /// </summary>
        private void OnFakturyListaOperationCompleted(object arg) {
            if ((this.fakturyListaCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fakturyListaCompletedHandler(this, new FakturyListaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same parameters and return shape as the listing call above but bound to a separate
        /// remote operation and action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.azymut.pl/services/SPZ2/FakturyListaTest", RequestNamespace="http://www.azymut.pl/services/SPZ2", ResponseNamespace="http://www.azymut.pl/services/SPZ2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Return")]
        public string FakturyListaTest(string IDKlienta, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> DniWstecz, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool DniWsteczSpecified) {
            // Three slots in the same order as the listing call.
            object[] results = this.Invoke("FakturyListaTest", new object[] {
                        IDKlienta,
                        DniWstecz,
                        DniWsteczSpecified});
            // Returns the single Return string from the response.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Short form with a null userState.
        /// </summary>
        public void FakturyListaTestAsync(string IDKlienta, System.Nullable<int> DniWstecz, bool DniWsteczSpecified) {
            this.FakturyListaTestAsync(IDKlienta, DniWstecz, DniWsteczSpecified, null);
        }
        
        /// <summary>
        /// Asynchronous counterpart with its own callback field, separate from the listing call's,
        /// so completions of the two never mix.
        /// </summary>
        public void FakturyListaTestAsync(string IDKlienta, System.Nullable<int> DniWstecz, bool DniWsteczSpecified, object userState) {
            if ((this.FakturyListaTestOperationCompleted == null)) {
                this.FakturyListaTestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFakturyListaTestOperationCompleted);
            }
            this.InvokeAsync("FakturyListaTest", new object[] {
                        IDKlienta,
                        DniWstecz,
                        DniWsteczSpecified}, this.FakturyListaTestOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the results in this operation's own event-argument type before raising its
        /// handler.
        /// </summary>
        private void OnFakturyListaTestOperationCompleted(object arg) {
            if ((this.fakturyListaTestCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fakturyListaTestCompletedHandler(this, new FakturyListaTestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches one invoice for a client by an order identifier passed as a string; the document
        /// comes back as the Return string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.azymut.pl/services/SPZ2/FakturaPobierz", RequestNamespace="http://www.azymut.pl/services/SPZ2", ResponseNamespace="http://www.azymut.pl/services/SPZ2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Return")]
        public string FakturaPobierz(string IDKlienta, string IDZamowienia) {
            // Two slots, client and order identifier, in declared order.
            object[] results = this.Invoke("FakturaPobierz", new object[] {
                        IDKlienta,
                        IDZamowienia});
            // Returns the first and only result as a string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Short form with a null userState.
        /// </summary>
        public void FakturaPobierzAsync(string IDKlienta, string IDZamowienia) {
            this.FakturaPobierzAsync(IDKlienta, IDZamowienia, null);
        }
        
        /// <summary>
        /// Asynchronous fetch; the document arrives in the handler's event arguments, not as a
        /// return value.
        /// </summary>
        public void FakturaPobierzAsync(string IDKlienta, string IDZamowienia, object userState) {
            if ((this.FakturaPobierzOperationCompleted == null)) {
                this.FakturaPobierzOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFakturaPobierzOperationCompleted);
            }
            this.InvokeAsync("FakturaPobierz", new object[] {
                        IDKlienta,
                        IDZamowienia}, this.FakturaPobierzOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the results on so the handler can read the fetched document.
        /// </summary>
        private void OnFakturaPobierzOperationCompleted(object arg) {
            if ((this.fakturaPobierzCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fakturaPobierzCompletedHandler(this, new FakturaPobierzCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// DataType date serializes DataDok as an XML date, so only its calendar day is sent and
        /// any time of day on the DateTime is dropped.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.azymut.pl/services/SPZ2/FakturaUslugowaPobierz", RequestNamespace="http://www.azymut.pl/services/SPZ2", ResponseNamespace="http://www.azymut.pl/services/SPZ2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Return")]
        public string FakturaUslugowaPobierz(string IDKlienta, string NrDok, [System.Xml.Serialization.XmlElementAttribute(DataType="date")] System.DateTime DataDok) {
            // Three slots in declared order; DataDok is a non-nullable DateTime, so a default
            // value is still sent rather than omitted.
            object[] results = this.Invoke("FakturaUslugowaPobierz", new object[] {
                        IDKlienta,
                        NrDok,
                        DataDok});
            // Returns the service document as the Return string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Short form with a null userState.
        /// </summary>
        public void FakturaUslugowaPobierzAsync(string IDKlienta, string NrDok, System.DateTime DataDok) {
            this.FakturaUslugowaPobierzAsync(IDKlienta, NrDok, DataDok, null);
        }
        
        /// <summary>
        /// Asynchronous form with the same three arguments and the same date-only serialization.
        /// </summary>
        public void FakturaUslugowaPobierzAsync(string IDKlienta, string NrDok, System.DateTime DataDok, object userState) {
            if ((this.FakturaUslugowaPobierzOperationCompleted == null)) {
                this.FakturaUslugowaPobierzOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFakturaUslugowaPobierzOperationCompleted);
            }
            this.InvokeAsync("FakturaUslugowaPobierz", new object[] {
                        IDKlienta,
                        NrDok,
                        DataDok}, this.FakturaUslugowaPobierzOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps results in this operation's own event-argument type before raising its handler.
        /// </summary>
        private void OnFakturaUslugowaPobierzOperationCompleted(object arg) {
            if ((this.fakturaUslugowaPobierzCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fakturaUslugowaPobierzCompletedHandler(this, new FakturaUslugowaPobierzCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Fetches a correction invoice by client and document number only, with no date, unlike
        /// the service-invoice call above.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.azymut.pl/services/SPZ2/FakturaKorygujacaPobierz", RequestNamespace="http://www.azymut.pl/services/SPZ2", ResponseNamespace="http://www.azymut.pl/services/SPZ2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Return")]
        public string FakturaKorygujacaPobierz(string IDKlienta, string NrDok) {
            // Two slots in declared order.
            object[] results = this.Invoke("FakturaKorygujacaPobierz", new object[] {
                        IDKlienta,
                        NrDok});
            // Returns the single result cast to string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Short form with a null userState.
        /// </summary>
        public void FakturaKorygujacaPobierzAsync(string IDKlienta, string NrDok) {
            this.FakturaKorygujacaPobierzAsync(IDKlienta, NrDok, null);
        }
        
        /// <summary>
        /// Asynchronous fetch using this operation's own lazily created callback.
        /// </summary>
        public void FakturaKorygujacaPobierzAsync(string IDKlienta, string NrDok, object userState) {
            if ((this.FakturaKorygujacaPobierzOperationCompleted == null)) {
                this.FakturaKorygujacaPobierzOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFakturaKorygujacaPobierzOperationCompleted);
            }
            this.InvokeAsync("FakturaKorygujacaPobierz", new object[] {
                        IDKlienta,
                        NrDok}, this.FakturaKorygujacaPobierzOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the handler with the fetched document, error, cancelled flag and userState; if no
        /// handler is attached the response is discarded.
        /// </summary>
        private void OnFakturaKorygujacaPobierzOperationCompleted(object arg) {
            if ((this.fakturaKorygujacaPobierzCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fakturaKorygujacaPobierzCompletedHandler(this, new FakturaKorygujacaPobierzCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
