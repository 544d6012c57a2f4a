namespace emo.WSDL.IAI_GetProducts
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="ApiProducts")]
    public partial class versionSettingsType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string versionDisplayAllInShopField;
        
        private string versionDisplayAllInPanelField;
        
        private string versionDisplayRelCanonicalInShopField;
        
        private string versionCommonCodeField;
        
        private string versionCommonProducerField;
        
        private string versionCommonNoteField;
        
        private string versionCommonWarrantyField;
        
        private string versionCommonSeriesField;
        
        private string versionCommonCategoryField;
        
        private string versionCommonPriceField;
        
        private string versionCommonPriceAuctionsField;
        
        private string versionCommonAdvanceField;
        
        private string versionCommonRebateField;
        
        private string versionCommonVatField;
        
        private string versionCommonProfitPointsField;
        
        private string versionCommonPromotionField;
        
        private string versionCommonDiscountField;
        
        private string versionCommonDistinguishedField;
        
        private string versionCommonSpecialField;
        
        private string versionCommonAssociatedField;
        
        private string versionCommonVisibilityField;
        
        private string versionCommonPersistentField;
        
        private string versionCommonPriorityField;
        
        private string versionCommonShopsField;
        
        private string versionCommonSizesField;
        
        private string versionCommonUnitField;
        
        private string versionCommonWeightField;
        
        private string versionCommonDictionaryField;
        
        private string versionCommonNameField;
        
        private string versionCommonDescriptionField;
        
        private string versionCommonLongDescriptionField;
        
        private string versionCommonIconField;
        
        private string versionCommonPhotosField;
        
        private string versionCommonAvailableProfileField;
        
        private string versionCommonComplexNotesField;
        
        private string versionCommonCurrencyField;
        
        private string versionCommonDelivererField;
        
        private string versionCommonSumInBasketField;
        
        private string versionCommonMenuItemsField;
        
        private string versionCommonPromotionsField;
        
        public string versionDisplayAllInShop {
            get {
                return this.versionDisplayAllInShopField;
            }
            set {
                this.versionDisplayAllInShopField = value;
                this.RaisePropertyChanged("versionDisplayAllInShop");
            }
        }
        
        public string versionDisplayAllInPanel {
            get {
                return this.versionDisplayAllInPanelField;
            }
            set {
                this.versionDisplayAllInPanelField = value;
                this.RaisePropertyChanged("versionDisplayAllInPanel");
            }
        }
        
        public string versionDisplayRelCanonicalInShop {
            get {
                return this.versionDisplayRelCanonicalInShopField;
            }
            set {
                this.versionDisplayRelCanonicalInShopField = value;
                this.RaisePropertyChanged("versionDisplayRelCanonicalInShop");
            }
        }
        
        public string versionCommonCode {
            get {
                return this.versionCommonCodeField;
            }
            set {
                this.versionCommonCodeField = value;
                this.RaisePropertyChanged("versionCommonCode");
            }
        }
        
        public string versionCommonProducer {
            get {
                return this.versionCommonProducerField;
            }
            set {
                this.versionCommonProducerField = value;
                this.RaisePropertyChanged("versionCommonProducer");
            }
        }
        
        public string versionCommonNote {
            get {
                return this.versionCommonNoteField;
            }
            set {
                this.versionCommonNoteField = value;
                this.RaisePropertyChanged("versionCommonNote");
            }
        }
        
        public string versionCommonWarranty {
            get {
                return this.versionCommonWarrantyField;
            }
            set {
                this.versionCommonWarrantyField = value;
                this.RaisePropertyChanged("versionCommonWarranty");
            }
        }
        
        public string versionCommonSeries {
            get {
                return this.versionCommonSeriesField;
            }
            set {
                this.versionCommonSeriesField = value;
                this.RaisePropertyChanged("versionCommonSeries");
            }
        }
        
        public string versionCommonCategory {
            get {
                return this.versionCommonCategoryField;
            }
            set {
                this.versionCommonCategoryField = value;
                this.RaisePropertyChanged("versionCommonCategory");
            }
        }
        
        public string versionCommonPrice {
            get {
                return this.versionCommonPriceField;
            }
            set {
                this.versionCommonPriceField = value;
                this.RaisePropertyChanged("versionCommonPrice");
            }
        }
        
        public string versionCommonPriceAuctions {
            get {
                return this.versionCommonPriceAuctionsField;
            }
            set {
                this.versionCommonPriceAuctionsField = value;
                this.RaisePropertyChanged("versionCommonPriceAuctions");
            }
        }
        
        public string versionCommonAdvance {
            get {
                return this.versionCommonAdvanceField;
            }
            set {
                this.versionCommonAdvanceField = value;
                this.RaisePropertyChanged("versionCommonAdvance");
            }
        }
        
        public string versionCommonRebate {
            get {
                return this.versionCommonRebateField;
            }
            set {
                this.versionCommonRebateField = value;
                this.RaisePropertyChanged("versionCommonRebate");
            }
        }
        
        public string versionCommonVat {
            get {
                return this.versionCommonVatField;
            }
            set {
                this.versionCommonVatField = value;
                this.RaisePropertyChanged("versionCommonVat");
            }
        }
        
        public string versionCommonProfitPoints {
            get {
                return this.versionCommonProfitPointsField;
            }
            set {
                this.versionCommonProfitPointsField = value;
                this.RaisePropertyChanged("versionCommonProfitPoints");
            }
        }
        
        public string versionCommonPromotion {
            get {
                return this.versionCommonPromotionField;
            }
            set {
                this.versionCommonPromotionField = value;
                this.RaisePropertyChanged("versionCommonPromotion");
            }
        }
        
        public string versionCommonDiscount {
            get {
                return this.versionCommonDiscountField;
            }
            set {
                this.versionCommonDiscountField = value;
                this.RaisePropertyChanged("versionCommonDiscount");
            }
        }
        
        public string versionCommonDistinguished {
            get {
                return this.versionCommonDistinguishedField;
            }
            set {
                this.versionCommonDistinguishedField = value;
                this.RaisePropertyChanged("versionCommonDistinguished");
            }
        }
        
        public string versionCommonSpecial {
            get {
                return this.versionCommonSpecialField;
            }
            set {
                this.versionCommonSpecialField = value;
                this.RaisePropertyChanged("versionCommonSpecial");
            }
        }
        
        public string versionCommonAssociated {
            get {
                return this.versionCommonAssociatedField;
            }
            set {
                this.versionCommonAssociatedField = value;
                this.RaisePropertyChanged("versionCommonAssociated");
            }
        }
        
        public string versionCommonVisibility {
            get {
                return this.versionCommonVisibilityField;
            }
            set {
                this.versionCommonVisibilityField = value;
                this.RaisePropertyChanged("versionCommonVisibility");
            }
        }
        
        public string versionCommonPersistent {
            get {
                return this.versionCommonPersistentField;
            }
            set {
                this.versionCommonPersistentField = value;
                this.RaisePropertyChanged("versionCommonPersistent");
            }
        }
        
        public string versionCommonPriority {
            get {
                return this.versionCommonPriorityField;
            }
            set {
                this.versionCommonPriorityField = value;
                this.RaisePropertyChanged("versionCommonPriority");
            }
        }
        
        public string versionCommonShops {
            get {
                return this.versionCommonShopsField;
            }
            set {
                this.versionCommonShopsField = value;
                this.RaisePropertyChanged("versionCommonShops");
            }
        }
        
        public string versionCommonSizes {
            get {
                return this.versionCommonSizesField;
            }
            set {
                this.versionCommonSizesField = value;
                this.RaisePropertyChanged("versionCommonSizes");
            }
        }
        
        public string versionCommonUnit {
            get {
                return this.versionCommonUnitField;
            }
            set {
                this.versionCommonUnitField = value;
                this.RaisePropertyChanged("versionCommonUnit");
            }
        }
        
        public string versionCommonWeight {
            get {
                return this.versionCommonWeightField;
            }
            set {
                this.versionCommonWeightField = value;
                this.RaisePropertyChanged("versionCommonWeight");
            }
        }
        
        public string versionCommonDictionary {
            get {
                return this.versionCommonDictionaryField;
            }
            set {
                this.versionCommonDictionaryField = value;
                this.RaisePropertyChanged("versionCommonDictionary");
            }
        }
        
        public string versionCommonName {
            get {
                return this.versionCommonNameField;
            }
            set {
                this.versionCommonNameField = value;
                this.RaisePropertyChanged("versionCommonName");
            }
        }
        
        public string versionCommonDescription {
            get {
                return this.versionCommonDescriptionField;
            }
            set {
                this.versionCommonDescriptionField = value;
                this.RaisePropertyChanged("versionCommonDescription");
            }
        }
        
        public string versionCommonLongDescription {
            get {
                return this.versionCommonLongDescriptionField;
            }
            set {
                this.versionCommonLongDescriptionField = value;
                this.RaisePropertyChanged("versionCommonLongDescription");
            }
        }
        
        public string versionCommonIcon {
            get {
                return this.versionCommonIconField;
            }
            set {
                this.versionCommonIconField = value;
                this.RaisePropertyChanged("versionCommonIcon");
            }
        }
        
        public string versionCommonPhotos {
            get {
                return this.versionCommonPhotosField;
            }
            set {
                this.versionCommonPhotosField = value;
                this.RaisePropertyChanged("versionCommonPhotos");
            }
        }
        
        public string versionCommonAvailableProfile {
            get {
                return this.versionCommonAvailableProfileField;
            }
            set {
                this.versionCommonAvailableProfileField = value;
                this.RaisePropertyChanged("versionCommonAvailableProfile");
            }
        }
        
        public string versionCommonComplexNotes {
            get {
                return this.versionCommonComplexNotesField;
            }
            set {
                this.versionCommonComplexNotesField = value;
                this.RaisePropertyChanged("versionCommonComplexNotes");
            }
        }
        
        public string versionCommonCurrency {
            get {
                return this.versionCommonCurrencyField;
            }
            set {
                this.versionCommonCurrencyField = value;
                this.RaisePropertyChanged("versionCommonCurrency");
            }
        }
        
        public string versionCommonDeliverer {
            get {
                return this.versionCommonDelivererField;
            }
            set {
                this.versionCommonDelivererField = value;
                this.RaisePropertyChanged("versionCommonDeliverer");
            }
        }
        
        public string versionCommonSumInBasket {
            get {
                return this.versionCommonSumInBasketField;
            }
            set {
                this.versionCommonSumInBasketField = value;
                this.RaisePropertyChanged("versionCommonSumInBasket");
            }
        }
        
        public string versionCommonMenuItems {
            get {
                return this.versionCommonMenuItemsField;
            }
            set {
                this.versionCommonMenuItemsField = value;
                this.RaisePropertyChanged("versionCommonMenuItems");
            }
        }
        
        public string versionCommonPromotions {
            get {
                return this.versionCommonPromotionsField;
            }
            set {
                this.versionCommonPromotionsField = value;
                this.RaisePropertyChanged("versionCommonPromotions");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
