namespace lormeVan.Fiscalization.Tools
{
    /// <summary>
    /// Request names, request parameters and status codes passed to libposcmbth.dll through
    /// ToolPosnet.
    /// </summary>
    internal static class pntdriver
    {
        /// <summary>
        /// A status equal to this value means success. Any other value is an error code.
        /// </summary>
        public const uint POS_NO_ERROR = 0;
        /// <summary>
        /// Language requested for the driver's error text.
        /// </summary>
        public const string POS_ERROR_TRANSLATION_LANGUAGE_IN_USE = "pl";

        public const string POS_REQUEST_TYPE_SET_PARAMETERS = "SET_PARAMETERS";
        public const string POS_REQUEST_TYPE_START_RECEIPT = "START_RECEIPT";
        public const string POS_REQUEST_TYPE_PRINT_FREE_FISCAL_RECEIPT_LINE = "PRINT_FREE_FISCAL_RECEIPT_LINE";
        public const string POS_REQUEST_TYPE_PRINT_FISCAL_RECEIPT_SUBTOTAL = "PRINT_FISCAL_RECEIPT_SUBTOTAL";
        public const string POS_REQUEST_TYPE_PRINT_CLOSED_FISCAL_RECEIPT = "PRINT_CLOSED_FISCAL_RECEIPT";
        public const string POS_REQUEST_TYPE_CANCEL_RECEIPT = "CANCEL_RECEIPT";
        public const string POS_REQUEST_TYPE_CHECK_SERVICE_STATUS = "CHECK_SERVICE_STATUS";
        public const string POS_REQUEST_TYPE_GET_FISCAL_INFO = "GET_FISCAL_INFO";

        /// <summary>
        /// Parameter name and value for START_RECEIPT. They are the driver's own tokens and must be
        /// passed exactly as written.
        /// </summary>
        public const string POS_PARAM_START_RECEIPT_TYPE = "TYP_PARAGONU";
        public const string POS_PARAM_START_RECEIPT_TYPE_SALES = "SPRZEDAZ";
    }
}
