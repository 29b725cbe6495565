namespace Bootstrapper.Ui.CoreViewService {
    using System.ComponentModel;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Limits", Namespace="http://schemas.valneno.com/inline/")]
    [System.SerializableAttribute()]
    public class Limits : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Bootstrapper.Ui.CoreViewService.Delta ToleranceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Bootstrapper.Ui.CoreViewService.Delta OkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Bootstrapper.Ui.CoreViewService.Delta TrendingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Bootstrapper.Ui.CoreViewService.Delta RejectedField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChanged_Event;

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
        public Bootstrapper.Ui.CoreViewService.Delta Tolerance {
            get {
                return this.ToleranceField;
            }
            set {
                if ((object.ReferenceEquals(this.ToleranceField, value) != true)) {
                    this.ToleranceField = value;
                    this.RaisePropertyChanged("Tolerance");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public Bootstrapper.Ui.CoreViewService.Delta Ok {
            get {
                return this.OkField;
            }
            set {
                if ((object.ReferenceEquals(this.OkField, value) != true)) {
                    this.OkField = value;
                    this.RaisePropertyChanged("Ok");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public Bootstrapper.Ui.CoreViewService.Delta Trending {
            get {
                return this.TrendingField;
            }
            set {
                if ((object.ReferenceEquals(this.TrendingField, value) != true)) {
                    this.TrendingField = value;
                    this.RaisePropertyChanged("Trending");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public Bootstrapper.Ui.CoreViewService.Delta Rejected {
            get {
                return this.RejectedField;
            }
            set {
                if ((object.ReferenceEquals(this.RejectedField, value) != true)) {
                    this.RejectedField = value;
                    this.RaisePropertyChanged("Rejected");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                var propertyChanged = this.PropertyChanged_Event;
				System.ComponentModel.PropertyChangedEventHandler previousPropertyChanged;
				do
				{
					previousPropertyChanged = propertyChanged;
					System.ComponentModel.PropertyChangedEventHandler newPropertyChanged = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(previousPropertyChanged, value);
					propertyChanged = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.PropertyChanged_Event, newPropertyChanged, previousPropertyChanged);
				}
				while (propertyChanged != previousPropertyChanged);
            }
            remove {
                var propertyChanged = this.PropertyChanged_Event;
				System.ComponentModel.PropertyChangedEventHandler previousPropertyChanged;
				do
				{
					previousPropertyChanged = propertyChanged;
					System.ComponentModel.PropertyChangedEventHandler newPropertyChanged = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(previousPropertyChanged, value);
					propertyChanged = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.PropertyChanged_Event, newPropertyChanged, previousPropertyChanged);
				}
				while (propertyChanged != previousPropertyChanged);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            var propertyChanged = this.PropertyChanged_Event;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Delta", Namespace="http://schemas.valneno.com/inline/")]
    [System.SerializableAttribute()]
    public class Delta : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> LowerDeltaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> UpperDeltaField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChanged_Event;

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
        public System.Nullable<double> LowerDelta {
            get {
                return this.LowerDeltaField;
            }
            set {
                if ((this.LowerDeltaField.Equals(value) != true)) {
                    this.LowerDeltaField = value;
                    this.RaisePropertyChanged("LowerDelta");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> UpperDelta {
            get {
                return this.UpperDeltaField;
            }
            set {
                if ((this.UpperDeltaField.Equals(value) != true)) {
                    this.UpperDeltaField = value;
                    this.RaisePropertyChanged("UpperDelta");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                var propertyChanged = this.PropertyChanged_Event;
				System.ComponentModel.PropertyChangedEventHandler previousPropertyChanged;
				do
				{
					previousPropertyChanged = propertyChanged;
					System.ComponentModel.PropertyChangedEventHandler newPropertyChanged = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(previousPropertyChanged, value);
					propertyChanged = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.PropertyChanged_Event, newPropertyChanged, previousPropertyChanged);
				}
				while (propertyChanged != previousPropertyChanged);
            }
            remove {
                var propertyChanged = this.PropertyChanged_Event;
				System.ComponentModel.PropertyChangedEventHandler previousPropertyChanged;
				do
				{
					previousPropertyChanged = propertyChanged;
					System.ComponentModel.PropertyChangedEventHandler newPropertyChanged = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(previousPropertyChanged, value);
					propertyChanged = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.PropertyChanged_Event, newPropertyChanged, previousPropertyChanged);
				}
				while (propertyChanged != previousPropertyChanged);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            var propertyChanged = this.PropertyChanged_Event;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DoublePoint", Namespace="http://schemas.valneno.com/inline/")]
    [System.SerializableAttribute()]
    public class DoublePoint : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Bootstrapper.Ui.CoreViewService.Point Point1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Bootstrapper.Ui.CoreViewService.Point Point2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Bootstrapper.Ui.CoreViewService.Vector Normal1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Bootstrapper.Ui.CoreViewService.Vector Normal2Field;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChanged_Event;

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
        public Bootstrapper.Ui.CoreViewService.Point Point1 {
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
        public Bootstrapper.Ui.CoreViewService.Point Point2 {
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
        public Bootstrapper.Ui.CoreViewService.Vector Normal1 {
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
        public Bootstrapper.Ui.CoreViewService.Vector Normal2 {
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
                var propertyChanged = this.PropertyChanged_Event;
				System.ComponentModel.PropertyChangedEventHandler previousPropertyChanged;
				do
				{
					previousPropertyChanged = propertyChanged;
					System.ComponentModel.PropertyChangedEventHandler newPropertyChanged = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(previousPropertyChanged, value);
					propertyChanged = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.PropertyChanged_Event, newPropertyChanged, previousPropertyChanged);
				}
				while (propertyChanged != previousPropertyChanged);
            }
            remove {
                var propertyChanged = this.PropertyChanged_Event;
				System.ComponentModel.PropertyChangedEventHandler previousPropertyChanged;
				do
				{
					previousPropertyChanged = propertyChanged;
					System.ComponentModel.PropertyChangedEventHandler newPropertyChanged = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(previousPropertyChanged, value);
					propertyChanged = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.PropertyChanged_Event, newPropertyChanged, previousPropertyChanged);
				}
				while (propertyChanged != previousPropertyChanged);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            var propertyChanged = this.PropertyChanged_Event;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Point", Namespace="http://schemas.valneno.com/inline/")]
    [System.SerializableAttribute()]
    public class Point : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> XField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> YField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> ZField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChanged_Event;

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
                var propertyChanged = this.PropertyChanged_Event;
				System.ComponentModel.PropertyChangedEventHandler previousPropertyChanged;
				do
				{
					previousPropertyChanged = propertyChanged;
					System.ComponentModel.PropertyChangedEventHandler newPropertyChanged = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(previousPropertyChanged, value);
					propertyChanged = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.PropertyChanged_Event, newPropertyChanged, previousPropertyChanged);
				}
				while (propertyChanged != previousPropertyChanged);
            }
            remove {
                var propertyChanged = this.PropertyChanged_Event;
				System.ComponentModel.PropertyChangedEventHandler previousPropertyChanged;
				do
				{
					previousPropertyChanged = propertyChanged;
					System.ComponentModel.PropertyChangedEventHandler newPropertyChanged = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(previousPropertyChanged, value);
					propertyChanged = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.PropertyChanged_Event, newPropertyChanged, previousPropertyChanged);
				}
				while (propertyChanged != previousPropertyChanged);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            var propertyChanged = this.PropertyChanged_Event;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Vector", Namespace="http://schemas.valneno.com/inline/")]
    [System.SerializableAttribute()]
    public class Vector : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> IField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> JField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> KField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChanged_Event;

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
                var propertyChanged = this.PropertyChanged_Event;
				System.ComponentModel.PropertyChangedEventHandler previousPropertyChanged;
				do
				{
					previousPropertyChanged = propertyChanged;
					System.ComponentModel.PropertyChangedEventHandler newPropertyChanged = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(previousPropertyChanged, value);
					propertyChanged = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.PropertyChanged_Event, newPropertyChanged, previousPropertyChanged);
				}
				while (propertyChanged != previousPropertyChanged);
            }
            remove {
                var propertyChanged = this.PropertyChanged_Event;
				System.ComponentModel.PropertyChangedEventHandler previousPropertyChanged;
				do
				{
					previousPropertyChanged = propertyChanged;
					System.ComponentModel.PropertyChangedEventHandler newPropertyChanged = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(previousPropertyChanged, value);
					propertyChanged = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.PropertyChanged_Event, newPropertyChanged, previousPropertyChanged);
				}
				while (propertyChanged != previousPropertyChanged);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            var propertyChanged = this.PropertyChanged_Event;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CylinderData", Namespace="http://schemas.valneno.com/inline/")]
    [System.SerializableAttribute()]
    public class CylinderData : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Bootstrapper.Ui.CoreViewService.CylinderGeometry NominalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Bootstrapper.Ui.CoreViewService.CylinderGeometry ActualField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChanged_Event;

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
        public Bootstrapper.Ui.CoreViewService.CylinderGeometry Nominal {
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
        public Bootstrapper.Ui.CoreViewService.CylinderGeometry Actual {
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
                var propertyChanged = this.PropertyChanged_Event;
				System.ComponentModel.PropertyChangedEventHandler previousPropertyChanged;
				do
				{
					previousPropertyChanged = propertyChanged;
					System.ComponentModel.PropertyChangedEventHandler newPropertyChanged = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(previousPropertyChanged, value);
					propertyChanged = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.PropertyChanged_Event, newPropertyChanged, previousPropertyChanged);
				}
				while (propertyChanged != previousPropertyChanged);
            }
            remove {
                var propertyChanged = this.PropertyChanged_Event;
				System.ComponentModel.PropertyChangedEventHandler previousPropertyChanged;
				do
				{
					previousPropertyChanged = propertyChanged;
					System.ComponentModel.PropertyChangedEventHandler newPropertyChanged = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(previousPropertyChanged, value);
					propertyChanged = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.PropertyChanged_Event, newPropertyChanged, previousPropertyChanged);
				}
				while (propertyChanged != previousPropertyChanged);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            var propertyChanged = this.PropertyChanged_Event;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CylinderGeometry", Namespace="http://schemas.valneno.com/inline/")]
    [System.SerializableAttribute()]
    public class CylinderGeometry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Bootstrapper.Ui.CoreViewService.Point CenterPointField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Bootstrapper.Ui.CoreViewService.Vector NormalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> DiameterField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> HeightField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChanged_Event;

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
        public Bootstrapper.Ui.CoreViewService.Point CenterPoint {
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
        public Bootstrapper.Ui.CoreViewService.Vector Normal {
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
                var propertyChanged = this.PropertyChanged_Event;
				System.ComponentModel.PropertyChangedEventHandler previousPropertyChanged;
				do
				{
					previousPropertyChanged = propertyChanged;
					System.ComponentModel.PropertyChangedEventHandler newPropertyChanged = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(previousPropertyChanged, value);
					propertyChanged = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.PropertyChanged_Event, newPropertyChanged, previousPropertyChanged);
				}
				while (propertyChanged != previousPropertyChanged);
            }
            remove {
                var propertyChanged = this.PropertyChanged_Event;
				System.ComponentModel.PropertyChangedEventHandler previousPropertyChanged;
				do
				{
					previousPropertyChanged = propertyChanged;
					System.ComponentModel.PropertyChangedEventHandler newPropertyChanged = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(previousPropertyChanged, value);
					propertyChanged = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.PropertyChanged_Event, newPropertyChanged, previousPropertyChanged);
				}
				while (propertyChanged != previousPropertyChanged);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            var propertyChanged = this.PropertyChanged_Event;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
