/*
 * Client-side SOAP proxy methods on SPZ2v2 for the order, document and return-notice operations of
 * the SPZ2 service, built on SoapHttpClientProtocol. Every operation comes in three forms: a
 * blocking method carrying the SOAP attribute that calls Invoke, a short async overload that
 * passes a null userState, and a full async overload that calls InvokeAsync with a per-operation
 * SendOrPostCallback. That callback field is created on first async use and reused afterwards.
 * When the call finishes, a private On...Completed handler turns the library's
 * InvokeCompletedEventArgs into the public ...Completed event, and drops the outcome if nobody
 * subscribed. The operation name given to Invoke and InvokeAsync comes from tE1kD1vbB at run time,
 * and the library resolves that name against this class's attributed methods, so the blocking
 * methods must stay in place for the async forms to work.
 */
namespace Welvavo.pl.azymut.services
{
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    public partial class SPZ2v2 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// SOAP mapping for the blocking form. The first string becomes the SOAPAction header, and
        /// with Literal use and Wrapped style the arguments travel as child elements of one wrapper
        /// element in the SPZ2 namespace, in parameter order. The IsNullable=true markers make a
        /// null string go out as an explicit nil element instead of being left out. The server
        /// therefore sees every address and courier field of the request, even when unset, next to
        /// the two bool flags, which are value types and are always written.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.azymut.pl/services/SPZ2/ZamowienieZmien", RequestNamespace="http://www.azymut.pl/services/SPZ2", ResponseNamespace="http://www.azymut.pl/services/SPZ2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ZamowienieZmien(string IDKlienta, string IDZamowienia, bool ZmianaKuriera, bool ZmianaAdresu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Kurier, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string KurierUslugi, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string WysKraj, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string WysKod, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string WysMiasto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string WysUlica, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string WysUlicaNumer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string WysTelefon, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string WysNazwa, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string WysOsoba, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string WysImie, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string WysNazwisko, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string WysEmail, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string KurierIDOdbioru, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string KurierIDOdbiorcy) {
            // Invoke serializes this object array against the signature of this method, pairing
            // slots with parameters by position, so the array must keep the same order and count
            // as the parameter list. A SOAP fault surfaces as a thrown SoapException; on success
            // nothing is read back because the operation is void.
            this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1527471313 ^ -1527447997), new object[] {
                        IDKlienta,
                        IDZamowienia,
                        ZmianaKuriera,
                        ZmianaAdresu,
                        Kurier,
                        KurierUslugi,
                        WysKraj,
                        WysKod,
                        WysMiasto,
                        WysUlica,
                        WysUlicaNumer,
                        WysTelefon,
                        WysNazwa,
                        WysOsoba,
                        WysImie,
                        WysNazwisko,
                        WysEmail,
                        KurierIDOdbioru,
                        KurierIDOdbiorcy});
        }

        /// <summary>
        /// Convenience overload that forwards every argument with a null userState, for callers
        /// that never need to tell concurrent calls apart when ZamowienieZmienCompleted fires.
        /// </summary>
        public void ZamowienieZmienAsync(string IDKlienta, string IDZamowienia, bool ZmianaKuriera, bool ZmianaAdresu, string Kurier, string KurierUslugi, string WysKraj, string WysKod, string WysMiasto, string WysUlica, string WysUlicaNumer, string WysTelefon, string WysNazwa, string WysOsoba, string WysImie, string WysNazwisko, string WysEmail, string KurierIDOdbioru, string KurierIDOdbiorcy) {
            this.ZamowienieZmienAsync(IDKlienta, IDZamowienia, ZmianaKuriera, ZmianaAdresu, Kurier, KurierUslugi, WysKraj, WysKod, WysMiasto, WysUlica, WysUlicaNumer, WysTelefon, WysNazwa, WysOsoba, WysImie, WysNazwisko, WysEmail, KurierIDOdbioru, KurierIDOdbiorcy, null);
        }
        
        /// <summary>
        /// Full async form. It carries no XML attributes of its own because InvokeAsync resolves
        /// the operation by name to the attributed blocking method, whose signature drives
        /// serialization. The two parameter lists must therefore stay identical.
        /// </summary>
        public void ZamowienieZmienAsync(string IDKlienta, string IDZamowienia, bool ZmianaKuriera, bool ZmianaAdresu, string Kurier, string KurierUslugi, string WysKraj, string WysKod, string WysMiasto, string WysUlica, string WysUlicaNumer, string WysTelefon, string WysNazwa, string WysOsoba, string WysImie, string WysNazwisko, string WysEmail, string KurierIDOdbioru, string KurierIDOdbiorcy, object userState) {
            // The delegate is built on the first async call and then kept in
            // ZamowienieZmienOperationCompleted, so later calls reuse one delegate instead of
            // allocating a new one each time.
            if ((this.ZamowienieZmienOperationCompleted == null)) {
                this.ZamowienieZmienOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZamowienieZmienOperationCompleted);
            }
            // InvokeAsync returns at once. The library captures the caller's synchronization
            // context here and later posts the completion to the callback on it, so a UI caller
            // receives its Completed event on its own thread. userState is handed back unchanged
            // in the event args and is the key CancelAsync uses to find this call.
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(267177035 ^ 267161895), new object[] {
                        IDKlienta,
                        IDZamowienia,
                        ZmianaKuriera,
                        ZmianaAdresu,
                        Kurier,
                        KurierUslugi,
                        WysKraj,
                        WysKod,
                        WysMiasto,
                        WysUlica,
                        WysUlicaNumer,
                        WysTelefon,
                        WysNazwa,
                        WysOsoba,
                        WysImie,
                        WysNazwisko,
                        WysEmail,
                        KurierIDOdbioru,
                        KurierIDOdbiorcy}, this.ZamowienieZmienOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reached through the posted callback when an async ZamowienieZmien call ends, whether it
        /// succeeded, failed or was cancelled.
        /// </summary>
        private void OnZamowienieZmienOperationCompleted(object arg) {
            // With no subscriber, the outcome is discarded, including any error, because there is
            // nowhere to report it.
            if ((this.ZamowienieZmienCompleted != null)) {
                // InvokeAsync posts an InvokeCompletedEventArgs to this callback, so the cast
                // matches what arrives here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // ZamowienieZmien returns nothing, so only Error, Cancelled and UserState are
                // passed on in a plain AsyncCompletedEventArgs. Subscribers must check Error
                // themselves, since no exception is thrown on this path.
                this.ZamowienieZmienCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return value is read from a response child named Return rather than the library's
        /// default of the method name plus "Result".
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.azymut.pl/services/SPZ2/ZamowienieStatus", RequestNamespace="http://www.azymut.pl/services/SPZ2", ResponseNamespace="http://www.azymut.pl/services/SPZ2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Return")]
        public SqStatusZamowienia ZamowienieStatus(string IDKlienta, string IDZamowienia) {
            // Invoke returns the deserialized output values as an object array. This operation has
            // one return value and no out parameters, so the array holds it at index 0.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-822111450 << 6 ^ -1075538930), new object[] {
                        IDKlienta,
                        IDZamowienia});
            // The cast only restores the static type. If results[0] is null, the cast passes the
            // null through, so callers should be ready for a null status.
            return ((SqStatusZamowienia)(results[0]));
        }
        
        /// <summary>
        /// Short async form. ZamowienieStatusCompleted later reports a null UserState for calls
        /// started here.
        /// </summary>
        public void ZamowienieStatusAsync(string IDKlienta, string IDZamowienia) {
            this.ZamowienieStatusAsync(IDKlienta, IDZamowienia, null);
        }
        
        /// <summary>
        /// Uses the same lazy-callback and InvokeAsync pattern as ZamowienieZmienAsync, but the
        /// completion carries the returned status.
        /// </summary>
        public void ZamowienieStatusAsync(string IDKlienta, string IDZamowienia, object userState) {
            if ((this.ZamowienieStatusOperationCompleted == null)) {
                this.ZamowienieStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZamowienieStatusOperationCompleted);
            }
            // The two-slot array must match the parameter order of ZamowienieStatus, because the
            // library serializes it against that method's signature.
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1730827977 >> 5 ^ -54071097), new object[] {
                        IDKlienta,
                        IDZamowienia}, this.ZamowienieStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ZamowienieStatusAsync; it fires ZamowienieStatusCompleted only
        /// when there is at least one subscriber.
        /// </summary>
        private void OnZamowienieStatusOperationCompleted(object arg) {
            if ((this.ZamowienieStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Unlike the void operations, Results is passed on so that
                // ZamowienieStatusCompletedEventArgs can expose the status. It is the same object
                // array the blocking call reads, with the status at index 0.
                this.ZamowienieStatusCompleted(this, new ZamowienieStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Second status operation with the same parameters, return type and Return element name as
        /// ZamowienieStatus. The proxy treats the two identically apart from the SOAPAction and the
        /// resolved operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.azymut.pl/services/SPZ2/ZamowienieStatus2", RequestNamespace="http://www.azymut.pl/services/SPZ2", ResponseNamespace="http://www.azymut.pl/services/SPZ2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Return")]
        public SqStatusZamowienia ZamowienieStatus2(string IDKlienta, string IDZamowienia) {
            // Same single-value layout as ZamowienieStatus, with the SqStatusZamowienia at index 0
            // of the returned array.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1732045636 + 902369209) ^ -829654585), new object[] {
                        IDKlienta,
                        IDZamowienia});
            // A null results[0] is passed through as a null status.
            return ((SqStatusZamowienia)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ZamowienieStatus2Async(string IDKlienta, string IDZamowienia) {
            this.ZamowienieStatus2Async(IDKlienta, IDZamowienia, null);
        }
        
        /// <summary>
        /// Lazily creates ZamowienieStatus2OperationCompleted once, then starts the call without
        /// blocking.
        /// </summary>
        public void ZamowienieStatus2Async(string IDKlienta, string IDZamowienia, object userState) {
            if ((this.ZamowienieStatus2OperationCompleted == null)) {
                this.ZamowienieStatus2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnZamowienieStatus2OperationCompleted);
            }
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1730827977 >> 5 ^ -54071045), new object[] {
                        IDKlienta,
                        IDZamowienia}, this.ZamowienieStatus2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Routes the finished async call into ZamowienieStatus2Completed, keeping Results for the
        /// typed event args.
        /// </summary>
        private void OnZamowienieStatus2OperationCompleted(object arg) {
            if ((this.ZamowienieStatus2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ZamowienieStatus2Completed(this, new ZamowienieStatus2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns an array. XmlArray names the wrapping response element Return, and
        /// IsNullable=false on the items means each entry is read as a plain SqStatusWydawcy
        /// element with no nil form.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.azymut.pl/services/SPZ2/WydawcaStatus", RequestNamespace="http://www.azymut.pl/services/SPZ2", ResponseNamespace="http://www.azymut.pl/services/SPZ2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("Return")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public SqStatusWydawcy[] WydawcaStatus(string IDKlienta) {
            // Only the client ID is sent. The single return value is the whole array, found at
            // index 0.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-484528781 << 4 ^ 837454568), new object[] {
                        IDKlienta});
            // The cast restores the array type; a null results[0] comes back as a null array, not
            // an empty one.
            return ((SqStatusWydawcy[])(results[0]));
        }
        
        /// <summary>
        /// Short async form with a null userState.
        /// </summary>
        public void WydawcaStatusAsync(string IDKlienta) {
            this.WydawcaStatusAsync(IDKlienta, null);
        }
        
        /// <summary>
        /// Same lazy delegate and InvokeAsync pattern; the only argument slot is IDKlienta.
        /// </summary>
        public void WydawcaStatusAsync(string IDKlienta, object userState) {
            if ((this.WydawcaStatusOperationCompleted == null)) {
                this.WydawcaStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWydawcaStatusOperationCompleted);
            }
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-2049885355 + -1279738648) ^ 965322213), new object[] {
                        IDKlienta}, this.WydawcaStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler; Results carries the SqStatusWydawcy array through to
        /// WydawcaStatusCompletedEventArgs.
        /// </summary>
        private void OnWydawcaStatusOperationCompleted(object arg) {
            if ((this.WydawcaStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WydawcaStatusCompleted(this, new WydawcaStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns report rows under a Return wrapper element, with one
        /// SqRaportRealizacjiZamowienia per non-nil item element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.azymut.pl/services/SPZ2/ZamowienieRaportRealizacji", RequestNamespace="http://www.azymut.pl/services/SPZ2", ResponseNamespace="http://www.azymut.pl/services/SPZ2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("Return")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public SqRaportRealizacjiZamowienia[] ZamowienieRaportRealizacji(string IDKlienta, string IDZamowienia) {
            // Sends client and order IDs; the array of rows is the single value at index 0.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1020541580 - -1773562748) ^ 753036550), new object[] {
                        IDKlienta,
                        IDZamowienia});
            // The cast restores the row array type; a null results[0] stays null.
            return ((SqRaportRealizacjiZamowienia[])(results[0]));
        }
        
        /// <summary>
        /// Short async form that supplies a null userState.
        /// </summary>
        public void ZamowienieRaportRealizacjiAsync(string IDKlienta, string IDZamowienia) {
            this.ZamowienieRaportRealizacjiAsync(IDKlienta, IDZamowienia, null);
        }
        
        /// <summary>
        /// The delegate is created on first use and kept in
        /// ZamowienieRaportRealizacjiOperationCompleted for later calls.
        /// </summary>
        public void ZamowienieRaportRealizacjiAsync(string IDKlienta, string IDZamowienia, object userState) {
            if ((this.ZamowienieRaportRealizacjiOperationCompleted == null)) {
                this.ZamowienieRaportRealizacjiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZamowienieRaportRealizacjiOperationCompleted);
            }
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-2049885355 + -1279738648) ^ 965322187), new object[] {
                        IDKlienta,
                        IDZamowienia}, this.ZamowienieRaportRealizacjiOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes Results on so that ZamowienieRaportRealizacjiCompletedEventArgs can expose the
        /// rows.
        /// </summary>
        private void OnZamowienieRaportRealizacjiOperationCompleted(object arg) {
            if ((this.ZamowienieRaportRealizacjiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ZamowienieRaportRealizacjiCompleted(this, new ZamowienieRaportRealizacjiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Shares its parameter list, return type and array mapping with
        /// ZamowienieRaportRealizacji. The two return attributes appear in reverse order, but
        /// attribute order has no effect on serialization.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.azymut.pl/services/SPZ2/ZamowienieRaportRealizacjiMag", RequestNamespace="http://www.azymut.pl/services/SPZ2", ResponseNamespace="http://www.azymut.pl/services/SPZ2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("Return")]
        public SqRaportRealizacjiZamowienia[] ZamowienieRaportRealizacjiMag(string IDKlienta, string IDZamowienia) {
            // The result layout is the same as ZamowienieRaportRealizacji: one array at index 0.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-173894566 ^ -173880716), new object[] {
                        IDKlienta,
                        IDZamowienia});
            return ((SqRaportRealizacjiZamowienia[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ZamowienieRaportRealizacjiMagAsync(string IDKlienta, string IDZamowienia) {
            this.ZamowienieRaportRealizacjiMagAsync(IDKlienta, IDZamowienia, null);
        }
        
        /// <summary>
        /// Uses the same lazy-callback and non-blocking pattern as the other async forms.
        /// </summary>
        public void ZamowienieRaportRealizacjiMagAsync(string IDKlienta, string IDZamowienia, object userState) {
            if ((this.ZamowienieRaportRealizacjiMagOperationCompleted == null)) {
                this.ZamowienieRaportRealizacjiMagOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZamowienieRaportRealizacjiMagOperationCompleted);
            }
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(1534449739)) ^ -1534428773), new object[] {
                        IDKlienta,
                        IDZamowienia}, this.ZamowienieRaportRealizacjiMagOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ZamowienieRaportRealizacjiMagCompleted with the Results array when someone
        /// subscribed.
        /// </summary>
        private void OnZamowienieRaportRealizacjiMagOperationCompleted(object arg) {
            if ((this.ZamowienieRaportRealizacjiMagCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ZamowienieRaportRealizacjiMagCompleted(this, new ZamowienieRaportRealizacjiMagCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// IsNullable=true on the return lets the server answer with a nil Return element, which
        /// deserializes to null. Callers of ZamowienieRaportSpedycji must therefore handle a
        /// missing report.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.azymut.pl/services/SPZ2/ZamowienieRaportSpedycji", RequestNamespace="http://www.azymut.pl/services/SPZ2", ResponseNamespace="http://www.azymut.pl/services/SPZ2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Return", IsNullable=true)]
        public SqRaportSpedycjiZamowienia ZamowienieRaportSpedycji(string IDKlienta, string IDZamowienia) {
            // Sends client and order IDs; the single report, or null, comes back at index 0.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(568934578 ^ 2546600 ^ 567264630), new object[] {
                        IDKlienta,
                        IDZamowienia});
            // A nil Return element reaches this cast as null and is returned as null.
            return ((SqRaportSpedycjiZamowienia)(results[0]));
        }
        
        /// <summary>
        /// Short async form with a null userState.
        /// </summary>
        public void ZamowienieRaportSpedycjiAsync(string IDKlienta, string IDZamowienia) {
            this.ZamowienieRaportSpedycjiAsync(IDKlienta, IDZamowienia, null);
        }
        
        /// <summary>
        /// The callback is created once in ZamowienieRaportSpedycjiOperationCompleted, then reused
        /// for each call.
        /// </summary>
        public void ZamowienieRaportSpedycjiAsync(string IDKlienta, string IDZamowienia, object userState) {
            if ((this.ZamowienieRaportSpedycjiOperationCompleted == null)) {
                this.ZamowienieRaportSpedycjiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZamowienieRaportSpedycjiOperationCompleted);
            }
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(267177035 ^ 267162151), new object[] {
                        IDKlienta,
                        IDZamowienia}, this.ZamowienieRaportSpedycjiOperationCompleted, userState);
        }
        
        /// <summary>
        /// The typed args receive Results, so subscribers can read the report, which may be null as
        /// in the blocking call.
        /// </summary>
        private void OnZamowienieRaportSpedycjiOperationCompleted(object arg) {
            if ((this.ZamowienieRaportSpedycjiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ZamowienieRaportSpedycjiCompleted(this, new ZamowienieRaportSpedycjiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The nillable Spr... and Plt... strings go out as explicit nil elements when null. The
        /// int and DateTime fields are value types and are always written, and Dane is encoded as
        /// base64 text. ZwrotDokumentu is paired with ZwrotDokumentuSpecified by the XmlSerializer
        /// Specified naming convention, while the flag itself is marked XmlIgnore. For example,
        /// ZwrotDokumentu null with the flag true sends a nil element, and the flag false leaves
        /// the element out. Platnosc is written as an array of SqDokumentRata item elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.azymut.pl/services/SPZ2/DokumentDodaj", RequestNamespace="http://www.azymut.pl/services/SPZ2", ResponseNamespace="http://www.azymut.pl/services/SPZ2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DokumentDodaj(string IDKlienta, string IDZamowienia, string IDDokumentu, string NrDokumentu, System.DateTime DataDokumentu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SprNazwa, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SprKod, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SprMiasto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SprUlica, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SprNumer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SprTelefon, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SprNIP, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SprBank, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string SprKonto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string PltNazwa, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string PltImie, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string PltNazwisko, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string PltKod, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string PltMiasto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string PltUlica, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string PltNumer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string PltNIP, int WysDokumentu, int TypDokumentu, int TypDanych, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] Dane, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> ZwrotDokumentu, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool ZwrotDokumentuSpecified, [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] SqDokumentRata[] Platnosc) {
            // The 29 slots must follow the parameter order exactly, including
            // ZwrotDokumentuSpecified, because Invoke pairs array entries with parameters by
            // position. A SOAP fault is thrown as SoapException.
            this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1806101555 ^ -1806086803), new object[] {
                        IDKlienta,
                        IDZamowienia,
                        IDDokumentu,
                        NrDokumentu,
                        DataDokumentu,
                        SprNazwa,
                        SprKod,
                        SprMiasto,
                        SprUlica,
                        SprNumer,
                        SprTelefon,
                        SprNIP,
                        SprBank,
                        SprKonto,
                        PltNazwa,
                        PltImie,
                        PltNazwisko,
                        PltKod,
                        PltMiasto,
                        PltUlica,
                        PltNumer,
                        PltNIP,
                        WysDokumentu,
                        TypDokumentu,
                        TypDanych,
                        Dane,
                        ZwrotDokumentu,
                        ZwrotDokumentuSpecified,
                        Platnosc});
        }
        
        /// <summary>
        /// Convenience overload that forwards all 29 arguments plus a null userState.
        /// </summary>
        public void DokumentDodajAsync(string IDKlienta, string IDZamowienia, string IDDokumentu, string NrDokumentu, System.DateTime DataDokumentu, string SprNazwa, string SprKod, string SprMiasto, string SprUlica, string SprNumer, string SprTelefon, string SprNIP, string SprBank, string SprKonto, string PltNazwa, string PltImie, string PltNazwisko, string PltKod, string PltMiasto, string PltUlica, string PltNumer, string PltNIP, int WysDokumentu, int TypDokumentu, int TypDanych, byte[] Dane, System.Nullable<bool> ZwrotDokumentu, bool ZwrotDokumentuSpecified, SqDokumentRata[] Platnosc) {
            this.DokumentDodajAsync(IDKlienta, IDZamowienia, IDDokumentu, NrDokumentu, DataDokumentu, SprNazwa, SprKod, SprMiasto, SprUlica, SprNumer, SprTelefon, SprNIP, SprBank, SprKonto, PltNazwa, PltImie, PltNazwisko, PltKod, PltMiasto, PltUlica, PltNumer, PltNIP, WysDokumentu, TypDokumentu, TypDanych, Dane, ZwrotDokumentu, ZwrotDokumentuSpecified, Platnosc, null);
        }
        
        /// <summary>
        /// Full async form. Serialization still follows the attributed DokumentDodaj, so these
        /// plain parameters must stay in the same order and types.
        /// </summary>
        public void DokumentDodajAsync(string IDKlienta, string IDZamowienia, string IDDokumentu, string NrDokumentu, System.DateTime DataDokumentu, string SprNazwa, string SprKod, string SprMiasto, string SprUlica, string SprNumer, string SprTelefon, string SprNIP, string SprBank, string SprKonto, string PltNazwa, string PltImie, string PltNazwisko, string PltKod, string PltMiasto, string PltUlica, string PltNumer, string PltNIP, int WysDokumentu, int TypDokumentu, int TypDanych, byte[] Dane, System.Nullable<bool> ZwrotDokumentu, bool ZwrotDokumentuSpecified, SqDokumentRata[] Platnosc, object userState) {
            // The delegate is built on the first call and reused afterwards.
            if ((this.DokumentDodajOperationCompleted == null)) {
                this.DokumentDodajOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDokumentDodajOperationCompleted);
            }
            // Uses the same 29-slot array as the blocking call. The byte array and the Platnosc
            // array are placed in it by reference, so the caller should leave them unchanged until
            // the call completes.
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1721696918 ^ 1721719862), new object[] {
                        IDKlienta,
                        IDZamowienia,
                        IDDokumentu,
                        NrDokumentu,
                        DataDokumentu,
                        SprNazwa,
                        SprKod,
                        SprMiasto,
                        SprUlica,
                        SprNumer,
                        SprTelefon,
                        SprNIP,
                        SprBank,
                        SprKonto,
                        PltNazwa,
                        PltImie,
                        PltNazwisko,
                        PltKod,
                        PltMiasto,
                        PltUlica,
                        PltNumer,
                        PltNIP,
                        WysDokumentu,
                        TypDokumentu,
                        TypDanych,
                        Dane,
                        ZwrotDokumentu,
                        ZwrotDokumentuSpecified,
                        Platnosc}, this.DokumentDodajOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for DokumentDodajAsync.
        /// </summary>
        private void OnDokumentDodajOperationCompleted(object arg) {
            if ((this.DokumentDodajCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation is void, so only Error, Cancelled and UserState reach
                // DokumentDodajCompleted.
                this.DokumentDodajCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends only client and order IDs and returns nothing. For the blocking form, success
        /// means Invoke returned without throwing a SoapException.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.azymut.pl/services/SPZ2/DokumentZatwierdz", RequestNamespace="http://www.azymut.pl/services/SPZ2", ResponseNamespace="http://www.azymut.pl/services/SPZ2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DokumentZatwierdz(string IDKlienta, string IDZamowienia) {
            // The two slots match the two parameters in order.
            this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-937590059)) ^ 937567125), new object[] {
                        IDKlienta,
                        IDZamowienia});
        }
        
        /// <summary>
        /// Short async form with a null userState.
        /// </summary>
        public void DokumentZatwierdzAsync(string IDKlienta, string IDZamowienia) {
            this.DokumentZatwierdzAsync(IDKlienta, IDZamowienia, null);
        }
        
        /// <summary>
        /// The callback is created lazily in DokumentZatwierdzOperationCompleted and reused on
        /// later calls.
        /// </summary>
        public void DokumentZatwierdzAsync(string IDKlienta, string IDZamowienia, object userState) {
            if ((this.DokumentZatwierdzOperationCompleted == null)) {
                this.DokumentZatwierdzOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDokumentZatwierdzOperationCompleted);
            }
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-904611272 ^ -904600442), new object[] {
                        IDKlienta,
                        IDZamowienia}, this.DokumentZatwierdzOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for DokumentZatwierdzAsync.
        /// </summary>
        private void OnDokumentZatwierdzOperationCompleted(object arg) {
            if ((this.DokumentZatwierdzCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Reports only the error, cancellation and userState, because the operation has no
                // result.
                this.DokumentZatwierdzCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// RodzajZwrotu is a plain int written as is; the proxy does no range check on it.
        /// IDAwizaZwrotu is not marked nillable, so a null value is left out of the message rather
        /// than sent as nil.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.azymut.pl/services/SPZ2/AwizoZwrotuDodaj", RequestNamespace="http://www.azymut.pl/services/SPZ2", ResponseNamespace="http://www.azymut.pl/services/SPZ2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AwizoZwrotuDodaj(string IDKlienta, string IDAwizaZwrotu, int RodzajZwrotu) {
            // Three slots, in the same order as the parameters.
            this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-2037994202 ^ -2037976126), new object[] {
                        IDKlienta,
                        IDAwizaZwrotu,
                        RodzajZwrotu});
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void AwizoZwrotuDodajAsync(string IDKlienta, string IDAwizaZwrotu, int RodzajZwrotu) {
            this.AwizoZwrotuDodajAsync(IDKlienta, IDAwizaZwrotu, RodzajZwrotu, null);
        }
        
        /// <summary>
        /// Uses the same lazy delegate and InvokeAsync pattern as the other operations.
        /// </summary>
        public void AwizoZwrotuDodajAsync(string IDKlienta, string IDAwizaZwrotu, int RodzajZwrotu, object userState) {
            if ((this.AwizoZwrotuDodajOperationCompleted == null)) {
                this.AwizoZwrotuDodajOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAwizoZwrotuDodajOperationCompleted);
            }
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-1225559098 - -1333831342) ^ 108283024), new object[] {
                        IDKlienta,
                        IDAwizaZwrotu,
                        RodzajZwrotu}, this.AwizoZwrotuDodajOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for AwizoZwrotuDodajAsync.
        /// </summary>
        private void OnAwizoZwrotuDodajOperationCompleted(object arg) {
            if ((this.AwizoZwrotuDodajCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation is void, so a plain AsyncCompletedEventArgs is passed to
                // AwizoZwrotuDodajCompleted.
                this.AwizoZwrotuDodajCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one return line, identified by IDAwizaZwrotu and IDLinii. None of the strings is
        /// marked nillable, so a null Towar, Tytul, Autor, NrDokumentu or OpisDefektu is omitted
        /// rather than sent as nil, unlike the marked fields of ZamowienieZmien and DokumentDodaj.
        /// Ilosc, DataDokumentu, CenaNetto and PowodZwrotu are value types and are always written.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.azymut.pl/services/SPZ2/AwizoZwrotuDodajPozycje", RequestNamespace="http://www.azymut.pl/services/SPZ2", ResponseNamespace="http://www.azymut.pl/services/SPZ2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AwizoZwrotuDodajPozycje(string IDKlienta, string IDAwizaZwrotu, int IDLinii, string Towar, string Tytul, string Autor, int Ilosc, string NrDokumentu, System.DateTime DataDokumentu, decimal CenaNetto, int PowodZwrotu, string OpisDefektu) {
            // The twelve slots must keep the parameter order; CenaNetto travels as an xs:decimal
            // with no rounding by the proxy.
            this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-63933967 << 2 ^ -255747892), new object[] {
                        IDKlienta,
                        IDAwizaZwrotu,
                        IDLinii,
                        Towar,
                        Tytul,
                        Autor,
                        Ilosc,
                        NrDokumentu,
                        DataDokumentu,
                        CenaNetto,
                        PowodZwrotu,
                        OpisDefektu});
        }
        
        /// <summary>
        /// Short async form; every argument is passed on unchanged with a null userState.
        /// </summary>
        public void AwizoZwrotuDodajPozycjeAsync(string IDKlienta, string IDAwizaZwrotu, int IDLinii, string Towar, string Tytul, string Autor, int Ilosc, string NrDokumentu, System.DateTime DataDokumentu, decimal CenaNetto, int PowodZwrotu, string OpisDefektu) {
            this.AwizoZwrotuDodajPozycjeAsync(IDKlienta, IDAwizaZwrotu, IDLinii, Towar, Tytul, Autor, Ilosc, NrDokumentu, DataDokumentu, CenaNetto, PowodZwrotu, OpisDefektu, null);
        }
        
        /// <summary>
        /// Full async form. Its plain parameter list must match the attributed
        /// AwizoZwrotuDodajPozycje, which drives serialization.
        /// </summary>
        public void AwizoZwrotuDodajPozycjeAsync(string IDKlienta, string IDAwizaZwrotu, int IDLinii, string Towar, string Tytul, string Autor, int Ilosc, string NrDokumentu, System.DateTime DataDokumentu, decimal CenaNetto, int PowodZwrotu, string OpisDefektu, object userState) {
            // The delegate is created on the first call and stored in
            // AwizoZwrotuDodajPozycjeOperationCompleted for reuse.
            if ((this.AwizoZwrotuDodajPozycjeOperationCompleted == null)) {
                this.AwizoZwrotuDodajPozycjeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAwizoZwrotuDodajPozycjeOperationCompleted);
            }
            // Returns immediately. The completion is posted back on the caller's captured
            // synchronization context, with userState returned unchanged.
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1083461590)) ^ 1083445470), new object[] {
                        IDKlienta,
                        IDAwizaZwrotu,
                        IDLinii,
                        Towar,
                        Tytul,
                        Autor,
                        Ilosc,
                        NrDokumentu,
                        DataDokumentu,
                        CenaNetto,
                        PowodZwrotu,
                        OpisDefektu}, this.AwizoZwrotuDodajPozycjeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for AwizoZwrotuDodajPozycjeAsync; it does nothing without a
        /// subscriber.
        /// </summary>
        private void OnAwizoZwrotuDodajPozycjeOperationCompleted(object arg) {
            if ((this.AwizoZwrotuDodajPozycjeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No result exists for this void operation, so subscribers learn the outcome only
                // from Error and Cancelled.
                this.AwizoZwrotuDodajPozycjeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
