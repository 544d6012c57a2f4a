namespace Welvavo.pl.azymut.services {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    
    /// <remarks/>
    public partial class SPZ2v2 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event ZamowienieStatusCompletedEventHandler ZamowienieStatusCompleted;
        
        /// <remarks/>
        public event ZamowienieStatus2CompletedEventHandler ZamowienieStatus2Completed;
        
        /// <remarks/>
        public event WydawcaStatusCompletedEventHandler WydawcaStatusCompleted;
        
        /// <remarks/>
        public event ZamowienieRaportRealizacjiCompletedEventHandler ZamowienieRaportRealizacjiCompleted;
        
        /// <remarks/>
        public event ZamowienieRaportRealizacjiMagCompletedEventHandler ZamowienieRaportRealizacjiMagCompleted;
        
        /// <remarks/>
        public event ZamowienieRaportSpedycjiCompletedEventHandler ZamowienieRaportSpedycjiCompleted;
        
        /// <remarks/>
        public event DokumentDodajCompletedEventHandler DokumentDodajCompleted;
        
        /// <remarks/>
        public event DokumentZatwierdzCompletedEventHandler DokumentZatwierdzCompleted;
        
        /// <remarks/>
        public event AwizoZwrotuDodajCompletedEventHandler AwizoZwrotuDodajCompleted;
        
        /// <remarks/>
        public event AwizoZwrotuDodajPozycjeCompletedEventHandler AwizoZwrotuDodajPozycjeCompleted;
        
        /// <remarks/>
        public event AwizoZwrotuDodajInfoCompletedEventHandler AwizoZwrotuDodajInfoCompleted;
        
        /// <remarks/>
        public event AwizoZwrotuZatwierdzCompletedEventHandler AwizoZwrotuZatwierdzCompleted;
        
        /// <remarks/>
        public event AwizoZwrotuAnulujCompletedEventHandler AwizoZwrotuAnulujCompleted;
        
        /// <remarks/>
        public event AwizoZwrotuPobierzStatusCompletedEventHandler AwizoZwrotuPobierzStatusCompleted;
        
        /// <remarks/>
        public event AwizoZwrotuPobierzStatusPozycjiCompletedEventHandler AwizoZwrotuPobierzStatusPozycjiCompleted;
        
        /// <remarks/>
        public event AwizoZwrotuPobierzEtykieteCompletedEventHandler AwizoZwrotuPobierzEtykieteCompleted;
        
        /// <remarks/>
        public event AwizoZwrotuPobierzZwrotyCompletedEventHandler AwizoZwrotuPobierzZwrotyCompleted;
        
        /// <remarks/>
        public event ZwrotPobierzStatusPozycjiCompletedEventHandler ZwrotPobierzStatusPozycjiCompleted;
        
        /// <remarks/>
        public event ZwrotPobierzStatusOdsylkiCompletedEventHandler ZwrotPobierzStatusOdsylkiCompleted;
        
        /// <remarks/>
        public event ZwrotyListaCompletedEventHandler ZwrotyListaCompleted;
        
        /// <remarks/>
        public event ZwrotPozycjeCompletedEventHandler ZwrotPozycjeCompleted;
        
        /// <remarks/>
        public event ZwrotDokumentyCompletedEventHandler ZwrotDokumentyCompleted;
        
        /// <remarks/>
        public event ZwrotAkceptacjaCompletedEventHandler ZwrotAkceptacjaCompleted;
    }
}
