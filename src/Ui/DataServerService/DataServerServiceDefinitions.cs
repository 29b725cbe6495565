namespace Bootstrapper.Ui.DataServerService
{
    using System.Runtime.Serialization;
    using System;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MeasurementData", Namespace="http://schemas.datacontract.org/2004/07/Legacy.CoreView")]
    public class MeasurementData : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> actualField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Bootstrapper.Ui.DataServerService.CycleInfo cycleInfoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> lowerRejectedField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> lowerToleranceField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> lowerTrendingField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> nominalField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Bootstrapper.Ui.DataServerService.SetupBundle setupbundleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> upperRejectedField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> upperToleranceField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> upperTrendingField;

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
        public System.Nullable<decimal> actual {
            get {
                return this.actualField;
            }
            set {
                if ((this.actualField.Equals(value) != true)) {
                    this.actualField = value;
                    this.RaisePropertyChanged("actual");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Bootstrapper.Ui.DataServerService.CycleInfo cycleInfo {
            get {
                return this.cycleInfoField;
            }
            set {
                if ((object.ReferenceEquals(this.cycleInfoField, value) != true)) {
                    this.cycleInfoField = value;
                    this.RaisePropertyChanged("cycleInfo");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> lowerRejected {
            get {
                return this.lowerRejectedField;
            }
            set {
                if ((this.lowerRejectedField.Equals(value) != true)) {
                    this.lowerRejectedField = value;
                    this.RaisePropertyChanged("lowerRejected");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> lowerTolerance {
            get {
                return this.lowerToleranceField;
            }
            set {
                if ((this.lowerToleranceField.Equals(value) != true)) {
                    this.lowerToleranceField = value;
                    this.RaisePropertyChanged("lowerTolerance");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> lowerTrending {
            get {
                return this.lowerTrendingField;
            }
            set {
                if ((this.lowerTrendingField.Equals(value) != true)) {
                    this.lowerTrendingField = value;
                    this.RaisePropertyChanged("lowerTrending");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> nominal {
            get {
                return this.nominalField;
            }
            set {
                if ((this.nominalField.Equals(value) != true)) {
                    this.nominalField = value;
                    this.RaisePropertyChanged("nominal");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Bootstrapper.Ui.DataServerService.SetupBundle setupbundle {
            get {
                return this.setupbundleField;
            }
            set {
                if ((object.ReferenceEquals(this.setupbundleField, value) != true)) {
                    this.setupbundleField = value;
                    this.RaisePropertyChanged("setupbundle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> upperRejected {
            get {
                return this.upperRejectedField;
            }
            set {
                if ((this.upperRejectedField.Equals(value) != true)) {
                    this.upperRejectedField = value;
                    this.RaisePropertyChanged("upperRejected");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> upperTolerance {
            get {
                return this.upperToleranceField;
            }
            set {
                if ((this.upperToleranceField.Equals(value) != true)) {
                    this.upperToleranceField = value;
                    this.RaisePropertyChanged("upperTolerance");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> upperTrending {
            get {
                return this.upperTrendingField;
            }
            set {
                if ((this.upperTrendingField.Equals(value) != true)) {
                    this.upperTrendingField = value;
                    this.RaisePropertyChanged("upperTrending");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler eh = this.PropertyChanged;
            if ((eh != null)) {
                eh(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SetupBundle", Namespace="http://schemas.datacontract.org/2004/07/Legacy.CoreView")]
    public class SetupBundle : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string bundleSetupNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string partNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string projectNameField;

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
        public string bundleSetupName {
            get {
                return this.bundleSetupNameField;
            }
            set {
                if ((object.ReferenceEquals(this.bundleSetupNameField, value) != true)) {
                    this.bundleSetupNameField = value;
                    this.RaisePropertyChanged("bundleSetupName");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string partName {
            get {
                return this.partNameField;
            }
            set {
                if ((object.ReferenceEquals(this.partNameField, value) != true)) {
                    this.partNameField = value;
                    this.RaisePropertyChanged("partName");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string projectName {
            get {
                return this.projectNameField;
            }
            set {
                if ((object.ReferenceEquals(this.projectNameField, value) != true)) {
                    this.projectNameField = value;
                    this.RaisePropertyChanged("projectName");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler eh = this.PropertyChanged;
            if ((eh != null)) {
                eh(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TopStatistic", Namespace="http://schemas.datacontract.org/2004/07/Legacy.CoreView")]
    public class TopStatistic : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Bootstrapper.Ui.DataServerService.CycleStatistics cycleStatsField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string nameField;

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
        public Bootstrapper.Ui.DataServerService.CycleStatistics cycleStats {
            get {
                return this.cycleStatsField;
            }
            set {
                if ((object.ReferenceEquals(this.cycleStatsField, value) != true)) {
                    this.cycleStatsField = value;
                    this.RaisePropertyChanged("cycleStats");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                if ((object.ReferenceEquals(this.nameField, value) != true)) {
                    this.nameField = value;
                    this.RaisePropertyChanged("name");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler eh = this.PropertyChanged;
            if ((eh != null)) {
                eh(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DataServerWCFServiceClient : System.ServiceModel.ClientBase<IDataServerWCFService>, IDataServerWCFService {

        public DataServerWCFServiceClient() {
        }
        
        public DataServerWCFServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DataServerWCFServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DataServerWCFServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DataServerWCFServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public bool getServiceStatus() {
            return base.Channel.getServiceStatus();
        }

        public GENERAL_PARAMETER[] getGeneralParameters() {
            return base.Channel.getGeneralParameters();
        }

        public GENERAL_PARAMETER getGeneralParameter(long id) {
            return base.Channel.getGeneralParameter(id);
        }

        public void updateGeneralParameter(GENERAL_PARAMETER generalParameter) {
            base.Channel.updateGeneralParameter(generalParameter);
        }

        public void addGeneralParameter(GENERAL_PARAMETER generalParameter) {
            base.Channel.addGeneralParameter(generalParameter);
        }

        public void deleteGeneralParameter(GENERAL_PARAMETER generalParameter) {
            base.Channel.deleteGeneralParameter(generalParameter);
        }

        public void deleteGeneralParameterByID(long id) {
            base.Channel.deleteGeneralParameterByID(id);
        }

        public VersionInformation getDataServerVersion() {
            return base.Channel.getDataServerVersion();
        }

        public string getDataServerType() {
            return base.Channel.getDataServerType();
        }

        public string[] getPartAttributes(long theoreticalPartID) {
            return base.Channel.getPartAttributes(theoreticalPartID);
        }

        public THEORETICAL_PART getTheoreticalData(long id) {
            return base.Channel.getTheoreticalData(id);
        }

        public void updateTheoreticalData(THEORETICAL_PART theoreticalPart) {
            base.Channel.updateTheoreticalData(theoreticalPart);
        }

        public long addTheoreticalData(THEORETICAL_PART theoreticalPart) {
            return base.Channel.addTheoreticalData(theoreticalPart);
        }

        public void deleteTheoreticalData(long id) {
            base.Channel.deleteTheoreticalData(id);
        }

        public void addTheoreticalBinary(string partName, string revision, byte[] binary, string binaryName, string binaryType) {
            base.Channel.addTheoreticalBinary(partName, revision, binary, binaryName, binaryType);
        }

        public byte[] getTheoreticalBinary(string partName, string revision, string binaryName, ref string binaryType) {
            return base.Channel.getTheoreticalBinary(partName, revision, binaryName, ref binaryType);
        }

        public byte[] getTheoreticalBinaryByID(long theoreticalBinaryID) {
            return base.Channel.getTheoreticalBinaryByID(theoreticalBinaryID);
        }

        public PartInfo[] getPartInfoList(string partName, bool includeImage) {
            return base.Channel.getPartInfoList(partName, includeImage);
        }

        public PartInfo getPartInfoImageByID(long id) {
            return base.Channel.getPartInfoImageByID(id);
        }

        public PartInfo[] getPartInfoByName(string partName) {
            return base.Channel.getPartInfoByName(partName);
        }

        public PartInfo[] getPartListImages(string partName) {
            return base.Channel.getPartListImages(partName);
        }

        public void updatePartImage(PartInfo partInfo) {
            base.Channel.updatePartImage(partInfo);
        }

        public void deletePartImage(long id) {
            base.Channel.deletePartImage(id);
        }

        public DataServerBinary getPartImage(string partName, string revision) {
            return base.Channel.getPartImage(partName, revision);
        }

        public long getTheoreticalPartIdByGuid(string guid) {
            return base.Channel.getTheoreticalPartIdByGuid(guid);
        }

        public MEASURED_PART getMeasuredData(long id) {
            return base.Channel.getMeasuredData(id);
        }

        public void deleteMeasuredData(long id) {
            base.Channel.deleteMeasuredData(id);
        }

        public long addMeasuredData(MEASURED_PART measuredPart) {
            return base.Channel.addMeasuredData(measuredPart);
        }

        public void updateMeasuredData(MEASURED_PART measuredPart) {
            base.Channel.updateMeasuredData(measuredPart);
        }

        public long addData(DataInfo dataInfo) {
            return base.Channel.addData(dataInfo);
        }

        public long startTransaction(DataInfo dataInfo) {
            return base.Channel.startTransaction(dataInfo);
        }

        public void addTransactionData(DataInfo dataInfo) {
            base.Channel.addTransactionData(dataInfo);
        }

        public long endTransaction(DataInfo dataInfo) {
            return base.Channel.endTransaction(dataInfo);
        }

        public MEASURED_FEATURE[] getFeatureTrendList(string featureName, int numTransactions, string cell) {
            return base.Channel.getFeatureTrendList(featureName, numTransactions, cell);
        }

        public TransactionInfo[] getTransactionInfo(TransactionCriteria transactionParams) {
            return base.Channel.getTransactionInfo(transactionParams);
        }

        public MMSSource[] getApplicationSources() {
            return base.Channel.getApplicationSources();
        }

        public MMSTransaction[] getTransactionData(long[] transactionIDs, string[] partAttributes) {
            return base.Channel.getTransactionData(transactionIDs, partAttributes);
        }

        public TransactionInfo getLastTransaction(string cell) {
            return base.Channel.getLastTransaction(cell);
        }

        public TransactionInfo getPreviousTransaction(TransactionInfo info) {
            return base.Channel.getPreviousTransaction(info);
        }

        public TransactionInfo getNextTransaction(TransactionInfo info) {
            return base.Channel.getNextTransaction(info);
        }

        public void addMeasuredBinary(long measuredPartID, byte[] binary, string binaryName, string binaryType) {
            base.Channel.addMeasuredBinary(measuredPartID, binary, binaryName, binaryType);
        }

        public byte[] getMeasuredBinary(long measuredPartID, string binaryName, ref string binaryType) {
            return base.Channel.getMeasuredBinary(measuredPartID, binaryName, ref binaryType);
        }

        public bool binaryDataExists(string partName, string revision, string binaryType) {
            return base.Channel.binaryDataExists(partName, revision, binaryType);
        }

        public byte[] getMeasuredBinaryByID(long measuredBinaryID) {
            return base.Channel.getMeasuredBinaryByID(measuredBinaryID);
        }

        public VodMetaData getVodMetaData(VodCriteria vodCriteria) {
            return base.Channel.getVodMetaData(vodCriteria);
        }

        public MEASURED_RAW_DATA[] getMeasuredRawData(long measuredFeatureID) {
            return base.Channel.getMeasuredRawData(measuredFeatureID);
        }

        public MeasurementCycle[] freeTextSearch(string cell, string searchText, System.DateTimeOffset startDateTime, System.DateTimeOffset endDateTime, ref StatusInformation status) {
            return base.Channel.freeTextSearch(cell, searchText, startDateTime, endDateTime, ref status);
        }

        public MeasurementCycle[] freeTextSearchByBundle(string cell, string searchText, System.DateTimeOffset startDateTime, System.DateTimeOffset endDateTime, string partName, string bundleSetup, ref StatusInformation status) {
            return base.Channel.freeTextSearchByBundle(cell, searchText, startDateTime, endDateTime, partName, bundleSetup, ref status);
        }

        public Comment1[] getComments(CycleInfo cycleInfo, ref StatusInformation status) {
            return base.Channel.getComments(cycleInfo, ref status);
        }

        public StatusInformation addComment(CycleInfo cycleInfo, string comment) {
            return base.Channel.addComment(cycleInfo, comment);
        }

        public CycleInfo getCycleLast(string cellInformation, ref StatusInformation status) {
            return base.Channel.getCycleLast(cellInformation, ref status);
        }

        public CycleInfo getCyclePriorTo(CycleInfo cycleInfo, ref StatusInformation status) {
            return base.Channel.getCyclePriorTo(cycleInfo, ref status);
        }

        public CycleInfo getCyclePostTo(CycleInfo cycleInfo, ref StatusInformation status) {
            return base.Channel.getCyclePostTo(cycleInfo, ref status);
        }

        public string getFeatures(CycleInfo cycleInfo, ref StatusInformation status) {
            return base.Channel.getFeatures(cycleInfo, ref status);
        }

        public ResultFile getFeaturesObject(CycleInfo cycleInfo, ref StatusInformation status) {
            return base.Channel.getFeaturesObject(cycleInfo, ref status);
        }

        public string getFeature(CycleInfo cycleInfo, ref StatusInformation status, string featureName) {
            return base.Channel.getFeature(cycleInfo, ref status, featureName);
        }

        public ResultFile getFeatureObject(CycleInfo cycleInfo, ref StatusInformation status, string featureName) {
            return base.Channel.getFeatureObject(cycleInfo, ref status, featureName);
        }

        public VersionInfo getVersion() {
            return base.Channel.getVersion();
        }

        public CycleStatistics getStatistics(CycleInfo cycleInfo, StatisticsMode mode, ref StatusInformation status) {
            return base.Channel.getStatistics(cycleInfo, mode, ref status);
        }

        public StatusInformation insertXmlAfterMeasurement(string completeCycleXml) {
            return base.Channel.insertXmlAfterMeasurement(completeCycleXml);
        }

        public StatusInformation startSend(string startSendXml) {
            return base.Channel.startSend(startSendXml);
        }

        public StatusInformation addFeature(string addFeatureXml) {
            return base.Channel.addFeature(addFeatureXml);
        }

        public StatusInformation sendEnd(string sendEndXml) {
            return base.Channel.sendEnd(sendEndXml);
        }

        public StatusInformation sendCtn(byte[] binary, string model, string version) {
            return base.Channel.sendCtn(binary, model, version);
        }

        public StatusInformation deleteMeasurementCycle(string deleteHeaderXml) {
            return base.Channel.deleteMeasurementCycle(deleteHeaderXml);
        }

        public byte[] getCtn(string model, string version, ref StatusInformation status) {
            return base.Channel.getCtn(model, version, ref status);
        }

        public bool checkCtn(string model, string version, ref StatusInformation status) {
            return base.Channel.checkCtn(model, version, ref status);
        }

        public CtnInfo[] listCtns(string model, ref StatusInformation status) {
            return base.Channel.listCtns(model, ref status);
        }

        public StatusInformation sendExternalData(byte[] binary, CycleInfo cycleInfo, string description, DataType dataType) {
            return base.Channel.sendExternalData(binary, cycleInfo, description, dataType);
        }

        public byte[] getExternalData(CycleInfo cycleInfo, string description, ref StatusInformation status, ref DataType dataType) {
            return base.Channel.getExternalData(cycleInfo, description, ref status, ref dataType);
        }

        public CycleStatistics getHistoricalStatistics(string cellInformation, HistoricalStatisticsMode mode, ref int numCycles, ref StatusInformation status) {
            return base.Channel.getHistoricalStatistics(cellInformation, mode, ref numCycles, ref status);
        }

        public CycleStatistics getHistoricalStatisticsByBundle(string cellInformation, HistoricalStatisticsMode mode, ref int numCycles, string partName, string bundleSetup, ref StatusInformation status) {
            return base.Channel.getHistoricalStatisticsByBundle(cellInformation, mode, ref numCycles, partName, bundleSetup, ref status);
        }

        public RankedStatistic[] getRankedStatistics(string cellName, string partName, StatisticsMode mode, StatisticFocus statisticFocus, int numberOfCycles, int numberOfStatistics, ref StatusInformation status, string featureName) {
            return base.Channel.getRankedStatistics(cellName, partName, mode, statisticFocus, numberOfCycles, numberOfStatistics, ref status, featureName);
        }

        public RankedStatistic[] getRankedStatisticsByBundle(string cellName, string partName, StatisticsMode mode, StatisticFocus statisticFocus, int numberOfCycles, int numberOfStatistics, string featureName, string bundleSetup, ref StatusInformation status) {
            return base.Channel.getRankedStatisticsByBundle(cellName, partName, mode, statisticFocus, numberOfCycles, numberOfStatistics, featureName, bundleSetup, ref status);
        }

        public TrendData[] getMeasurementTrend(TrendRequest trendRequest, string cellInformation, ref int numCycle, ref StatusInformation status) {
            return base.Channel.getMeasurementTrend(trendRequest, cellInformation, ref numCycle, ref status);
        }

        public TrendData[] getMeasurementTrendByBundle(TrendRequest trendRequest, string cellInformation, ref int numCycle, string partName, string bundleSetup, ref StatusInformation status) {
            return base.Channel.getMeasurementTrendByBundle(trendRequest, cellInformation, ref numCycle, partName, bundleSetup, ref status);
        }

        public TopStatistic[] getTopStatistics(string cell, StatisticsMode mode, CycleStatus statusType, ref int numCycle, ref int topNum, ref StatusInformation status) {
            return base.Channel.getTopStatistics(cell, mode, statusType, ref numCycle, ref topNum, ref status);
        }

        public TopStatistic[] getTopStatisticsByBundle(string cell, StatisticsMode mode, CycleStatus statusType, ref int numCycle, ref int topNum, string partName, string bundleSetup, ref StatusInformation status) {
            return base.Channel.getTopStatisticsByBundle(cell, mode, statusType, ref numCycle, ref topNum, partName, bundleSetup, ref status);
        }

        public StatusInformation checkDataServerConnection() {
            return base.Channel.checkDataServerConnection();
        }

        public void loadHubs(HubData[] hubData) {
            base.Channel.loadHubs(hubData);
        }

        public void addPulseMeasurement(PulseMeasurement pulseMeasurement) {
            base.Channel.addPulseMeasurement(pulseMeasurement);
        }

        public int addPulseMeasurementBatch(PulseMeasurement[] pulseMeasurements) {
            return base.Channel.addPulseMeasurementBatch(pulseMeasurements);
        }

        public PulseMeasurement[] getSensorData(System.Guid sensorGuid, System.DateTime startDate, System.DateTime endDate) {
            return base.Channel.getSensorData(sensorGuid, startDate, endDate);
        }

        public SensorSettings getSensorSettings(System.Guid sensorGuid) {
            return base.Channel.getSensorSettings(sensorGuid);
        }

        public SensorSettings[] getSensorSettingsByID(System.Guid hubGuid) {
            return base.Channel.getSensorSettingsByID(hubGuid);
        }

        public void addPulseEvents(System.Guid hubGuid, MMSPulseEvent[] events) {
            base.Channel.addPulseEvents(hubGuid, events);
        }

        public HubPulseEvent[] getLatestHubEvents(System.Guid[] hubIDs, int[] eventIDs, int numEvents) {
            return base.Channel.getLatestHubEvents(hubIDs, eventIDs, numEvents);
        }

        public HubPulseEvent[] getHubEventsByDate(System.Guid[] hubIDs, int[] eventIDs, System.Nullable<System.DateTime> startDate, System.Nullable<System.DateTime> endDate) {
            return base.Channel.getHubEventsByDate(hubIDs, eventIDs, startDate, endDate);
        }

        public SensorState[] getSensorStates(System.Guid[] sensorGuids) {
            return base.Channel.getSensorStates(sensorGuids);
        }

        public HubData[] getHubs() {
            return base.Channel.getHubs();
        }

        public PulseLastTransaction[] getHubLastUpdateData(System.Guid[] hubIDs) {
            return base.Channel.getHubLastUpdateData(hubIDs);
        }
    }
}
