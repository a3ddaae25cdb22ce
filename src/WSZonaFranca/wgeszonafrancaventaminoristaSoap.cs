namespace PRIDAZO.ControlVentas.WSZonaFranca {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="Ar.Gob.Pridazo.Dga.wgeszonafrancaventaminorista", ConfigurationName="WSZonaFranca.wgeszonafrancaventaminoristaSoap")]
    public interface wgeszonafrancaventaminoristaSoap {
        
        // CODEGEN: Generating message contract since the wrapper name (ControlStockYFranquiciasRequest) of message ControlStockYFranquiciasRequest does not match the default value (ControlStockYFranquicias)
        [System.ServiceModel.OperationContractAttribute(Action="Ar.Gob.Pridazo.Dga.wgeszonafrancaventaminorista/ControlStockYFranquicias", ReplyAction="*")]
        ControlStockYFranquiciasResponse ControlStockYFranquicias(ControlStockYFranquiciasRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="Ar.Gob.Pridazo.Dga.wgeszonafrancaventaminorista/ControlStockYFranquicias", ReplyAction="*")]
        System.Threading.Tasks.Task<ControlStockYFranquiciasResponse> ControlStockYFranquiciasAsync(ControlStockYFranquiciasRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (NotaDeCreditoDebitoRequest) of message NotaDeCreditoDebitoRequest does not match the default value (NotaDeCreditoDebito)
        [System.ServiceModel.OperationContractAttribute(Action="Ar.Gob.Pridazo.Dga.wgeszonafrancaventaminorista/NotaDeCreditoDebito", ReplyAction="*")]
        NotaDeCreditoDebitoResponse NotaDeCreditoDebito(NotaDeCreditoDebitoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="Ar.Gob.Pridazo.Dga.wgeszonafrancaventaminorista/NotaDeCreditoDebito", ReplyAction="*")]
        System.Threading.Tasks.Task<NotaDeCreditoDebitoResponse> NotaDeCreditoDebitoAsync(NotaDeCreditoDebitoRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (DummyRequest) of message DummyRequest does not match the default value (Dummy)
        [System.ServiceModel.OperationContractAttribute(Action="Ar.Gob.Pridazo.Dga.wgeszonafrancaventaminorista/Dummy", ReplyAction="*")]
        DummyResponse Dummy(DummyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="Ar.Gob.Pridazo.Dga.wgeszonafrancaventaminorista/Dummy", ReplyAction="*")]
        System.Threading.Tasks.Task<DummyResponse> DummyAsync(DummyRequest request);
    }
}
