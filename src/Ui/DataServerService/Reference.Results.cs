namespace Bootstrapper.Ui.DataServerService {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="VodFrame", Namespace="http://schemas.datacontract.org/2004/07/DataServerDataContracts")]
    public class VodFrame : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long frameIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string nameField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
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
        public long frameID {
            get {
                return this.frameIDField;
            }
            set {
                if ((this.frameIDField.Equals(value) != true)) {
                    this.frameIDField = value;
                    this.RaisePropertyChanged("frameID");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler previousPropertyChanged;
                do {
                    previousPropertyChanged = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler newPropertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(previousPropertyChanged, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, newPropertyChanged, previousPropertyChanged);
                }
                while ((object.ReferenceEquals(propertyChanged, previousPropertyChanged) != true));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler previousPropertyChanged;
                do {
                    previousPropertyChanged = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler newPropertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(previousPropertyChanged, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, newPropertyChanged, previousPropertyChanged);
                }
                while ((object.ReferenceEquals(propertyChanged, previousPropertyChanged) != true));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResultFile", Namespace="http://schemas.measurement.example/inline/")]
    public class ResultFile : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ResultHeader ResultHeaderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private FeatureInformation FeatureInformationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UserAttributes UserAttributesField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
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
        public ResultHeader ResultHeader {
            get {
                return this.ResultHeaderField;
            }
            set {
                if ((object.ReferenceEquals(this.ResultHeaderField, value) != true)) {
                    this.ResultHeaderField = value;
                    this.RaisePropertyChanged("ResultHeader");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public FeatureInformation FeatureInformation {
            get {
                return this.FeatureInformationField;
            }
            set {
                if ((object.ReferenceEquals(this.FeatureInformationField, value) != true)) {
                    this.FeatureInformationField = value;
                    this.RaisePropertyChanged("FeatureInformation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public UserAttributes UserAttributes {
            get {
                return this.UserAttributesField;
            }
            set {
                if ((object.ReferenceEquals(this.UserAttributesField, value) != true)) {
                    this.UserAttributesField = value;
                    this.RaisePropertyChanged("UserAttributes");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler previousPropertyChanged;
                do {
                    previousPropertyChanged = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler newPropertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(previousPropertyChanged, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, newPropertyChanged, previousPropertyChanged);
                }
                while ((object.ReferenceEquals(propertyChanged, previousPropertyChanged) != true));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler previousPropertyChanged;
                do {
                    previousPropertyChanged = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler newPropertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(previousPropertyChanged, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, newPropertyChanged, previousPropertyChanged);
                }
                while ((object.ReferenceEquals(propertyChanged, previousPropertyChanged) != true));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResultHeader", Namespace="http://schemas.measurement.example/inline/")]
    public class ResultHeader : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Bootstrapper.Ui.DataServerService.ProcessingApplication[] ProcessingApplicationsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MeasurementInformation MeasurementInformationField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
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
        public Bootstrapper.Ui.DataServerService.ProcessingApplication[] ProcessingApplications {
            get {
                return this.ProcessingApplicationsField;
            }
            set {
                if ((object.ReferenceEquals(this.ProcessingApplicationsField, value) != true)) {
                    this.ProcessingApplicationsField = value;
                    this.RaisePropertyChanged("ProcessingApplications");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public MeasurementInformation MeasurementInformation {
            get {
                return this.MeasurementInformationField;
            }
            set {
                if ((object.ReferenceEquals(this.MeasurementInformationField, value) != true)) {
                    this.MeasurementInformationField = value;
                    this.RaisePropertyChanged("MeasurementInformation");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler previousPropertyChanged;
                do {
                    previousPropertyChanged = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler newPropertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(previousPropertyChanged, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, newPropertyChanged, previousPropertyChanged);
                }
                while ((object.ReferenceEquals(propertyChanged, previousPropertyChanged) != true));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler previousPropertyChanged;
                do {
                    previousPropertyChanged = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler newPropertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(previousPropertyChanged, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, newPropertyChanged, previousPropertyChanged);
                }
                while ((object.ReferenceEquals(propertyChanged, previousPropertyChanged) != true));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProcessingApplication", Namespace="http://schemas.measurement.example/inline/")]
    public class ProcessingApplication : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ApplicationNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TimeField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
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
        public string ApplicationName {
            get {
                return this.ApplicationNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ApplicationNameField, value) != true)) {
                    this.ApplicationNameField = value;
                    this.RaisePropertyChanged("ApplicationName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Time {
            get {
                return this.TimeField;
            }
            set {
                if ((object.ReferenceEquals(this.TimeField, value) != true)) {
                    this.TimeField = value;
                    this.RaisePropertyChanged("Time");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler previousPropertyChanged;
                do {
                    previousPropertyChanged = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler newPropertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(previousPropertyChanged, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, newPropertyChanged, previousPropertyChanged);
                }
                while ((object.ReferenceEquals(propertyChanged, previousPropertyChanged) != true));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler previousPropertyChanged;
                do {
                    previousPropertyChanged = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler newPropertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(previousPropertyChanged, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, newPropertyChanged, previousPropertyChanged);
                }
                while ((object.ReferenceEquals(propertyChanged, previousPropertyChanged) != true));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MeasurementInformation", Namespace="http://schemas.measurement.example/inline/")]
    public class MeasurementInformation : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ProjectInformation ProjectInformationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CycleInformation CycleInformationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private GlobalInformation GlobalInformationField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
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
        public ProjectInformation ProjectInformation {
            get {
                return this.ProjectInformationField;
            }
            set {
                if ((object.ReferenceEquals(this.ProjectInformationField, value) != true)) {
                    this.ProjectInformationField = value;
                    this.RaisePropertyChanged("ProjectInformation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public CycleInformation CycleInformation {
            get {
                return this.CycleInformationField;
            }
            set {
                if ((object.ReferenceEquals(this.CycleInformationField, value) != true)) {
                    this.CycleInformationField = value;
                    this.RaisePropertyChanged("CycleInformation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public GlobalInformation GlobalInformation {
            get {
                return this.GlobalInformationField;
            }
            set {
                if ((object.ReferenceEquals(this.GlobalInformationField, value) != true)) {
                    this.GlobalInformationField = value;
                    this.RaisePropertyChanged("GlobalInformation");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler previousPropertyChanged;
                do {
                    previousPropertyChanged = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler newPropertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(previousPropertyChanged, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, newPropertyChanged, previousPropertyChanged);
                }
                while ((object.ReferenceEquals(propertyChanged, previousPropertyChanged) != true));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler previousPropertyChanged;
                do {
                    previousPropertyChanged = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler newPropertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(previousPropertyChanged, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, newPropertyChanged, previousPropertyChanged);
                }
                while ((object.ReferenceEquals(propertyChanged, previousPropertyChanged) != true));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProjectInformation", Namespace="http://schemas.measurement.example/inline/")]
    public class ProjectInformation : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProjectNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PartNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CadNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CadVersionField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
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
        public string ProjectName {
            get {
                return this.ProjectNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ProjectNameField, value) != true)) {
                    this.ProjectNameField = value;
                    this.RaisePropertyChanged("ProjectName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string PartName {
            get {
                return this.PartNameField;
            }
            set {
                if ((object.ReferenceEquals(this.PartNameField, value) != true)) {
                    this.PartNameField = value;
                    this.RaisePropertyChanged("PartName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string CadName {
            get {
                return this.CadNameField;
            }
            set {
                if ((object.ReferenceEquals(this.CadNameField, value) != true)) {
                    this.CadNameField = value;
                    this.RaisePropertyChanged("CadName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string CadVersion {
            get {
                return this.CadVersionField;
            }
            set {
                if ((object.ReferenceEquals(this.CadVersionField, value) != true)) {
                    this.CadVersionField = value;
                    this.RaisePropertyChanged("CadVersion");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler previousPropertyChanged;
                do {
                    previousPropertyChanged = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler newPropertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(previousPropertyChanged, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, newPropertyChanged, previousPropertyChanged);
                }
                while ((object.ReferenceEquals(propertyChanged, previousPropertyChanged) != true));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler previousPropertyChanged;
                do {
                    previousPropertyChanged = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler newPropertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(previousPropertyChanged, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, newPropertyChanged, previousPropertyChanged);
                }
                while ((object.ReferenceEquals(propertyChanged, previousPropertyChanged) != true));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CycleInformation", Namespace="http://schemas.measurement.example/inline/")]
    public class CycleInformation : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string SerialNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProgramTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SplitNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VisualSetupNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BundleSetupNameField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string ProgramType {
            get {
                return this.ProgramTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.ProgramTypeField, value) != true)) {
                    this.ProgramTypeField = value;
                    this.RaisePropertyChanged("ProgramType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int SplitNumber {
            get {
                return this.SplitNumberField;
            }
            set {
                if ((this.SplitNumberField.Equals(value) != true)) {
                    this.SplitNumberField = value;
                    this.RaisePropertyChanged("SplitNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string VisualSetupName {
            get {
                return this.VisualSetupNameField;
            }
            set {
                if ((object.ReferenceEquals(this.VisualSetupNameField, value) != true)) {
                    this.VisualSetupNameField = value;
                    this.RaisePropertyChanged("VisualSetupName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string BundleSetupName {
            get {
                return this.BundleSetupNameField;
            }
            set {
                if ((object.ReferenceEquals(this.BundleSetupNameField, value) != true)) {
                    this.BundleSetupNameField = value;
                    this.RaisePropertyChanged("BundleSetupName");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler previousPropertyChanged;
                do {
                    previousPropertyChanged = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler newPropertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(previousPropertyChanged, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, newPropertyChanged, previousPropertyChanged);
                }
                while ((object.ReferenceEquals(propertyChanged, previousPropertyChanged) != true));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler previousPropertyChanged;
                do {
                    previousPropertyChanged = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler newPropertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(previousPropertyChanged, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, newPropertyChanged, previousPropertyChanged);
                }
                while ((object.ReferenceEquals(propertyChanged, previousPropertyChanged) != true));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GlobalInformation", Namespace="http://schemas.measurement.example/inline/")]
    public class GlobalInformation : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MeasurementCycleStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NumberPointMeasuredField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NumberPointFailedToMeasureField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NumberPointRejectedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CtoFullPathField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CellInformationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MeasurementTypeField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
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
        public string MeasurementCycleStatus {
            get {
                return this.MeasurementCycleStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.MeasurementCycleStatusField, value) != true)) {
                    this.MeasurementCycleStatusField = value;
                    this.RaisePropertyChanged("MeasurementCycleStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumberPointMeasured {
            get {
                return this.NumberPointMeasuredField;
            }
            set {
                if ((this.NumberPointMeasuredField.Equals(value) != true)) {
                    this.NumberPointMeasuredField = value;
                    this.RaisePropertyChanged("NumberPointMeasured");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int NumberPointFailedToMeasure {
            get {
                return this.NumberPointFailedToMeasureField;
            }
            set {
                if ((this.NumberPointFailedToMeasureField.Equals(value) != true)) {
                    this.NumberPointFailedToMeasureField = value;
                    this.RaisePropertyChanged("NumberPointFailedToMeasure");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int NumberPointRejected {
            get {
                return this.NumberPointRejectedField;
            }
            set {
                if ((this.NumberPointRejectedField.Equals(value) != true)) {
                    this.NumberPointRejectedField = value;
                    this.RaisePropertyChanged("NumberPointRejected");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string CtoFullPath {
            get {
                return this.CtoFullPathField;
            }
            set {
                if ((object.ReferenceEquals(this.CtoFullPathField, value) != true)) {
                    this.CtoFullPathField = value;
                    this.RaisePropertyChanged("CtoFullPath");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public string CellInformation {
            get {
                return this.CellInformationField;
            }
            set {
                if ((object.ReferenceEquals(this.CellInformationField, value) != true)) {
                    this.CellInformationField = value;
                    this.RaisePropertyChanged("CellInformation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public string MeasurementType {
            get {
                return this.MeasurementTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.MeasurementTypeField, value) != true)) {
                    this.MeasurementTypeField = value;
                    this.RaisePropertyChanged("MeasurementType");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler previousPropertyChanged;
                do {
                    previousPropertyChanged = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler newPropertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(previousPropertyChanged, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, newPropertyChanged, previousPropertyChanged);
                }
                while ((object.ReferenceEquals(propertyChanged, previousPropertyChanged) != true));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler previousPropertyChanged;
                do {
                    previousPropertyChanged = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler newPropertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(previousPropertyChanged, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, newPropertyChanged, previousPropertyChanged);
                }
                while ((object.ReferenceEquals(propertyChanged, previousPropertyChanged) != true));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
