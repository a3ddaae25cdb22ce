namespace PRIDAZO.ControlVentas.WSZonaFranca {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="WSAutenticacion", Namespace="Ar.Gob.Pridazo.Dga.wgeszonafrancaventaminorista")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WSAutenticacionEmpresa))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WSAutenticacionAduana))]
    public class WSAutenticacion : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TokenField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SignField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Token {
            get {
                return this.TokenField;
            }
            set {
                if ((object.ReferenceEquals(this.TokenField, value) != true)) {
                    this.TokenField = value;
                    this.RaisePropertyChanged("Token");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Sign {
            get {
                return this.SignField;
            }
            set {
                if ((object.ReferenceEquals(this.SignField, value) != true)) {
                    this.SignField = value;
                    this.RaisePropertyChanged("Sign");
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="WSAutenticacionEmpresa", Namespace="Ar.Gob.Pridazo.Dga.wgeszonafrancaventaminorista")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(WSAutenticacionAduana))]
    public class WSAutenticacionEmpresa : WSAutenticacion {
        
        private long CuitEmpresaConectadaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoAgenteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RolField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long CuitEmpresaConectada {
            get {
                return this.CuitEmpresaConectadaField;
            }
            set {
                if ((this.CuitEmpresaConectadaField.Equals(value) != true)) {
                    this.CuitEmpresaConectadaField = value;
                    this.RaisePropertyChanged("CuitEmpresaConectada");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string TipoAgente {
            get {
                return this.TipoAgenteField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoAgenteField, value) != true)) {
                    this.TipoAgenteField = value;
                    this.RaisePropertyChanged("TipoAgente");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Rol {
            get {
                return this.RolField;
            }
            set {
                if ((object.ReferenceEquals(this.RolField, value) != true)) {
                    this.RolField = value;
                    this.RaisePropertyChanged("Rol");
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="WSAutenticacionAduana", Namespace="Ar.Gob.Pridazo.Dga.wgeszonafrancaventaminorista")]
    public class WSAutenticacionAduana : WSAutenticacionEmpresa {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AduanaField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Aduana {
            get {
                return this.AduanaField;
            }
            set {
                if ((object.ReferenceEquals(this.AduanaField, value) != true)) {
                    this.AduanaField = value;
                    this.RaisePropertyChanged("Aduana");
                }
            }
        }
    }
}
