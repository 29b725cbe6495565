namespace Bootstrapper.Ui.DataServerService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CycleStatus", Namespace="http://schemas.datacontract.org/2004/07/Legacy.CoreView")]
    public enum CycleStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Trending = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OK = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OutOfTolerance = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rejected = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FailedToMeasure = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NextCycle = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Uncalculated = 6,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DataServerFaultStatus", Namespace="http://schemas.datacontract.org/2004/07/DataServerDataContracts")]
    public enum DataServerFaultStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidParameter = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ItemNotFound = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ItemExists = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RuntimeError = 3,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DataType", Namespace="http://schemas.datacontract.org/2004/07/Legacy.CoreView")]
    public enum DataType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BMP = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CTO = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Excel = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GIF = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        JPEG = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Other = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PDF = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PNG = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PowerPoint = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RAW = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        JSON_VOD = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ZIP_VOD = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Word = 13,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="HistoricalStatisticsMode", Namespace="http://schemas.datacontract.org/2004/07/Legacy.CoreView")]
    public enum HistoricalStatisticsMode : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cycle = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Feature = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Dimension = 2,
    }
}
