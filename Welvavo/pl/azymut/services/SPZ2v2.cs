namespace Welvavo.pl.azymut.services {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SPZ2SoapBinding", Namespace="http://www.azymut.pl/services/SPZ2")]
    public partial class SPZ2v2 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback AsortymentListaOperationCompleted;
        
        private System.Threading.SendOrPostCallback AsortymentTytulOperationCompleted;
        
        private System.Threading.SendOrPostCallback AsortymentInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AsortymentPodobneOperationCompleted;
        
        private System.Threading.SendOrPostCallback AsortymentRezerwujOperationCompleted;
        
        private System.Threading.SendOrPostCallback AsortymentRezerwacjeOperationCompleted;
        
        private System.Threading.SendOrPostCallback AsortymentDodajOperationCompleted;
        
        private System.Threading.SendOrPostCallback AsortymentStatusDodaniaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZamowienieDodajOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZamowienieDodajPozycjeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZamowienieZatwierdzOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZamowienieZatwierdzGrupeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZamowienieAnulujOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZamowienieZmienOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZamowienieStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZamowienieStatus2OperationCompleted;
        
        private System.Threading.SendOrPostCallback WydawcaStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZamowienieRaportRealizacjiOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZamowienieRaportRealizacjiMagOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZamowienieRaportSpedycjiOperationCompleted;
        
        private System.Threading.SendOrPostCallback DokumentDodajOperationCompleted;
        
        private System.Threading.SendOrPostCallback DokumentZatwierdzOperationCompleted;
        
        private System.Threading.SendOrPostCallback AwizoZwrotuDodajOperationCompleted;
        
        private System.Threading.SendOrPostCallback AwizoZwrotuDodajPozycjeOperationCompleted;
        
        private System.Threading.SendOrPostCallback AwizoZwrotuDodajInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AwizoZwrotuZatwierdzOperationCompleted;
        
        private System.Threading.SendOrPostCallback AwizoZwrotuAnulujOperationCompleted;
        
        private System.Threading.SendOrPostCallback AwizoZwrotuPobierzStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback AwizoZwrotuPobierzStatusPozycjiOperationCompleted;
        
        private System.Threading.SendOrPostCallback AwizoZwrotuPobierzEtykieteOperationCompleted;
        
        private System.Threading.SendOrPostCallback AwizoZwrotuPobierzZwrotyOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZwrotPobierzStatusPozycjiOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZwrotPobierzStatusOdsylkiOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZwrotyListaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZwrotPozycjeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZwrotDokumentyOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZwrotAkceptacjaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZwrotAkceptacjaDodajPozycjeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZwrotAkceptacjaZatwierdzOperationCompleted;
        
        private System.Threading.SendOrPostCallback AwizoDostawyDodajOperationCompleted;
        
        private System.Threading.SendOrPostCallback AwizoDostawyDodajPozycjeOperationCompleted;
        
        private System.Threading.SendOrPostCallback AwizoDostawyZatwierdzOperationCompleted;
        
        private System.Threading.SendOrPostCallback AwizoDostawyDodajObiektOperationCompleted;
        
        private System.Threading.SendOrPostCallback AwizoDostawyDodajPozycjeObiektuOperationCompleted;
        
        private System.Threading.SendOrPostCallback DodajKlientaOperationCompleted;
        
        private System.Threading.SendOrPostCallback FakturyListaOperationCompleted;
        
        private System.Threading.SendOrPostCallback FakturyListaTestOperationCompleted;
        
        private System.Threading.SendOrPostCallback FakturaPobierzOperationCompleted;
        
        private System.Threading.SendOrPostCallback FakturaUslugowaPobierzOperationCompleted;
        
        private System.Threading.SendOrPostCallback FakturaKorygujacaPobierzOperationCompleted;
        
        private System.Threading.SendOrPostCallback FakturaPobierzKodOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZamowieniaOczekujaceListaOperationCompleted;
        
        private System.Threading.SendOrPostCallback WydawcaAktywnyOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public SPZ2v2() {
            this.Url = "https://spz2.example/services/SPZ2";
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        /// <remarks/>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event AsortymentListaCompletedEventHandler AsortymentListaCompleted;
        
        /// <remarks/>
        public event AsortymentTytulCompletedEventHandler AsortymentTytulCompleted;
        
        /// <remarks/>
        public event AsortymentInfoCompletedEventHandler AsortymentInfoCompleted;
        
        /// <remarks/>
        public event AsortymentPodobneCompletedEventHandler AsortymentPodobneCompleted;
        
        /// <remarks/>
        public event AsortymentRezerwujCompletedEventHandler AsortymentRezerwujCompleted;
        
        /// <remarks/>
        public event AsortymentRezerwacjeCompletedEventHandler AsortymentRezerwacjeCompleted;
        
        /// <remarks/>
        public event AsortymentDodajCompletedEventHandler AsortymentDodajCompleted;
        
        /// <remarks/>
        public event AsortymentStatusDodaniaCompletedEventHandler AsortymentStatusDodaniaCompleted;
        
        /// <remarks/>
        public event ZamowienieDodajCompletedEventHandler ZamowienieDodajCompleted;
        
        /// <remarks/>
        public event ZamowienieDodajPozycjeCompletedEventHandler ZamowienieDodajPozycjeCompleted;
        
        /// <remarks/>
        public event ZamowienieZatwierdzCompletedEventHandler ZamowienieZatwierdzCompleted;
        
        /// <remarks/>
        public event ZamowienieZatwierdzGrupeCompletedEventHandler ZamowienieZatwierdzGrupeCompleted;
        
        /// <remarks/>
        public event ZamowienieAnulujCompletedEventHandler ZamowienieAnulujCompleted;
        
        /// <remarks/>
        public event ZamowienieZmienCompletedEventHandler ZamowienieZmienCompleted;
    }
}
