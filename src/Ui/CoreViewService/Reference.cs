namespace Bootstrapper.Ui.CoreViewService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ComboPoint))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TornadoPoint))]
    [System.SerializableAttribute()]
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Stud))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Cylinder))]
    [System.SerializableAttribute()]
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FlangedSlot))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Slot))]
    [System.SerializableAttribute()]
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SymmetryPoint))]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SymmetryPointFeature", Namespace="http://schemas.valneno.com/inline/")]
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Sphere))]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SphereFeature", Namespace="http://schemas.valneno.com/inline/")]
    public class SphereFeature : Feature {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SphereData CircleSphereField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SphereData CircleSphere {
            get {
                return this.CircleSphereField;
            }
            set {
                if ((object.ReferenceEquals(this.CircleSphereField, value) != true)) {
                    this.CircleSphereField = value;
                    this.RaisePropertyChanged("CircleSphere");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Rectangular))]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RectangularFeature", Namespace="http://schemas.valneno.com/inline/")]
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Plane))]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PlaneFeature", Namespace="http://schemas.valneno.com/inline/")]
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(KeyHole))]
    [System.SerializableAttribute()]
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TrimLinePoint))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(HemLinePoint))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(HemPoint))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SurfacePoint))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TrimPoint))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EdgePoint))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RoundEdgePoint))]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PointFeature", Namespace="http://schemas.valneno.com/inline/")]
    public class PointFeature : Feature {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PointData PointField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PointData Point {
            get {
                return this.PointField;
            }
            set {
                if ((object.ReferenceEquals(this.PointField, value) != true)) {
                    this.PointField = value;
                    this.RaisePropertyChanged("Point");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FlangedRndHole))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(HexHole))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RoundHole))]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CircleFeature", Namespace="http://schemas.valneno.com/inline/")]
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
}
