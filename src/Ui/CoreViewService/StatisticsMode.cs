namespace Bootstrapper.Ui.CoreViewService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="StatisticsMode", Namespace="http://schemas.datacontract.org/2004/07/DataServerTypes")]
    public enum StatisticsMode : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Feature = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Dimension = 1,
    }
}
