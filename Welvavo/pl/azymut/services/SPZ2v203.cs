namespace Welvavo.pl.azymut.services {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class SPZ2v2 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.azymut.pl/services/SPZ2/FakturaPobierzKod", RequestNamespace="http://www.azymut.pl/services/SPZ2", ResponseNamespace="http://www.azymut.pl/services/SPZ2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Return")]
        public string FakturaPobierzKod(string IDKlienta, string Kod) {
            return ((string)(Invoke("FakturaPobierzKod", new object[] {
                        IDKlienta,
                        Kod})[0]));
        }
        
        public void FakturaPobierzKodAsync(string IDKlienta, string Kod) {
            this.FakturaPobierzKodAsync(IDKlienta, Kod, null);
        }
        
        public void FakturaPobierzKodAsync(string IDKlienta, string Kod, object userState) {
            if ((this.FakturaPobierzKodOperationCompleted == null)) {
                this.FakturaPobierzKodOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFakturaPobierzKodOperationCompleted);
            }
            this.InvokeAsync("FakturaPobierzKod", new object[] {
                        IDKlienta,
                        Kod}, this.FakturaPobierzKodOperationCompleted, userState);
        }
        
        private void OnFakturaPobierzKodOperationCompleted(object arg) {
            if ((this.fakturaPobierzKodCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fakturaPobierzKodCompletedHandler(this, new FakturaPobierzKodCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.azymut.pl/services/SPZ2/ZamowieniaOczekujaceLista", RequestNamespace="http://www.azymut.pl/services/SPZ2", ResponseNamespace="http://www.azymut.pl/services/SPZ2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Return")]
        public string ZamowieniaOczekujaceLista(string IDKlienta) {
            return ((string)(Invoke("ZamowieniaOczekujaceLista", new object[] {
                        IDKlienta})[0]));
        }
        
        public void ZamowieniaOczekujaceListaAsync(string IDKlienta) {
            this.ZamowieniaOczekujaceListaAsync(IDKlienta, null);
        }
        
        public void ZamowieniaOczekujaceListaAsync(string IDKlienta, object userState) {
            if ((this.ZamowieniaOczekujaceListaOperationCompleted == null)) {
                this.ZamowieniaOczekujaceListaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZamowieniaOczekujaceListaOperationCompleted);
            }
            this.InvokeAsync("ZamowieniaOczekujaceLista", new object[] {
                        IDKlienta}, this.ZamowieniaOczekujaceListaOperationCompleted, userState);
        }
        
        private void OnZamowieniaOczekujaceListaOperationCompleted(object arg) {
            if ((this.zamowieniaOczekujaceListaCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.zamowieniaOczekujaceListaCompletedHandler(this, new ZamowieniaOczekujaceListaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.azymut.pl/services/SPZ2/WydawcaAktywny", RequestNamespace="http://www.azymut.pl/services/SPZ2", ResponseNamespace="http://www.azymut.pl/services/SPZ2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Return")]
        public int WydawcaAktywny(string IDKlienta) {
            return ((int)(Invoke("WydawcaAktywny", new object[] {
                        IDKlienta})[0]));
        }
        
        public void WydawcaAktywnyAsync(string IDKlienta) {
            this.WydawcaAktywnyAsync(IDKlienta, null);
        }
        
        public void WydawcaAktywnyAsync(string IDKlienta, object userState) {
            if ((this.WydawcaAktywnyOperationCompleted == null)) {
                this.WydawcaAktywnyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWydawcaAktywnyOperationCompleted);
            }
            this.InvokeAsync("WydawcaAktywny", new object[] {
                        IDKlienta}, this.WydawcaAktywnyOperationCompleted, userState);
        }
        
        private void OnWydawcaAktywnyOperationCompleted(object arg) {
            if ((this.wydawcaAktywnyCompletedHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.wydawcaAktywnyCompletedHandler(this, new WydawcaAktywnyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.azymut.pl/services/SPZ2")]
    public class SqAsortyment {
        
        private string towarField;
        
        private string autorField;
        
        private string tytulField;
        
        private string iSBNField;
        
        private decimal cenaField;
        
        private bool cenaFieldSpecified;
        
        private decimal cenaDetalField;
        
        private bool cenaDetalFieldSpecified;
        
        private int vATField;
        
        private bool vATFieldSpecified;
        
        private string magazynField;
        
        private int statusField;
        
        private int iloscField;
        
        private bool nowoscField;
        
        private string indeksObcyField;
        
        public string Towar {
            get {
                return this.towarField;
            }
            set {
                this.towarField = value;
            }
        }
        
        public string Autor {
            get {
                return this.autorField;
            }
            set {
                this.autorField = value;
            }
        }
        
        public string Tytul {
            get {
                return this.tytulField;
            }
            set {
                this.tytulField = value;
            }
        }
        
        public string ISBN {
            get {
                return this.iSBNField;
            }
            set {
                this.iSBNField = value;
            }
        }
        
        public decimal Cena {
            get {
                return this.cenaField;
            }
            set {
                this.cenaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CenaSpecified {
            get {
                return this.cenaFieldSpecified;
            }
            set {
                this.cenaFieldSpecified = value;
            }
        }
        
        public decimal CenaDetal {
            get {
                return this.cenaDetalField;
            }
            set {
                this.cenaDetalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CenaDetalSpecified {
            get {
                return this.cenaDetalFieldSpecified;
            }
            set {
                this.cenaDetalFieldSpecified = value;
            }
        }
        
        public int VAT {
            get {
                return this.vATField;
            }
            set {
                this.vATField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VATSpecified {
            get {
                return this.vATFieldSpecified;
            }
            set {
                this.vATFieldSpecified = value;
            }
        }
        
        public string Magazyn {
            get {
                return this.magazynField;
            }
            set {
                this.magazynField = value;
            }
        }
        
        public int Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public int Ilosc {
            get {
                return this.iloscField;
            }
            set {
                this.iloscField = value;
            }
        }
        
        public bool Nowosc {
            get {
                return this.nowoscField;
            }
            set {
                this.nowoscField = value;
            }
        }
        
        public string IndeksObcy {
            get {
                return this.indeksObcyField;
            }
            set {
                this.indeksObcyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.azymut.pl/services/SPZ2")]
    public class SqZwrotDokument {
        
        private string nrSkanuField;
        
        private int typSkanuField;
        
        private string opisField;
        
        private byte[] daneField;
        
        public string NrSkanu {
            get {
                return this.nrSkanuField;
            }
            set {
                this.nrSkanuField = value;
            }
        }
        
        public int TypSkanu {
            get {
                return this.typSkanuField;
            }
            set {
                this.typSkanuField = value;
            }
        }
        
        public string Opis {
            get {
                return this.opisField;
            }
            set {
                this.opisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Dane {
            get {
                return this.daneField;
            }
            set {
                this.daneField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.azymut.pl/services/SPZ2")]
    public class SqZwrotPozycja {
        
        private int iDLiniiField;
        
        private string towarField;
        
        private int liczbaField;
        
        private string magazynField;
        
        private int rodzajDefektuField;
        
        private string tytulField;
        
        private bool brakCenyField;
        
        public int IDLinii {
            get {
                return this.iDLiniiField;
            }
            set {
                this.iDLiniiField = value;
            }
        }
        
        public string Towar {
            get {
                return this.towarField;
            }
            set {
                this.towarField = value;
            }
        }
        
        public int Liczba {
            get {
                return this.liczbaField;
            }
            set {
                this.liczbaField = value;
            }
        }
        
        public string Magazyn {
            get {
                return this.magazynField;
            }
            set {
                this.magazynField = value;
            }
        }
        
        public int RodzajDefektu {
            get {
                return this.rodzajDefektuField;
            }
            set {
                this.rodzajDefektuField = value;
            }
        }
        
        public string Tytul {
            get {
                return this.tytulField;
            }
            set {
                this.tytulField = value;
            }
        }
        
        public bool BrakCeny {
            get {
                return this.brakCenyField;
            }
            set {
                this.brakCenyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.azymut.pl/services/SPZ2")]
    public class SqZwrot {
        
        private int iDZwrotuField;
        
        private int statusField;
        
        private System.DateTime dataZwrotuField;
        
        private string klientNazwaField;
        
        private string klientKrajField;
        
        private string klientKodField;
        
        private string klientMiastoField;
        
        private string klientUlicaField;
        
        private string klientNipField;
        
        private string zwrotNrListuField;
        
        private bool paczkaOtwartaField;
        
        private bool brakSpecyfikacjiField;
        
        private string uwagiField;
        
        private string nrAwizacjiField;
        
        public int IDZwrotu {
            get {
                return this.iDZwrotuField;
            }
            set {
                this.iDZwrotuField = value;
            }
        }
        
        public int Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public System.DateTime DataZwrotu {
            get {
                return this.dataZwrotuField;
            }
            set {
                this.dataZwrotuField = value;
            }
        }
        
        public string KlientNazwa {
            get {
                return this.klientNazwaField;
            }
            set {
                this.klientNazwaField = value;
            }
        }
        
        public string KlientKraj {
            get {
                return this.klientKrajField;
            }
            set {
                this.klientKrajField = value;
            }
        }
        
        public string KlientKod {
            get {
                return this.klientKodField;
            }
            set {
                this.klientKodField = value;
            }
        }
        
        public string KlientMiasto {
            get {
                return this.klientMiastoField;
            }
            set {
                this.klientMiastoField = value;
            }
        }
        
        public string KlientUlica {
            get {
                return this.klientUlicaField;
            }
            set {
                this.klientUlicaField = value;
            }
        }
        
        public string KlientNip {
            get {
                return this.klientNipField;
            }
            set {
                this.klientNipField = value;
            }
        }
        
        public string ZwrotNrListu {
            get {
                return this.zwrotNrListuField;
            }
            set {
                this.zwrotNrListuField = value;
            }
        }
        
        public bool PaczkaOtwarta {
            get {
                return this.paczkaOtwartaField;
            }
            set {
                this.paczkaOtwartaField = value;
            }
        }
        
        public bool BrakSpecyfikacji {
            get {
                return this.brakSpecyfikacjiField;
            }
            set {
                this.brakSpecyfikacjiField = value;
            }
        }
        
        public string Uwagi {
            get {
                return this.uwagiField;
            }
            set {
                this.uwagiField = value;
            }
        }
        
        public string NrAwizacji {
            get {
                return this.nrAwizacjiField;
            }
            set {
                this.nrAwizacjiField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.azymut.pl/services/SPZ2")]
    public class SqZwrotStatusOdsylki {
        
        private int iDZwrotuField;
        
        private int statusField;
        
        private System.DateTime dataWysylkiField;
        
        private string nrListuPrzewozowegoField;
        
        private string spedytorField;
        
        public int IDZwrotu {
            get {
                return this.iDZwrotuField;
            }
            set {
                this.iDZwrotuField = value;
            }
        }
        
        public int Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public System.DateTime DataWysylki {
            get {
                return this.dataWysylkiField;
            }
            set {
                this.dataWysylkiField = value;
            }
        }
        
        public string NrListuPrzewozowego {
            get {
                return this.nrListuPrzewozowegoField;
            }
            set {
                this.nrListuPrzewozowegoField = value;
            }
        }
        
        public string Spedytor {
            get {
                return this.spedytorField;
            }
            set {
                this.spedytorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.azymut.pl/services/SPZ2")]
    public class SqZwrotStatusPozycji {
        
        private int iDZwrotuField;
        
        private string iDAwizaZwrotuField;
        
        private int iDLiniiField;
        
        private int iloscField;
        
        private int statusField;
        
        private int statusTowaruField;
        
        private System.DateTime dataStatusuField;
        
        private string nrKorektyField;
        
        private System.DateTime dataKorektyField;
        
        private string nrDokumentuField;
        
        private System.DateTime dataDokumentuField;
        
        public int IDZwrotu {
            get {
                return this.iDZwrotuField;
            }
            set {
                this.iDZwrotuField = value;
            }
        }
        
        public string IDAwizaZwrotu {
            get {
                return this.iDAwizaZwrotuField;
            }
            set {
                this.iDAwizaZwrotuField = value;
            }
        }
        
        public int IDLinii {
            get {
                return this.iDLiniiField;
            }
            set {
                this.iDLiniiField = value;
            }
        }
        
        public int Ilosc {
            get {
                return this.iloscField;
            }
            set {
                this.iloscField = value;
            }
        }
        
        public int Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public int StatusTowaru {
            get {
                return this.statusTowaruField;
            }
            set {
                this.statusTowaruField = value;
            }
        }
        
        public System.DateTime DataStatusu {
            get {
                return this.dataStatusuField;
            }
            set {
                this.dataStatusuField = value;
            }
        }
        
        public string NrKorekty {
            get {
                return this.nrKorektyField;
            }
            set {
                this.nrKorektyField = value;
            }
        }
        
        public System.DateTime DataKorekty {
            get {
                return this.dataKorektyField;
            }
            set {
                this.dataKorektyField = value;
            }
        }
        
        public string NrDokumentu {
            get {
                return this.nrDokumentuField;
            }
            set {
                this.nrDokumentuField = value;
            }
        }
        
        public System.DateTime DataDokumentu {
            get {
                return this.dataDokumentuField;
            }
            set {
                this.dataDokumentuField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.azymut.pl/services/SPZ2")]
    public class SqAwizoZwrotuZwrot {
        
        private string iDAwizaZwrotuField;
        
        private int iDZwrotuField;
        
        private int statusField;
        
        private System.DateTime dataStatusuField;
        
        public string IDAwizaZwrotu {
            get {
                return this.iDAwizaZwrotuField;
            }
            set {
                this.iDAwizaZwrotuField = value;
            }
        }
        
        public int IDZwrotu {
            get {
                return this.iDZwrotuField;
            }
            set {
                this.iDZwrotuField = value;
            }
        }
        
        public int Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public System.DateTime DataStatusu {
            get {
                return this.dataStatusuField;
            }
            set {
                this.dataStatusuField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.azymut.pl/services/SPZ2")]
    public class SqAwizoZwrotuStatusPozycji {
        
        private string iDAwizaZwrotuField;
        
        private int iDLiniiField;
        
        private int iloscField;
        
        private int statusField;
        
        private string uwagiField;
        
        public string IDAwizaZwrotu {
            get {
                return this.iDAwizaZwrotuField;
            }
            set {
                this.iDAwizaZwrotuField = value;
            }
        }
        
        public int IDLinii {
            get {
                return this.iDLiniiField;
            }
            set {
                this.iDLiniiField = value;
            }
        }
        
        public int Ilosc {
            get {
                return this.iloscField;
            }
            set {
                this.iloscField = value;
            }
        }
        
        public int Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public string Uwagi {
            get {
                return this.uwagiField;
            }
            set {
                this.uwagiField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.azymut.pl/services/SPZ2")]
    public class SqAwizoZwrotuStatus {
        
        private string iDAwizaZwrotuField;
        
        private int statusField;
        
        private System.DateTime dataStatusuField;
        
        private string uwagiField;
        
        public string IDAwizaZwrotu {
            get {
                return this.iDAwizaZwrotuField;
            }
            set {
                this.iDAwizaZwrotuField = value;
            }
        }
        
        public int Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public System.DateTime DataStatusu {
            get {
                return this.dataStatusuField;
            }
            set {
                this.dataStatusuField = value;
            }
        }
        
        public string Uwagi {
            get {
                return this.uwagiField;
            }
            set {
                this.uwagiField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.azymut.pl/services/SPZ2")]
    public class SqDokumentRata {
        
        private int numerField;
        
        private string formaField;
        
        private int terminField;
        
        private System.Nullable<decimal> kwotaField;
        
        private bool kwotaFieldSpecified;
        
        public int Numer {
            get {
                return this.numerField;
            }
            set {
                this.numerField = value;
            }
        }
        
        public string Forma {
            get {
                return this.formaField;
            }
            set {
                this.formaField = value;
            }
        }
        
        public int Termin {
            get {
                return this.terminField;
            }
            set {
                this.terminField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Kwota {
            get {
                return this.kwotaField;
            }
            set {
                this.kwotaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KwotaSpecified {
            get {
                return this.kwotaFieldSpecified;
            }
            set {
                this.kwotaFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.azymut.pl/services/SPZ2")]
    public class SqRaportSpedycjiZamowienia {
        
        private string iDZamowieniaField;
        
        private string kurierField;
        
        private string kurierUslugiField;
        
        private string kurierNrListuField;
        
        private System.DateTime dataSpedycjiField;
        
        private bool dataSpedycjiFieldSpecified;
        
        private float wagaField;
        
        private bool wagaFieldSpecified;
        
        public string IDZamowienia {
            get {
                return this.iDZamowieniaField;
            }
            set {
                this.iDZamowieniaField = value;
            }
        }
        
        public string Kurier {
            get {
                return this.kurierField;
            }
            set {
                this.kurierField = value;
            }
        }
        
        public string KurierUslugi {
            get {
                return this.kurierUslugiField;
            }
            set {
                this.kurierUslugiField = value;
            }
        }
        
        public string KurierNrListu {
            get {
                return this.kurierNrListuField;
            }
            set {
                this.kurierNrListuField = value;
            }
        }
        
        public System.DateTime DataSpedycji {
            get {
                return this.dataSpedycjiField;
            }
            set {
                this.dataSpedycjiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataSpedycjiSpecified {
            get {
                return this.dataSpedycjiFieldSpecified;
            }
            set {
                this.dataSpedycjiFieldSpecified = value;
            }
        }
        
        public float Waga {
            get {
                return this.wagaField;
            }
            set {
                this.wagaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WagaSpecified {
            get {
                return this.wagaFieldSpecified;
            }
            set {
                this.wagaFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.azymut.pl/services/SPZ2")]
    public class SqRaportRealizacjiZamowienia {
        
        private string iDZamowieniaField;
        
        private int iDLiniiField;
        
        private string towarField;
        
        private string magazynField;
        
        private int liczbaField;
        
        private int liczbaRezField;
        
        private int liczbaZrealField;
        
        private decimal cenaRozliczeniowaNettoField;
        
        private bool cenaRozliczeniowaNettoFieldSpecified;
        
        public string IDZamowienia {
            get {
                return this.iDZamowieniaField;
            }
            set {
                this.iDZamowieniaField = value;
            }
        }
        
        public int IDLinii {
            get {
                return this.iDLiniiField;
            }
            set {
                this.iDLiniiField = value;
            }
        }
        
        public string Towar {
            get {
                return this.towarField;
            }
            set {
                this.towarField = value;
            }
        }
        
        public string Magazyn {
            get {
                return this.magazynField;
            }
            set {
                this.magazynField = value;
            }
        }
        
        public int Liczba {
            get {
                return this.liczbaField;
            }
            set {
                this.liczbaField = value;
            }
        }
        
        public int LiczbaRez {
            get {
                return this.liczbaRezField;
            }
            set {
                this.liczbaRezField = value;
            }
        }
        
        public int LiczbaZreal {
            get {
                return this.liczbaZrealField;
            }
            set {
                this.liczbaZrealField = value;
            }
        }
        
        public decimal CenaRozliczeniowaNetto {
            get {
                return this.cenaRozliczeniowaNettoField;
            }
            set {
                this.cenaRozliczeniowaNettoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CenaRozliczeniowaNettoSpecified {
            get {
                return this.cenaRozliczeniowaNettoFieldSpecified;
            }
            set {
                this.cenaRozliczeniowaNettoFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.azymut.pl/services/SPZ2")]
    public class SqStatusWydawcy {
        
        private string nazwaField;
        
        private string wartoscField;
        
        public string Nazwa {
            get {
                return this.nazwaField;
            }
            set {
                this.nazwaField = value;
            }
        }
        
        public string Wartosc {
            get {
                return this.wartoscField;
            }
            set {
                this.wartoscField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.azymut.pl/services/SPZ2")]
    public class SqStatusZamowienia {
        
        private string iDZamowieniaField;
        
        private int statusField;
        
        private System.DateTime dataRealizacjiField;
        
        private bool dataRealizacjiFieldSpecified;
        
        private int statusSprzedazyField;
        
        private bool statusSprzedazyFieldSpecified;
        
        public string IDZamowienia {
            get {
                return this.iDZamowieniaField;
            }
            set {
                this.iDZamowieniaField = value;
            }
        }
        
        public int Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public System.DateTime DataRealizacji {
            get {
                return this.dataRealizacjiField;
            }
            set {
                this.dataRealizacjiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataRealizacjiSpecified {
            get {
                return this.dataRealizacjiFieldSpecified;
            }
            set {
                this.dataRealizacjiFieldSpecified = value;
            }
        }
        
        public int StatusSprzedazy {
            get {
                return this.statusSprzedazyField;
            }
            set {
                this.statusSprzedazyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StatusSprzedazySpecified {
            get {
                return this.statusSprzedazyFieldSpecified;
            }
            set {
                this.statusSprzedazyFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.azymut.pl/services/SPZ2")]
    public class SqAsortymentStatusDodania {
        
        private string eanField;
        
        private string indeksField;
        
        private string statusField;
        
        private System.DateTime dataField;
        
        public string Ean {
            get {
                return this.eanField;
            }
            set {
                this.eanField = value;
            }
        }
        
        public string Indeks {
            get {
                return this.indeksField;
            }
            set {
                this.indeksField = value;
            }
        }
        
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public System.DateTime Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
    }
}
