namespace Bootstrapper.Ui.DataServerService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CylinderGeometry", Namespace="http://schemas.valneno.com/inline/")]
    public class CylinderGeometry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Point CenterPointField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Vector NormalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> DiameterField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> HeightField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Vector Normal {
            get {
                return this.NormalField;
            }
            set {
                if ((object.ReferenceEquals(this.NormalField, value) != true)) {
                    this.NormalField = value;
                    this.RaisePropertyChanged("Normal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.Nullable<double> Diameter {
            get {
                return this.DiameterField;
            }
            set {
                if ((this.DiameterField.Equals(value) != true)) {
                    this.DiameterField = value;
                    this.RaisePropertyChanged("Diameter");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public System.Nullable<double> Height {
            get {
                return this.HeightField;
            }
            set {
                if ((this.HeightField.Equals(value) != true)) {
                    this.HeightField = value;
                    this.RaisePropertyChanged("Height");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler previousPropertyChanged;
                do {
                    previousPropertyChanged = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler newPropertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(previousPropertyChanged, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, newPropertyChanged, previousPropertyChanged);
                }
                while ((object.ReferenceEquals(propertyChanged, previousPropertyChanged) != true));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler previousPropertyChanged;
                do {
                    previousPropertyChanged = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler newPropertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(previousPropertyChanged, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, newPropertyChanged, previousPropertyChanged);
                }
                while ((object.ReferenceEquals(propertyChanged, previousPropertyChanged) != true));
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UserAttributes", Namespace="http://schemas.valneno.com/inline/")]
    public class UserAttributes : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UserAttribute[] UserAttributesGeneralField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UserAttribute[] UserAttributesPartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UserAttribute[] UserAttributesOutputField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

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
        public UserAttribute[] UserAttributesGeneral {
            get {
                return this.UserAttributesGeneralField;
            }
            set {
                if ((object.ReferenceEquals(this.UserAttributesGeneralField, value) != true)) {
                    this.UserAttributesGeneralField = value;
                    this.RaisePropertyChanged("UserAttributesGeneral");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UserAttribute[] UserAttributesPart {
            get {
                return this.UserAttributesPartField;
            }
            set {
                if ((object.ReferenceEquals(this.UserAttributesPartField, value) != true)) {
                    this.UserAttributesPartField = value;
                    this.RaisePropertyChanged("UserAttributesPart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public UserAttribute[] UserAttributesOutput {
            get {
                return this.UserAttributesOutputField;
            }
            set {
                if ((object.ReferenceEquals(this.UserAttributesOutputField, value) != true)) {
                    this.UserAttributesOutputField = value;
                    this.RaisePropertyChanged("UserAttributesOutput");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler previousPropertyChanged;
                do {
                    previousPropertyChanged = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler newPropertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(previousPropertyChanged, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, newPropertyChanged, previousPropertyChanged);
                }
                while ((object.ReferenceEquals(propertyChanged, previousPropertyChanged) != true));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler previousPropertyChanged;
                do {
                    previousPropertyChanged = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler newPropertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(previousPropertyChanged, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, newPropertyChanged, previousPropertyChanged);
                }
                while ((object.ReferenceEquals(propertyChanged, previousPropertyChanged) != true));
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CircleFeature", Namespace="http://schemas.valneno.com/inline/")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RoundHole))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(HexHole))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FlangedRndHole))]
    public class CircleFeature : Feature {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CircleData CircleField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CircleData Circle {
            get {
                return this.CircleField;
            }
            set {
                if ((object.ReferenceEquals(this.CircleField, value) != true)) {
                    this.CircleField = value;
                    this.RaisePropertyChanged("Circle");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CircleData", Namespace="http://schemas.valneno.com/inline/")]
    public class CircleData : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Circle NominalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Circle ActualField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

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
        public Circle Nominal {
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
        public Circle Actual {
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
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler previousPropertyChanged;
                do {
                    previousPropertyChanged = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler newPropertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(previousPropertyChanged, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, newPropertyChanged, previousPropertyChanged);
                }
                while ((object.ReferenceEquals(propertyChanged, previousPropertyChanged) != true));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler previousPropertyChanged;
                do {
                    previousPropertyChanged = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler newPropertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(previousPropertyChanged, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, newPropertyChanged, previousPropertyChanged);
                }
                while ((object.ReferenceEquals(propertyChanged, previousPropertyChanged) != true));
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Circle", Namespace="http://schemas.valneno.com/inline/")]
    public class Circle : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Point CenterPointField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Vector NormalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> DiameterField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Vector Normal {
            get {
                return this.NormalField;
            }
            set {
                if ((object.ReferenceEquals(this.NormalField, value) != true)) {
                    this.NormalField = value;
                    this.RaisePropertyChanged("Normal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.Nullable<double> Diameter {
            get {
                return this.DiameterField;
            }
            set {
                if ((this.DiameterField.Equals(value) != true)) {
                    this.DiameterField = value;
                    this.RaisePropertyChanged("Diameter");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler previousPropertyChanged;
                do {
                    previousPropertyChanged = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler newPropertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(previousPropertyChanged, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, newPropertyChanged, previousPropertyChanged);
                }
                while ((object.ReferenceEquals(propertyChanged, previousPropertyChanged) != true));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler previousPropertyChanged;
                do {
                    previousPropertyChanged = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler newPropertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(previousPropertyChanged, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, newPropertyChanged, previousPropertyChanged);
                }
                while ((object.ReferenceEquals(propertyChanged, previousPropertyChanged) != true));
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PlaneFeature", Namespace="http://schemas.valneno.com/inline/")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Plane))]
    public class PlaneFeature : Feature {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PlaneData NominalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PlaneData ActualField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PlaneData Nominal {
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
        public PlaneData Actual {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="PlaneData", Namespace="http://schemas.valneno.com/inline/")]
    public class PlaneData : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Point PlanePointField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Vector PlaneNormalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Point[] CornersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> FlatnessField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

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
        public Point PlanePoint {
            get {
                return this.PlanePointField;
            }
            set {
                if ((object.ReferenceEquals(this.PlanePointField, value) != true)) {
                    this.PlanePointField = value;
                    this.RaisePropertyChanged("PlanePoint");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public Vector PlaneNormal {
            get {
                return this.PlaneNormalField;
            }
            set {
                if ((object.ReferenceEquals(this.PlaneNormalField, value) != true)) {
                    this.PlaneNormalField = value;
                    this.RaisePropertyChanged("PlaneNormal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public Point[] Corners {
            get {
                return this.CornersField;
            }
            set {
                if ((object.ReferenceEquals(this.CornersField, value) != true)) {
                    this.CornersField = value;
                    this.RaisePropertyChanged("Corners");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public System.Nullable<double> Flatness {
            get {
                return this.FlatnessField;
            }
            set {
                if ((this.FlatnessField.Equals(value) != true)) {
                    this.FlatnessField = value;
                    this.RaisePropertyChanged("Flatness");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler previousPropertyChanged;
                do {
                    previousPropertyChanged = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler newPropertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(previousPropertyChanged, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, newPropertyChanged, previousPropertyChanged);
                }
                while ((object.ReferenceEquals(propertyChanged, previousPropertyChanged) != true));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler previousPropertyChanged;
                do {
                    previousPropertyChanged = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler newPropertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(previousPropertyChanged, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, newPropertyChanged, previousPropertyChanged);
                }
                while ((object.ReferenceEquals(propertyChanged, previousPropertyChanged) != true));
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RectangularFeature", Namespace="http://schemas.valneno.com/inline/")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Rectangular))]
    public class RectangularFeature : Feature {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EndtypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SlotData NominalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SlotData ActualField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Endtype {
            get {
                return this.EndtypeField;
            }
            set {
                if ((object.ReferenceEquals(this.EndtypeField, value) != true)) {
                    this.EndtypeField = value;
                    this.RaisePropertyChanged("Endtype");
                }
            }
        }
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="SymmetryPointFeature", Namespace="http://schemas.valneno.com/inline/")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SymmetryPoint))]
    public class SymmetryPointFeature : Feature {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ConstructedPoint ConstructedPointField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ConstructedPoint ConstructedPoint {
            get {
                return this.ConstructedPointField;
            }
            set {
                if ((object.ReferenceEquals(this.ConstructedPointField, value) != true)) {
                    this.ConstructedPointField = value;
                    this.RaisePropertyChanged("ConstructedPoint");
                }
            }
        }
    }
}
