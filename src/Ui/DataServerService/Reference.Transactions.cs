namespace Bootstrapper.Ui.DataServerService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SENSOR_DATA", Namespace="http://schemas.datacontract.org/2004/07/MeasuredPartsDomain")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class SENSOR_DATA : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Bootstrapper.Ui.DataServerService.CHARACTERISTIC[] CHARACTERISTICSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Bootstrapper.Ui.DataServerService.MEASURED_RAW_DATA[] MEASURED_RAW_DATAField;
        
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
        public Bootstrapper.Ui.DataServerService.CHARACTERISTIC[] CHARACTERISTICS {
            get {
                return this.CHARACTERISTICSField;
            }
            set {
                if ((object.ReferenceEquals(this.CHARACTERISTICSField, value) != true)) {
                    this.CHARACTERISTICSField = value;
                    this.RaisePropertyChanged("CHARACTERISTICS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Bootstrapper.Ui.DataServerService.MEASURED_RAW_DATA[] MEASURED_RAW_DATA {
            get {
                return this.MEASURED_RAW_DATAField;
            }
            set {
                if ((object.ReferenceEquals(this.MEASURED_RAW_DATAField, value) != true)) {
                    this.MEASURED_RAW_DATAField = value;
                    this.RaisePropertyChanged("MEASURED_RAW_DATA");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DataInfo", Namespace="http://schemas.datacontract.org/2004/07/DataServerDataContracts")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.MEASURED_DIMENSION))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.MMSSource))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.MMSTransaction[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.StatisticFocus))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.RankedStatistic[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.CycleStatistics))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.Comment1[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.SurfacePoint))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.PointFeature))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.PointData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.Limits))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.Dimension))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.GENERAL_PARAMETER))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.TrimPoint))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.GENERAL_PARAMETER[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.MEASURED_PART))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.ALIGNMENT))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.TRANSFORMATION[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.TRANSFORMATION))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.COMMENT[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.COMMENT))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.MEASURED_DIMENSION[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.CHARACTERISTIC[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.CHARACTERISTIC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.POINT3_VALUE))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.VECTOR3_VALUE))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.DATA_SHIFT[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.DATA_SHIFT))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.MEASURED_PROFILE_POINT[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.MEASURED_PROFILE_POINT))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.MEASURED_FEATURE[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.MEASURED_FEATURE))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.MEASURED_RAW_DATA[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.MEASURED_RAW_DATA))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.SENSOR_DATA[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.SENSOR_DATA))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.MEASURED_FEATURE_DIMENSION[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.MEASURED_FEATURE_DIMENSION))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.MEASURED_PART_ATTRIBUTE[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.MEASURED_PART_ATTRIBUTE))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.SOURCE))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.Status))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.DataServerFault))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.CustomFaultBase))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.DataServerFaultStatus))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.VersionInformation))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.PartInfo[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.PartInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.DataServerBinary))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.TransactionCriteria))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.TransactionInfo[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.TransactionInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.MMSSource[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.MMSTransaction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.MMSAttribute[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.MMSAttribute))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.MMSDimension))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.MMSFeature))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.VodCriteria))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.VodMetaData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.VodFrame[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.VodFrame))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(string[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(long[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Collections.Generic.Dictionary<string, Bootstrapper.Ui.DataServerService.MMSDimension>))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Collections.Generic.Dictionary<string, Bootstrapper.Ui.DataServerService.MMSFeature>))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Guid[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(int[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.THEORETICAL_PART))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.THEORETICAL_DIMENSION[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.THEORETICAL_DIMENSION))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.CHARACTERISTIC_THEO[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.CHARACTERISTIC_THEO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.POINT3_VALUE_THEO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.VECTOR3_VALUE_THEO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.THEORETICAL_FEATURE_DIMENSION[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.THEORETICAL_FEATURE_DIMENSION))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.THEORETICAL_FEATURE))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.THEORETICAL_LIMIT[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.THEORETICAL_LIMIT))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.THEORETICAL_FEATURE[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.THEORETICAL_PART_ATTRIBUTE[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.THEORETICAL_PART_ATTRIBUTE))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.DateTimeOffset))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.ResultFile))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.ResultHeader))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.ProcessingApplication[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.ProcessingApplication))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.MeasurementInformation))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.ProjectInformation))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.CycleInformation))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.GlobalInformation))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.FeatureInformation))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.Feature[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.Feature))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.Dimension[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.Delta))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.PointInstanceData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.Point))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.Vector))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.TrimLinePoint))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.KeyHole))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.KeyHoleFeature))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.KeyHoleData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.ComboPoint))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.DoublePointFeature))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.DoublePoint))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.Slot))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.SlotFeature))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.SlotData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.TornadoPoint))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.Cylinder))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.CylinderFeature))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.CylinderData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.CylinderGeometry))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.UserAttributes))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.UserAttribute[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.UserAttribute))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.RoundEdgePoint))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.Stud))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.FlangedSlot))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.RoundHole))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.CircleFeature))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.CircleData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.Circle))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.FlangedRndHole))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.HexHole))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.EdgePoint))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.Plane))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.PlaneFeature))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.PlaneData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.Point[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.Rectangular))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.RectangularFeature))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.HemLinePoint))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.SymmetryPoint))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.SymmetryPointFeature))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.ConstructedPoint))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.BaseFeet[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.BaseFeet))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.Sphere))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.SphereFeature))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.SphereData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.SphereGeometry))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.HemPoint))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.HubData[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.HubData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.SensorSettings[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.SensorSettings))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.PulseTolerance))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.PulseMeasurement))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.PulseMeasurement[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.MMSPulseEvent[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.MMSPulseEvent))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.HubPulseEvent[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.HubPulseEvent))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.SensorState[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.SensorState))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.PulseLastTransaction[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.PulseLastTransaction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.StatusInformation))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.MeasurementCycle[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.MeasurementCycle))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.CycleInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.Comment1))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.VersionInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.StatisticsMode))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.CtnInfo[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.CtnInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.DataType))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.HistoricalStatisticsMode))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.RankedStatistic))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.TrendRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.TrendData[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.TrendData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.FeatureInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.MeasurementData[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.MeasurementData))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.SetupBundle))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.CycleStatus))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.TopStatistic[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.DataServerService.TopStatistic))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class DataInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private object DataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExtensionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PathField;
        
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
        public object Data {
            get {
                return this.DataField;
            }
            set {
                if ((object.ReferenceEquals(this.DataField, value) != true)) {
                    this.DataField = value;
                    this.RaisePropertyChanged("Data");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Extension {
            get {
                return this.ExtensionField;
            }
            set {
                if ((object.ReferenceEquals(this.ExtensionField, value) != true)) {
                    this.ExtensionField = value;
                    this.RaisePropertyChanged("Extension");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Path {
            get {
                return this.PathField;
            }
            set {
                if ((object.ReferenceEquals(this.PathField, value) != true)) {
                    this.PathField = value;
                    this.RaisePropertyChanged("Path");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TransactionCriteria", Namespace="http://schemas.datacontract.org/2004/07/DataServerDataContracts")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class TransactionCriteria : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CellField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime EndDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NumberOfTransactionsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long[] PartIdsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime StartDateField;
        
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
        public string Cell {
            get {
                return this.CellField;
            }
            set {
                if ((object.ReferenceEquals(this.CellField, value) != true)) {
                    this.CellField = value;
                    this.RaisePropertyChanged("Cell");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime EndDate {
            get {
                return this.EndDateField;
            }
            set {
                if ((this.EndDateField.Equals(value) != true)) {
                    this.EndDateField = value;
                    this.RaisePropertyChanged("EndDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumberOfTransactions {
            get {
                return this.NumberOfTransactionsField;
            }
            set {
                if ((this.NumberOfTransactionsField.Equals(value) != true)) {
                    this.NumberOfTransactionsField = value;
                    this.RaisePropertyChanged("NumberOfTransactions");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long[] PartIds {
            get {
                return this.PartIdsField;
            }
            set {
                if ((object.ReferenceEquals(this.PartIdsField, value) != true)) {
                    this.PartIdsField = value;
                    this.RaisePropertyChanged("PartIds");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime StartDate {
            get {
                return this.StartDateField;
            }
            set {
                if ((this.StartDateField.Equals(value) != true)) {
                    this.StartDateField = value;
                    this.RaisePropertyChanged("StartDate");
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TransactionInfo", Namespace="http://schemas.datacontract.org/2004/07/DataServerDataContracts")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class TransactionInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CellField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OperatorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SerialNumberField;
        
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
        public string Cell {
            get {
                return this.CellField;
            }
            set {
                if ((object.ReferenceEquals(this.CellField, value) != true)) {
                    this.CellField = value;
                    this.RaisePropertyChanged("Cell");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DateTime {
            get {
                return this.DateTimeField;
            }
            set {
                if ((this.DateTimeField.Equals(value) != true)) {
                    this.DateTimeField = value;
                    this.RaisePropertyChanged("DateTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Operator {
            get {
                return this.OperatorField;
            }
            set {
                if ((object.ReferenceEquals(this.OperatorField, value) != true)) {
                    this.OperatorField = value;
                    this.RaisePropertyChanged("Operator");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SerialNumber {
            get {
                return this.SerialNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.SerialNumberField, value) != true)) {
                    this.SerialNumberField = value;
                    this.RaisePropertyChanged("SerialNumber");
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
