namespace emo.WSDL.SandboxDPD {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public enum statusPCREnumV1 {
        
        /// <remarks/>
        OK,
        
        /// <remarks/>
        NOT_FOUND,
        
        /// <remarks/>
        NOT_PROCESSED,
        
        /// <remarks/>
        INCORRECT_PICKUP_ADDRESS_FID,
        
        /// <remarks/>
        INCORRECT_PICKUP_ADDRESS_NAME,
        
        /// <remarks/>
        INCORRECT_PICKUP_ADDRESS_COMPANY,
        
        /// <remarks/>
        INCORRECT_PICKUP_ADDRESS_ADDRESS,
        
        /// <remarks/>
        INCORRECT_PICKUP_ADDRESS_CITY,
        
        /// <remarks/>
        INCORRECT_PICKUP_ADDRESS_COUNTRY,
        
        /// <remarks/>
        INCORRECT_PICKUP_ADDRESS_POSTAL_CODE,
        
        /// <remarks/>
        INCORRECT_PICKUP_ADDRESS_EMAIL,
        
        /// <remarks/>
        INCORRECT_PICKUP_ADDRESS_PHONE,
        
        /// <remarks/>
        ACCESS_DENIED_FOR_FID,
        
        /// <remarks/>
        UNKNOWN_ERROR,
        
        /// <remarks/>
        DB_ERROR,
        
        /// <remarks/>
        RANGE_NOT_AVAILABLE_TEMPORARILY,
    }
}
