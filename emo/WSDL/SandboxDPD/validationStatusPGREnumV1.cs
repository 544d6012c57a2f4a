namespace emo.WSDL.SandboxDPD {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public enum validationStatusPGREnumV1 {
        
        /// <remarks/>
        OK,
        
        /// <remarks/>
        UNKNOWN_ERROR,
        
        /// <remarks/>
        DB_ERROR,
        
        /// <remarks/>
        INCORRECT_DATA,
        
        /// <remarks/>
        NOT_PROCESSED,
        
        /// <remarks/>
        DUPLICATED_PACKAGE_SEARCH_KEY,
        
        /// <remarks/>
        DUPLICATED_PARCEL_SEARCH_KEY,
        
        /// <remarks/>
        DISALLOWED_FID,
        
        /// <remarks/>
        DUPLICATED_WAYBILL,
        
        /// <remarks/>
        UNSUPPORTED_LANG_CODE,
        
        /// <remarks/>
        ERROR_NO_FID_PERMISSION,
    }
}
