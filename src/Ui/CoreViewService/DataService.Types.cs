/*
 * Defines the service's data contracts: a fault base that carries a message, a fault subclass that
 * adds a status, and two records that pair a CycleInfo with either a comment or a described, typed
 * binary item. Each root class keeps any incoming members it does not recognise in ExtensionData,
 * so an object that is read and then written again still carries them. Every property setter
 * stores the value and raises PropertyChanged only when the new value differs from the stored one.
 * Strings and CycleInfo are compared by reference, and DataServerFaultStatus and DataType values
 * are compared with Equals.
 */
using System;

namespace Bootstrapper.Ui.CoreViewService
{
    /// <summary>
    /// The KnownType entry lets the data contract serializer accept a DataServerFault wherever a
    /// CustomFaultBase is declared. DebuggerStepThrough makes the debugger step over these members.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name = "CustomFaultBase", Namespace = "http://schemas.datacontract.org/2004/07/DataServerTypes")]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(Bootstrapper.Ui.CoreViewService.DataServerFault))]
    [global::System.SerializableAttribute()]
    public class CustomFaultBase : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// NonSerialized leaves this field out of [Serializable] runtime serialization. The data
        /// contract serializer fills it through IExtensibleDataObject instead.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        /// <summary>
        /// With OptionalField, runtime deserialization of a stream that lacks this field leaves it
        /// null and does not fail.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MessageField;

        /// <summary>
        /// Browsable(false) hides this member from designers and property grids.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Message
        {
            get
            {
                return this.MessageField;
            }
            set
            {
                // Because the check compares references, a different string instance with the same
                // text counts as a change and raises the event. Assigning the very same instance
                // again raises nothing.
                if ((object.ReferenceEquals(this.MessageField, value) != true))
                {
                    this.MessageField = value;
                    this.RaisePropertyChanged("Message");
                }
            }
        }

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The method is protected so that DataServerFault, which declares no event of its own, can
        /// raise notifications through this base.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            // The handler is copied to a local first, so that a subscriber removed between the
            // null check and the call cannot cause a null dereference.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// This subclass adds only Status, and it inherits Message, ExtensionData and the
    /// PropertyChanged event from CustomFaultBase.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name = "DataServerFault", Namespace = "http://schemas.datacontract.org/2004/07/DataServerTypes")]
    [global::System.SerializableAttribute()]
    public class DataServerFault : Bootstrapper.Ui.CoreViewService.CustomFaultBase
    {

        /// <summary>
        /// Like the inherited fields, this field is optional, so runtime deserialization of a
        /// stream without a status keeps the default value.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private Bootstrapper.Ui.CoreViewService.DataServerFaultStatus StatusField;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Bootstrapper.Ui.CoreViewService.DataServerFaultStatus Status
        {
            get
            {
                return this.StatusField;
            }
            set
            {
                // Equals is used rather than a reference check, so assigning a value equal to the
                // current one raises no "Status" notification.
                if ((this.StatusField.Equals(value) != true))
                {
                    this.StatusField = value;
                    this.RaisePropertyChanged("Status");
                }
            }
        }
    }

    /// <summary>
    /// This contract pairs free text with a CycleInfo. It stands alone and does not derive from the
    /// fault types.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name = "CommentWithCycle", Namespace = "http://schemas.datacontract.org/2004/07/DataServerService")]
    [global::System.SerializableAttribute()]
    public class CommentWithCycle : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged
    {

        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string commentField;

        /// <summary>
        /// This field holds a reference to a CycleInfo, and the setter does not copy it. A change
        /// made inside the referenced CycleInfo therefore raises no "cycleInfo" notification here.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private CycleInfo cycleInfoField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string comment
        {
            get
            {
                return this.commentField;
            }
            set
            {
                // As with Message, a string of equal text held in a new instance still counts as a
                // change.
                if ((object.ReferenceEquals(this.commentField, value) != true))
                {
                    this.commentField = value;
                    this.RaisePropertyChanged("comment");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public CycleInfo cycleInfo
        {
            get
            {
                return this.cycleInfoField;
            }
            set
            {
                // Only replacing the CycleInfo reference raises the notification. Assigning null
                // when a value is set counts as a change, and assigning null when the field is
                // already null does not.
                if ((object.ReferenceEquals(this.cycleInfoField, value) != true))
                {
                    this.cycleInfoField = value;
                    this.RaisePropertyChanged("cycleInfo");
                }
            }
        }

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// This contract carries the same CycleInfo link as CommentWithCycle, together with a DataType
    /// and a description.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name = "BinaryWithCycle", Namespace = "http://schemas.datacontract.org/2004/07/DataServerService")]
    [global::System.SerializableAttribute()]
    public class BinaryWithCycle : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged
    {

        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private CycleInfo cycleInfoField;

        /// <summary>
        /// The field starts at the default value of DataType until a value is deserialized or
        /// assigned.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private DataType dataTypeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string descriptionField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public CycleInfo cycleInfo
        {
            get
            {
                return this.cycleInfoField;
            }
            set
            {
                if ((object.ReferenceEquals(this.cycleInfoField, value) != true))
                {
                    this.cycleInfoField = value;
                    this.RaisePropertyChanged("cycleInfo");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public DataType dataType
        {
            get
            {
                return this.dataTypeField;
            }
            set
            {
                // An assignment only raises "dataType" when Equals reports a different value.
                // Setting the same value twice raises the event once at most.
                if ((this.dataTypeField.Equals(value) != true))
                {
                    this.dataTypeField = value;
                    this.RaisePropertyChanged("dataType");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                // The description is compared by reference, so equal text held in a new instance
                // still raises "description".
                if ((object.ReferenceEquals(this.descriptionField, value) != true))
                {
                    this.descriptionField = value;
                    this.RaisePropertyChanged("description");
                }
            }
        }

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Each root class has its own copy of this helper, and the notification name passed in
        /// matches the property's declared name, which is lower-case here.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
