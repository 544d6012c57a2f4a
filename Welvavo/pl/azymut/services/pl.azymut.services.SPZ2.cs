/*
 * Calls a document/literal SOAP service over HTTP through the SoapHttpClientProtocol base class,
 * with one set of members per remote operation. Each set has a blocking method that carries the
 * SOAP attributes and calls Invoke, two Async overloads that pass the same argument array to
 * InvokeAsync, and a private callback that turns the base class's InvokeCompletedEventArgs into
 * that operation's Completed event. The only state these members share is one SendOrPostCallback
 * field per operation, created on first async use and then reused, plus the Completed events that
 * callers subscribe to. Nothing in this code enforces an order between operations, so each call
 * stands alone and any sequencing is left to the service.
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
        /// The base class calls this when an AsortymentRezerwuj async call ends. It posts the call
        /// through the SynchronizationContext captured when InvokeAsync started, so a handler
        /// attached from a UI thread runs back on that thread.
        /// </summary>
        private void OnAsortymentRezerwujOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped without any sign, including an Error from
            // a failed call, so async callers must attach a handler before starting the call.
            if ((this.AsortymentRezerwujCompleted != null)) {
                // The cast holds because InvokeAsync hands its registered callback an
                // InvokeCompletedEventArgs, never a bare object.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed so the typed args can expose the reply value. When the call
                // failed or was cancelled, Error or Cancelled is set instead, and a handler should
                // check both before reading the result.
                this.AsortymentRezerwujCompleted(this, new AsortymentRezerwujCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The Wrapped style with Literal use puts the parameters as child elements of a single
        /// wrapper element in the request namespace. The two return attributes read the reply array
        /// from an element named Return and treat its items as non-nullable. The Async overloads
        /// carry no attributes of their own: InvokeAsync locates this method by name and serializes
        /// from this metadata.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.azymut.pl/services/SPZ2/AsortymentRezerwacje", RequestNamespace="http://www.azymut.pl/services/SPZ2", ResponseNamespace="http://www.azymut.pl/services/SPZ2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("Return")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public SqAsortymentRezerwacja[] AsortymentRezerwacje(string IDKlienta, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string Ean) {
            // Invoke serializes the values in array order against this method's parameters, sends
            // the request, and blocks until the reply or the Timeout. It returns the reply values
            // with the return value at index 0. The name it looks up is the string returned by
            // SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB for the integer shown. A SOAP fault
            // in the reply is thrown here as a SoapException.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1320779264 ^ 1320755736), new object[] {
                        IDKlienta,
                        Ean});
            // Index 0 holds the deserialized Return array, so the cast yields the typed items. Ean
            // is marked IsNullable, so a null value goes out as an explicit nil element rather
            // than being left out of the request.
            return ((SqAsortymentRezerwacja[])(results[0]));
        }

        /// <summary>
        /// Passes a null userState. The completion handler then cannot tell this call apart from
        /// other calls that also passed null.
        /// </summary>
        public void AsortymentRezerwacjeAsync(string IDKlienta, string Ean) {
            this.AsortymentRezerwacjeAsync(IDKlienta, Ean, null);
        }

        /// <summary>
        /// Returns as soon as the request is queued, and the outcome arrives later through
        /// AsortymentRezerwacjeCompleted. userState is passed through unchanged to the event args,
        /// where it identifies the call to handlers and to CancelAsync.
        /// </summary>
        public void AsortymentRezerwacjeAsync(string IDKlienta, string Ean, object userState) {
            // The delegate is built only when the field is still null. Later calls reuse the same
            // instance instead of allocating a new one each time.
            if ((this.AsortymentRezerwacjeOperationCompleted == null)) {
                this.AsortymentRezerwacjeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAsortymentRezerwacjeOperationCompleted);
            }
            // The array must list values in the same order as the blocking method's parameters,
            // because the request is built from that method's attribute metadata, not from this
            // method.
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-63933967 << 2 ^ -255747108), new object[] {
                        IDKlienta,
                        Ean}, this.AsortymentRezerwacjeOperationCompleted, userState);
        }

        /// <summary>
        /// Runs on the captured context when an AsortymentRezerwacje async call ends. On success,
        /// invokeArgs.Results holds the reply array at index 0, the same layout the blocking method
        /// reads.
        /// </summary>
        private void OnAsortymentRezerwacjeOperationCompleted(object arg) {
            if ((this.AsortymentRezerwacjeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args wrap Results together with Error and Cancelled, so a handler
                // checks the last two before using the returned array.
                this.AsortymentRezerwacjeCompleted(this, new AsortymentRezerwacjeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The operation returns nothing, so the only success signal is that no exception is
        /// thrown. The Asortyment array is written as a wrapper element with one child per item,
        /// and its items are declared non-nullable.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.azymut.pl/services/SPZ2/AsortymentDodaj", RequestNamespace="http://www.azymut.pl/services/SPZ2", ResponseNamespace="http://www.azymut.pl/services/SPZ2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AsortymentDodaj(string IDKlienta, [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] SqAsortymentDodaj[] Asortyment) {
            // The object[] that Invoke returns is ignored because there is no return value. A
            // fault reply still reaches the caller as a SoapException.
            this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1826521259 ^ -1826544879), new object[] {
                        IDKlienta,
                        Asortyment});
        }

        /// <summary>
        /// Uses a null userState, the same shortcut as the other two-argument Async overloads.
        /// </summary>
        public void AsortymentDodajAsync(string IDKlienta, SqAsortymentDodaj[] Asortyment) {
            this.AsortymentDodajAsync(IDKlienta, Asortyment, null);
        }

        /// <summary>
        /// Queues the request and returns at once. Completion is reported only through
        /// AsortymentDodajCompleted, so failures are invisible unless a handler is attached.
        /// </summary>
        public void AsortymentDodajAsync(string IDKlienta, SqAsortymentDodaj[] Asortyment, object userState) {
            // The cached callback field is filled on first use, following the same pattern as
            // every Async method here.
            if ((this.AsortymentDodajOperationCompleted == null)) {
                this.AsortymentDodajOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAsortymentDodajOperationCompleted);
            }
            // Sends IDKlienta and Asortyment in the blocking method's parameter order.
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-737493603 << 2 ^ 1344973360), new object[] {
                        IDKlienta,
                        Asortyment}, this.AsortymentDodajOperationCompleted, userState);
        }

        /// <summary>
        /// Completion for AsortymentDodaj calls, which have no reply value.
        /// </summary>
        private void OnAsortymentDodajOperationCompleted(object arg) {
            if ((this.AsortymentDodajCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses plain AsyncCompletedEventArgs without Results, so handlers learn only
                // whether the call succeeded, failed with Error or was cancelled.
                this.AsortymentDodajCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes an array of Ean strings, sent as a wrapper element with one non-nullable child per
        /// code. It returns an array read from the Return element, deserialized into
        /// SqAsortymentStatusDodania items.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.azymut.pl/services/SPZ2/AsortymentStatusDodania", RequestNamespace="http://www.azymut.pl/services/SPZ2", ResponseNamespace="http://www.azymut.pl/services/SPZ2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("Return")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public SqAsortymentStatusDodania[] AsortymentStatusDodania(string IDKlienta, [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] string[] Ean) {
            // Invoke blocks until the reply arrives and throws on a SOAP fault or a transport
            // error.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-737493603 << 2 ^ 1344973330), new object[] {
                        IDKlienta,
                        Ean});
            // results[0] is the Return array, cast to its element type.
            return ((SqAsortymentStatusDodania[])(results[0]));
        }

        /// <summary>
        /// Uses a null userState.
        /// </summary>
        public void AsortymentStatusDodaniaAsync(string IDKlienta, string[] Ean) {
            this.AsortymentStatusDodaniaAsync(IDKlienta, Ean, null);
        }

        /// <summary>
        /// Queues the request and returns at once. The result array arrives later in
        /// AsortymentStatusDodaniaCompleted.
        /// </summary>
        public void AsortymentStatusDodaniaAsync(string IDKlienta, string[] Ean, object userState) {
            // The callback is created lazily, once per client instance.
            if ((this.AsortymentStatusDodaniaOperationCompleted == null)) {
                this.AsortymentStatusDodaniaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAsortymentStatusDodaniaOperationCompleted);
            }
            // The argument order must match the blocking method: IDKlienta first, then the Ean
            // array.
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-393963435 ^ -393952205), new object[] {
                        IDKlienta,
                        Ean}, this.AsortymentStatusDodaniaOperationCompleted, userState);
        }

        /// <summary>
        /// Completion for AsortymentStatusDodania calls. On success, Results[0] holds the status
        /// array.
        /// </summary>
        private void OnAsortymentStatusDodaniaOperationCompleted(object arg) {
            if ((this.AsortymentStatusDodaniaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results are passed through so the typed args can return the status array. Error
                // or Cancelled replaces them when the call did not succeed.
                this.AsortymentStatusDodaniaCompleted(this, new AsortymentStatusDodaniaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The optional values follow a paired pattern: a Nullable&lt;T&gt; parameter followed by a
        /// bool named after it plus Specified and marked XmlIgnore. XmlSerializer writes the value
        /// element only when that flag is true, and a true flag with a null value goes out as nil.
        /// For example, TypOpakowania 3 with TypOpakowaniaSpecified false sends no TypOpakowania
        /// element at all. BoDataKarencji and DataSpedycji use DataType date, so any time of day is
        /// dropped, whereas DataDostawy keeps the full date and time.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.azymut.pl/services/SPZ2/ZamowienieDodaj", RequestNamespace="http://www.azymut.pl/services/SPZ2", ResponseNamespace="http://www.azymut.pl/services/SPZ2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ZamowienieDodaj(string IDKlienta, string IDZamowienia, string TrybRealizacji, int Priorytet, int IDOdbiorcy, int WysDokumentu, string WysKurier, string WysKurierUslugi, string WysNazwa, string WysKraj, string WysKodP, string WysMiasto, string WysUlica, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string WysNumer, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string WysOsoba, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string WysTelefon, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string KurierIDOdbioru, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string KurierIDOdbiorcy, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> DataDostawy, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] bool DataDostawySpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string TypZamowienia, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> BoAktywne, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool BoAktywneSpecified, [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)] System.Nullable<System.DateTime> BoDataKarencji, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)] bool BoDataKarencjiSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string IDZrodla, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string WysEmail, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> TypOpakowania, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool TypOpakowaniaSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> IDRezerwacji, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] bool IDRezerwacjiSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> TypLimituKredytowego, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool TypLimituKredytowegoSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> IDGrupyZamowien, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool IDGrupyZamowienSpecified, [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)] System.Nullable<System.DateTime> DataSpedycji, [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool DataSpedycjiSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> CenyBrutto, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] bool CenyBruttoSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> WysDokumentuOpcje, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool WysDokumentuOpcjeSpecified) {
            // The values go in the exact order of the signature, with each Specified flag right
            // after its value. Inserting or reordering an entry shifts every later element, so the
            // serializer pairs values with the wrong parameters and either fails or sends the
            // wrong fields.
            this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(~842783901 ^ -842760198), new object[] {
                        IDKlienta,
                        IDZamowienia,
                        TrybRealizacji,
                        Priorytet,
                        IDOdbiorcy,
                        WysDokumentu,
                        WysKurier,
                        WysKurierUslugi,
                        WysNazwa,
                        WysKraj,
                        WysKodP,
                        WysMiasto,
                        WysUlica,
                        WysNumer,
                        WysOsoba,
                        WysTelefon,
                        KurierIDOdbioru,
                        KurierIDOdbiorcy,
                        DataDostawy,
                        DataDostawySpecified,
                        TypZamowienia,
                        BoAktywne,
                        BoAktywneSpecified,
                        BoDataKarencji,
                        BoDataKarencjiSpecified,
                        IDZrodla,
                        WysEmail,
                        TypOpakowania,
                        TypOpakowaniaSpecified,
                        IDRezerwacji,
                        IDRezerwacjiSpecified,
                        TypLimituKredytowego,
                        TypLimituKredytowegoSpecified,
                        IDGrupyZamowien,
                        IDGrupyZamowienSpecified,
                        DataSpedycji,
                        DataSpedycjiSpecified,
                        CenyBrutto,
                        CenyBruttoSpecified,
                        WysDokumentuOpcje,
                        WysDokumentuOpcjeSpecified});
        }

        /// <summary>
        /// Uses a null userState. This overload and the next carry no XML attributes, so the
        /// attributes on the blocking method decide how every argument is serialized.
        /// </summary>
        public void ZamowienieDodajAsync(string IDKlienta, string IDZamowienia, string TrybRealizacji, int Priorytet, int IDOdbiorcy, int WysDokumentu, string WysKurier, string WysKurierUslugi, string WysNazwa, string WysKraj, string WysKodP, string WysMiasto, string WysUlica, string WysNumer, string WysOsoba, string WysTelefon, string KurierIDOdbioru, string KurierIDOdbiorcy, System.Nullable<System.DateTime> DataDostawy, bool DataDostawySpecified, string TypZamowienia, System.Nullable<bool> BoAktywne, bool BoAktywneSpecified, System.Nullable<System.DateTime> BoDataKarencji, bool BoDataKarencjiSpecified, string IDZrodla, string WysEmail, System.Nullable<int> TypOpakowania, bool TypOpakowaniaSpecified, System.Nullable<int> IDRezerwacji, bool IDRezerwacjiSpecified, System.Nullable<int> TypLimituKredytowego, bool TypLimituKredytowegoSpecified, System.Nullable<int> IDGrupyZamowien, bool IDGrupyZamowienSpecified, System.Nullable<System.DateTime> DataSpedycji, bool DataSpedycjiSpecified, System.Nullable<bool> CenyBrutto, bool CenyBruttoSpecified, System.Nullable<int> WysDokumentuOpcje, bool WysDokumentuOpcjeSpecified) {
            // Forwards all forty-one arguments in order and adds null as userState.
            this.ZamowienieDodajAsync(IDKlienta, IDZamowienia, TrybRealizacji, Priorytet, IDOdbiorcy, WysDokumentu, WysKurier, WysKurierUslugi, WysNazwa, WysKraj, WysKodP, WysMiasto, WysUlica, WysNumer, WysOsoba, WysTelefon, KurierIDOdbioru, KurierIDOdbiorcy, DataDostawy, DataDostawySpecified, TypZamowienia, BoAktywne, BoAktywneSpecified, BoDataKarencji, BoDataKarencjiSpecified, IDZrodla, WysEmail, TypOpakowania, TypOpakowaniaSpecified, IDRezerwacji, IDRezerwacjiSpecified, TypLimituKredytowego, TypLimituKredytowegoSpecified, IDGrupyZamowien, IDGrupyZamowienSpecified, DataSpedycji, DataSpedycjiSpecified, CenyBrutto, CenyBruttoSpecified, WysDokumentuOpcje, WysDokumentuOpcjeSpecified, null);
        }

        /// <summary>
        /// Returns as soon as the request is queued. Errors surface only through
        /// ZamowienieDodajCompleted, including ones caused by a flag and value combination the
        /// service rejects.
        /// </summary>
        public void ZamowienieDodajAsync(string IDKlienta, string IDZamowienia, string TrybRealizacji, int Priorytet, int IDOdbiorcy, int WysDokumentu, string WysKurier, string WysKurierUslugi, string WysNazwa, string WysKraj, string WysKodP, string WysMiasto, string WysUlica, string WysNumer, string WysOsoba, string WysTelefon, string KurierIDOdbioru, string KurierIDOdbiorcy, System.Nullable<System.DateTime> DataDostawy, bool DataDostawySpecified, string TypZamowienia, System.Nullable<bool> BoAktywne, bool BoAktywneSpecified, System.Nullable<System.DateTime> BoDataKarencji, bool BoDataKarencjiSpecified, string IDZrodla, string WysEmail, System.Nullable<int> TypOpakowania, bool TypOpakowaniaSpecified, System.Nullable<int> IDRezerwacji, bool IDRezerwacjiSpecified, System.Nullable<int> TypLimituKredytowego, bool TypLimituKredytowegoSpecified, System.Nullable<int> IDGrupyZamowien, bool IDGrupyZamowienSpecified, System.Nullable<System.DateTime> DataSpedycji, bool DataSpedycjiSpecified, System.Nullable<bool> CenyBrutto, bool CenyBruttoSpecified, System.Nullable<int> WysDokumentuOpcje, bool WysDokumentuOpcjeSpecified, object userState) {
            // The callback field is filled once and reused by later calls.
            if ((this.ZamowienieDodajOperationCompleted == null)) {
                this.ZamowienieDodajOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZamowienieDodajOperationCompleted);
            }
            // This array must stay identical in order to the one in the blocking method, since
            // both are serialized from that method's metadata.
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1806101555 ^ -1806086315), new object[] {
                        IDKlienta,
                        IDZamowienia,
                        TrybRealizacji,
                        Priorytet,
                        IDOdbiorcy,
                        WysDokumentu,
                        WysKurier,
                        WysKurierUslugi,
                        WysNazwa,
                        WysKraj,
                        WysKodP,
                        WysMiasto,
                        WysUlica,
                        WysNumer,
                        WysOsoba,
                        WysTelefon,
                        KurierIDOdbioru,
                        KurierIDOdbiorcy,
                        DataDostawy,
                        DataDostawySpecified,
                        TypZamowienia,
                        BoAktywne,
                        BoAktywneSpecified,
                        BoDataKarencji,
                        BoDataKarencjiSpecified,
                        IDZrodla,
                        WysEmail,
                        TypOpakowania,
                        TypOpakowaniaSpecified,
                        IDRezerwacji,
                        IDRezerwacjiSpecified,
                        TypLimituKredytowego,
                        TypLimituKredytowegoSpecified,
                        IDGrupyZamowien,
                        IDGrupyZamowienSpecified,
                        DataSpedycji,
                        DataSpedycjiSpecified,
                        CenyBrutto,
                        CenyBruttoSpecified,
                        WysDokumentuOpcje,
                        WysDokumentuOpcjeSpecified}, this.ZamowienieDodajOperationCompleted, userState);
        }

        /// <summary>
        /// Completion for ZamowienieDodaj calls, which return no value.
        /// </summary>
        private void OnZamowienieDodajOperationCompleted(object arg) {
            if ((this.ZamowienieDodajCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs carries only Error, Cancelled and UserState.
                this.ZamowienieDodajCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The first six parameters are always sent, and MagazynCel is sent as nil when null. The
        /// Nullable values after it are written only when their Specified flag is true. For
        /// example, Cena 9.99 with CenaSpecified false sends no price element. TypPozycji has no
        /// Specified flag and carries a DefaultValue of 0 instead. BoDataKarencji is date-only, so
        /// its time part is dropped.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.azymut.pl/services/SPZ2/ZamowienieDodajPozycje", RequestNamespace="http://www.azymut.pl/services/SPZ2", ResponseNamespace="http://www.azymut.pl/services/SPZ2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ZamowienieDodajPozycje(string IDKlienta, string IDZamowienia, int IDLinii, string Towar, int Liczba, string Magazyn, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string MagazynCel, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<decimal> Cena, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool CenaSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<decimal> CenaZakupuNetto, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool CenaZakupuNettoSpecified, [System.ComponentModel.DefaultValueAttribute(0)] [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> TypPozycji, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> VAT, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool VATSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> BoAktywne, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool BoAktywneSpecified, [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)] System.Nullable<System.DateTime> BoDataKarencji, [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool BoDataKarencjiSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> IDRezerwacji, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool IDRezerwacjiSpecified) {
            // The values must follow the signature order exactly, with each Specified flag after
            // its value.
            this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-75962779 ^ -75973921), new object[] {
                        IDKlienta,
                        IDZamowienia,
                        IDLinii,
                        Towar,
                        Liczba,
                        Magazyn,
                        MagazynCel,
                        Cena,
                        CenaSpecified,
                        CenaZakupuNetto,
                        CenaZakupuNettoSpecified,
                        TypPozycji,
                        VAT,
                        VATSpecified,
                        BoAktywne,
                        BoAktywneSpecified,
                        BoDataKarencji,
                        BoDataKarencjiSpecified,
                        IDRezerwacji,
                        IDRezerwacjiSpecified});
        }

        /// <summary>
        /// Uses a null userState and passes the other twenty arguments on unchanged.
        /// </summary>
        public void ZamowienieDodajPozycjeAsync(string IDKlienta, string IDZamowienia, int IDLinii, string Towar, int Liczba, string Magazyn, string MagazynCel, System.Nullable<decimal> Cena, bool CenaSpecified, System.Nullable<decimal> CenaZakupuNetto, bool CenaZakupuNettoSpecified, System.Nullable<int> TypPozycji, System.Nullable<int> VAT, bool VATSpecified, System.Nullable<bool> BoAktywne, bool BoAktywneSpecified, System.Nullable<System.DateTime> BoDataKarencji, bool BoDataKarencjiSpecified, System.Nullable<int> IDRezerwacji, bool IDRezerwacjiSpecified) {
            this.ZamowienieDodajPozycjeAsync(IDKlienta, IDZamowienia, IDLinii, Towar, Liczba, Magazyn, MagazynCel, Cena, CenaSpecified, CenaZakupuNetto, CenaZakupuNettoSpecified, TypPozycji, VAT, VATSpecified, BoAktywne, BoAktywneSpecified, BoDataKarencji, BoDataKarencjiSpecified, IDRezerwacji, IDRezerwacjiSpecified, null);
        }

        /// <summary>
        /// Queues the request and returns at once. The outcome arrives through
        /// ZamowienieDodajPozycjeCompleted on the captured context.
        /// </summary>
        public void ZamowienieDodajPozycjeAsync(string IDKlienta, string IDZamowienia, int IDLinii, string Towar, int Liczba, string Magazyn, string MagazynCel, System.Nullable<decimal> Cena, bool CenaSpecified, System.Nullable<decimal> CenaZakupuNetto, bool CenaZakupuNettoSpecified, System.Nullable<int> TypPozycji, System.Nullable<int> VAT, bool VATSpecified, System.Nullable<bool> BoAktywne, bool BoAktywneSpecified, System.Nullable<System.DateTime> BoDataKarencji, bool BoDataKarencjiSpecified, System.Nullable<int> IDRezerwacji, bool IDRezerwacjiSpecified, object userState) {
            // The cached delegate is created on first use.
            if ((this.ZamowienieDodajPozycjeOperationCompleted == null)) {
                this.ZamowienieDodajPozycjeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZamowienieDodajPozycjeOperationCompleted);
            }
            // The array must mirror the blocking method's parameter order so that each value lands
            // in its intended element.
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(1446342482 ^ 1446327272), new object[] {
                        IDKlienta,
                        IDZamowienia,
                        IDLinii,
                        Towar,
                        Liczba,
                        Magazyn,
                        MagazynCel,
                        Cena,
                        CenaSpecified,
                        CenaZakupuNetto,
                        CenaZakupuNettoSpecified,
                        TypPozycji,
                        VAT,
                        VATSpecified,
                        BoAktywne,
                        BoAktywneSpecified,
                        BoDataKarencji,
                        BoDataKarencjiSpecified,
                        IDRezerwacji,
                        IDRezerwacjiSpecified}, this.ZamowienieDodajPozycjeOperationCompleted, userState);
        }

        /// <summary>
        /// Completion for ZamowienieDodajPozycje calls, which return no value.
        /// </summary>
        private void OnZamowienieDodajPozycjeOperationCompleted(object arg) {
            if ((this.ZamowienieDodajPozycjeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A handler sees only Error, Cancelled and UserState here.
                this.ZamowienieDodajPozycjeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends two identifiers and returns nothing. Success means no exception was thrown, and a
        /// fault is raised as a SoapException.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.azymut.pl/services/SPZ2/ZamowienieZatwierdz", RequestNamespace="http://www.azymut.pl/services/SPZ2", ResponseNamespace="http://www.azymut.pl/services/SPZ2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ZamowienieZatwierdz(string IDKlienta, string IDZamowienia) {
            // The Invoke result is discarded because the operation has no return value.
            this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-977011498)) ^ 977035200), new object[] {
                        IDKlienta,
                        IDZamowienia});
        }

        /// <summary>
        /// Uses a null userState.
        /// </summary>
        public void ZamowienieZatwierdzAsync(string IDKlienta, string IDZamowienia) {
            this.ZamowienieZatwierdzAsync(IDKlienta, IDZamowienia, null);
        }

        /// <summary>
        /// Queues the request and returns at once. The outcome is reported only through
        /// ZamowienieZatwierdzCompleted.
        /// </summary>
        public void ZamowienieZatwierdzAsync(string IDKlienta, string IDZamowienia, object userState) {
            // The callback delegate is created only once.
            if ((this.ZamowienieZatwierdzOperationCompleted == null)) {
                this.ZamowienieZatwierdzOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZamowienieZatwierdzOperationCompleted);
            }
            // Uses the same two-value argument order as the blocking method.
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1806101555 ^ -1806086361), new object[] {
                        IDKlienta,
                        IDZamowienia}, this.ZamowienieZatwierdzOperationCompleted, userState);
        }

        /// <summary>
        /// Completion for ZamowienieZatwierdz calls, which return no value.
        /// </summary>
        private void OnZamowienieZatwierdzOperationCompleted(object arg) {
            if ((this.ZamowienieZatwierdzCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses AsyncCompletedEventArgs because there is no result to carry.
                this.ZamowienieZatwierdzCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns an int read from an element named Return. ZatwierdzBraki reaches the service
        /// only when ZatwierdzBrakiSpecified is true. For example, ZatwierdzBraki true with the
        /// flag false sends no ZatwierdzBraki element, so the service receives no value for it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.azymut.pl/services/SPZ2/ZamowienieZatwierdzGrupe", RequestNamespace="http://www.azymut.pl/services/SPZ2", ResponseNamespace="http://www.azymut.pl/services/SPZ2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Return")]
        public int ZamowienieZatwierdzGrupe(string IDKlienta, int IDGrupyZamowien, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> ZatwierdzBraki, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool ZatwierdzBrakiSpecified) {
            // Invoke blocks for the reply and throws on a fault. The boxed result comes back at
            // index 0.
            object[] results = this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(326462683 ^ 326447567), new object[] {
                        IDKlienta,
                        IDGrupyZamowien,
                        ZatwierdzBraki,
                        ZatwierdzBrakiSpecified});
            // The cast unboxes the integer read from the Return element.
            return ((int)(results[0]));
        }

        /// <summary>
        /// Uses a null userState and passes the other four arguments through.
        /// </summary>
        public void ZamowienieZatwierdzGrupeAsync(string IDKlienta, int IDGrupyZamowien, System.Nullable<bool> ZatwierdzBraki, bool ZatwierdzBrakiSpecified) {
            this.ZamowienieZatwierdzGrupeAsync(IDKlienta, IDGrupyZamowien, ZatwierdzBraki, ZatwierdzBrakiSpecified, null);
        }

        /// <summary>
        /// Queues the request and returns at once. The integer result arrives later in
        /// ZamowienieZatwierdzGrupeCompleted.
        /// </summary>
        public void ZamowienieZatwierdzGrupeAsync(string IDKlienta, int IDGrupyZamowien, System.Nullable<bool> ZatwierdzBraki, bool ZatwierdzBrakiSpecified, object userState) {
            // The callback field is filled on first use.
            if ((this.ZamowienieZatwierdzGrupeOperationCompleted == null)) {
                this.ZamowienieZatwierdzGrupeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZamowienieZatwierdzGrupeOperationCompleted);
            }
            // The argument order matches the blocking method, with the Specified flag directly
            // after ZatwierdzBraki.
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(-1533648231 ^ -1533657203), new object[] {
                        IDKlienta,
                        IDGrupyZamowien,
                        ZatwierdzBraki,
                        ZatwierdzBrakiSpecified}, this.ZamowienieZatwierdzGrupeOperationCompleted, userState);
        }

        /// <summary>
        /// Completion for ZamowienieZatwierdzGrupe calls. On success, Results[0] holds the boxed
        /// int.
        /// </summary>
        private void OnZamowienieZatwierdzGrupeOperationCompleted(object arg) {
            if ((this.ZamowienieZatwierdzGrupeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive Results so handlers can read the integer after checking
                // Error and Cancelled.
                this.ZamowienieZatwierdzGrupeCompleted(this, new ZamowienieZatwierdzGrupeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends two identifiers and returns nothing. The only failure signal is an exception
        /// thrown by Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.azymut.pl/services/SPZ2/ZamowienieAnuluj", RequestNamespace="http://www.azymut.pl/services/SPZ2", ResponseNamespace="http://www.azymut.pl/services/SPZ2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ZamowienieAnuluj(string IDKlienta, string IDZamowienia) {
            // The return value of Invoke is ignored because the operation has no result.
            this.Invoke(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(48053447 - -1654323401) ^ 1702389976), new object[] {
                        IDKlienta,
                        IDZamowienia});
        }

        /// <summary>
        /// Uses a null userState.
        /// </summary>
        public void ZamowienieAnulujAsync(string IDKlienta, string IDZamowienia) {
            this.ZamowienieAnulujAsync(IDKlienta, IDZamowienia, null);
        }

        /// <summary>
        /// Queues the request and returns at once. The outcome arrives through
        /// ZamowienieAnulujCompleted, which must already have a handler for errors to be seen.
        /// </summary>
        public void ZamowienieAnulujAsync(string IDKlienta, string IDZamowienia, object userState) {
            // The callback delegate is created only on the first call and reused afterwards.
            if ((this.ZamowienieAnulujOperationCompleted == null)) {
                this.ZamowienieAnulujOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZamowienieAnulujOperationCompleted);
            }
            // Passes IDKlienta and IDZamowienia in the same order as the blocking method.
            this.InvokeAsync(SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N.tE1kD1vbB(unchecked(-(-1858404945)) ^ 1858428697), new object[] {
                        IDKlienta,
                        IDZamowienia}, this.ZamowienieAnulujOperationCompleted, userState);
        }

        /// <summary>
        /// Completion for ZamowienieAnuluj calls. The base class posts it to the context captured
        /// when the call started.
        /// </summary>
        private void OnZamowienieAnulujOperationCompleted(object arg) {
            if ((this.ZamowienieAnulujCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is used because this operation has no reply value.
                this.ZamowienieAnulujCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }


}
