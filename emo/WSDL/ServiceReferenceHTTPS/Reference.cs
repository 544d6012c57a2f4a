/*
 * Defines seven data contract classes that the data contract serializer reads from and writes to
 * XML, all under one contract namespace. They nest through arrays: ZamówieniaPrzetwarzaneListType
 * wraps ZamówieniePrzetwarzaneType objects, each of which carries ZamówieniePrzetwarzanePozType
 * lines, while KoszykType carries KoszykPozycjaType items and KoszykPozycjeListType carries
 * KoszykGetType elements. Each data member lives in a private backing field behind a public
 * property, and its setter stores the value and raises PropertyChanged only when the equality
 * check finds it different. Every class also keeps unrecognised XML members in ExtensionData, so
 * data this code does not model survives a read followed by a write.
 */
namespace emo.WSDL.ServiceReferenceHTTPS {
    /// <summary>
    /// Flat record in which every member is optional in the contract: a missing XML element leaves
    /// its property null instead of failing deserialization. The DataContract Name and Namespace
    /// fix the XML names, so renaming the C# class leaves the wire format unchanged, but changing
    /// either value stops the class from matching XML written with the old names.
    /// DebuggerStepThrough makes the debugger step over these accessors.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="ZamówieniePozycjaType", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibraryNetBase")]
    public class ZamówieniePozycjaType : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backs ExtensionData. NonSerialized keeps it out of the formatter-based serialization
        /// that the Serializable attribute permits, so unknown XML members are carried only through
        /// the data contract path and are lost if an instance is copied with a binary formatter.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// OptionalField lets formatter-based deserialization accept a stream that lacks this field
        /// and leave it null. It does not affect the XML contract, where optionality comes from
        /// DataMember having no IsRequired.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BruttoField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CenaField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> IlośćField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> IlośćZrealizowanaField;
        
        /// <summary>
        /// Nullable, so an absent element comes back as null and stays distinguishable from an
        /// explicit 0.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> LpField;
        
        /// <summary>
        /// String fields start as null, and they stay null when the element is absent. Code reading
        /// Nazwa, StawkaVAT or Towar must allow for that.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NazwaField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> NettoField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StawkaVATField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TowarField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> VATField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> WydaneField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ZafakturowaneField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ZatwierdzoneField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ZleconeField;

