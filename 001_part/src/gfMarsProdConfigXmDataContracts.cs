namespace gfMarsAccessVerification.gfMarsProdConfigXm {
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class jsCustomer {
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class InventoryItemResponse {
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class AttributeInfo {
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class ImageInfoResponse {
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class ImageThumbInfo {
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class PriceInfo {
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class QuantityInfoResponse {
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class ShippingInfo {
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class ShippingRateInfo {
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class StoreInfo {
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class VariationInfo {
    }
}
