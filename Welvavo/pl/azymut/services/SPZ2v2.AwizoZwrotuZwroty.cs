#pragma warning disable 1591

namespace Welvavo.pl.azymut.services {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class SPZ2v2 : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// The SOAPAction, request and response namespaces here must match the service's
        /// description exactly. With Literal use and Wrapped style, the arguments travel inside one
        /// element named after the operation, and each parameter name becomes the name of its child
        /// element. Renaming a parameter of this method changes the XML on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.azymut.pl/services/SPZ2/AwizoZwrotuDodajInfo", RequestNamespace="http://www.azymut.pl/services/SPZ2", ResponseNamespace="http://www.azymut.pl/services/SPZ2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AwizoZwrotuDodajInfo(string IDKlienta, string IDAwizaZwrotu, string NrDokumentuZwrotu, System.DateTime DataWysylki, System.DateTime DataDostawy, string NrListuPrzewozowego, string Spedytor, string Nadawca, int LiczbaPalet, int LiczbaPaczek) {
            // The serializer matches this array to the parameters of the method named by the first
            // argument by position, not by name. The order of the array must follow the parameter
            // list exactly. The name passed must belong to a method of this class that carries the
            // SOAP attribute, or Invoke fails before sending. A SOAP fault from the service is
            // thrown here to the caller. Any reply body is read and discarded.
            this.Invoke(StringProtection.Decoder.Decode(-1756756175 ^ -1756735477), new object[] {
                        IDKlienta,
                        IDAwizaZwrotu,
                        NrDokumentuZwrotu,
                        DataWysylki,
                        DataDostawy,
                        NrListuPrzewozowego,
                        Spedytor,
                        Nadawca,
                        LiczbaPalet,
                        LiczbaPaczek});
        }
        
        /// <summary>
        /// This overload passes a null userState. Calls made through it cannot be told apart in the
        /// completion event, and cannot be singled out for cancellation.
        /// </summary>
        public void AwizoZwrotuDodajInfoAsync(string IDKlienta, string IDAwizaZwrotu, string NrDokumentuZwrotu, System.DateTime DataWysylki, System.DateTime DataDostawy, string NrListuPrzewozowego, string Spedytor, string Nadawca, int LiczbaPalet, int LiczbaPaczek) {
            this.AwizoZwrotuDodajInfoAsync(IDKlienta, IDAwizaZwrotu, NrDokumentuZwrotu, DataWysylki, DataDostawy, NrListuPrzewozowego, Spedytor, Nadawca, LiczbaPalet, LiczbaPaczek, null);
        }
        
        public void AwizoZwrotuDodajInfoAsync(string IDKlienta, string IDAwizaZwrotu, string NrDokumentuZwrotu, System.DateTime DataWysylki, System.DateTime DataDostawy, string NrListuPrzewozowego, string Spedytor, string Nadawca, int LiczbaPalet, int LiczbaPaczek, object userState) {
            // The callback delegate is created on first use and reused for every later call on
            // this instance, so repeated calls do not allocate a new one.
            if ((this.AwizoZwrotuDodajInfoOperationCompleted == null)) {
                this.AwizoZwrotuDodajInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAwizoZwrotuDodajInfoOperationCompleted);
            }
            // This call returns at once. Errors, including SOAP faults, do not throw here; they
            // arrive later in the Error property of the completion event. A non-null userState
            // that is still pending from an earlier call is rejected, so concurrent calls need
            // distinct states.
            this.InvokeAsync(StringProtection.Decoder.Decode(unchecked(-2049885355 + -1279738648) ^ 965322503), new object[] {
                        IDKlienta,
                        IDAwizaZwrotu,
                        NrDokumentuZwrotu,
                        DataWysylki,
                        DataDostawy,
                        NrListuPrzewozowego,
                        Spedytor,
                        Nadawca,
                        LiczbaPalet,
                        LiczbaPaczek}, this.AwizoZwrotuDodajInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// This runs on the synchronization context captured when InvokeAsync was called, so a UI
        /// caller gets its event on the UI thread. If no handler is attached, the outcome is
        /// dropped, including any error.
        /// </summary>
        private void OnAwizoZwrotuDodajInfoOperationCompleted(object arg) {
            if ((this.AwizoZwrotuDodajInfoCompleted != null)) {
                // InvokeAsync always hands its callback this argument type, so the cast holds for
                // calls started from this class.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No result is passed on because the operation returns nothing. Only the error,
                // the cancellation flag and the caller's state reach the handler.
                this.AwizoZwrotuDodajInfoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.azymut.pl/services/SPZ2/AwizoZwrotuZatwierdz", RequestNamespace="http://www.azymut.pl/services/SPZ2", ResponseNamespace="http://www.azymut.pl/services/SPZ2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AwizoZwrotuZatwierdz(string IDKlienta, string IDAwizaZwrotu) {
            // This is the same positional rule as the other synchronous calls: the two identifiers
            // must stay in this order.
            this.Invoke(StringProtection.Decoder.Decode(667621707 >> 2 ^ 166893876), new object[] {
                        IDKlienta,
                        IDAwizaZwrotu});
        }
        
        public void AwizoZwrotuZatwierdzAsync(string IDKlienta, string IDAwizaZwrotu) {
            this.AwizoZwrotuZatwierdzAsync(IDKlienta, IDAwizaZwrotu, null);
        }
        
        public void AwizoZwrotuZatwierdzAsync(string IDKlienta, string IDAwizaZwrotu, object userState) {
            // This follows the same lazy, per-instance delegate set-up as the other asynchronous
            // calls.
            if ((this.AwizoZwrotuZatwierdzOperationCompleted == null)) {
                this.AwizoZwrotuZatwierdzOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAwizoZwrotuZatwierdzOperationCompleted);
            }
            this.InvokeAsync(StringProtection.Decoder.Decode(unchecked(-(-977011498)) ^ 977034316), new object[] {
                        IDKlienta,
                        IDAwizaZwrotu}, this.AwizoZwrotuZatwierdzOperationCompleted, userState);
        }
        
        private void OnAwizoZwrotuZatwierdzOperationCompleted(object arg) {
            if ((this.AwizoZwrotuZatwierdzCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AwizoZwrotuZatwierdzCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.azymut.pl/services/SPZ2/AwizoZwrotuAnuluj", RequestNamespace="http://www.azymut.pl/services/SPZ2", ResponseNamespace="http://www.azymut.pl/services/SPZ2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AwizoZwrotuAnuluj(string IDKlienta, string IDAwizaZwrotu) {
            // IDAwizaZwrotu here is a string, as in the other notice calls. The return calls
            // further down identify a return by an int instead.
            this.Invoke(StringProtection.Decoder.Decode(unchecked(-(-937590059)) ^ 937566905), new object[] {
                        IDKlienta,
                        IDAwizaZwrotu});
        }
        
        public void AwizoZwrotuAnulujAsync(string IDKlienta, string IDAwizaZwrotu) {
            this.AwizoZwrotuAnulujAsync(IDKlienta, IDAwizaZwrotu, null);
        }
        
        public void AwizoZwrotuAnulujAsync(string IDKlienta, string IDAwizaZwrotu, object userState) {
            if ((this.AwizoZwrotuAnulujOperationCompleted == null)) {
                this.AwizoZwrotuAnulujOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAwizoZwrotuAnulujOperationCompleted);
            }
            this.InvokeAsync(StringProtection.Decoder.Decode(-2020199058 << 5 ^ -221842862), new object[] {
                        IDKlienta,
                        IDAwizaZwrotu}, this.AwizoZwrotuAnulujOperationCompleted, userState);
        }
        
        private void OnAwizoZwrotuAnulujOperationCompleted(object arg) {
            if ((this.AwizoZwrotuAnulujCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AwizoZwrotuAnulujCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The response element "Return" is declared nullable, so a nil element in the reply
        /// arrives as null rather than as an empty object. Callers must check for null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.azymut.pl/services/SPZ2/AwizoZwrotuPobierzStatus", RequestNamespace="http://www.azymut.pl/services/SPZ2", ResponseNamespace="http://www.azymut.pl/services/SPZ2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Return", IsNullable=true)]
        public SqAwizoZwrotuStatus AwizoZwrotuPobierzStatus(string IDKlienta, string IDAwizaZwrotu) {
            object[] results = this.Invoke(StringProtection.Decoder.Decode(-478280464 ^ -478258360), new object[] {
                        IDKlienta,
                        IDAwizaZwrotu});
            // The single return value is always the first entry of the results array. The cast
            // succeeds for a null reference as well.
            return ((SqAwizoZwrotuStatus)(results[0]));
        }
        
        public void AwizoZwrotuPobierzStatusAsync(string IDKlienta, string IDAwizaZwrotu) {
            this.AwizoZwrotuPobierzStatusAsync(IDKlienta, IDAwizaZwrotu, null);
        }
        
        public void AwizoZwrotuPobierzStatusAsync(string IDKlienta, string IDAwizaZwrotu, object userState) {
            if ((this.AwizoZwrotuPobierzStatusOperationCompleted == null)) {
                this.AwizoZwrotuPobierzStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAwizoZwrotuPobierzStatusOperationCompleted);
            }
            this.InvokeAsync(StringProtection.Decoder.Decode(741842837 ^ 741851181), new object[] {
                        IDKlienta,
                        IDAwizaZwrotu}, this.AwizoZwrotuPobierzStatusOperationCompleted, userState);
        }
        
        private void OnAwizoZwrotuPobierzStatusOperationCompleted(object arg) {
            if ((this.AwizoZwrotuPobierzStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Unlike the void operations, this passes the raw results array, so the handler
                // can read the returned status from the event arguments.
                this.AwizoZwrotuPobierzStatusCompleted(this, new AwizoZwrotuPobierzStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return value is an array wrapped in a "Return" element. Its items are declared
        /// non-nullable, so nil items are not expected in the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.azymut.pl/services/SPZ2/AwizoZwrotuPobierzStatusPozycji", RequestNamespace="http://www.azymut.pl/services/SPZ2", ResponseNamespace="http://www.azymut.pl/services/SPZ2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("Return")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public SqAwizoZwrotuStatusPozycji[] AwizoZwrotuPobierzStatusPozycji(string IDKlienta, string IDAwizaZwrotu) {
            object[] results = this.Invoke(StringProtection.Decoder.Decode(~-1573310556 ^ 1573294007), new object[] {
                        IDKlienta,
                        IDAwizaZwrotu});
            // The cast is to the exact array type the serializer builds for this return, so it
            // cannot fail on a successful reply.
            return ((SqAwizoZwrotuStatusPozycji[])(results[0]));
        }
        
        public void AwizoZwrotuPobierzStatusPozycjiAsync(string IDKlienta, string IDAwizaZwrotu) {
            this.AwizoZwrotuPobierzStatusPozycjiAsync(IDKlienta, IDAwizaZwrotu, null);
        }
        
        public void AwizoZwrotuPobierzStatusPozycjiAsync(string IDKlienta, string IDAwizaZwrotu, object userState) {
            if ((this.AwizoZwrotuPobierzStatusPozycjiOperationCompleted == null)) {
                this.AwizoZwrotuPobierzStatusPozycjiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAwizoZwrotuPobierzStatusPozycjiOperationCompleted);
            }
            this.InvokeAsync(StringProtection.Decoder.Decode(611952647 ^ 611973099), new object[] {
                        IDKlienta,
                        IDAwizaZwrotu}, this.AwizoZwrotuPobierzStatusPozycjiOperationCompleted, userState);
        }
        
        private void OnAwizoZwrotuPobierzStatusPozycjiOperationCompleted(object arg) {
            if ((this.AwizoZwrotuPobierzStatusPozycjiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AwizoZwrotuPobierzStatusPozycjiCompleted(this, new AwizoZwrotuPobierzStatusPozycjiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The response is declared base64Binary, so the serializer decodes the base64 text into
        /// raw bytes before returning.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.azymut.pl/services/SPZ2/AwizoZwrotuPobierzEtykiete", RequestNamespace="http://www.azymut.pl/services/SPZ2", ResponseNamespace="http://www.azymut.pl/services/SPZ2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Return", DataType="base64Binary")]
        public byte[] AwizoZwrotuPobierzEtykiete(string IDKlienta, string IDAwizaZwrotu) {
            object[] results = this.Invoke(StringProtection.Decoder.Decode(1836043751 ^ 1836035529), new object[] {
                        IDKlienta,
                        IDAwizaZwrotu});
            // The bytes come back as received. No format or length check is made here.
            return ((byte[])(results[0]));
        }
        
        public void AwizoZwrotuPobierzEtykieteAsync(string IDKlienta, string IDAwizaZwrotu) {
            this.AwizoZwrotuPobierzEtykieteAsync(IDKlienta, IDAwizaZwrotu, null);
        }
        
        public void AwizoZwrotuPobierzEtykieteAsync(string IDKlienta, string IDAwizaZwrotu, object userState) {
            if ((this.AwizoZwrotuPobierzEtykieteOperationCompleted == null)) {
                this.AwizoZwrotuPobierzEtykieteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAwizoZwrotuPobierzEtykieteOperationCompleted);
            }
            this.InvokeAsync(StringProtection.Decoder.Decode(-1906259963 ^ -1906268117), new object[] {
                        IDKlienta,
                        IDAwizaZwrotu}, this.AwizoZwrotuPobierzEtykieteOperationCompleted, userState);
        }
        
        private void OnAwizoZwrotuPobierzEtykieteOperationCompleted(object arg) {
            if ((this.AwizoZwrotuPobierzEtykieteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AwizoZwrotuPobierzEtykieteCompleted(this, new AwizoZwrotuPobierzEtykieteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This follows the same array-return rules as AwizoZwrotuPobierzStatusPozycji: a "Return"
        /// wrapper with non-nullable items.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.azymut.pl/services/SPZ2/AwizoZwrotuPobierzZwroty", RequestNamespace="http://www.azymut.pl/services/SPZ2", ResponseNamespace="http://www.azymut.pl/services/SPZ2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("Return")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public SqAwizoZwrotuZwrot[] AwizoZwrotuPobierzZwroty(string IDKlienta, string IDAwizaZwrotu) {
            object[] results = this.Invoke(StringProtection.Decoder.Decode(-963008209 ^ -962999991), new object[] {
                        IDKlienta,
                        IDAwizaZwrotu});
            return ((SqAwizoZwrotuZwrot[])(results[0]));
        }
        
        public void AwizoZwrotuPobierzZwrotyAsync(string IDKlienta, string IDAwizaZwrotu) {
            this.AwizoZwrotuPobierzZwrotyAsync(IDKlienta, IDAwizaZwrotu, null);
        }
        
        public void AwizoZwrotuPobierzZwrotyAsync(string IDKlienta, string IDAwizaZwrotu, object userState) {
            if ((this.AwizoZwrotuPobierzZwrotyOperationCompleted == null)) {
                this.AwizoZwrotuPobierzZwrotyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAwizoZwrotuPobierzZwrotyOperationCompleted);
            }
            this.InvokeAsync(StringProtection.Decoder.Decode(-1924772258 >> 1 ^ -962377911), new object[] {
                        IDKlienta,
                        IDAwizaZwrotu}, this.AwizoZwrotuPobierzZwrotyOperationCompleted, userState);
        }
        
        private void OnAwizoZwrotuPobierzZwrotyOperationCompleted(object arg) {
            if ((this.AwizoZwrotuPobierzZwrotyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AwizoZwrotuPobierzZwrotyCompleted(this, new AwizoZwrotuPobierzZwrotyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// From here on, a return is identified by an int IDZwrotu rather than by the string notice
        /// identifier. Passing a notice id to these calls is not possible without conversion.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.azymut.pl/services/SPZ2/ZwrotPobierzStatusPozycji", RequestNamespace="http://www.azymut.pl/services/SPZ2", ResponseNamespace="http://www.azymut.pl/services/SPZ2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("Return")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public SqZwrotStatusPozycji[] ZwrotPobierzStatusPozycji(string IDKlienta, int IDZwrotu) {
            // The int is written as an xsd:int element in the position after IDKlienta.
            object[] results = this.Invoke(StringProtection.Decoder.Decode(568934578 ^ 2546600 ^ 567278464), new object[] {
                        IDKlienta,
                        IDZwrotu});
            return ((SqZwrotStatusPozycji[])(results[0]));
        }
        
        public void ZwrotPobierzStatusPozycjiAsync(string IDKlienta, int IDZwrotu) {
            this.ZwrotPobierzStatusPozycjiAsync(IDKlienta, IDZwrotu, null);
        }
        
        public void ZwrotPobierzStatusPozycjiAsync(string IDKlienta, int IDZwrotu, object userState) {
            if ((this.ZwrotPobierzStatusPozycjiOperationCompleted == null)) {
                this.ZwrotPobierzStatusPozycjiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZwrotPobierzStatusPozycjiOperationCompleted);
            }
            this.InvokeAsync(StringProtection.Decoder.Decode(unchecked(-1225559098 - -1333831342) ^ 108296942), new object[] {
                        IDKlienta,
                        IDZwrotu}, this.ZwrotPobierzStatusPozycjiOperationCompleted, userState);
        }
        
        private void OnZwrotPobierzStatusPozycjiOperationCompleted(object arg) {
            if ((this.ZwrotPobierzStatusPozycjiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ZwrotPobierzStatusPozycjiCompleted(this, new ZwrotPobierzStatusPozycjiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The single status element may be nil, so callers must handle a null result.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.azymut.pl/services/SPZ2/ZwrotPobierzStatusOdsylki", RequestNamespace="http://www.azymut.pl/services/SPZ2", ResponseNamespace="http://www.azymut.pl/services/SPZ2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Return", IsNullable=true)]
        public SqZwrotStatusOdsylki ZwrotPobierzStatusOdsylki(string IDKlienta, int IDZwrotu) {
            object[] results = this.Invoke(StringProtection.Decoder.Decode(1721696918 ^ 1721721414), new object[] {
                        IDKlienta,
                        IDZwrotu});
            return ((SqZwrotStatusOdsylki)(results[0]));
        }
        
        public void ZwrotPobierzStatusOdsylkiAsync(string IDKlienta, int IDZwrotu) {
            this.ZwrotPobierzStatusOdsylkiAsync(IDKlienta, IDZwrotu, null);
        }
        
        public void ZwrotPobierzStatusOdsylkiAsync(string IDKlienta, int IDZwrotu, object userState) {
            if ((this.ZwrotPobierzStatusOdsylkiOperationCompleted == null)) {
                this.ZwrotPobierzStatusOdsylkiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZwrotPobierzStatusOdsylkiOperationCompleted);
            }
            this.InvokeAsync(StringProtection.Decoder.Decode(-1826521259 ^ -1826545787), new object[] {
                        IDKlienta,
                        IDZwrotu}, this.ZwrotPobierzStatusOdsylkiOperationCompleted, userState);
        }
        
        private void OnZwrotPobierzStatusOdsylkiOperationCompleted(object arg) {
            if ((this.ZwrotPobierzStatusOdsylkiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ZwrotPobierzStatusOdsylkiCompleted(this, new ZwrotPobierzStatusOdsylkiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This is the only operation in this file that takes the client identifier alone.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.azymut.pl/services/SPZ2/ZwrotyLista", RequestNamespace="http://www.azymut.pl/services/SPZ2", ResponseNamespace="http://www.azymut.pl/services/SPZ2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("Return")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public SqZwrot[] ZwrotyLista(string IDKlienta) {
            // The one-element argument array must stay in step with the single parameter.
            object[] results = this.Invoke(StringProtection.Decoder.Decode(~-1573310556 ^ 1573302621), new object[] {
                        IDKlienta});
            return ((SqZwrot[])(results[0]));
        }
        
        public void ZwrotyListaAsync(string IDKlienta) {
            this.ZwrotyListaAsync(IDKlienta, null);
        }
        
        public void ZwrotyListaAsync(string IDKlienta, object userState) {
            if ((this.ZwrotyListaOperationCompleted == null)) {
                this.ZwrotyListaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZwrotyListaOperationCompleted);
            }
            this.InvokeAsync(StringProtection.Decoder.Decode(-1527471313 ^ -1527463383), new object[] {
                        IDKlienta}, this.ZwrotyListaOperationCompleted, userState);
        }
        
        private void OnZwrotyListaOperationCompleted(object arg) {
            if ((this.ZwrotyListaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ZwrotyListaCompleted(this, new ZwrotyListaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This uses the same array-return rules as the other list calls.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.azymut.pl/services/SPZ2/ZwrotPozycje", RequestNamespace="http://www.azymut.pl/services/SPZ2", ResponseNamespace="http://www.azymut.pl/services/SPZ2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("Return")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public SqZwrotPozycja[] ZwrotPozycje(string IDKlienta, int IDZwrotu) {
            object[] results = this.Invoke(StringProtection.Decoder.Decode(568934578 ^ 2546600 ^ 567278138), new object[] {
                        IDKlienta,
                        IDZwrotu});
            return ((SqZwrotPozycja[])(results[0]));
        }
        
        public void ZwrotPozycjeAsync(string IDKlienta, int IDZwrotu) {
            this.ZwrotPozycjeAsync(IDKlienta, IDZwrotu, null);
        }
        
        public void ZwrotPozycjeAsync(string IDKlienta, int IDZwrotu, object userState) {
            if ((this.ZwrotPozycjeOperationCompleted == null)) {
                this.ZwrotPozycjeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZwrotPozycjeOperationCompleted);
            }
            this.InvokeAsync(StringProtection.Decoder.Decode(-1924772258 >> 1 ^ -962378225), new object[] {
                        IDKlienta,
                        IDZwrotu}, this.ZwrotPozycjeOperationCompleted, userState);
        }
        
        private void OnZwrotPozycjeOperationCompleted(object arg) {
            if ((this.ZwrotPozycjeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ZwrotPozycjeCompleted(this, new ZwrotPozycjeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This uses the same array-return rules as the other list calls.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.azymut.pl/services/SPZ2/ZwrotDokumenty", RequestNamespace="http://www.azymut.pl/services/SPZ2", ResponseNamespace="http://www.azymut.pl/services/SPZ2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("Return")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public SqZwrotDokument[] ZwrotDokumenty(string IDKlienta, int IDZwrotu) {
            object[] results = this.Invoke(StringProtection.Decoder.Decode(-63933967 << 2 ^ -255744264), new object[] {
                        IDKlienta,
                        IDZwrotu});
            return ((SqZwrotDokument[])(results[0]));
        }
        
        public void ZwrotDokumentyAsync(string IDKlienta, int IDZwrotu) {
            this.ZwrotDokumentyAsync(IDKlienta, IDZwrotu, null);
        }
        
        public void ZwrotDokumentyAsync(string IDKlienta, int IDZwrotu, object userState) {
            if ((this.ZwrotDokumentyOperationCompleted == null)) {
                this.ZwrotDokumentyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZwrotDokumentyOperationCompleted);
            }
            this.InvokeAsync(StringProtection.Decoder.Decode(unchecked(-(-763573494)) ^ 763581898), new object[] {
                        IDKlienta,
                        IDZwrotu}, this.ZwrotDokumentyOperationCompleted, userState);
        }
        
        private void OnZwrotDokumentyOperationCompleted(object arg) {
            if ((this.ZwrotDokumentyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ZwrotDokumentyCompleted(this, new ZwrotDokumentyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Every address field is a plain string element. A null string is simply left out of the
        /// request rather than sent as nil, because the parameters carry no nullable setting.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.azymut.pl/services/SPZ2/ZwrotAkceptacja", RequestNamespace="http://www.azymut.pl/services/SPZ2", ResponseNamespace="http://www.azymut.pl/services/SPZ2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ZwrotAkceptacja(string IDKlienta, int IDZwrotu, string OdsNazwa, string OdsKraj, string OdsKod, string OdsMiasto, string OdsUlica, string OdsKurier) {
            // All eight values must stay in the order of the parameter list. Swapping two address
            // strings would still serialize without error but send the values under the wrong
            // element names.
            this.Invoke(StringProtection.Decoder.Decode(1320779264 ^ 1320755036), new object[] {
                        IDKlienta,
                        IDZwrotu,
                        OdsNazwa,
                        OdsKraj,
                        OdsKod,
                        OdsMiasto,
                        OdsUlica,
                        OdsKurier});
        }
        
        public void ZwrotAkceptacjaAsync(string IDKlienta, int IDZwrotu, string OdsNazwa, string OdsKraj, string OdsKod, string OdsMiasto, string OdsUlica, string OdsKurier) {
            this.ZwrotAkceptacjaAsync(IDKlienta, IDZwrotu, OdsNazwa, OdsKraj, OdsKod, OdsMiasto, OdsUlica, OdsKurier, null);
        }
        
        public void ZwrotAkceptacjaAsync(string IDKlienta, int IDZwrotu, string OdsNazwa, string OdsKraj, string OdsKod, string OdsMiasto, string OdsUlica, string OdsKurier, object userState) {
            if ((this.ZwrotAkceptacjaOperationCompleted == null)) {
                this.ZwrotAkceptacjaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZwrotAkceptacjaOperationCompleted);
            }
            // This uses the same ordering rule as the synchronous call above, plus the callback
            // and caller state.
            this.InvokeAsync(StringProtection.Decoder.Decode(-904611272 ^ -904602780), new object[] {
                        IDKlienta,
                        IDZwrotu,
                        OdsNazwa,
                        OdsKraj,
                        OdsKod,
                        OdsMiasto,
                        OdsUlica,
                        OdsKurier}, this.ZwrotAkceptacjaOperationCompleted, userState);
        }
        
        private void OnZwrotAkceptacjaOperationCompleted(object arg) {
            if ((this.ZwrotAkceptacjaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The accept operation returns nothing, so the handler receives only the error,
                // cancellation flag and state.
                this.ZwrotAkceptacjaCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// VAT is declared nullable, so a null value is written as an explicit nil element rather
        /// than left out. VATSpecified carries XmlIgnore, so it is not written as an element of its
        /// own. Cena is a decimal and is written in invariant number format whatever the local
        /// culture is.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.azymut.pl/services/SPZ2/ZwrotAkceptacjaDodajPozycje", RequestNamespace="http://www.azymut.pl/services/SPZ2", ResponseNamespace="http://www.azymut.pl/services/SPZ2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ZwrotAkceptacjaDodajPozycje(string IDKlienta, int IDZwrotu, string Towar, int Liczba, string Magazyn, int Decyzja, decimal Cena, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> VAT, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool VATSpecified) {
            // The array must keep VAT and VATSpecified in the same positions as in the parameter
            // list. The serializer pairs them by position with the members it built from this
            // method's signature.
            this.Invoke(StringProtection.Decoder.Decode(-1588480442 ^ -1588472008), new object[] {
                        IDKlienta,
                        IDZwrotu,
                        Towar,
                        Liczba,
                        Magazyn,
                        Decyzja,
                        Cena,
                        VAT,
                        VATSpecified});
        }
    }
}