        /// <summary>
        /// The data contract serializer fills this with elements that match no DataMember and
        /// writes them back when the object is serialized again. Browsable(false) hides it from
        /// property grids. Unlike the data properties, its setter does no equality check and raises
        /// no PropertyChanged.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// With no Order on any DataMember, the serializer writes members in alphabetical order of
        /// their names, so moving a declaration does not change the XML sequence.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Brutto {
            get {
                return this.BruttoField;
            }
            set {
                // Nullable<decimal>.Equals compares numeric value, and null equals only null.
                // Because 1.0m equals 1.00m, setting 1.00m over a stored 1.0m raises no event and
                // leaves the field with its old scale, which is the one later serialized.
                if ((this.BruttoField.Equals(value) != true)) {
                    this.BruttoField = value;
                    this.RaisePropertyChanged("Brutto");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cena {
            get {
                return this.CenaField;
            }
            set {
                // Nothing in this class derives Cena, Netto, VAT or Brutto from one another. Each
                // is stored exactly as set or received, so changing one leaves the others
                // untouched.
                if ((this.CenaField.Equals(value) != true)) {
                    this.CenaField = value;
                    this.RaisePropertyChanged("Cena");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Ilość {
            get {
                return this.IlośćField;
            }
            set {
                // No range check here: zero, negative or fractional quantities are stored and sent
                // as given.
                if ((this.IlośćField.Equals(value) != true)) {
                    this.IlośćField = value;
                    this.RaisePropertyChanged("Ilość");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> IlośćZrealizowana {
            get {
                return this.IlośćZrealizowanaField;
            }
            set {
                // Independent of Ilość. Nothing here compares IlośćZrealizowana with Ilość, so it
                // may exceed it or stay null while Ilość is set.
                if ((this.IlośćZrealizowanaField.Equals(value) != true)) {
                    this.IlośćZrealizowanaField = value;
                    this.RaisePropertyChanged("IlośćZrealizowana");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Lp {
            get {
                return this.LpField;
            }
            set {
                // Nullable<int>.Equals treats null and 0 as different. Assigning 0 over null
                // therefore stores it and raises the event.
                if ((this.LpField.Equals(value) != true)) {
                    this.LpField = value;
                    this.RaisePropertyChanged("Lp");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Nazwa {
            get {
                return this.NazwaField;
            }
            set {
                // ReferenceEquals compares object identity, not text. A different string object
                // holding the same characters is still stored and still raises the event, while
                // assigning the very same object, or null over null, does nothing.
                if ((object.ReferenceEquals(this.NazwaField, value) != true)) {
                    this.NazwaField = value;
                    this.RaisePropertyChanged("Nazwa");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Netto {
            get {
                return this.NettoField;
            }
            set {
                if ((this.NettoField.Equals(value) != true)) {
                    this.NettoField = value;
                    this.RaisePropertyChanged("Netto");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string StawkaVAT {
            get {
                return this.StawkaVATField;
            }
            set {
                // StawkaVAT is kept as text, separately from the decimal VAT member. No parsing or
                // check links the two.
                if ((object.ReferenceEquals(this.StawkaVATField, value) != true)) {
                    this.StawkaVATField = value;
                    this.RaisePropertyChanged("StawkaVAT");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Towar {
            get {
                return this.TowarField;
            }
            set {
                if ((object.ReferenceEquals(this.TowarField, value) != true)) {
                    this.TowarField = value;
                    this.RaisePropertyChanged("Towar");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> VAT {
            get {
                return this.VATField;
            }
            set {
                if ((this.VATField.Equals(value) != true)) {
                    this.VATField = value;
                    this.RaisePropertyChanged("VAT");
                }
            }
        }
        
        /// <summary>
        /// Wydane, Zafakturowane, Zatwierdzone and Zlecone use the same numeric equality as Brutto.
        /// No ordering or sum between them is enforced, and each may be null on its own.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Wydane {
            get {
                return this.WydaneField;
            }
            set {
                if ((this.WydaneField.Equals(value) != true)) {
                    this.WydaneField = value;
                    this.RaisePropertyChanged("Wydane");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Zafakturowane {
            get {
                return this.ZafakturowaneField;
            }
            set {
                if ((this.ZafakturowaneField.Equals(value) != true)) {
                    this.ZafakturowaneField = value;
                    this.RaisePropertyChanged("Zafakturowane");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Zatwierdzone {
            get {
                return this.ZatwierdzoneField;
            }
            set {
                if ((this.ZatwierdzoneField.Equals(value) != true)) {
                    this.ZatwierdzoneField = value;
                    this.RaisePropertyChanged("Zatwierdzone");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Zlecone {
            get {
                return this.ZleconeField;
            }
            set {
                if ((this.ZleconeField.Equals(value) != true)) {
                    this.ZleconeField = value;
                    this.RaisePropertyChanged("Zlecone");
                }
            }
        }
        
        /// <summary>
        /// Raised synchronously on the thread that calls the setter, after the field has been
        /// updated, so a handler that reads the property sees the new value.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // Copies the delegate into a local first. A handler removed on another thread between
            // the null check and the call then cannot turn the invocation into a call on null.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // The sender is this instance and the name is the literal passed by the setter.
                // Those literals must match the property names exactly, including the Polish
                // letters, or listeners keyed on the name will not refresh.
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Wrapper whose only data member is an array of ZamówieniePrzetwarzaneType. Its own contract
    /// name lets the whole list travel as one element containing the items.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="ZamówieniaPrzetwarzaneListType", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibraryNetBase")]
    public class ZamówieniaPrzetwarzaneListType : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// An absent element leaves this null rather than an empty array, so code that loops over
        /// Zamówienia must test for null first.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private ZamówieniePrzetwarzaneType[] ZamówieniaField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ZamówieniePrzetwarzaneType[] Zamówienia {
            get {
                return this.ZamówieniaField;
            }
            set {
                // Change detection is by array reference only. Writing into an element of the
                // current array raises no event, while assigning a new array raises one even when
                // its contents are identical.
                if ((object.ReferenceEquals(this.ZamówieniaField, value) != true)) {
                    this.ZamówieniaField = value;
                    this.RaisePropertyChanged("Zamówienia");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Protected, so a derived class can raise the event for properties it adds. Each class
        /// here has its own copy because they share no base class other than object.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Record with money totals, dates, text members and its own array of
    /// ZamówieniePrzetwarzanePozType lines. Most members are nullable, but Numer and AdresWysyłki
    /// are plain value types and cannot express an absent value.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="ZamówieniePrzetwarzaneType", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibraryNetBase")]
    public class ZamówieniePrzetwarzaneType : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AdresOdbiorcyField;
        
        /// <summary>
        /// System.Guid is a value type, so when the element is absent the field keeps its default.
        /// A reader cannot tell that case apart from the same value sent explicitly.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid AdresWysyłkiField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BruttoField;
        
        /// <summary>
        /// Nullable DateTime: null when the element is absent. Otherwise it carries whatever Kind
        /// the serializer produced on read, or the caller assigned.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataRealizacjiField;
        
        /// <summary>
        /// Held separately from ZamówieniePozycje. Nothing in this class sets it from the array's
        /// length or checks it against that length, so the two can differ.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IlośćPozycjiField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NazwaOdbiorcyField;
        
        /// <summary>
        /// Non-nullable int, so a missing element deserializes as 0, the same as a fresh instance.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NumerField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumerObcyField;
        
        /// <summary>
        /// Three states: null when absent, true, or false. Code testing it must decide what null
        /// means before using it as a condition.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> RealizacjaCzęściowaField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> VATField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> WartośćField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private ZamówieniePrzetwarzanePozType[] ZamówieniePozycjeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZamówiłField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ZapisanoField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdresOdbiorcy {
            get {
                return this.AdresOdbiorcyField;
            }
            set {
                if ((object.ReferenceEquals(this.AdresOdbiorcyField, value) != true)) {
                    this.AdresOdbiorcyField = value;
                    this.RaisePropertyChanged("AdresOdbiorcy");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid AdresWysyłki {
            get {
                return this.AdresWysyłkiField;
            }
            set {
                // Guid.Equals compares the whole value. An equal Guid built separately raises no
                // event, unlike the reference check used for strings.
                if ((this.AdresWysyłkiField.Equals(value) != true)) {
                    this.AdresWysyłkiField = value;
                    this.RaisePropertyChanged("AdresWysyłki");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Brutto {
            get {
                return this.BruttoField;
            }
            set {
                if ((this.BruttoField.Equals(value) != true)) {
                    this.BruttoField = value;
                    this.RaisePropertyChanged("Brutto");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataRealizacji {
            get {
                return this.DataRealizacjiField;
            }
            set {
                // DateTime equality compares ticks only and ignores Kind. Assigning a value with
                // the same ticks but a different Kind raises no event, and the stored Kind is the
                // one that gets serialized.
                if ((this.DataRealizacjiField.Equals(value) != true)) {
                    this.DataRealizacjiField = value;
                    this.RaisePropertyChanged("DataRealizacji");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IlośćPozycji {
            get {
                return this.IlośćPozycjiField;
            }
            set {
                if ((this.IlośćPozycjiField.Equals(value) != true)) {
                    this.IlośćPozycjiField = value;
                    this.RaisePropertyChanged("IlośćPozycji");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NazwaOdbiorcy {
            get {
                return this.NazwaOdbiorcyField;
            }
            set {
                if ((object.ReferenceEquals(this.NazwaOdbiorcyField, value) != true)) {
                    this.NazwaOdbiorcyField = value;
                    this.RaisePropertyChanged("NazwaOdbiorcy");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Numer {
            get {
                return this.NumerField;
            }
            set {
                // Assigning 0 to a fresh instance raises no event, because 0 is already the stored
                // default.
                if ((this.NumerField.Equals(value) != true)) {
                    this.NumerField = value;
                    this.RaisePropertyChanged("Numer");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NumerObcy {
            get {
                return this.NumerObcyField;
            }
            set {
                if ((object.ReferenceEquals(this.NumerObcyField, value) != true)) {
                    this.NumerObcyField = value;
                    this.RaisePropertyChanged("NumerObcy");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> RealizacjaCzęściowa {
            get {
                return this.RealizacjaCzęściowaField;
            }
            set {
                if ((this.RealizacjaCzęściowaField.Equals(value) != true)) {
                    this.RealizacjaCzęściowaField = value;
                    this.RaisePropertyChanged("RealizacjaCzęściowa");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> VAT {
            get {
                return this.VATField;
            }
            set {
                if ((this.VATField.Equals(value) != true)) {
                    this.VATField = value;
                    this.RaisePropertyChanged("VAT");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Wartość {
            get {
                return this.WartośćField;
            }
            set {
                // Wartość, VAT and Brutto are stored as given. No sum is computed or checked here,
                // nor is any total checked against the lines in ZamówieniePozycje.
                if ((this.WartośćField.Equals(value) != true)) {
                    this.WartośćField = value;
                    this.RaisePropertyChanged("Wartość");
                }
            }
        }
        
        /// <summary>
        /// Nested line array. It is null when absent, and replacing it is detected only by
        /// reference, as with Zamówienia in the list wrapper.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ZamówieniePrzetwarzanePozType[] ZamówieniePozycje {
            get {
                return this.ZamówieniePozycjeField;
            }
            set {
                if ((object.ReferenceEquals(this.ZamówieniePozycjeField, value) != true)) {
                    this.ZamówieniePozycjeField = value;
                    this.RaisePropertyChanged("ZamówieniePozycje");
                }
            }
        }
        
        /// <summary>
        /// Plain string member compared by reference. It is null when absent from the XML.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Zamówił {
            get {
                return this.ZamówiłField;
            }
            set {
                if ((object.ReferenceEquals(this.ZamówiłField, value) != true)) {
                    this.ZamówiłField = value;
                    this.RaisePropertyChanged("Zamówił");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Zapisano {
            get {
                return this.ZapisanoField;
            }
            set {
                if ((this.ZapisanoField.Equals(value) != true)) {
                    this.ZapisanoField = value;
                    this.RaisePropertyChanged("Zapisano");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Line record whose members are all optional, like ZamówieniePozycjaType. It appears only
    /// inside ZamówieniePrzetwarzaneType.ZamówieniePozycje.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="ZamówieniePrzetwarzanePozType", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibraryNetBase")]
    public class ZamówieniePrzetwarzanePozType : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CenaField;
        
        /// <summary>
        /// No relation to Cena is enforced. For example, Cena 2.50 with Ilość 4 leaves Wartość
        /// unchanged unless 10.00 is set explicitly.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> IlośćField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> LpField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NazwaField;
        
        /// <summary>
        /// Text, separate from the decimal VAT below. Nothing parses or compares the two.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StawkaVATField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SymbolField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> VATField;
        
        /// <summary>
        /// Wartość and WartośćZVAT are independent stored values. Nothing here adds VAT to Wartość
        /// to produce WartośćZVAT.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> WartośćField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> WartośćZVATField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cena {
            get {
                return this.CenaField;
            }
            set {
                // Same numeric equality as elsewhere: 2.50m and 2.5m compare equal, so the second
                // assignment is ignored and the first scale is kept.
                if ((this.CenaField.Equals(value) != true)) {
                    this.CenaField = value;
                    this.RaisePropertyChanged("Cena");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Ilość {
            get {
                return this.IlośćField;
            }
            set {
                if ((this.IlośćField.Equals(value) != true)) {
                    this.IlośćField = value;
                    this.RaisePropertyChanged("Ilość");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Lp {
            get {
                return this.LpField;
            }
            set {
                if ((this.LpField.Equals(value) != true)) {
                    this.LpField = value;
                    this.RaisePropertyChanged("Lp");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Nazwa {
            get {
                return this.NazwaField;
            }
            set {
                // Reference comparison, so two separately built strings with equal text both
                // trigger a store and an event.
                if ((object.ReferenceEquals(this.NazwaField, value) != true)) {
                    this.NazwaField = value;
                    this.RaisePropertyChanged("Nazwa");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string StawkaVAT {
            get {
                return this.StawkaVATField;
            }
            set {
                if ((object.ReferenceEquals(this.StawkaVATField, value) != true)) {
                    this.StawkaVATField = value;
                    this.RaisePropertyChanged("StawkaVAT");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Symbol {
            get {
                return this.SymbolField;
            }
            set {
                // Symbol is stored as given. No trimming, casing or uniqueness rule is applied.
                if ((object.ReferenceEquals(this.SymbolField, value) != true)) {
                    this.SymbolField = value;
                    this.RaisePropertyChanged("Symbol");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> VAT {
            get {
                return this.VATField;
            }
            set {
                if ((this.VATField.Equals(value) != true)) {
                    this.VATField = value;
                    this.RaisePropertyChanged("VAT");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Wartość {
            get {
                return this.WartośćField;
            }
            set {
                if ((this.WartośćField.Equals(value) != true)) {
                    this.WartośćField = value;
                    this.RaisePropertyChanged("Wartość");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> WartośćZVAT {
            get {
                return this.WartośćZVATField;
            }
            set {
                if ((this.WartośćZVATField.Equals(value) != true)) {
                    this.WartośćZVATField = value;
                    this.RaisePropertyChanged("WartośćZVAT");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Identical raising logic to the other classes. The local copy of the delegate guards
        /// against a concurrent unsubscribe.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Unlike the contracts above, both members carry IsRequired=true. On read the data contract
    /// serializer throws a SerializationException if either element is missing. Only the element's
    /// presence is required; its content is not checked.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="KoszykType", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibraryNetBase")]
    public class KoszykType : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Declared without OptionalField, so formatter-based deserialization expects these fields
        /// in the stream, in keeping with their required status in the contract.
        /// </summary>
        private KoszykPozycjaType[] KoszykPozycjeField;
        
        private string NazwaField;
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// An empty array satisfies the requirement. Nothing here rejects duplicate Symbol values
        /// or non-positive quantities among the items.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public KoszykPozycjaType[] KoszykPozycje {
            get {
                return this.KoszykPozycjeField;
            }
            set {
                // Reference check: changing an item inside the current array raises no event for
                // KoszykPozycje, though the item raises its own PropertyChanged.
                if ((object.ReferenceEquals(this.KoszykPozycjeField, value) != true)) {
                    this.KoszykPozycjeField = value;
                    this.RaisePropertyChanged("KoszykPozycje");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Nazwa {
            get {
                return this.NazwaField;
            }
            set {
                // Required in the contract but not validated here. An empty or whitespace name is
                // stored as given.
                if ((object.ReferenceEquals(this.NazwaField, value) != true)) {
                    this.NazwaField = value;
                    this.RaisePropertyChanged("Nazwa");
                }
            }
        }
        
        /// <summary>
        /// Declared after the data members here, but placement has no effect on the XML.
        /// ExtensionData is not a DataMember.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Protected hook that each setter calls after storing its field.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Item with a required Symbol and a required, non-nullable decimal Ilość. Both must appear in
    /// the XML for deserialization to succeed.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="KoszykPozycjaType", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibraryNetBase")]
    public class KoszykPozycjaType : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Defaults to 0 on a new instance. Because it is not nullable, a 0 here may come from a
        /// fresh object or from the XML.
        /// </summary>
        private decimal IlośćField;
        
        private string SymbolField;
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal Ilość {
            get {
                return this.IlośćField;
            }
            set {
                // decimal.Equals compares value, not scale. Assigning 2.0m over a stored 2m raises
                // no event and keeps 2m.
                if ((this.IlośćField.Equals(value) != true)) {
                    this.IlośćField = value;
                    this.RaisePropertyChanged("Ilość");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Symbol {
            get {
                return this.SymbolField;
            }
            set {
                // Reference comparison on the string, so equal text held in a different object
                // still raises the event.
                if ((object.ReferenceEquals(this.SymbolField, value) != true)) {
                    this.SymbolField = value;
                    this.RaisePropertyChanged("Symbol");
                }
            }
        }
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Same pattern as the other classes: handler copied to a local, null-checked, then invoked
        /// with this instance as sender.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Holds an optional array of KoszykGetType. Despite the shared member name KoszykPozycje, its
    /// element type differs from KoszykType.KoszykPozycje, which holds KoszykPozycjaType.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="KoszykPozycjeListType", Namespace="http://schemas.datacontract.org/2004/07/WcfServiceLibraryNetBase")]
    public class KoszykPozycjeListType : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {

        /// <summary>
        /// Optional in both the contract and formatter-based serialization. It is null when the
        /// element is absent, so callers must check before iterating.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private KoszykGetType[] KoszykPozycjeField;
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public KoszykGetType[] KoszykPozycje {
            get {
                return this.KoszykPozycjeField;
            }
            set {
                // Only a new array reference counts as a change. Element-level edits made in place
                // raise nothing here.
                if ((object.ReferenceEquals(this.KoszykPozycjeField, value) != true)) {
                    this.KoszykPozycjeField = value;
                    this.RaisePropertyChanged("KoszykPozycje");
                }
            }
        }

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Handler copied to a local before the null test. Without that copy, an unsubscribe on
        /// another thread could leave the call made on null.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
