namespace Bootstrapper.Ui.DataServerService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VersionInformation", Namespace="http://schemas.datacontract.org/2004/07/DataServerDataContracts")]
    [System.SerializableAttribute()]
    public class VersionInformation : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DataServerVersionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DatabaseVersionField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DataServerVersion {
            get {
                return this.DataServerVersionField;
            }
            set {
                if ((object.ReferenceEquals(this.DataServerVersionField, value) != true)) {
                    this.DataServerVersionField = value;
                    this.RaisePropertyChanged("DataServerVersion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DatabaseVersion {
            get {
                return this.DatabaseVersionField;
            }
            set {
                if ((object.ReferenceEquals(this.DatabaseVersionField, value) != true)) {
                    this.DatabaseVersionField = value;
                    this.RaisePropertyChanged("DatabaseVersion");
                }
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

namespace Bootstrapper.Ui.CoreViewService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CoreViewClient : System.ServiceModel.ClientBase<Bootstrapper.Ui.CoreViewService.ICoreView>, Bootstrapper.Ui.CoreViewService.ICoreView {
        
        public CoreViewClient() {
        }
        
        public CoreViewClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CoreViewClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CoreViewClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CoreViewClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public Bootstrapper.Ui.CoreViewService.MeasurementCycle[] freeTextSearch(string cell, string searchText, System.DateTimeOffset startDateTime, System.DateTimeOffset endDateTime, ref Bootstrapper.Ui.CoreViewService.StatusInformation status) {
            return base.Channel.freeTextSearch(cell, searchText, startDateTime, endDateTime, ref status);
        }
        
        public Bootstrapper.Ui.CoreViewService.MeasurementCycle[] freeTextSearchByBundle(string cell, string searchText, System.DateTimeOffset startDateTime, System.DateTimeOffset endDateTime, string partName, string bundleSetup, ref Bootstrapper.Ui.CoreViewService.StatusInformation status) {
            return base.Channel.freeTextSearchByBundle(cell, searchText, startDateTime, endDateTime, partName, bundleSetup, ref status);
        }
        
        public Bootstrapper.Ui.CoreViewService.Comment[] getComments(Bootstrapper.Ui.CoreViewService.CycleInfo cycleInfo, ref Bootstrapper.Ui.CoreViewService.StatusInformation status) {
            return base.Channel.getComments(cycleInfo, ref status);
        }
        
        public Bootstrapper.Ui.CoreViewService.StatusInformation addComment(Bootstrapper.Ui.CoreViewService.CycleInfo cycleInfo, string comment) {
            return base.Channel.addComment(cycleInfo, comment);
        }
        
        public Bootstrapper.Ui.CoreViewService.CycleInfo getCycleLast(string cellInformation, ref Bootstrapper.Ui.CoreViewService.StatusInformation status) {
            return base.Channel.getCycleLast(cellInformation, ref status);
        }
        
        public Bootstrapper.Ui.CoreViewService.CycleInfo getCyclePriorTo(Bootstrapper.Ui.CoreViewService.CycleInfo cycleInfo, ref Bootstrapper.Ui.CoreViewService.StatusInformation status) {
            return base.Channel.getCyclePriorTo(cycleInfo, ref status);
        }
        
        public Bootstrapper.Ui.CoreViewService.CycleInfo getCyclePostTo(Bootstrapper.Ui.CoreViewService.CycleInfo cycleInfo, ref Bootstrapper.Ui.CoreViewService.StatusInformation status) {
            return base.Channel.getCyclePostTo(cycleInfo, ref status);
        }
        
        public string getFeatures(Bootstrapper.Ui.CoreViewService.CycleInfo cycleInfo, ref Bootstrapper.Ui.CoreViewService.StatusInformation status) {
            return base.Channel.getFeatures(cycleInfo, ref status);
        }
        
        public Bootstrapper.Ui.CoreViewService.ResultFile getFeaturesObject(Bootstrapper.Ui.CoreViewService.CycleInfo cycleInfo, ref Bootstrapper.Ui.CoreViewService.StatusInformation status) {
            return base.Channel.getFeaturesObject(cycleInfo, ref status);
        }
        
        public Bootstrapper.Ui.CoreViewService.VersionInfo getVersion() {
            return base.Channel.getVersion();
        }
        
        public Bootstrapper.Ui.CoreViewService.CycleStatistics getStatistics(Bootstrapper.Ui.CoreViewService.CycleInfo cycleInfo, Bootstrapper.Ui.CoreViewService.StatisticsMode mode, ref Bootstrapper.Ui.CoreViewService.StatusInformation status) {
            return base.Channel.getStatistics(cycleInfo, mode, ref status);
        }
        
        public Bootstrapper.Ui.CoreViewService.StatusInformation insertXmlAfterMeasurement(string completeCycleXml) {
            return base.Channel.insertXmlAfterMeasurement(completeCycleXml);
        }
        
        public Bootstrapper.Ui.CoreViewService.StatusInformation startSend(string startSendXml) {
            return base.Channel.startSend(startSendXml);
        }
        
        public Bootstrapper.Ui.CoreViewService.StatusInformation addFeature(string addFeatureXml) {
            return base.Channel.addFeature(addFeatureXml);
        }
        
        public Bootstrapper.Ui.CoreViewService.StatusInformation sendEnd(string sendEndXml) {
            return base.Channel.sendEnd(sendEndXml);
        }
        
        public Bootstrapper.Ui.CoreViewService.StatusInformation sendCtn(byte[] binary, string model, string version) {
            return base.Channel.sendCtn(binary, model, version);
        }
        
        public bool checkCtn(string model, string version, ref Bootstrapper.Ui.CoreViewService.StatusInformation status) {
            return base.Channel.checkCtn(model, version, ref status);
        }
        
        public Bootstrapper.Ui.CoreViewService.CtnInfo[] listCtns(string model, ref Bootstrapper.Ui.CoreViewService.StatusInformation status) {
            return base.Channel.listCtns(model, ref status);
        }
        
        public Bootstrapper.Ui.CoreViewService.StatusInformation deleteMeasurementCycle(string deleteHeaderXml) {
            return base.Channel.deleteMeasurementCycle(deleteHeaderXml);
        }
        
        public byte[] getCtn(string model, string version, ref Bootstrapper.Ui.CoreViewService.StatusInformation status) {
            return base.Channel.getCtn(model, version, ref status);
        }
        
        public Bootstrapper.Ui.CoreViewService.StatusInformation sendExternalData(byte[] binary, Bootstrapper.Ui.CoreViewService.CycleInfo cycleInfo, string description, Bootstrapper.Ui.CoreViewService.DataType dataType) {
            return base.Channel.sendExternalData(binary, cycleInfo, description, dataType);
        }
        
        public byte[] getExternalData(Bootstrapper.Ui.CoreViewService.CycleInfo cycleInfo, string description, ref Bootstrapper.Ui.CoreViewService.StatusInformation status, ref Bootstrapper.Ui.CoreViewService.DataType dataType) {
            return base.Channel.getExternalData(cycleInfo, description, ref status, ref dataType);
        }
        
        public Bootstrapper.Ui.CoreViewService.CycleStatistics getHistoricalStatistics(string cellInformation, Bootstrapper.Ui.CoreViewService.HistoricalStatisticsMode mode, ref int numCycles, ref Bootstrapper.Ui.CoreViewService.StatusInformation status) {
            return base.Channel.getHistoricalStatistics(cellInformation, mode, ref numCycles, ref status);
        }
        
        public Bootstrapper.Ui.CoreViewService.CycleStatistics getHistoricalStatisticsByBundle(string cellInformation, Bootstrapper.Ui.CoreViewService.HistoricalStatisticsMode mode, ref int numCycles, string partName, string bundleSetup, ref Bootstrapper.Ui.CoreViewService.StatusInformation status) {
            return base.Channel.getHistoricalStatisticsByBundle(cellInformation, mode, ref numCycles, partName, bundleSetup, ref status);
        }
        
        public string getFeature(Bootstrapper.Ui.CoreViewService.CycleInfo cycleInfo, ref Bootstrapper.Ui.CoreViewService.StatusInformation status, string featureName) {
            return base.Channel.getFeature(cycleInfo, ref status, featureName);
        }
        
        public Bootstrapper.Ui.CoreViewService.ResultFile getFeatureObject(Bootstrapper.Ui.CoreViewService.CycleInfo cycleInfo, ref Bootstrapper.Ui.CoreViewService.StatusInformation status, string featureName) {
            return base.Channel.getFeatureObject(cycleInfo, ref status, featureName);
        }
        
        public Bootstrapper.Ui.CoreViewService.RankedStatistic[] getRankedStatistics(string cellName, string partName, Bootstrapper.Ui.CoreViewService.StatisticsMode mode, Bootstrapper.Ui.CoreViewService.StatisticFocus statisticFocus, int numberOfCycles, int numberOfStatistics, ref Bootstrapper.Ui.CoreViewService.StatusInformation status, string featureName) {
            return base.Channel.getRankedStatistics(cellName, partName, mode, statisticFocus, numberOfCycles, numberOfStatistics, ref status, featureName);
        }
        
        public Bootstrapper.Ui.CoreViewService.RankedStatistic[] getRankedStatisticsByBundle(string cellName, string partName, Bootstrapper.Ui.CoreViewService.StatisticsMode mode, Bootstrapper.Ui.CoreViewService.StatisticFocus statisticFocus, int numberOfCycles, int numberOfStatistics, string featureName, string bundleSetup, ref Bootstrapper.Ui.CoreViewService.StatusInformation status) {
            return base.Channel.getRankedStatisticsByBundle(cellName, partName, mode, statisticFocus, numberOfCycles, numberOfStatistics, featureName, bundleSetup, ref status);
        }
        
        public Bootstrapper.Ui.CoreViewService.TrendData[] getMeasurementTrend(Bootstrapper.Ui.CoreViewService.TrendRequest trendRequest, string cellInformation, ref int numCycle, ref Bootstrapper.Ui.CoreViewService.StatusInformation status) {
            return base.Channel.getMeasurementTrend(trendRequest, cellInformation, ref numCycle, ref status);
        }
        
        public Bootstrapper.Ui.CoreViewService.TrendData[] getMeasurementTrendByBundle(Bootstrapper.Ui.CoreViewService.TrendRequest trendRequest, string cellInformation, ref int numCycle, string partName, string bundleSetup, ref Bootstrapper.Ui.CoreViewService.StatusInformation status) {
            return base.Channel.getMeasurementTrendByBundle(trendRequest, cellInformation, ref numCycle, partName, bundleSetup, ref status);
        }
        
        public Bootstrapper.Ui.CoreViewService.TopStatistic[] getTopStatistics(string cell, Bootstrapper.Ui.CoreViewService.StatisticsMode mode, Bootstrapper.Ui.CoreViewService.CycleStatus statusType, ref int numCycle, ref int topNum, ref Bootstrapper.Ui.CoreViewService.StatusInformation status) {
            return base.Channel.getTopStatistics(cell, mode, statusType, ref numCycle, ref topNum, ref status);
        }
        
        public Bootstrapper.Ui.CoreViewService.TopStatistic[] getTopStatisticsByBundle(string cell, Bootstrapper.Ui.CoreViewService.StatisticsMode mode, Bootstrapper.Ui.CoreViewService.CycleStatus statusType, ref int numCycle, ref int topNum, string partName, string bundleSetup, ref Bootstrapper.Ui.CoreViewService.StatusInformation status) {
            return base.Channel.getTopStatisticsByBundle(cell, mode, statusType, ref numCycle, ref topNum, partName, bundleSetup, ref status);
        }
        
        public Bootstrapper.Ui.CoreViewService.StatusInformation checkDataServerConnection() {
            return base.Channel.checkDataServerConnection();
        }
        
        public Bootstrapper.Ui.CoreViewService.CycleInfo[] getCyclesNeededForMaster() {
            return base.Channel.getCyclesNeededForMaster();
        }
        
        public Bootstrapper.Ui.CoreViewService.CommentWithCycle[] getCommentsNeededForMaster() {
            return base.Channel.getCommentsNeededForMaster();
        }
        
        public Bootstrapper.Ui.CoreViewService.BinaryWithCycle[] getBinariesNeededForMaster() {
            return base.Channel.getBinariesNeededForMaster();
        }
        
        public Bootstrapper.Ui.CoreViewService.CtnInfo[] getCtnsNeededForMaster() {
            return base.Channel.getCtnsNeededForMaster();
        }
        
        public void setCycleSentToMaster(Bootstrapper.Ui.CoreViewService.CycleInfo cycleToUpdate) {
            base.Channel.setCycleSentToMaster(cycleToUpdate);
        }
        
        public void setCommentSentToMaster(Bootstrapper.Ui.CoreViewService.CommentWithCycle commentToUpdate) {
            base.Channel.setCommentSentToMaster(commentToUpdate);
        }
        
        public void setBinarySentToMaster(Bootstrapper.Ui.CoreViewService.BinaryWithCycle binaryToUpdate) {
            base.Channel.setBinarySentToMaster(binaryToUpdate);
        }
        
        public void setCtnSentToMaster(Bootstrapper.Ui.CoreViewService.CtnInfo binaryToUpdate) {
            base.Channel.setCtnSentToMaster(binaryToUpdate);
        }
        
        public string getDataServerType() {
            return base.Channel.getDataServerType();
        }
    }
}
