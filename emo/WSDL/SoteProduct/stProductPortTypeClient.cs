namespace emo.WSDL.SoteProduct {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class stProductPortTypeClient : System.ServiceModel.ClientBase<stProductPortType>, stProductPortType {
        
        public stProductPortTypeClient() {
        }
        
        public stProductPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public stProductPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public stProductPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public stProductPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public UpdateRecommendedListResponse UpdateRecommendedList(UpdateRecommendedList UpdateRecommendedList1) {
            return base.Channel.UpdateRecommendedList(UpdateRecommendedList1);
        }
        
        public System.Threading.Tasks.Task<UpdateRecommendedListResponse> UpdateRecommendedListAsync(UpdateRecommendedList UpdateRecommendedList) {
            return base.Channel.UpdateRecommendedListAsync(UpdateRecommendedList);
        }
        
        public UpdateProductOptionResponse UpdateProductOption(UpdateProductOption UpdateProductOption1) {
            return base.Channel.UpdateProductOption(UpdateProductOption1);
        }
        
        public System.Threading.Tasks.Task<UpdateProductOptionResponse> UpdateProductOptionAsync(UpdateProductOption UpdateProductOption) {
            return base.Channel.UpdateProductOptionAsync(UpdateProductOption);
        }
        
        public GetProductOptionsListResponse[] GetProductOptionsList(GetProductOptionsList GetProductOptionsList1) {
            return base.Channel.GetProductOptionsList(GetProductOptionsList1);
        }
        
        public System.Threading.Tasks.Task<GetProductOptionsListResponse[]> GetProductOptionsListAsync(GetProductOptionsList GetProductOptionsList) {
            return base.Channel.GetProductOptionsListAsync(GetProductOptionsList);
        }
        
        public CountProductOptionsListResponse CountProductOptionsList(CountProductOptionsList CountProductOptionsList1) {
            return base.Channel.CountProductOptionsList(CountProductOptionsList1);
        }
        
        public System.Threading.Tasks.Task<CountProductOptionsListResponse> CountProductOptionsListAsync(CountProductOptionsList CountProductOptionsList) {
            return base.Channel.CountProductOptionsListAsync(CountProductOptionsList);
        }
        
        public GetRecommendedListResponse[] GetRecommendedList(GetRecommendedList GetRecommendedList1) {
            return base.Channel.GetRecommendedList(GetRecommendedList1);
        }
        
        public System.Threading.Tasks.Task<GetRecommendedListResponse[]> GetRecommendedListAsync(GetRecommendedList GetRecommendedList) {
            return base.Channel.GetRecommendedListAsync(GetRecommendedList);
        }
        
        public UpdateAccessoriesListResponse UpdateAccessoriesList(UpdateAccessoriesList UpdateAccessoriesList1) {
            return base.Channel.UpdateAccessoriesList(UpdateAccessoriesList1);
        }
        
        public System.Threading.Tasks.Task<UpdateAccessoriesListResponse> UpdateAccessoriesListAsync(UpdateAccessoriesList UpdateAccessoriesList) {
            return base.Channel.UpdateAccessoriesListAsync(UpdateAccessoriesList);
        }
        
        public GetAccessoriesListResponse[] GetAccessoriesList(GetAccessoriesList GetAccessoriesList1) {
            return base.Channel.GetAccessoriesList(GetAccessoriesList1);
        }
        
        public System.Threading.Tasks.Task<GetAccessoriesListResponse[]> GetAccessoriesListAsync(GetAccessoriesList GetAccessoriesList) {
            return base.Channel.GetAccessoriesListAsync(GetAccessoriesList);
        }
        
        public AddProductResponse AddProduct(AddProduct AddProduct1) {
            return base.Channel.AddProduct(AddProduct1);
        }
        
        public System.Threading.Tasks.Task<AddProductResponse> AddProductAsync(AddProduct AddProduct) {
            return base.Channel.AddProductAsync(AddProduct);
        }
        
        public CountProductResponse CountProduct(CountProduct CountProduct1) {
            return base.Channel.CountProduct(CountProduct1);
        }
        
        public System.Threading.Tasks.Task<CountProductResponse> CountProductAsync(CountProduct CountProduct) {
            return base.Channel.CountProductAsync(CountProduct);
        }
        
        public DeleteProductResponse DeleteProduct(DeleteProduct DeleteProduct1) {
            return base.Channel.DeleteProduct(DeleteProduct1);
        }
        
        public System.Threading.Tasks.Task<DeleteProductResponse> DeleteProductAsync(DeleteProduct DeleteProduct) {
            return base.Channel.DeleteProductAsync(DeleteProduct);
        }
        
        public GetProductResponse GetProduct(GetProduct GetProduct1) {
            return base.Channel.GetProduct(GetProduct1);
        }
        
        public System.Threading.Tasks.Task<GetProductResponse> GetProductAsync(GetProduct GetProduct) {
            return base.Channel.GetProductAsync(GetProduct);
        }
        
        public GetProductByCodeResponse GetProductByCode(GetProductByCode GetProductByCode1) {
            return base.Channel.GetProductByCode(GetProductByCode1);
        }
        
        public System.Threading.Tasks.Task<GetProductByCodeResponse> GetProductByCodeAsync(GetProductByCode GetProductByCode) {
            return base.Channel.GetProductByCodeAsync(GetProductByCode);
        }
        
        public GetProductListResponse[] GetProductList(GetProductList GetProductList1) {
            return base.Channel.GetProductList(GetProductList1);
        }
        
        public System.Threading.Tasks.Task<GetProductListResponse[]> GetProductListAsync(GetProductList GetProductList) {
            return base.Channel.GetProductListAsync(GetProductList);
        }
        
        public UpdateProductResponse UpdateProduct(UpdateProduct UpdateProduct1) {
            return base.Channel.UpdateProduct(UpdateProduct1);
        }
        
        public System.Threading.Tasks.Task<UpdateProductResponse> UpdateProductAsync(UpdateProduct UpdateProduct) {
            return base.Channel.UpdateProductAsync(UpdateProduct);
        }
        
        public UpdateProductByCodeResponse UpdateProductByCode(UpdateProductByCode UpdateProductByCode1) {
            return base.Channel.UpdateProductByCode(UpdateProductByCode1);
        }
        
        public System.Threading.Tasks.Task<UpdateProductByCodeResponse> UpdateProductByCodeAsync(UpdateProductByCode UpdateProductByCode) {
            return base.Channel.UpdateProductByCodeAsync(UpdateProductByCode);
        }
        
        public AddProductPriceResponse AddProductPrice(AddProductPrice AddProductPrice1) {
            return base.Channel.AddProductPrice(AddProductPrice1);
        }
        
        public System.Threading.Tasks.Task<AddProductPriceResponse> AddProductPriceAsync(AddProductPrice AddProductPrice) {
            return base.Channel.AddProductPriceAsync(AddProductPrice);
        }
        
        public UpdateProductPriceResponse UpdateProductPrice(UpdateProductPrice UpdateProductPrice1) {
            return base.Channel.UpdateProductPrice(UpdateProductPrice1);
        }
        
        public System.Threading.Tasks.Task<UpdateProductPriceResponse> UpdateProductPriceAsync(UpdateProductPrice UpdateProductPrice) {
            return base.Channel.UpdateProductPriceAsync(UpdateProductPrice);
        }
        
        public GetProductPriceResponse GetProductPrice(GetProductPrice GetProductPrice1) {
            return base.Channel.GetProductPrice(GetProductPrice1);
        }
        
        public System.Threading.Tasks.Task<GetProductPriceResponse> GetProductPriceAsync(GetProductPrice GetProductPrice) {
            return base.Channel.GetProductPriceAsync(GetProductPrice);
        }
        
        public CountProductPriceResponse CountProductPrice(CountProductPrice CountProductPrice1) {
            return base.Channel.CountProductPrice(CountProductPrice1);
        }
        
        public System.Threading.Tasks.Task<CountProductPriceResponse> CountProductPriceAsync(CountProductPrice CountProductPrice) {
            return base.Channel.CountProductPriceAsync(CountProductPrice);
        }
        
        public GetProductPriceListResponse[] GetProductPriceList(GetProductPriceList GetProductPriceList1) {
            return base.Channel.GetProductPriceList(GetProductPriceList1);
        }
        
        public System.Threading.Tasks.Task<GetProductPriceListResponse[]> GetProductPriceListAsync(GetProductPriceList GetProductPriceList) {
            return base.Channel.GetProductPriceListAsync(GetProductPriceList);
        }
        
        public DeleteProductPriceResponse DeleteProductPrice(DeleteProductPrice DeleteProductPrice1) {
            return base.Channel.DeleteProductPrice(DeleteProductPrice1);
        }
        
        public System.Threading.Tasks.Task<DeleteProductPriceResponse> DeleteProductPriceAsync(DeleteProductPrice DeleteProductPrice) {
            return base.Channel.DeleteProductPriceAsync(DeleteProductPrice);
        }
        
        public AssignProductToCategoryResponse AssignProductToCategory(AssignProductToCategory AssignProductToCategory1) {
            return base.Channel.AssignProductToCategory(AssignProductToCategory1);
        }
        
        public System.Threading.Tasks.Task<AssignProductToCategoryResponse> AssignProductToCategoryAsync(AssignProductToCategory AssignProductToCategory) {
            return base.Channel.AssignProductToCategoryAsync(AssignProductToCategory);
        }
        
        public RemoveProductFromCategoryResponse RemoveProductFromCategory(RemoveProductFromCategory RemoveProductFromCategory1) {
            return base.Channel.RemoveProductFromCategory(RemoveProductFromCategory1);
        }
        
        public System.Threading.Tasks.Task<RemoveProductFromCategoryResponse> RemoveProductFromCategoryAsync(RemoveProductFromCategory RemoveProductFromCategory) {
            return base.Channel.RemoveProductFromCategoryAsync(RemoveProductFromCategory);
        }
        
        public AddAvailabilityResponse AddAvailability(AddAvailability AddAvailability1) {
            return base.Channel.AddAvailability(AddAvailability1);
        }
        
        public System.Threading.Tasks.Task<AddAvailabilityResponse> AddAvailabilityAsync(AddAvailability AddAvailability) {
            return base.Channel.AddAvailabilityAsync(AddAvailability);
        }
        
        public CountAvailabilityResponse CountAvailability(CountAvailability CountAvailability1) {
            return base.Channel.CountAvailability(CountAvailability1);
        }
        
        public System.Threading.Tasks.Task<CountAvailabilityResponse> CountAvailabilityAsync(CountAvailability CountAvailability) {
            return base.Channel.CountAvailabilityAsync(CountAvailability);
        }
        
        public DeleteAvailabilityResponse DeleteAvailability(DeleteAvailability DeleteAvailability1) {
            return base.Channel.DeleteAvailability(DeleteAvailability1);
        }
        
        public System.Threading.Tasks.Task<DeleteAvailabilityResponse> DeleteAvailabilityAsync(DeleteAvailability DeleteAvailability) {
            return base.Channel.DeleteAvailabilityAsync(DeleteAvailability);
        }
        
        public GetAvailabilityResponse GetAvailability(GetAvailability GetAvailability1) {
            return base.Channel.GetAvailability(GetAvailability1);
        }
        
        public System.Threading.Tasks.Task<GetAvailabilityResponse> GetAvailabilityAsync(GetAvailability GetAvailability) {
            return base.Channel.GetAvailabilityAsync(GetAvailability);
        }
        
        public GetAvailabilityListResponse[] GetAvailabilityList(GetAvailabilityList GetAvailabilityList1) {
            return base.Channel.GetAvailabilityList(GetAvailabilityList1);
        }
        
        public System.Threading.Tasks.Task<GetAvailabilityListResponse[]> GetAvailabilityListAsync(GetAvailabilityList GetAvailabilityList) {
            return base.Channel.GetAvailabilityListAsync(GetAvailabilityList);
        }
        
        public UpdateAvailabilityResponse UpdateAvailability(UpdateAvailability UpdateAvailability1) {
            return base.Channel.UpdateAvailability(UpdateAvailability1);
        }
        
        public System.Threading.Tasks.Task<UpdateAvailabilityResponse> UpdateAvailabilityAsync(UpdateAvailability UpdateAvailability) {
            return base.Channel.UpdateAvailabilityAsync(UpdateAvailability);
        }
        
        public AddProductImageResponse AddProductImage(AddProductImage AddProductImage1) {
            return base.Channel.AddProductImage(AddProductImage1);
        }
        
        public System.Threading.Tasks.Task<AddProductImageResponse> AddProductImageAsync(AddProductImage AddProductImage) {
            return base.Channel.AddProductImageAsync(AddProductImage);
        }
        
        public CountProductImageResponse CountProductImage(CountProductImage CountProductImage1) {
            return base.Channel.CountProductImage(CountProductImage1);
        }
        
        public System.Threading.Tasks.Task<CountProductImageResponse> CountProductImageAsync(CountProductImage CountProductImage) {
            return base.Channel.CountProductImageAsync(CountProductImage);
        }
        
        public DeleteProductImageResponse DeleteProductImage(DeleteProductImage DeleteProductImage1) {
            return base.Channel.DeleteProductImage(DeleteProductImage1);
        }
        
        public System.Threading.Tasks.Task<DeleteProductImageResponse> DeleteProductImageAsync(DeleteProductImage DeleteProductImage) {
            return base.Channel.DeleteProductImageAsync(DeleteProductImage);
        }
        
        public GetProductImageResponse GetProductImage(GetProductImage GetProductImage1) {
            return base.Channel.GetProductImage(GetProductImage1);
        }
        
        public System.Threading.Tasks.Task<GetProductImageResponse> GetProductImageAsync(GetProductImage GetProductImage) {
            return base.Channel.GetProductImageAsync(GetProductImage);
        }
        
        public GetProductImageListResponse[] GetProductImageList(GetProductImageList GetProductImageList1) {
            return base.Channel.GetProductImageList(GetProductImageList1);
        }
        
        public System.Threading.Tasks.Task<GetProductImageListResponse[]> GetProductImageListAsync(GetProductImageList GetProductImageList) {
            return base.Channel.GetProductImageListAsync(GetProductImageList);
        }
        
        public AddTaxResponse AddTax(AddTax AddTax1) {
            return base.Channel.AddTax(AddTax1);
        }
        
        public System.Threading.Tasks.Task<AddTaxResponse> AddTaxAsync(AddTax AddTax) {
            return base.Channel.AddTaxAsync(AddTax);
        }
        
        public CountTaxResponse CountTax(CountTax CountTax1) {
            return base.Channel.CountTax(CountTax1);
        }
        
        public System.Threading.Tasks.Task<CountTaxResponse> CountTaxAsync(CountTax CountTax) {
            return base.Channel.CountTaxAsync(CountTax);
        }
        
        public DeleteTaxResponse DeleteTax(DeleteTax DeleteTax1) {
            return base.Channel.DeleteTax(DeleteTax1);
        }
        
        public System.Threading.Tasks.Task<DeleteTaxResponse> DeleteTaxAsync(DeleteTax DeleteTax) {
            return base.Channel.DeleteTaxAsync(DeleteTax);
        }
        
        public GetTaxResponse GetTax(GetTax GetTax1) {
            return base.Channel.GetTax(GetTax1);
        }
        
        public System.Threading.Tasks.Task<GetTaxResponse> GetTaxAsync(GetTax GetTax) {
            return base.Channel.GetTaxAsync(GetTax);
        }
        
        public GetTaxListResponse[] GetTaxList(GetTaxList GetTaxList1) {
            return base.Channel.GetTaxList(GetTaxList1);
        }
        
        public System.Threading.Tasks.Task<GetTaxListResponse[]> GetTaxListAsync(GetTaxList GetTaxList) {
            return base.Channel.GetTaxListAsync(GetTaxList);
        }
        
        public UpdateTaxResponse UpdateTax(UpdateTax UpdateTax1) {
            return base.Channel.UpdateTax(UpdateTax1);
        }
        
        public System.Threading.Tasks.Task<UpdateTaxResponse> UpdateTaxAsync(UpdateTax UpdateTax) {
            return base.Channel.UpdateTaxAsync(UpdateTax);
        }
    }
}
