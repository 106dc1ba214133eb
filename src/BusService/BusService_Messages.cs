namespace MergeOrder.BusService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LeggiDatiToBinaryStream", WrapperNamespace="http://www.bus-services.example/BUSService", IsWrapped=true)]
    public partial class LeggiDatiToBinaryStreamRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=0)]
        public int id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=1)]
        public string tabella;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=2)]
        public string param1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=3)]
        public string param2;
        
        public LeggiDatiToBinaryStreamRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LeggiDatiToBinaryStreamResponse", WrapperNamespace="http://www.bus-services.example/BUSService", IsWrapped=true)]
    public partial class LeggiDatiToBinaryStreamResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] LeggiDatiToBinaryStreamResult;
        
        public LeggiDatiToBinaryStreamResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LeggiDatiToBinaryStreamEx", WrapperNamespace="http://www.bus-services.example/BUSService", IsWrapped=true)]
    public partial class LeggiDatiToBinaryStreamExRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=0)]
        public int id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=1)]
        public string tabella;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=2)]
        public string param1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=3)]
        public string param2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=4)]
        public string param3;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=5)]
        public string param4;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=6)]
        public string param5;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=7)]
        public string param6;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=8)]
        public string param7;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=9)]
        public string param8;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=10)]
        public string param9;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=11)]
        public string param10;
        
        public LeggiDatiToBinaryStreamExRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LeggiDatiToBinaryStreamExResponse", WrapperNamespace="http://www.bus-services.example/BUSService", IsWrapped=true)]
    public partial class LeggiDatiToBinaryStreamExResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] LeggiDatiToBinaryStreamExResult;
        
        public LeggiDatiToBinaryStreamExResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LeggiDatiToStreamCompresso", WrapperNamespace="http://www.bus-services.example/BUSService", IsWrapped=true)]
    public partial class LeggiDatiToStreamCompressoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=0)]
        public int id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=1)]
        public string tabella;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=2)]
        public string param1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=3)]
        public string param2;
        
        public LeggiDatiToStreamCompressoRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LeggiDatiToStreamCompressoResponse", WrapperNamespace="http://www.bus-services.example/BUSService", IsWrapped=true)]
    public partial class LeggiDatiToStreamCompressoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] LeggiDatiToStreamCompressoResult;
        
        public LeggiDatiToStreamCompressoResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LeggiDatiToStreamCompressoEx", WrapperNamespace="http://www.bus-services.example/BUSService", IsWrapped=true)]
    public partial class LeggiDatiToStreamCompressoExRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=0)]
        public int id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=1)]
        public string tabella;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=2)]
        public string param1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=3)]
        public string param2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=4)]
        public string param3;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=5)]
        public string param4;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=6)]
        public string param5;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=7)]
        public string param6;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=8)]
        public string param7;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=9)]
        public string param8;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=10)]
        public string param9;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=11)]
        public string param10;
        
        public LeggiDatiToStreamCompressoExRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LeggiDatiToStreamCompressoExResponse", WrapperNamespace="http://www.bus-services.example/BUSService", IsWrapped=true)]
    public partial class LeggiDatiToStreamCompressoExResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] LeggiDatiToStreamCompressoExResult;
        
        public LeggiDatiToStreamCompressoExResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CancellaRigaOrdineBusiness", WrapperNamespace="http://www.bus-services.example/BUSService", IsWrapped=true)]
    public partial class CancellaRigaOrdineBusinessRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=0)]
        public int id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=1)]
        public string tipo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=2)]
        public int anno;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=3)]
        public string serie;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=4)]
        public int numero;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=5)]
        public int riga;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=6)]
        public string errMsg;
        
        public CancellaRigaOrdineBusinessRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CancellaRigaOrdineBusinessResponse", WrapperNamespace="http://www.bus-services.example/BUSService", IsWrapped=true)]
    public partial class CancellaRigaOrdineBusinessResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=0)]
        public Resp CancellaRigaOrdineBusinessResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=1)]
        public string errMsg;
        
        public CancellaRigaOrdineBusinessResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CancellaRigaOrdineBusinessCodditt", WrapperNamespace="http://www.bus-services.example/BUSService", IsWrapped=true)]
    public partial class CancellaRigaOrdineBusinessCoddittRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=0)]
        public int id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=1)]
        public string codditt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=2)]
        public string tipo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=3)]
        public int anno;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=4)]
        public string serie;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=5)]
        public int numero;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=6)]
        public int riga;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=7)]
        public string errMsg;
        
        public CancellaRigaOrdineBusinessCoddittRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CancellaRigaOrdineBusinessCoddittResponse", WrapperNamespace="http://www.bus-services.example/BUSService", IsWrapped=true)]
    public partial class CancellaRigaOrdineBusinessCoddittResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=0)]
        public Resp CancellaRigaOrdineBusinessCoddittResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=1)]
        public string errMsg;
        
        public CancellaRigaOrdineBusinessCoddittResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CancellaRigaDocumentoBusiness", WrapperNamespace="http://www.bus-services.example/BUSService", IsWrapped=true)]
    public partial class CancellaRigaDocumentoBusinessRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=0)]
        public int id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=1)]
        public string tipo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=2)]
        public int anno;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=3)]
        public string serie;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=4)]
        public int numero;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=5)]
        public int riga;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=6)]
        public string errMsg;
        
        public CancellaRigaDocumentoBusinessRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CancellaRigaDocumentoBusinessResponse", WrapperNamespace="http://www.bus-services.example/BUSService", IsWrapped=true)]
    public partial class CancellaRigaDocumentoBusinessResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=0)]
        public Resp CancellaRigaDocumentoBusinessResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=1)]
        public string errMsg;
        
        public CancellaRigaDocumentoBusinessResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CancellaRigaDocumentoBusinessCodditt", WrapperNamespace="http://www.bus-services.example/BUSService", IsWrapped=true)]
    public partial class CancellaRigaDocumentoBusinessCoddittRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=0)]
        public int id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=1)]
        public string codditt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=2)]
        public string tipo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=3)]
        public int anno;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=4)]
        public string serie;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=5)]
        public int numero;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=6)]
        public int riga;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=7)]
        public string errMsg;
        
        public CancellaRigaDocumentoBusinessCoddittRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CancellaRigaDocumentoBusinessCoddittResponse", WrapperNamespace="http://www.bus-services.example/BUSService", IsWrapped=true)]
    public partial class CancellaRigaDocumentoBusinessCoddittResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=0)]
        public Resp CancellaRigaDocumentoBusinessCoddittResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.bus-services.example/BUSService", Order=1)]
        public string errMsg;
        
        public CancellaRigaDocumentoBusinessCoddittResponse() {
        }
    }
    
}
