namespace PRIDAZO.ControlVentas.WSZonaFranca {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class wgeszonafrancaventaminoristaSoapClient : System.ServiceModel.ClientBase<wgeszonafrancaventaminoristaSoap>, wgeszonafrancaventaminoristaSoap {
        
        public wgeszonafrancaventaminoristaSoapClient() {
        }
        
        public wgeszonafrancaventaminoristaSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public wgeszonafrancaventaminoristaSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public wgeszonafrancaventaminoristaSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public wgeszonafrancaventaminoristaSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ControlStockYFranquiciasResponse wgeszonafrancaventaminoristaSoap.ControlStockYFranquicias(ControlStockYFranquiciasRequest request) {
            return base.Channel.ControlStockYFranquicias(request);
        }
        
        public ControlStockYFranquiciaRta ControlStockYFranquicias(WSAutenticacionAduana argWSAutenticacionAduana, CabeceraVenta argCabeceraParams) {
            ControlStockYFranquiciasRequest inValue = new ControlStockYFranquiciasRequest();
            inValue.Body = new ControlStockYFranquiciasRequestBody();
            inValue.Body.argWSAutenticacionAduana = argWSAutenticacionAduana;
            inValue.Body.argCabeceraParams = argCabeceraParams;
            ControlStockYFranquiciasResponse retVal = ((wgeszonafrancaventaminoristaSoap)(this)).ControlStockYFranquicias(inValue);

            return retVal.Body.ControlStockYFranquiciasResult;

        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ControlStockYFranquiciasResponse> wgeszonafrancaventaminoristaSoap.ControlStockYFranquiciasAsync(ControlStockYFranquiciasRequest request) {
            return base.Channel.ControlStockYFranquiciasAsync(request);
        }
        
        public System.Threading.Tasks.Task<ControlStockYFranquiciasResponse> ControlStockYFranquiciasAsync(WSAutenticacionAduana argWSAutenticacionAduana, CabeceraVenta argCabeceraParams) {
            ControlStockYFranquiciasRequest inValue = new ControlStockYFranquiciasRequest();
            inValue.Body = new ControlStockYFranquiciasRequestBody();
            inValue.Body.argWSAutenticacionAduana = argWSAutenticacionAduana;
            inValue.Body.argCabeceraParams = argCabeceraParams;
            return ((wgeszonafrancaventaminoristaSoap)(this)).ControlStockYFranquiciasAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        NotaDeCreditoDebitoResponse wgeszonafrancaventaminoristaSoap.NotaDeCreditoDebito(NotaDeCreditoDebitoRequest request) {
            return base.Channel.NotaDeCreditoDebito(request);
        }
        
        public NotaDeCreditoDebitoRta NotaDeCreditoDebito(WSAutenticacionAduana argWSAutenticacionAduana, CabeceraNotaCreditoDebito argCabeceraParams) {
            NotaDeCreditoDebitoRequest inValue = new NotaDeCreditoDebitoRequest();
            inValue.Body = new NotaDeCreditoDebitoRequestBody();
            inValue.Body.argWSAutenticacionAduana = argWSAutenticacionAduana;
            inValue.Body.argCabeceraParams = argCabeceraParams;
            NotaDeCreditoDebitoResponse retVal = ((wgeszonafrancaventaminoristaSoap)(this)).NotaDeCreditoDebito(inValue);
            return retVal.Body.NotaDeCreditoDebitoResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<NotaDeCreditoDebitoResponse> wgeszonafrancaventaminoristaSoap.NotaDeCreditoDebitoAsync(NotaDeCreditoDebitoRequest request) {
            return base.Channel.NotaDeCreditoDebitoAsync(request);
        }
        
        public System.Threading.Tasks.Task<NotaDeCreditoDebitoResponse> NotaDeCreditoDebitoAsync(WSAutenticacionAduana argWSAutenticacionAduana, CabeceraNotaCreditoDebito argCabeceraParams) {
            NotaDeCreditoDebitoRequest inValue = new NotaDeCreditoDebitoRequest();
            inValue.Body = new NotaDeCreditoDebitoRequestBody();
            inValue.Body.argWSAutenticacionAduana = argWSAutenticacionAduana;
            inValue.Body.argCabeceraParams = argCabeceraParams;
            return ((wgeszonafrancaventaminoristaSoap)(this)).NotaDeCreditoDebitoAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DummyResponse wgeszonafrancaventaminoristaSoap.Dummy(DummyRequest request) {
            return base.Channel.Dummy(request);
        }
        
        public ResultadoEjecucionDummy Dummy() {
            DummyRequest inValue = new DummyRequest();
            inValue.Body = new DummyRequestBody();
            DummyResponse retVal = ((wgeszonafrancaventaminoristaSoap)(this)).Dummy(inValue);
            return retVal.Body.DummyResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DummyResponse> wgeszonafrancaventaminoristaSoap.DummyAsync(DummyRequest request) {
            return base.Channel.DummyAsync(request);
        }
        
        public System.Threading.Tasks.Task<DummyResponse> DummyAsync() {
            DummyRequest inValue = new DummyRequest();
            inValue.Body = new DummyRequestBody();
            return ((wgeszonafrancaventaminoristaSoap)(this)).DummyAsync(inValue);
        }

    }
}
