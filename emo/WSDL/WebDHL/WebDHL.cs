using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace emo.WSDL.WebDHL {
/// <remarks/>
[GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1")]
public class GetPieceIdRequest : object, INotifyPropertyChanged {
    
    private PieceShipmentItem[] itemsField;
    
    /// <remarks/>
    [XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    [XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public PieceShipmentItem[] items {
        get {
            return this.itemsField;
        }
        set {
            this.itemsField = value;
            this.RaisePropertyChanged("items");
        }
    }
    
    public event PropertyChangedEventHandler PropertyChanged;
    
    protected void RaisePropertyChanged(string propertyName) {
        PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <remarks/>
[GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1")]
public class ReturnPip2Param : object, INotifyPropertyChanged {
    
    private string customerTypeField;
    
    private string elementTypeField;
    
    private string pickUpDaysField;
    
    private string productField;
    
    private string pieceHeaderField;
    
    private string routingField;
    
    private System.Nullable<int> codeField;
    
    private System.Nullable<float> maxWeightField;
    
    private System.Nullable<int> maxWidthField;
    
    private System.Nullable<int> maxLengthField;
    
    private System.Nullable<int> maxHeightField;
    
    private System.Nullable<float> maxShipmentWeightField;
    
    private System.Nullable<int> maxShipmentPcField;
    
    private System.Nullable<int> maxCodField;
    
    private string codCurrencyField;
    
    private System.Nullable<float> exchRateField;
    
    private System.Nullable<bool> nstField;
    
    private System.Nullable<int> maxNstField;
    
    private System.Nullable<int> girthField;
    
    private System.Nullable<bool> packstationField;
    
    private System.Nullable<float> psMaxWeightField;
    
    private System.Nullable<float> psMaxLengthField;
    
    private System.Nullable<float> psMaxWidthField;
    
    private System.Nullable<float> psMaxHeightField;
    
    private System.Nullable<int> postfilialeField;
    
    private System.Nullable<float> pfMaxWeightField;
    
    private System.Nullable<int> pfMaxWidthField;
    
    private System.Nullable<int> pfMaxHeightField;
    
    private System.Nullable<int> pfMaxLengthField;
    
    private string zipFormatField;
    
    private System.Nullable<bool> activeField;
    
    private string identifierField;
    
    private System.Nullable<bool> emailRecField;
    
    private string deliveryMethodField;
    
    private string deliveryOptionField;
    
    private string deliveryInfoField;
    
    private string tntUrlField;
    
    private System.Nullable<bool> emailSenField;
    
    private System.Nullable<bool> mobPhoneRecField;
    
    private System.Nullable<int> insuranceBaseField;
    
    private System.Nullable<int> insuranceMaxcashPlnField;
    
    private string zipformatInfoField;
    
    private System.Nullable<bool> printReceiversPhoneField;
    
    private System.Nullable<bool> countryUeField;
    
    private string deliveryOptionEnField;
    
    private string deliveryInfoEnField;
    
    private string zipformatInfoEnField;
    
    private string countryCode3Field;
    
    private System.Nullable<bool> mobPhoneSenField;
    
    private string routeLabelField;
    
    private System.Nullable<int> maxValueField;
    
    private string productNameField;
    
    private System.Nullable<bool> dutyIndividualField;
    
    private System.Nullable<bool> dutySimpleField;
    
    private System.Nullable<bool> dhl24AvailableField;
    
    private System.Nullable<bool> dhl24FuAvailableField;
    
    private System.Nullable<bool> isbAvailableField;
    
    private System.Nullable<bool> psmAvailableField;
    
    private System.Nullable<bool> mobPhoneSpRecField;
    
    private System.Nullable<bool> emailSpRecField;
    
    private System.Nullable<bool> emailPlRecField;
    
    private System.Nullable<bool> mobPhonePlRecField;
    
    private System.Nullable<bool> podAvailableField;
    
    private System.Nullable<int> minLengthField;
    
    private System.Nullable<int> minWidthField;
    
    private System.Nullable<int> minHeightField;
    
    private System.Nullable<bool> fmNstKurierField;
    
    private System.Nullable<bool> adhocpickupField;
    
    private System.Nullable<bool> fmNstPfField;
    
    private System.Nullable<bool> fmNstPsField;
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public string customerType {
        get {
            return this.customerTypeField;
        }
        set {
            this.customerTypeField = value;
            this.RaisePropertyChanged("customerType");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public string elementType {
        get {
            return this.elementTypeField;
        }
        set {
            this.elementTypeField = value;
            this.RaisePropertyChanged("elementType");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public string pickUpDays {
        get {
            return this.pickUpDaysField;
        }
        set {
            this.pickUpDaysField = value;
            this.RaisePropertyChanged("pickUpDays");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public string product {
        get {
            return this.productField;
        }
        set {
            this.productField = value;
            this.RaisePropertyChanged("product");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public string pieceHeader {
        get {
            return this.pieceHeaderField;
        }
        set {
            this.pieceHeaderField = value;
            this.RaisePropertyChanged("pieceHeader");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public string routing {
        get {
            return this.routingField;
        }
        set {
            this.routingField = value;
            this.RaisePropertyChanged("routing");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public System.Nullable<int> code {
        get {
            return this.codeField;
        }
        set {
            this.codeField = value;
            this.RaisePropertyChanged("code");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public System.Nullable<float> maxWeight {
        get {
            return this.maxWeightField;
        }
        set {
            this.maxWeightField = value;
            this.RaisePropertyChanged("maxWeight");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public System.Nullable<int> maxWidth {
        get {
            return this.maxWidthField;
        }
        set {
            this.maxWidthField = value;
            this.RaisePropertyChanged("maxWidth");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public System.Nullable<int> maxLength {
        get {
            return this.maxLengthField;
        }
        set {
            this.maxLengthField = value;
            this.RaisePropertyChanged("maxLength");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public System.Nullable<int> maxHeight {
        get {
            return this.maxHeightField;
        }
        set {
            this.maxHeightField = value;
            this.RaisePropertyChanged("maxHeight");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public System.Nullable<float> maxShipmentWeight {
        get {
            return this.maxShipmentWeightField;
        }
        set {
            this.maxShipmentWeightField = value;
            this.RaisePropertyChanged("maxShipmentWeight");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public System.Nullable<int> maxShipmentPc {
        get {
            return this.maxShipmentPcField;
        }
        set {
            this.maxShipmentPcField = value;
            this.RaisePropertyChanged("maxShipmentPc");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public System.Nullable<int> maxCod {
        get {
            return this.maxCodField;
        }
        set {
            this.maxCodField = value;
            this.RaisePropertyChanged("maxCod");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public string codCurrency {
        get {
            return this.codCurrencyField;
        }
        set {
            this.codCurrencyField = value;
            this.RaisePropertyChanged("codCurrency");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public System.Nullable<float> exchRate {
        get {
            return this.exchRateField;
        }
        set {
            this.exchRateField = value;
            this.RaisePropertyChanged("exchRate");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public System.Nullable<bool> nst {
        get {
            return this.nstField;
        }
        set {
            this.nstField = value;
            this.RaisePropertyChanged("nst");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public System.Nullable<int> maxNst {
        get {
            return this.maxNstField;
        }
        set {
            this.maxNstField = value;
            this.RaisePropertyChanged("maxNst");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public System.Nullable<int> girth {
        get {
            return this.girthField;
        }
        set {
            this.girthField = value;
            this.RaisePropertyChanged("girth");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public System.Nullable<bool> packstation {
        get {
            return this.packstationField;
        }
        set {
            this.packstationField = value;
            this.RaisePropertyChanged("packstation");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public System.Nullable<float> psMaxWeight {
        get {
            return this.psMaxWeightField;
        }
        set {
            this.psMaxWeightField = value;
            this.RaisePropertyChanged("psMaxWeight");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public System.Nullable<float> psMaxLength {
        get {
            return this.psMaxLengthField;
        }
        set {
            this.psMaxLengthField = value;
            this.RaisePropertyChanged("psMaxLength");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public System.Nullable<float> psMaxWidth {
        get {
            return this.psMaxWidthField;
        }
        set {
            this.psMaxWidthField = value;
            this.RaisePropertyChanged("psMaxWidth");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public System.Nullable<float> psMaxHeight {
        get {
            return this.psMaxHeightField;
        }
        set {
            this.psMaxHeightField = value;
            this.RaisePropertyChanged("psMaxHeight");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public System.Nullable<int> postfiliale {
        get {
            return this.postfilialeField;
        }
        set {
            this.postfilialeField = value;
            this.RaisePropertyChanged("postfiliale");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public System.Nullable<float> pfMaxWeight {
        get {
            return this.pfMaxWeightField;
        }
        set {
            this.pfMaxWeightField = value;
            this.RaisePropertyChanged("pfMaxWeight");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public System.Nullable<int> pfMaxWidth {
        get {
            return this.pfMaxWidthField;
        }
        set {
            this.pfMaxWidthField = value;
            this.RaisePropertyChanged("pfMaxWidth");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public System.Nullable<int> pfMaxHeight {
        get {
            return this.pfMaxHeightField;
        }
        set {
            this.pfMaxHeightField = value;
            this.RaisePropertyChanged("pfMaxHeight");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public System.Nullable<int> pfMaxLength {
        get {
            return this.pfMaxLengthField;
        }
        set {
            this.pfMaxLengthField = value;
            this.RaisePropertyChanged("pfMaxLength");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public string zipFormat {
        get {
            return this.zipFormatField;
        }
        set {
            this.zipFormatField = value;
            this.RaisePropertyChanged("zipFormat");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public System.Nullable<bool> active {
        get {
            return this.activeField;
        }
        set {
            this.activeField = value;
            this.RaisePropertyChanged("active");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public string identifier {
        get {
            return this.identifierField;
        }
        set {
            this.identifierField = value;
            this.RaisePropertyChanged("identifier");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public System.Nullable<bool> emailRec {
        get {
            return this.emailRecField;
        }
        set {
            this.emailRecField = value;
            this.RaisePropertyChanged("emailRec");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public string deliveryMethod {
        get {
            return this.deliveryMethodField;
        }
        set {
            this.deliveryMethodField = value;
            this.RaisePropertyChanged("deliveryMethod");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public string deliveryOption {
        get {
            return this.deliveryOptionField;
        }
        set {
            this.deliveryOptionField = value;
            this.RaisePropertyChanged("deliveryOption");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public string deliveryInfo {
        get {
            return this.deliveryInfoField;
        }
        set {
            this.deliveryInfoField = value;
            this.RaisePropertyChanged("deliveryInfo");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public string tntUrl {
        get {
            return this.tntUrlField;
        }
        set {
            this.tntUrlField = value;
            this.RaisePropertyChanged("tntUrl");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public System.Nullable<bool> emailSen {
        get {
            return this.emailSenField;
        }
        set {
            this.emailSenField = value;
            this.RaisePropertyChanged("emailSen");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public System.Nullable<bool> mobPhoneRec {
        get {
            return this.mobPhoneRecField;
        }
        set {
            this.mobPhoneRecField = value;
            this.RaisePropertyChanged("mobPhoneRec");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public System.Nullable<int> insuranceBase {
        get {
            return this.insuranceBaseField;
        }
        set {
            this.insuranceBaseField = value;
            this.RaisePropertyChanged("insuranceBase");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public System.Nullable<int> insuranceMaxcashPln {
        get {
            return this.insuranceMaxcashPlnField;
        }
        set {
            this.insuranceMaxcashPlnField = value;
            this.RaisePropertyChanged("insuranceMaxcashPln");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public string zipformatInfo {
        get {
            return this.zipformatInfoField;
        }
        set {
            this.zipformatInfoField = value;
            this.RaisePropertyChanged("zipformatInfo");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public System.Nullable<bool> printReceiversPhone {
        get {
            return this.printReceiversPhoneField;
        }
        set {
            this.printReceiversPhoneField = value;
            this.RaisePropertyChanged("printReceiversPhone");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public System.Nullable<bool> countryUe {
        get {
            return this.countryUeField;
        }
        set {
            this.countryUeField = value;
            this.RaisePropertyChanged("countryUe");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public string deliveryOptionEn {
        get {
            return this.deliveryOptionEnField;
        }
        set {
            this.deliveryOptionEnField = value;
            this.RaisePropertyChanged("deliveryOptionEn");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public string deliveryInfoEn {
        get {
            return this.deliveryInfoEnField;
        }
        set {
            this.deliveryInfoEnField = value;
            this.RaisePropertyChanged("deliveryInfoEn");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public string zipformatInfoEn {
        get {
            return this.zipformatInfoEnField;
        }
        set {
            this.zipformatInfoEnField = value;
            this.RaisePropertyChanged("zipformatInfoEn");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public string countryCode3 {
        get {
            return this.countryCode3Field;
        }
        set {
            this.countryCode3Field = value;
            this.RaisePropertyChanged("countryCode3");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public System.Nullable<bool> mobPhoneSen {
        get {
            return this.mobPhoneSenField;
        }
        set {
            this.mobPhoneSenField = value;
            this.RaisePropertyChanged("mobPhoneSen");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public string routeLabel {
        get {
            return this.routeLabelField;
        }
        set {
            this.routeLabelField = value;
            this.RaisePropertyChanged("routeLabel");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public System.Nullable<int> maxValue {
        get {
            return this.maxValueField;
        }
        set {
            this.maxValueField = value;
            this.RaisePropertyChanged("maxValue");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public string productName {
        get {
            return this.productNameField;
        }
        set {
            this.productNameField = value;
            this.RaisePropertyChanged("productName");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public System.Nullable<bool> dutyIndividual {
        get {
            return this.dutyIndividualField;
        }
        set {
            this.dutyIndividualField = value;
            this.RaisePropertyChanged("dutyIndividual");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public System.Nullable<bool> dutySimple {
        get {
            return this.dutySimpleField;
        }
        set {
            this.dutySimpleField = value;
            this.RaisePropertyChanged("dutySimple");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public System.Nullable<bool> dhl24Available {
        get {
            return this.dhl24AvailableField;
        }
        set {
            this.dhl24AvailableField = value;
            this.RaisePropertyChanged("dhl24Available");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public System.Nullable<bool> dhl24FuAvailable {
        get {
            return this.dhl24FuAvailableField;
        }
        set {
            this.dhl24FuAvailableField = value;
            this.RaisePropertyChanged("dhl24FuAvailable");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public System.Nullable<bool> isbAvailable {
        get {
            return this.isbAvailableField;
        }
        set {
            this.isbAvailableField = value;
            this.RaisePropertyChanged("isbAvailable");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public System.Nullable<bool> psmAvailable {
        get {
            return this.psmAvailableField;
        }
        set {
            this.psmAvailableField = value;
            this.RaisePropertyChanged("psmAvailable");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public System.Nullable<bool> mobPhoneSpRec {
        get {
            return this.mobPhoneSpRecField;
        }
        set {
            this.mobPhoneSpRecField = value;
            this.RaisePropertyChanged("mobPhoneSpRec");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public System.Nullable<bool> emailSpRec {
        get {
            return this.emailSpRecField;
        }
        set {
            this.emailSpRecField = value;
            this.RaisePropertyChanged("emailSpRec");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public System.Nullable<bool> emailPlRec {
        get {
            return this.emailPlRecField;
        }
        set {
            this.emailPlRecField = value;
            this.RaisePropertyChanged("emailPlRec");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public System.Nullable<bool> mobPhonePlRec {
        get {
            return this.mobPhonePlRecField;
        }
        set {
            this.mobPhonePlRecField = value;
            this.RaisePropertyChanged("mobPhonePlRec");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public System.Nullable<bool> podAvailable {
        get {
            return this.podAvailableField;
        }
        set {
            this.podAvailableField = value;
            this.RaisePropertyChanged("podAvailable");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public System.Nullable<int> minLength {
        get {
            return this.minLengthField;
        }
        set {
            this.minLengthField = value;
            this.RaisePropertyChanged("minLength");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public System.Nullable<int> minWidth {
        get {
            return this.minWidthField;
        }
        set {
            this.minWidthField = value;
            this.RaisePropertyChanged("minWidth");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public System.Nullable<int> minHeight {
        get {
            return this.minHeightField;
        }
        set {
            this.minHeightField = value;
            this.RaisePropertyChanged("minHeight");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public System.Nullable<bool> fmNstKurier {
        get {
            return this.fmNstKurierField;
        }
        set {
            this.fmNstKurierField = value;
            this.RaisePropertyChanged("fmNstKurier");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public System.Nullable<bool> adhocpickup {
        get {
            return this.adhocpickupField;
        }
        set {
            this.adhocpickupField = value;
            this.RaisePropertyChanged("adhocpickup");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public System.Nullable<bool> fmNstPf {
        get {
            return this.fmNstPfField;
        }
        set {
            this.fmNstPfField = value;
            this.RaisePropertyChanged("fmNstPf");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public System.Nullable<bool> fmNstPs {
        get {
            return this.fmNstPsField;
        }
        set {
            this.fmNstPsField = value;
            this.RaisePropertyChanged("fmNstPs");
        }
    }
    
    public event PropertyChangedEventHandler PropertyChanged;
    
    protected void RaisePropertyChanged(string propertyName) {
        PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <remarks/>
[GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1")]
public class ReturnPip2Country : object, INotifyPropertyChanged {
    
    private string countryNameField;
    
    private string countryNameEnField;
    
    private string countryCodeField;
    
    private ReturnPip2Param[] productsField;
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public string countryName {
        get {
            return this.countryNameField;
        }
        set {
            this.countryNameField = value;
            this.RaisePropertyChanged("countryName");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public string countryNameEn {
        get {
            return this.countryNameEnField;
        }
        set {
            this.countryNameEnField = value;
            this.RaisePropertyChanged("countryNameEn");
        }
    }
    
    /// <remarks/>
    [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public string countryCode {
        get {
            return this.countryCodeField;
        }
        set {
            this.countryCodeField = value;
            this.RaisePropertyChanged("countryCode");
        }
    }
    
    /// <remarks/>
    [XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    [XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public ReturnPip2Param[] products {
        get {
            return this.productsField;
        }
        set {
            this.productsField = value;
            this.RaisePropertyChanged("products");
        }
    }
    
    public event PropertyChangedEventHandler PropertyChanged;
    
    protected void RaisePropertyChanged(string propertyName) {
        PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

/// <remarks/>
[GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(Namespace="https://dhl24.com.pl/webapi2/provider/service.html?ws=1")]
public class GetPip2Response : object, INotifyPropertyChanged {
    
    private ReturnPip2Country[] paramsField;
    
    /// <remarks/>
    [XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    [XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public ReturnPip2Country[] @params {
        get {
            return this.paramsField;
        }
        set {
            this.paramsField = value;
            this.RaisePropertyChanged("params");
        }
    }
    
    public event PropertyChangedEventHandler PropertyChanged;
    
    protected void RaisePropertyChanged(string propertyName) {
        PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
        if ((propertyChanged != null)) {
            propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
}
