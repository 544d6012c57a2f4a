namespace emo.WSDL.GOshopAPI {
    using System.Xml.Serialization;
    using System;
    using System.Diagnostics;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://goshop.pl/soapapi")]
    public partial class ProductCategory : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<int> parentIdField;
        
        private string productCategoryNameField;
        
        private int productCategoryIdField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public System.Nullable<int> ParentId {
            get {
                return this.parentIdField;
            }
            set {
                this.parentIdField = value;
                this.RaisePropertyChanged("ParentId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ProductCategoryName {
            get {
                return this.productCategoryNameField;
            }
            set {
                this.productCategoryNameField = value;
                this.RaisePropertyChanged("ProductCategoryName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int ProductCategoryId {
            get {
                return this.productCategoryIdField;
            }
            set {
                this.productCategoryIdField = value;
                this.RaisePropertyChanged("ProductCategoryId");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CategoryAdd", WrapperNamespace="http://goshop.pl/soapapi", IsWrapped=true)]
    public partial class CategoryAddRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://goshop.pl/soapapi", Order=0)]
        public string categoryName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://goshop.pl/soapapi", Order=1)]
        public int parentId;
        
        public CategoryAddRequest() {
        }
        
        public CategoryAddRequest(string categoryName, int parentId) {
            this.categoryName = categoryName;
            this.parentId = parentId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CategoryAddResponse", WrapperNamespace="http://goshop.pl/soapapi", IsWrapped=true)]
    public partial class CategoryAddResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://goshop.pl/soapapi", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> CategoryAddResult;
        
        public CategoryAddResponse() {
        }
        
        public CategoryAddResponse(System.Nullable<int> CategoryAddResult) {
            this.CategoryAddResult = CategoryAddResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ImageAdd", WrapperNamespace="http://goshop.pl/soapapi", IsWrapped=true)]
    public partial class ImageAddRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://goshop.pl/soapapi", Order=0)]
        public int productId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://goshop.pl/soapapi", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] imageBytes;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://goshop.pl/soapapi", Order=2)]
        public string hash;
        
        public ImageAddRequest() {
        }
        
        public ImageAddRequest(int productId, byte[] imageBytes, string hash) {
            this.productId = productId;
            this.imageBytes = imageBytes;
            this.hash = hash;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ImageAddResponse", WrapperNamespace="http://goshop.pl/soapapi", IsWrapped=true)]
    public partial class ImageAddResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://goshop.pl/soapapi", Order=0)]
        public ProductImage ImageAddResult;
        
        public ImageAddResponse() {
        }
        
        public ImageAddResponse(ProductImage ImageAddResult) {
            this.ImageAddResult = ImageAddResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GOshopAPISoapClient : System.ServiceModel.ClientBase<GOshopAPISoap>, GOshopAPISoap {
        public GOshopAPISoapClient() {
        }
        
        public GOshopAPISoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public GOshopAPISoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public GOshopAPISoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public GOshopAPISoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public int FeatureAdd(string featureName) {
            return base.Channel.FeatureAdd(featureName);
        }
        
        public System.Threading.Tasks.Task<int> FeatureAddAsync(string featureName) {
            return base.Channel.FeatureAddAsync(featureName);
        }
        
        public int DictionaryAdd(int featureId, string dictionaryValue) {
            return base.Channel.DictionaryAdd(featureId, dictionaryValue);
        }
        
        public System.Threading.Tasks.Task<int> DictionaryAddAsync(int featureId, string dictionaryValue) {
            return base.Channel.DictionaryAddAsync(featureId, dictionaryValue);
        }
        
        public ProductFeature[] FeaturesAndDictionariesList() {
            return base.Channel.FeaturesAndDictionariesList();
        }
        
        public System.Threading.Tasks.Task<ProductFeature[]> FeaturesAndDictionariesListAsync() {
            return base.Channel.FeaturesAndDictionariesListAsync();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CategoryAddResponse GOshopAPISoap.CategoryAdd(CategoryAddRequest request) {
            return base.Channel.CategoryAdd(request);
        }
        
        public System.Nullable<int> CategoryAdd(string categoryName, int parentId) {
            CategoryAddRequest inValue = new CategoryAddRequest();
            inValue.categoryName = categoryName;
            inValue.parentId = parentId;
            CategoryAddResponse retVal = ((GOshopAPISoap)(this)).CategoryAdd(inValue);
            return retVal.CategoryAddResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CategoryAddResponse> GOshopAPISoap.CategoryAddAsync(CategoryAddRequest request) {
            return base.Channel.CategoryAddAsync(request);
        }
        
        public System.Threading.Tasks.Task<CategoryAddResponse> CategoryAddAsync(string categoryName, int parentId) {
            CategoryAddRequest inValue = new CategoryAddRequest();
            inValue.categoryName = categoryName;
            inValue.parentId = parentId;
            return ((GOshopAPISoap)(this)).CategoryAddAsync(inValue);
        }
        
        public ProductCategory[] CategoryTreeList() {
            return base.Channel.CategoryTreeList();
        }
        
        public System.Threading.Tasks.Task<ProductCategory[]> CategoryTreeListAsync() {
            return base.Channel.CategoryTreeListAsync();
        }
        
        public ProductToCategory[] ProductToCategoryList(CategoryToProductQuery filter) {
            return base.Channel.ProductToCategoryList(filter);
        }
        
        public System.Threading.Tasks.Task<ProductToCategory[]> ProductToCategoryListAsync(CategoryToProductQuery filter) {
            return base.Channel.ProductToCategoryListAsync(filter);
        }
        
        public ProductDescription[] DescriptionsList(DescriptionQuery filter) {
            return base.Channel.DescriptionsList(filter);
        }
        
        public System.Threading.Tasks.Task<ProductDescription[]> DescriptionsListAsync(DescriptionQuery filter) {
            return base.Channel.DescriptionsListAsync(filter);
        }
        
        public ProductImage[] ImagesList(ImageQuery filter) {
            return base.Channel.ImagesList(filter);
        }
        
        public System.Threading.Tasks.Task<ProductImage[]> ImagesListAsync(ImageQuery filter) {
            return base.Channel.ImagesListAsync(filter);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ImageAddResponse GOshopAPISoap.ImageAdd(ImageAddRequest request) {
            return base.Channel.ImageAdd(request);
        }
        
        public ProductImage ImageAdd(int productId, byte[] imageBytes, string hash) {
            ImageAddRequest inValue = new ImageAddRequest();
            inValue.productId = productId;
            inValue.imageBytes = imageBytes;
            inValue.hash = hash;
            ImageAddResponse retVal = ((GOshopAPISoap)(this)).ImageAdd(inValue);
            return retVal.ImageAddResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ImageAddResponse> GOshopAPISoap.ImageAddAsync(ImageAddRequest request) {
            return base.Channel.ImageAddAsync(request);
        }
        
        public System.Threading.Tasks.Task<ImageAddResponse> ImageAddAsync(int productId, byte[] imageBytes, string hash) {
            ImageAddRequest inValue = new ImageAddRequest();
            inValue.productId = productId;
            inValue.imageBytes = imageBytes;
            inValue.hash = hash;
            return ((GOshopAPISoap)(this)).ImageAddAsync(inValue);
        }
        
        public void ImageRemove(int productPictureId) {
            base.Channel.ImageRemove(productPictureId);
        }
        
        public System.Threading.Tasks.Task ImageRemoveAsync(int productPictureId) {
            return base.Channel.ImageRemoveAsync(productPictureId);
        }
        
        public void DescriptionAddOrUpdate(int productId, string fullHtmlDescription) {
            base.Channel.DescriptionAddOrUpdate(productId, fullHtmlDescription);
        }
        
        public System.Threading.Tasks.Task DescriptionAddOrUpdateAsync(int productId, string fullHtmlDescription) {
            return base.Channel.DescriptionAddOrUpdateAsync(productId, fullHtmlDescription);
        }
        
        public void TraitsUpdate(TraitUpdateStruct request) {
            base.Channel.TraitsUpdate(request);
        }
        
        public System.Threading.Tasks.Task TraitsUpdateAsync(TraitUpdateStruct request) {
            return base.Channel.TraitsUpdateAsync(request);
        }
        
        public ProductTraitToValue[] TraitsList(TraitQuery filter) {
            return base.Channel.TraitsList(filter);
        }
        
        public System.Threading.Tasks.Task<ProductTraitToValue[]> TraitsListAsync(TraitQuery filter) {
            return base.Channel.TraitsListAsync(filter);
        }
        
        public ProductOption[] OptionsList(OptionQuery filter) {
            return base.Channel.OptionsList(filter);
        }
        
        public System.Threading.Tasks.Task<ProductOption[]> OptionsListAsync(OptionQuery filter) {
            return base.Channel.OptionsListAsync(filter);
        }
        
        public ProductOption AddBasicOption(OptionAddRequest request) {
            return base.Channel.AddBasicOption(request);
        }
        
        public System.Threading.Tasks.Task<ProductOption> AddBasicOptionAsync(OptionAddRequest request) {
            return base.Channel.AddBasicOptionAsync(request);
        }
        
        public ProductOption AddVariantOption(OptionAddRequest request) {
            return base.Channel.AddVariantOption(request);
        }
        
        public System.Threading.Tasks.Task<ProductOption> AddVariantOptionAsync(OptionAddRequest request) {
            return base.Channel.AddVariantOptionAsync(request);
        }
        
        public OptionUpdateResponse[] OptionsStockAndPriceUpdate(OptionUpdateRequest[] requestBatch) {
            return base.Channel.OptionsStockAndPriceUpdate(requestBatch);
        }
        
        public System.Threading.Tasks.Task<OptionUpdateResponse[]> OptionsStockAndPriceUpdateAsync(OptionUpdateRequest[] requestBatch) {
            return base.Channel.OptionsStockAndPriceUpdateAsync(requestBatch);
        }
        
        public void RemoveOptions(int[] optionIdToRemove) {
            base.Channel.RemoveOptions(optionIdToRemove);
        }
        
        public System.Threading.Tasks.Task RemoveOptionsAsync(int[] optionIdToRemove) {
            return base.Channel.RemoveOptionsAsync(optionIdToRemove);
        }
        
        public Product[] ProductsList(ProductQuery filter) {
            return base.Channel.ProductsList(filter);
        }
        
        public System.Threading.Tasks.Task<Product[]> ProductsListAsync(ProductQuery filter) {
            return base.Channel.ProductsListAsync(filter);
        }
        
        public int ProductAdd(ProductAddStruct product) {
            return base.Channel.ProductAdd(product);
        }
        
        public System.Threading.Tasks.Task<int> ProductAddAsync(ProductAddStruct product) {
            return base.Channel.ProductAddAsync(product);
        }
        
        public ProductUpdateResponse[] ProductUpdate(ProductUpdateStruct[] productUpdateBatch) {
            return base.Channel.ProductUpdate(productUpdateBatch);
        }
        
        public System.Threading.Tasks.Task<ProductUpdateResponse[]> ProductUpdateAsync(ProductUpdateStruct[] productUpdateBatch) {
            return base.Channel.ProductUpdateAsync(productUpdateBatch);
        }
        
        public ProductProducer[] ProducersList() {
            return base.Channel.ProducersList();
        }
        
        public System.Threading.Tasks.Task<ProductProducer[]> ProducersListAsync() {
            return base.Channel.ProducersListAsync();
        }
        
        public ProductProducer[] ProducerAdd(string producerName) {
            return base.Channel.ProducerAdd(producerName);
        }
        
        public System.Threading.Tasks.Task<ProductProducer[]> ProducerAddAsync(string producerName) {
            return base.Channel.ProducerAddAsync(producerName);
        }
        
        public string Ping() {
            return base.Channel.Ping();
        }
        
        public System.Threading.Tasks.Task<string> PingAsync() {
            return base.Channel.PingAsync();
        }
        
        public Order[] OrdersList(OrderQuery filter) {
            return base.Channel.OrdersList(filter);
        }
        
        public System.Threading.Tasks.Task<Order[]> OrdersListAsync(OrderQuery filter) {
            return base.Channel.OrdersListAsync(filter);
        }
        
        public OrderState[] OrdersStatesList() {
            return base.Channel.OrdersStatesList();
        }
        
        public System.Threading.Tasks.Task<OrderState[]> OrdersStatesListAsync() {
            return base.Channel.OrdersStatesListAsync();
        }
        
        public bool OrderUpdate(OrderUpdateQuery updateRequest) {
            return base.Channel.OrderUpdate(updateRequest);
        }
        
        public System.Threading.Tasks.Task<bool> OrderUpdateAsync(OrderUpdateQuery updateRequest) {
            return base.Channel.OrderUpdateAsync(updateRequest);
        }
    }
}
