using System;
namespace Bootstrapper.Ui.CoreViewService {
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    #region 
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CycleStatus", Namespace="http://schemas.datacontract.org/2004/07/DataServerTypes")]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DataServerFaultStatus", Namespace="http://schemas.datacontract.org/2004/07/DataServerTypes")]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DataType", Namespace="")]
    public enum DataType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BOOLEAN = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BOOLEANARRAY = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BYTE = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BYTEARRAY = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CHAR = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CHARARRAY = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DOUBLE = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DOUBLEARRAY = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DWORD = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DWORDARRAY = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FLOAT = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FLOATARRAY = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LONG = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LONGARRAY = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NATIVE = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SHORT = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SHORTARRAY = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        STRING = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        STRINGARRAY = 18,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UNKNOWN = 19,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WORD = 20,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WORDARRAY = 21,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HistoricalStatisticsMode", Namespace="http://schemas.datacontract.org/2004/07/DataServerTypes")]
    public enum HistoricalStatisticsMode : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cycle = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Feature = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Dimension = 2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StatisticFocus", Namespace="http://schemas.datacontract.org/2004/07/DataServerTypes")]
    public enum StatisticFocus : int
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        CP = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        CPK = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        PIST = 2,
    }
    #endregion 

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="CoreViewService.ICoreView")]
    public interface ICoreView
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICoreView/freeTextSearch", ReplyAction="http://tempuri.org/ICoreView/freeTextSearchResponse")]
        Bootstrapper.Ui.CoreViewService.MeasurementCycle[] freeTextSearch(string cell, string searchText, System.DateTimeOffset startDateTime, System.DateTimeOffset endDateTime, ref Bootstrapper.Ui.CoreViewService.StatusInformation status);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICoreView/freeTextSearchByBundle", ReplyAction="http://tempuri.org/ICoreView/freeTextSearchByBundleResponse")]
        Bootstrapper.Ui.CoreViewService.MeasurementCycle[] freeTextSearchByBundle(string cell, string searchText, System.DateTimeOffset startDateTime, System.DateTimeOffset endDateTime, string partName, string bundleSetup, ref Bootstrapper.Ui.CoreViewService.StatusInformation status);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICoreView/getComments", ReplyAction="http://tempuri.org/ICoreView/getCommentsResponse")]
        Bootstrapper.Ui.CoreViewService.Comment[] getComments(Bootstrapper.Ui.CoreViewService.CycleInfo cycleInfo, ref Bootstrapper.Ui.CoreViewService.StatusInformation status);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICoreView/addComment", ReplyAction="http://tempuri.org/ICoreView/addCommentResponse")]
        Bootstrapper.Ui.CoreViewService.StatusInformation addComment(Bootstrapper.Ui.CoreViewService.CycleInfo cycleInfo, string comment);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICoreView/getCycleLast", ReplyAction="http://tempuri.org/ICoreView/getCycleLastResponse")]
        Bootstrapper.Ui.CoreViewService.CycleInfo getCycleLast(string cellInformation, ref Bootstrapper.Ui.CoreViewService.StatusInformation status);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICoreView/getCyclePriorTo", ReplyAction="http://tempuri.org/ICoreView/getCyclePriorToResponse")]
        Bootstrapper.Ui.CoreViewService.CycleInfo getCyclePriorTo(Bootstrapper.Ui.CoreViewService.CycleInfo cycleInfo, ref Bootstrapper.Ui.CoreViewService.StatusInformation status);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICoreView/getCyclePostTo", ReplyAction="http://tempuri.org/ICoreView/getCyclePostToResponse")]
        Bootstrapper.Ui.CoreViewService.CycleInfo getCyclePostTo(Bootstrapper.Ui.CoreViewService.CycleInfo cycleInfo, ref Bootstrapper.Ui.CoreViewService.StatusInformation status);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICoreView/getFeatures", ReplyAction="http://tempuri.org/ICoreView/getFeaturesResponse")]
        string getFeatures(Bootstrapper.Ui.CoreViewService.CycleInfo cycleInfo, ref Bootstrapper.Ui.CoreViewService.StatusInformation status);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICoreView/getFeaturesObject", ReplyAction="http://tempuri.org/ICoreView/getFeaturesObjectResponse")]
        Bootstrapper.Ui.CoreViewService.ResultFile getFeaturesObject(Bootstrapper.Ui.CoreViewService.CycleInfo cycleInfo, ref Bootstrapper.Ui.CoreViewService.StatusInformation status);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICoreView/getVersion", ReplyAction="http://tempuri.org/ICoreView/getVersionResponse")]
        Bootstrapper.Ui.CoreViewService.VersionInfo getVersion();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICoreView/getStatistics", ReplyAction="http://tempuri.org/ICoreView/getStatisticsResponse")]
        Bootstrapper.Ui.CoreViewService.CycleStatistics getStatistics(Bootstrapper.Ui.CoreViewService.CycleInfo cycleInfo, Bootstrapper.Ui.CoreViewService.StatisticsMode mode, ref Bootstrapper.Ui.CoreViewService.StatusInformation status);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICoreView/insertXmlAfterMeasurement", ReplyAction="http://tempuri.org/ICoreView/insertXmlAfterMeasurementResponse")]
        Bootstrapper.Ui.CoreViewService.StatusInformation insertXmlAfterMeasurement(string completeCycleXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICoreView/startSend", ReplyAction="http://tempuri.org/ICoreView/startSendResponse")]
        Bootstrapper.Ui.CoreViewService.StatusInformation startSend(string startSendXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICoreView/addFeature", ReplyAction="http://tempuri.org/ICoreView/addFeatureResponse")]
        Bootstrapper.Ui.CoreViewService.StatusInformation addFeature(string addFeatureXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICoreView/sendEnd", ReplyAction="http://tempuri.org/ICoreView/sendEndResponse")]
        Bootstrapper.Ui.CoreViewService.StatusInformation sendEnd(string sendEndXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICoreView/sendCtn", ReplyAction="http://tempuri.org/ICoreView/sendCtnResponse")]
        Bootstrapper.Ui.CoreViewService.StatusInformation sendCtn(byte[] binary, string model, string version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICoreView/checkCtn", ReplyAction="http://tempuri.org/ICoreView/checkCtnResponse")]
        bool checkCtn(string model, string version, ref Bootstrapper.Ui.CoreViewService.StatusInformation status);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICoreView/listCtns", ReplyAction="http://tempuri.org/ICoreView/listCtnsResponse")]
        Bootstrapper.Ui.CoreViewService.CtnInfo[] listCtns(string model, ref Bootstrapper.Ui.CoreViewService.StatusInformation status);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICoreView/deleteMeasurementCycle", ReplyAction="http://tempuri.org/ICoreView/deleteMeasurementCycleResponse")]
        Bootstrapper.Ui.CoreViewService.StatusInformation deleteMeasurementCycle(string deleteHeaderXml);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICoreView/getCtn", ReplyAction="http://tempuri.org/ICoreView/getCtnResponse")]
        byte[] getCtn(string model, string version, ref Bootstrapper.Ui.CoreViewService.StatusInformation status);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICoreView/sendExternalData", ReplyAction="http://tempuri.org/ICoreView/sendExternalDataResponse")]
        Bootstrapper.Ui.CoreViewService.StatusInformation sendExternalData(byte[] binary, Bootstrapper.Ui.CoreViewService.CycleInfo cycleInfo, string description, Bootstrapper.Ui.CoreViewService.DataType dataType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICoreView/getExternalData", ReplyAction="http://tempuri.org/ICoreView/getExternalDataResponse")]
        byte[] getExternalData(Bootstrapper.Ui.CoreViewService.CycleInfo cycleInfo, string description, ref Bootstrapper.Ui.CoreViewService.StatusInformation status, ref Bootstrapper.Ui.CoreViewService.DataType dataType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICoreView/getHistoricalStatistics", ReplyAction="http://tempuri.org/ICoreView/getHistoricalStatisticsResponse")]
        Bootstrapper.Ui.CoreViewService.CycleStatistics getHistoricalStatistics(string cellInformation, Bootstrapper.Ui.CoreViewService.HistoricalStatisticsMode mode, ref int numCycles, ref Bootstrapper.Ui.CoreViewService.StatusInformation status);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICoreView/getHistoricalStatisticsByBundle", ReplyAction="http://tempuri.org/ICoreView/getHistoricalStatisticsByBundleResponse")]
        Bootstrapper.Ui.CoreViewService.CycleStatistics getHistoricalStatisticsByBundle(string cellInformation, Bootstrapper.Ui.CoreViewService.HistoricalStatisticsMode mode, ref int numCycles, string partName, string bundleSetup, ref Bootstrapper.Ui.CoreViewService.StatusInformation status);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICoreView/getFeature", ReplyAction="http://tempuri.org/ICoreView/getFeatureResponse")]
        string getFeature(Bootstrapper.Ui.CoreViewService.CycleInfo cycleInfo, ref Bootstrapper.Ui.CoreViewService.StatusInformation status, string featureName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICoreView/getFeatureObject", ReplyAction="http://tempuri.org/ICoreView/getFeatureObjectResponse")]
        Bootstrapper.Ui.CoreViewService.ResultFile getFeatureObject(Bootstrapper.Ui.CoreViewService.CycleInfo cycleInfo, ref Bootstrapper.Ui.CoreViewService.StatusInformation status, string featureName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICoreView/getRankedStatistics", ReplyAction="http://tempuri.org/ICoreView/getRankedStatisticsResponse")]
        Bootstrapper.Ui.CoreViewService.RankedStatistic[] getRankedStatistics(string cellName, string partName, Bootstrapper.Ui.CoreViewService.StatisticsMode mode, Bootstrapper.Ui.CoreViewService.StatisticFocus statisticFocus, int numberOfCycles, int numberOfStatistics, ref Bootstrapper.Ui.CoreViewService.StatusInformation status, string featureName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICoreView/getRankedStatisticsByBundle", ReplyAction="http://tempuri.org/ICoreView/getRankedStatisticsByBundleResponse")]
        Bootstrapper.Ui.CoreViewService.RankedStatistic[] getRankedStatisticsByBundle(string cellName, string partName, Bootstrapper.Ui.CoreViewService.StatisticsMode mode, Bootstrapper.Ui.CoreViewService.StatisticFocus statisticFocus, int numberOfCycles, int numberOfStatistics, string featureName, string bundleSetup, ref Bootstrapper.Ui.CoreViewService.StatusInformation status);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICoreView/getMeasurementTrend", ReplyAction="http://tempuri.org/ICoreView/getMeasurementTrendResponse")]
        Bootstrapper.Ui.CoreViewService.TrendData[] getMeasurementTrend(Bootstrapper.Ui.CoreViewService.TrendRequest trendRequest, string cellInformation, ref int numCycle, ref Bootstrapper.Ui.CoreViewService.StatusInformation status);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICoreView/getMeasurementTrendByBundle", ReplyAction="http://tempuri.org/ICoreView/getMeasurementTrendByBundleResponse")]
        Bootstrapper.Ui.CoreViewService.TrendData[] getMeasurementTrendByBundle(Bootstrapper.Ui.CoreViewService.TrendRequest trendRequest, string cellInformation, ref int numCycle, string partName, string bundleSetup, ref Bootstrapper.Ui.CoreViewService.StatusInformation status);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICoreView/getTopStatistics", ReplyAction="http://tempuri.org/ICoreView/getTopStatisticsResponse")]
        Bootstrapper.Ui.CoreViewService.TopStatistic[] getTopStatistics(string cell, Bootstrapper.Ui.CoreViewService.StatisticsMode mode, Bootstrapper.Ui.CoreViewService.CycleStatus statusType, ref int numCycle, ref int topNum, ref Bootstrapper.Ui.CoreViewService.StatusInformation status);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICoreView/getTopStatisticsByBundle", ReplyAction="http://tempuri.org/ICoreView/getTopStatisticsByBundleResponse")]
        Bootstrapper.Ui.CoreViewService.TopStatistic[] getTopStatisticsByBundle(string cell, Bootstrapper.Ui.CoreViewService.StatisticsMode mode, Bootstrapper.Ui.CoreViewService.CycleStatus statusType, ref int numCycle, ref int topNum, string partName, string bundleSetup, ref Bootstrapper.Ui.CoreViewService.StatusInformation status);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICoreView/checkDataServerConnection", ReplyAction="http://tempuri.org/ICoreView/checkDataServerConnectionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Bootstrapper.Ui.CoreViewService.DataServerFault), Action="http://tempuri.org/ICoreView/checkDataServerConnectionDataServerFaultFault", Name="DataServerFault", Namespace="http://schemas.datacontract.org/2004/07/DataServerTypes")]
        Bootstrapper.Ui.CoreViewService.StatusInformation checkDataServerConnection();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICoreView/getCyclesNeededForMaster", ReplyAction="http://tempuri.org/ICoreView/getCyclesNeededForMasterResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Bootstrapper.Ui.CoreViewService.DataServerFault), Action="http://tempuri.org/ICoreView/getCyclesNeededForMasterDataServerFaultFault", Name="DataServerFault", Namespace="http://schemas.datacontract.org/2004/07/DataServerTypes")]
        Bootstrapper.Ui.CoreViewService.CycleInfo[] getCyclesNeededForMaster();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICoreView/getCommentsNeededForMaster", ReplyAction="http://tempuri.org/ICoreView/getCommentsNeededForMasterResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Bootstrapper.Ui.CoreViewService.DataServerFault), Action="http://tempuri.org/ICoreView/getCommentsNeededForMasterDataServerFaultFault", Name="DataServerFault", Namespace="http://schemas.datacontract.org/2004/07/DataServerTypes")]
        Bootstrapper.Ui.CoreViewService.CommentWithCycle[] getCommentsNeededForMaster();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICoreView/getBinariesNeededForMaster", ReplyAction="http://tempuri.org/ICoreView/getBinariesNeededForMasterResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Bootstrapper.Ui.CoreViewService.DataServerFault), Action="http://tempuri.org/ICoreView/getBinariesNeededForMasterDataServerFaultFault", Name="DataServerFault", Namespace="http://schemas.datacontract.org/2004/07/DataServerTypes")]
        Bootstrapper.Ui.CoreViewService.BinaryWithCycle[] getBinariesNeededForMaster();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICoreView/getCtnsNeededForMaster", ReplyAction="http://tempuri.org/ICoreView/getCtnsNeededForMasterResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Bootstrapper.Ui.CoreViewService.DataServerFault), Action="http://tempuri.org/ICoreView/getCtnsNeededForMasterDataServerFaultFault", Name="DataServerFault", Namespace="http://schemas.datacontract.org/2004/07/DataServerTypes")]
        Bootstrapper.Ui.CoreViewService.CtnInfo[] getCtnsNeededForMaster();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICoreView/setCycleSentToMaster", ReplyAction="http://tempuri.org/ICoreView/setCycleSentToMasterResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Bootstrapper.Ui.CoreViewService.DataServerFault), Action="http://tempuri.org/ICoreView/setCycleSentToMasterDataServerFaultFault", Name="DataServerFault", Namespace="http://schemas.datacontract.org/2004/07/DataServerTypes")]
        void setCycleSentToMaster(Bootstrapper.Ui.CoreViewService.CycleInfo cycleToUpdate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICoreView/setCommentSentToMaster", ReplyAction="http://tempuri.org/ICoreView/setCommentSentToMasterResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Bootstrapper.Ui.CoreViewService.DataServerFault), Action="http://tempuri.org/ICoreView/setCommentSentToMasterDataServerFaultFault", Name="DataServerFault", Namespace="http://schemas.datacontract.org/2004/07/DataServerTypes")]
        void setCommentSentToMaster(Bootstrapper.Ui.CoreViewService.CommentWithCycle commentToUpdate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICoreView/setBinarySentToMaster", ReplyAction="http://tempuri.org/ICoreView/setBinarySentToMasterResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Bootstrapper.Ui.CoreViewService.DataServerFault), Action="http://tempuri.org/ICoreView/setBinarySentToMasterDataServerFaultFault", Name="DataServerFault", Namespace="http://schemas.datacontract.org/2004/07/DataServerTypes")]
        void setBinarySentToMaster(Bootstrapper.Ui.CoreViewService.BinaryWithCycle binaryToUpdate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICoreView/setCtnSentToMaster", ReplyAction="http://tempuri.org/ICoreView/setCtnSentToMasterResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Bootstrapper.Ui.CoreViewService.DataServerFault), Action="http://tempuri.org/ICoreView/setCtnSentToMasterDataServerFaultFault", Name="DataServerFault", Namespace="http://schemas.datacontract.org/2004/07/DataServerTypes")]
        void setCtnSentToMaster(Bootstrapper.Ui.CoreViewService.CtnInfo binaryToUpdate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICoreView/getDataServerType", ReplyAction="http://tempuri.org/ICoreView/getDataServerTypeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Bootstrapper.Ui.CoreViewService.DataServerFault), Action="http://tempuri.org/ICoreView/getDataServerTypeDataServerFaultFault", Name="DataServerFault", Namespace="http://schemas.datacontract.org/2004/07/DataServerTypes")]
        string getDataServerType();
    }
}
