namespace Bootstrapper.Ui.DataServerService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Point", Namespace="http://schemas.valneno.com/inline/")]
    public class Point : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> XField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> YField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> ZField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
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
        public System.Nullable<double> X {
            get {
                return this.XField;
            }
            set {
                if ((this.XField.Equals(value) != true)) {
                    this.XField = value;
                    this.RaisePropertyChanged("X");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Y {
            get {
                return this.YField;
            }
            set {
                if ((this.YField.Equals(value) != true)) {
                    this.YField = value;
                    this.RaisePropertyChanged("Y");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Z {
            get {
                return this.ZField;
            }
            set {
                if ((this.ZField.Equals(value) != true)) {
                    this.ZField = value;
                    this.RaisePropertyChanged("Z");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler previousPropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
                do {
                    previousPropertyChanged = propertyChanged;
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(previousPropertyChanged, value), propertyChanged);
                }
                while ((object)propertyChanged != (object)previousPropertyChanged);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler previousPropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
                do {
                    previousPropertyChanged = propertyChanged;
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(previousPropertyChanged, value), propertyChanged);
                }
                while ((object)propertyChanged != (object)previousPropertyChanged);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Vector", Namespace="http://schemas.valneno.com/inline/")]
    public class Vector : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> IField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> JField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> KField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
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
        public System.Nullable<double> I {
            get {
                return this.IField;
            }
            set {
                if ((this.IField.Equals(value) != true)) {
                    this.IField = value;
                    this.RaisePropertyChanged("I");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> J {
            get {
                return this.JField;
            }
            set {
                if ((this.JField.Equals(value) != true)) {
                    this.JField = value;
                    this.RaisePropertyChanged("J");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> K {
            get {
                return this.KField;
            }
            set {
                if ((this.KField.Equals(value) != true)) {
                    this.KField = value;
                    this.RaisePropertyChanged("K");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler previousPropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
                do {
                    previousPropertyChanged = propertyChanged;
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(previousPropertyChanged, value), propertyChanged);
                }
                while ((object)propertyChanged != (object)previousPropertyChanged);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler previousPropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
                do {
                    previousPropertyChanged = propertyChanged;
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(previousPropertyChanged, value), propertyChanged);
                }
                while ((object)propertyChanged != (object)previousPropertyChanged);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(KeyHole))]
    [System.Runtime.Serialization.DataContractAttribute(Name="KeyHoleFeature", Namespace="http://schemas.valneno.com/inline/")]
    public class KeyHoleFeature : Feature {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private KeyHoleData NominalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private KeyHoleData ActualField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public KeyHoleData Nominal {
            get {
                return this.NominalField;
            }
            set {
                if ((object.ReferenceEquals(this.NominalField, value) != true)) {
                    this.NominalField = value;
                    this.RaisePropertyChanged("Nominal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public KeyHoleData Actual {
            get {
                return this.ActualField;
            }
            set {
                if ((object.ReferenceEquals(this.ActualField, value) != true)) {
                    this.ActualField = value;
                    this.RaisePropertyChanged("Actual");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="KeyHoleData", Namespace="http://schemas.valneno.com/inline/")]
    public class KeyHoleData : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Point KeyNormalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Point LCenterField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Point SCenterField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> LRadiusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> SRadiusField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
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
        public Point KeyNormal {
            get {
                return this.KeyNormalField;
            }
            set {
                if ((object.ReferenceEquals(this.KeyNormalField, value) != true)) {
                    this.KeyNormalField = value;
                    this.RaisePropertyChanged("KeyNormal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Point LCenter {
            get {
                return this.LCenterField;
            }
            set {
                if ((object.ReferenceEquals(this.LCenterField, value) != true)) {
                    this.LCenterField = value;
                    this.RaisePropertyChanged("LCenter");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Point SCenter {
            get {
                return this.SCenterField;
            }
            set {
                if ((object.ReferenceEquals(this.SCenterField, value) != true)) {
                    this.SCenterField = value;
                    this.RaisePropertyChanged("SCenter");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public System.Nullable<double> LRadius {
            get {
                return this.LRadiusField;
            }
            set {
                if ((this.LRadiusField.Equals(value) != true)) {
                    this.LRadiusField = value;
                    this.RaisePropertyChanged("LRadius");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public System.Nullable<double> SRadius {
            get {
                return this.SRadiusField;
            }
            set {
                if ((this.SRadiusField.Equals(value) != true)) {
                    this.SRadiusField = value;
                    this.RaisePropertyChanged("SRadius");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler previousPropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
                do {
                    previousPropertyChanged = propertyChanged;
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(previousPropertyChanged, value), propertyChanged);
                }
                while ((object)propertyChanged != (object)previousPropertyChanged);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler previousPropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
                do {
                    previousPropertyChanged = propertyChanged;
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(previousPropertyChanged, value), propertyChanged);
                }
                while ((object)propertyChanged != (object)previousPropertyChanged);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ComboPoint))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TornadoPoint))]
    [System.Runtime.Serialization.DataContractAttribute(Name="DoublePointFeature", Namespace="http://schemas.valneno.com/inline/")]
    public class DoublePointFeature : Feature {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DoublePoint NominalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DoublePoint ActualField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DoublePoint Nominal {
            get {
                return this.NominalField;
            }
            set {
                if ((object.ReferenceEquals(this.NominalField, value) != true)) {
                    this.NominalField = value;
                    this.RaisePropertyChanged("Nominal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public DoublePoint Actual {
            get {
                return this.ActualField;
            }
            set {
                if ((object.ReferenceEquals(this.ActualField, value) != true)) {
                    this.ActualField = value;
                    this.RaisePropertyChanged("Actual");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DoublePoint", Namespace="http://schemas.valneno.com/inline/")]
    public class DoublePoint : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Point Point1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Point Point2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Vector Normal1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Vector Normal2Field;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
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
        public Point Point1 {
            get {
                return this.Point1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Point1Field, value) != true)) {
                    this.Point1Field = value;
                    this.RaisePropertyChanged("Point1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Point Point2 {
            get {
                return this.Point2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Point2Field, value) != true)) {
                    this.Point2Field = value;
                    this.RaisePropertyChanged("Point2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public Vector Normal1 {
            get {
                return this.Normal1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Normal1Field, value) != true)) {
                    this.Normal1Field = value;
                    this.RaisePropertyChanged("Normal1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public Vector Normal2 {
            get {
                return this.Normal2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Normal2Field, value) != true)) {
                    this.Normal2Field = value;
                    this.RaisePropertyChanged("Normal2");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler previousPropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
                do {
                    previousPropertyChanged = propertyChanged;
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(previousPropertyChanged, value), propertyChanged);
                }
                while ((object)propertyChanged != (object)previousPropertyChanged);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler previousPropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
                do {
                    previousPropertyChanged = propertyChanged;
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(previousPropertyChanged, value), propertyChanged);
                }
                while ((object)propertyChanged != (object)previousPropertyChanged);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FlangedSlot))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Slot))]
    [System.Runtime.Serialization.DataContractAttribute(Name="SlotFeature", Namespace="http://schemas.valneno.com/inline/")]
    public class SlotFeature : Feature {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SlotData NominalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SlotData ActualField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SlotData Nominal {
            get {
                return this.NominalField;
            }
            set {
                if ((object.ReferenceEquals(this.NominalField, value) != true)) {
                    this.NominalField = value;
                    this.RaisePropertyChanged("Nominal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public SlotData Actual {
            get {
                return this.ActualField;
            }
            set {
                if ((object.ReferenceEquals(this.ActualField, value) != true)) {
                    this.ActualField = value;
                    this.RaisePropertyChanged("Actual");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SlotData", Namespace="http://schemas.valneno.com/inline/")]
    public class SlotData : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Point CenterPointField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Vector ActualNormalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Vector MajorDirField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> MajorLengthField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> MinorLengthField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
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
        public Point CenterPoint {
            get {
                return this.CenterPointField;
            }
            set {
                if ((object.ReferenceEquals(this.CenterPointField, value) != true)) {
                    this.CenterPointField = value;
                    this.RaisePropertyChanged("CenterPoint");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public Vector ActualNormal {
            get {
                return this.ActualNormalField;
            }
            set {
                if ((object.ReferenceEquals(this.ActualNormalField, value) != true)) {
                    this.ActualNormalField = value;
                    this.RaisePropertyChanged("ActualNormal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public Vector MajorDir {
            get {
                return this.MajorDirField;
            }
            set {
                if ((object.ReferenceEquals(this.MajorDirField, value) != true)) {
                    this.MajorDirField = value;
                    this.RaisePropertyChanged("MajorDir");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public System.Nullable<double> MajorLength {
            get {
                return this.MajorLengthField;
            }
            set {
                if ((this.MajorLengthField.Equals(value) != true)) {
                    this.MajorLengthField = value;
                    this.RaisePropertyChanged("MajorLength");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public System.Nullable<double> MinorLength {
            get {
                return this.MinorLengthField;
            }
            set {
                if ((this.MinorLengthField.Equals(value) != true)) {
                    this.MinorLengthField = value;
                    this.RaisePropertyChanged("MinorLength");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler previousPropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
                do {
                    previousPropertyChanged = propertyChanged;
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(previousPropertyChanged, value), propertyChanged);
                }
                while ((object)propertyChanged != (object)previousPropertyChanged);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler previousPropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
                do {
                    previousPropertyChanged = propertyChanged;
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(previousPropertyChanged, value), propertyChanged);
                }
                while ((object)propertyChanged != (object)previousPropertyChanged);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Stud))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Cylinder))]
    [System.Runtime.Serialization.DataContractAttribute(Name="CylinderFeature", Namespace="http://schemas.valneno.com/inline/")]
    public class CylinderFeature : Feature {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CylinderData CylinderFeatureMemberField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CylinderFeature")]
        public CylinderData CylinderFeatureMember {
            get {
                return this.CylinderFeatureMemberField;
            }
            set {
                if ((object.ReferenceEquals(this.CylinderFeatureMemberField, value) != true)) {
                    this.CylinderFeatureMemberField = value;
                    this.RaisePropertyChanged("CylinderFeatureMember");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CylinderData", Namespace="http://schemas.valneno.com/inline/")]
    public class CylinderData : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CylinderGeometry NominalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CylinderGeometry ActualField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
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
        public CylinderGeometry Nominal {
            get {
                return this.NominalField;
            }
            set {
                if ((object.ReferenceEquals(this.NominalField, value) != true)) {
                    this.NominalField = value;
                    this.RaisePropertyChanged("Nominal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public CylinderGeometry Actual {
            get {
                return this.ActualField;
            }
            set {
                if ((object.ReferenceEquals(this.ActualField, value) != true)) {
                    this.ActualField = value;
                    this.RaisePropertyChanged("Actual");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler previousPropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
                do {
                    previousPropertyChanged = propertyChanged;
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(previousPropertyChanged, value), propertyChanged);
                }
                while ((object)propertyChanged != (object)previousPropertyChanged);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler previousPropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
                do {
                    previousPropertyChanged = propertyChanged;
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(previousPropertyChanged, value), propertyChanged);
                }
                while ((object)propertyChanged != (object)previousPropertyChanged);
            }
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
