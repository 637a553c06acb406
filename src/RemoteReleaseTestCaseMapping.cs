/*
 * Carries one pairing of a release id with a test case id as a data contract, under the name and
 * namespace in the attribute. Each setter raises PropertyChanged only when its value differs, so
 * listeners see one notification per real change. ExtensionData keeps elements the contract does
 * not define so they survive a read-and-write round trip.
 */
namespace Branonor.SpiraTest.AddOns.MTMImporter.SpiraImportExport {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="RemoteReleaseTestCaseMapping", Namespace="http://schemas.datacontract.org/2004/07/Branonor.SpiraTest.Web.Services.v4_0.D" +
        "ataObjects")]
    public class RemoteReleaseTestCaseMapping : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// NonSerialized keeps this field out of binary serialization. The data contract serializer
        /// fills it through IExtensibleDataObject instead.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// OptionalField lets binary deserialization accept data without this field, leaving it at
        /// the int default of 0.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ReleaseIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TestCaseIdField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ReleaseId {
            get {
                return this.ReleaseIdField;
            }
            set {
                // Setting the same value, say 5 over 5, stores nothing and raises no event.
                if ((this.ReleaseIdField.Equals(value) != true)) {
                    this.ReleaseIdField = value;
                    this.RaisePropertyChanged("ReleaseId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TestCaseId {
            get {
                return this.TestCaseIdField;
            }
            set {
                if ((this.TestCaseIdField.Equals(value) != true)) {
                    this.TestCaseIdField = value;
                    this.RaisePropertyChanged("TestCaseId");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // The handler is copied to a local so that a subscriber removed between the null check
            // and the call cannot leave a null delegate to invoke.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore 1591
