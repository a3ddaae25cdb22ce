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
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="CabeceraVenta", Namespace="Ar.Gob.Pridazo.Dga.wgeszonafrancaventaminorista")]
    public class CabeceraVenta : object {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CuitVendedor { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IndicadorContingencia { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IndicadorVehiculo { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PuntoDeVenta { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TipoComprobante { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroComprobante { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime FechaEmisionComprobante { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Adquiriente[] ListaAdquirientes { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ItemDetalle[] ListaItems { get; set; }
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="CabeceraNotaCreditoDebito", Namespace="Ar.Gob.Pridazo.Dga.wgeszonafrancaventaminorista")]
    public class CabeceraNotaCreditoDebito : object {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CuitVendedor { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroComprobanteVenta { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TipoComprobanteVenta { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PuntoDeVenta { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IndicadorContingencia { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TipoComprobanteNotaCreditoDebito { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroNotaDebitoCredito { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime FechaEmisionComprobante { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IndicadorDevolucionTotal { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IndicadorModificaValor { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AdquirienteDevolucion[] ListaAdquirientes { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ItemDetalleDevolucion[] ListaItems { get; set; }
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="Adquiriente", Namespace="Ar.Gob.Pridazo.Dga.wgeszonafrancaventaminorista")]
    public class Adquiriente : object {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IndicadorAcumulaFranquicia { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IndicadorAfectaFraquicia { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IndicadorMayorDeEdad { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IndicadorResidente { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal MontoFranquicia { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Nacionalidad { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroDocumento { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TipoDocumento { get; set; }
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="AdquirienteDevolucion", Namespace="Ar.Gob.Pridazo.Dga.wgeszonafrancaventaminorista")]
    public class AdquirienteDevolucion : object {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal MontoADesafectarFranquicia { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroDocumento { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TipoDocumento { get; set; }
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="ItemDetalle", Namespace="Ar.Gob.Pridazo.Dga.wgeszonafrancaventaminorista")]
    public class ItemDetalle : object {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CantidadVendidaCP { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal MontoBonificacionDescuento { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal MontoPrecioUnitario { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal MontoSubtotalBienAdquirido { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodigoBarras { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodigoProducto { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Descripcion { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DestinacionAfectar[] ListaDestinacionAAfectar { get; set; }
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="ItemDetalleDevolucion", Namespace="Ar.Gob.Pridazo.Dga.wgeszonafrancaventaminorista")]
    public class ItemDetalleDevolucion : object {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CantidadARevertir { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal MontoBonificacionDescuento { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal MontoPrecioUnitario { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal MontoBienAdquirido { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodigoBarras { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DestinacionADesafectar[] ListaDestinacionADesafectar { get; set; }
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="DestinacionAfectar", Namespace="Ar.Gob.Pridazo.Dga.wgeszonafrancaventaminorista")]
    public class DestinacionAfectar : object {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CantidadVendida { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Destinacion { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumeroItem { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumeroSubitem { get; set; }
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="DestinacionADesafectar", Namespace="Ar.Gob.Pridazo.Dga.wgeszonafrancaventaminorista")]
    public class DestinacionADesafectar : object {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CantidadADesafectar { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Destinacion { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumeroItem { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumeroSubitem { get; set; }
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="ControlStockYFranquiciaRta", Namespace="Ar.Gob.Pridazo.Dga.wgeszonafrancaventaminorista")]
    public class ControlStockYFranquiciaRta : object {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HASH { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Estado { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Error[] ListaDeErrores { get; set; }
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="NotaDeCreditoDebitoRta", Namespace="Ar.Gob.Pridazo.Dga.wgeszonafrancaventaminorista")]
    public class NotaDeCreditoDebitoRta : object {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HASH { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Estado { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Error[] ListaDeErrores { get; set; }
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="Error", Namespace="Ar.Gob.Pridazo.Dga.wgeszonafrancaventaminorista")]
    public class Error : object {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Codigo { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Descripcion { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DatoComplementario1 { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DatoComplementario2 { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DatoComplementario3 { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DatoComplementario4 { get; set; }
    }
    
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name="ResultadoEjecucionDummy", Namespace="Ar.Gob.Pridazo.Dga.wgeszonafrancaventaminorista")]
    public class ResultadoEjecucionDummy : object {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AppServer { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AuthServer { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DbServer { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ControlStockYFranquiciasRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ControlStockYFranquicias", Namespace="Ar.Gob.Pridazo.Dga.wgeszonafrancaventaminorista", Order=0)]
        public ControlStockYFranquiciasRequestBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="Ar.Gob.Pridazo.Dga.wgeszonafrancaventaminorista")]
    public class ControlStockYFranquiciasRequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public WSAutenticacionAduana argWSAutenticacionAduana;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public CabeceraVenta argCabeceraParams;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ControlStockYFranquiciasResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ControlStockYFranquiciasResponse", Namespace="Ar.Gob.Pridazo.Dga.wgeszonafrancaventaminorista", Order=0)]
        public ControlStockYFranquiciasResponseBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="Ar.Gob.Pridazo.Dga.wgeszonafrancaventaminorista")]
    public class ControlStockYFranquiciasResponseBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ControlStockYFranquiciaRta ControlStockYFranquiciasResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class NotaDeCreditoDebitoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="NotaDeCreditoDebito", Namespace="Ar.Gob.Pridazo.Dga.wgeszonafrancaventaminorista", Order=0)]
        public NotaDeCreditoDebitoRequestBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="Ar.Gob.Pridazo.Dga.wgeszonafrancaventaminorista")]
    public class NotaDeCreditoDebitoRequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public WSAutenticacionAduana argWSAutenticacionAduana;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public CabeceraNotaCreditoDebito argCabeceraParams;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class NotaDeCreditoDebitoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="NotaDeCreditoDebitoResponse", Namespace="Ar.Gob.Pridazo.Dga.wgeszonafrancaventaminorista", Order=0)]
        public NotaDeCreditoDebitoResponseBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="Ar.Gob.Pridazo.Dga.wgeszonafrancaventaminorista")]
    public class NotaDeCreditoDebitoResponseBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public NotaDeCreditoDebitoRta NotaDeCreditoDebitoResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class DummyRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="Dummy", Namespace="Ar.Gob.Pridazo.Dga.wgeszonafrancaventaminorista", Order=0)]
        public DummyRequestBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="Ar.Gob.Pridazo.Dga.wgeszonafrancaventaminorista")]
    public class DummyRequestBody {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class DummyResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DummyResponse", Namespace="Ar.Gob.Pridazo.Dga.wgeszonafrancaventaminorista", Order=0)]
        public DummyResponseBody Body;
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="Ar.Gob.Pridazo.Dga.wgeszonafrancaventaminorista")]
    public class DummyResponseBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ResultadoEjecucionDummy DummyResult;
    }
}
