namespace MergeOrder.BusService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.bus-services.example/BUSService", ConfigurationName="BusService.BUSServiceSoap")]
    public interface BUSServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaFDFiliale", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp SalvaFDFiliale(FDFiliale fdfiliale);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaFDFiliale", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> SalvaFDFilialeAsync(FDFiliale fdfiliale);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaFDFilialePR", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp SalvaFDFilialePR(FDFilialePR fdfilialepr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaFDFilialePR", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> SalvaFDFilialePRAsync(FDFilialePR fdfilialepr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaFDFilialeXML", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp SalvaFDFilialeXML(string fdFilialeXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaFDFilialeXML", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> SalvaFDFilialeXMLAsync(string fdFilialeXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaFDFilialePRXML", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp SalvaFDFilialePRXML(string fdFilialeprXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaFDFilialePRXML", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> SalvaFDFilialePRXMLAsync(string fdFilialeprXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/RegistraRitiroMerce", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp RegistraRitiroMerce(int id, string codicespedizione, string dataoraritirotxt, string utenteritiro);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/RegistraRitiroMerce", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> RegistraRitiroMerceAsync(int id, string codicespedizione, string dataoraritirotxt, string utenteritiro);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/IsFDValido", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp IsFDValido(int id, string codicefd);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/IsFDValido", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> IsFDValidoAsync(int id, string codicefd);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/CancellaDelega", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp CancellaDelega(int id, string delegante, string delegato, string datainitxt, string datafintxt);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/CancellaDelega", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> CancellaDelegaAsync(int id, string delegante, string delegato, string datainitxt, string datafintxt);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/EsisteDelega", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp EsisteDelega(int id, string delegante, string delegato, string datainitxt, string datafintxt);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/EsisteDelega", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> EsisteDelegaAsync(int id, string delegante, string delegato, string datainitxt, string datafintxt);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/GetStrutturaDelega", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Delega GetStrutturaDelega();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/GetStrutturaDelega", ReplyAction="*")]
        System.Threading.Tasks.Task<Delega> GetStrutturaDelegaAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaDelega", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp SalvaDelega(Delega del);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaDelega", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> SalvaDelegaAsync(Delega del);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaDelegaXML", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp SalvaDelegaXML(string delegaXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaDelegaXML", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> SalvaDelegaXMLAsync(string delegaXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/LeggiDati", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp LeggiDati(int id, string tabella, string param1, string param2);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/LeggiDati", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> LeggiDatiAsync(int id, string tabella, string param1, string param2);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/LeggiDatiEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp LeggiDatiEx(int id, string tabella, string param1, string param2, string param3, string param4, string param5, string param6, string param7, string param8, string param9, string param10);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/LeggiDatiEx", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> LeggiDatiExAsync(int id, string tabella, string param1, string param2, string param3, string param4, string param5, string param6, string param7, string param8, string param9, string param10);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/LeggiDatiToBinaryStream", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LeggiDatiToBinaryStreamResponse LeggiDatiToBinaryStream(LeggiDatiToBinaryStreamRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/LeggiDatiToBinaryStream", ReplyAction="*")]
        System.Threading.Tasks.Task<LeggiDatiToBinaryStreamResponse> LeggiDatiToBinaryStreamAsync(LeggiDatiToBinaryStreamRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/LeggiDatiToBinaryStreamEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LeggiDatiToBinaryStreamExResponse LeggiDatiToBinaryStreamEx(LeggiDatiToBinaryStreamExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/LeggiDatiToBinaryStreamEx", ReplyAction="*")]
        System.Threading.Tasks.Task<LeggiDatiToBinaryStreamExResponse> LeggiDatiToBinaryStreamExAsync(LeggiDatiToBinaryStreamExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/LeggiDatiToStreamCompresso", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LeggiDatiToStreamCompressoResponse LeggiDatiToStreamCompresso(LeggiDatiToStreamCompressoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/LeggiDatiToStreamCompresso", ReplyAction="*")]
        System.Threading.Tasks.Task<LeggiDatiToStreamCompressoResponse> LeggiDatiToStreamCompressoAsync(LeggiDatiToStreamCompressoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/LeggiDatiToStreamCompressoEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LeggiDatiToStreamCompressoExResponse LeggiDatiToStreamCompressoEx(LeggiDatiToStreamCompressoExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/LeggiDatiToStreamCompressoEx", ReplyAction="*")]
        System.Threading.Tasks.Task<LeggiDatiToStreamCompressoExResponse> LeggiDatiToStreamCompressoExAsync(LeggiDatiToStreamCompressoExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/LeggiDatiToGZ", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string LeggiDatiToGZ(int id, string tabella, string param1, string param2);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/LeggiDatiToGZ", ReplyAction="*")]
        System.Threading.Tasks.Task<string> LeggiDatiToGZAsync(int id, string tabella, string param1, string param2);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/LeggiDatiToGZEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string LeggiDatiToGZEx(int id, string tabella, string param1, string param2, string param3, string param4, string param5, string param6, string param7, string param8, string param9, string param10);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/LeggiDatiToGZEx", ReplyAction="*")]
        System.Threading.Tasks.Task<string> LeggiDatiToGZExAsync(int id, string tabella, string param1, string param2, string param3, string param4, string param5, string param6, string param7, string param8, string param9, string param10);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/TESTBusiness", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string TESTBusiness();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/TESTBusiness", ReplyAction="*")]
        System.Threading.Tasks.Task<string> TESTBusinessAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/TESTSalvaOrdineNTS", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string TESTSalvaOrdineNTS();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/TESTSalvaOrdineNTS", ReplyAction="*")]
        System.Threading.Tasks.Task<string> TESTSalvaOrdineNTSAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/HelloWorld", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string HelloWorld();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/HelloWorld", ReplyAction="*")]
        System.Threading.Tasks.Task<string> HelloWorldAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/CancellaCodarfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp CancellaCodarfo(int id, string codditt, int conto, string codart);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/CancellaCodarfo", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> CancellaCodarfoAsync(int id, string codditt, int conto, string codart);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/EsisteCodarfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp EsisteCodarfo(int id, int conto, string codart);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/EsisteCodarfo", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> EsisteCodarfoAsync(int id, int conto, string codart);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/EsisteCodarfoCodditt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp EsisteCodarfoCodditt(int id, string codditt, int conto, string codart);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/EsisteCodarfoCodditt", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> EsisteCodarfoCoddittAsync(int id, string codditt, int conto, string codart);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/GetStrutturaCodarfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Codarfo GetStrutturaCodarfo();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/GetStrutturaCodarfo", ReplyAction="*")]
        System.Threading.Tasks.Task<Codarfo> GetStrutturaCodarfoAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaCodarfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp SalvaCodarfo(Codarfo cod);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaCodarfo", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> SalvaCodarfoAsync(Codarfo cod);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaCodarfoXML", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp SalvaCodarfoXML(string codarfoXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaCodarfoXML", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> SalvaCodarfoXMLAsync(string codarfoXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/RegistraAvvisoInvioSpedizione", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp RegistraAvvisoInvioSpedizione(int id, int codicespedizione, string dataoraavvisotxt, int email, int conferma);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/RegistraAvvisoInvioSpedizione", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> RegistraAvvisoInvioSpedizioneAsync(int id, int codicespedizione, string dataoraavvisotxt, int email, int conferma);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/GetStrutturaArticolo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Articolo GetStrutturaArticolo();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/GetStrutturaArticolo", ReplyAction="*")]
        System.Threading.Tasks.Task<Articolo> GetStrutturaArticoloAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/GetStrutturaArticoloEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ArticoloEx GetStrutturaArticoloEx();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/GetStrutturaArticoloEx", ReplyAction="*")]
        System.Threading.Tasks.Task<ArticoloEx> GetStrutturaArticoloExAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaArticolo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp SalvaArticolo(Articolo articolo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaArticolo", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> SalvaArticoloAsync(Articolo articolo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaArticoloEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp SalvaArticoloEx(ArticoloEx articolo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaArticoloEx", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> SalvaArticoloExAsync(ArticoloEx articolo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaArticoloXML", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp SalvaArticoloXML(string articoloXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaArticoloXML", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> SalvaArticoloXMLAsync(string articoloXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/PrezzoArticolo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        decimal PrezzoArticolo(int id, string articolo, int conto, int listino, System.DateTime dataval, int valuta, decimal quant);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/PrezzoArticolo", ReplyAction="*")]
        System.Threading.Tasks.Task<decimal> PrezzoArticoloAsync(int id, string articolo, int conto, int listino, System.DateTime dataval, int valuta, decimal quant);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/PrezzoArticoloCodditt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        decimal PrezzoArticoloCodditt(int id, string codditt, string articolo, int conto, int listino, System.DateTime dataval, int valuta, decimal quant);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/PrezzoArticoloCodditt", ReplyAction="*")]
        System.Threading.Tasks.Task<decimal> PrezzoArticoloCoddittAsync(int id, string codditt, string articolo, int conto, int listino, System.DateTime dataval, int valuta, decimal quant);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/PrezzoNettoArticolo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        decimal PrezzoNettoArticolo(int id, string articolo, int conto, int listino, System.DateTime dataval, int valuta, decimal quant);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/PrezzoNettoArticolo", ReplyAction="*")]
        System.Threading.Tasks.Task<decimal> PrezzoNettoArticoloAsync(int id, string articolo, int conto, int listino, System.DateTime dataval, int valuta, decimal quant);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/PrezzoNettoArticoloCodditt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        decimal PrezzoNettoArticoloCodditt(int id, string codditt, string articolo, int conto, int listino, System.DateTime dataval, int valuta, decimal quant);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/PrezzoNettoArticoloCodditt", ReplyAction="*")]
        System.Threading.Tasks.Task<decimal> PrezzoNettoArticoloCoddittAsync(int id, string codditt, string articolo, int conto, int listino, System.DateTime dataval, int valuta, decimal quant);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/PrezzoScontiArticolo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp PrezzoScontiArticolo(int id, string articolo, int conto, int listino, System.DateTime dataval, int valuta, decimal quant);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/PrezzoScontiArticolo", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> PrezzoScontiArticoloAsync(int id, string articolo, int conto, int listino, System.DateTime dataval, int valuta, decimal quant);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/PrezzoScontiArticoloCodditt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp PrezzoScontiArticoloCodditt(int id, string codditt, string articolo, int conto, int listino, System.DateTime dataval, int valuta, decimal quant);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/PrezzoScontiArticoloCodditt", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> PrezzoScontiArticoloCoddittAsync(int id, string codditt, string articolo, int conto, int listino, System.DateTime dataval, int valuta, decimal quant);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/ScontiArticolo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp ScontiArticolo(int id, string articolo, int conto, System.DateTime dataval, decimal quant);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/ScontiArticolo", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> ScontiArticoloAsync(int id, string articolo, int conto, System.DateTime dataval, decimal quant);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/ScontiArticoloCodditt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp ScontiArticoloCodditt(int id, string codditt, string articolo, int conto, System.DateTime dataval, decimal quant);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/ScontiArticoloCodditt", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> ScontiArticoloCoddittAsync(int id, string codditt, string articolo, int conto, System.DateTime dataval, decimal quant);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/CancellaMarca", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp CancellaMarca(int id, string codditt, int marca);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/CancellaMarca", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> CancellaMarcaAsync(int id, string codditt, int marca);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/EsisteMarca", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp EsisteMarca(int id, int marca);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/EsisteMarca", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> EsisteMarcaAsync(int id, int marca);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/EsisteMarcaCodditt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp EsisteMarcaCodditt(int id, string codditt, int marca);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/EsisteMarcaCodditt", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> EsisteMarcaCoddittAsync(int id, string codditt, int marca);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/GetStrutturaMarca", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Marca GetStrutturaMarca();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/GetStrutturaMarca", ReplyAction="*")]
        System.Threading.Tasks.Task<Marca> GetStrutturaMarcaAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaMarca", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp SalvaMarca(Marca tb);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaMarca", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> SalvaMarcaAsync(Marca tb);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaMarcaXML", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp SalvaMarcaXML(string marcaXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaMarcaXML", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> SalvaMarcaXMLAsync(string marcaXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/CancellaFamiglia", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp CancellaFamiglia(int id, string codditt, string famiglia);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/CancellaFamiglia", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> CancellaFamigliaAsync(int id, string codditt, string famiglia);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/EsisteFamiglia", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp EsisteFamiglia(int id, string famiglia);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/EsisteFamiglia", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> EsisteFamigliaAsync(int id, string famiglia);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/EsisteFamigliaCodditt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp EsisteFamigliaCodditt(int id, string codditt, string famiglia);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/EsisteFamigliaCodditt", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> EsisteFamigliaCoddittAsync(int id, string codditt, string famiglia);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/GetStrutturaFamiglia", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Famiglia GetStrutturaFamiglia();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/GetStrutturaFamiglia", ReplyAction="*")]
        System.Threading.Tasks.Task<Famiglia> GetStrutturaFamigliaAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaFamiglia", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp SalvaFamiglia(Famiglia tb);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaFamiglia", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> SalvaFamigliaAsync(Famiglia tb);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaFamigliaXML", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp SalvaFamigliaXML(string famigliaXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaFamigliaXML", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> SalvaFamigliaXMLAsync(string famigliaXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/EsisteConto", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp EsisteConto(int id, int conto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/EsisteConto", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> EsisteContoAsync(int id, int conto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/EsisteContoCodditt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp EsisteContoCodditt(int id, string codditt, int conto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/EsisteContoCodditt", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> EsisteContoCoddittAsync(int id, string codditt, int conto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/GetStrutturaConto", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Conto GetStrutturaConto();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/GetStrutturaConto", ReplyAction="*")]
        System.Threading.Tasks.Task<Conto> GetStrutturaContoAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/GetStrutturaContoEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ContoEx GetStrutturaContoEx();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/GetStrutturaContoEx", ReplyAction="*")]
        System.Threading.Tasks.Task<ContoEx> GetStrutturaContoExAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaConto", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp SalvaConto(Conto conto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaConto", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> SalvaContoAsync(Conto conto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaContoEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp SalvaContoEx(ContoEx conto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaContoEx", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> SalvaContoExAsync(ContoEx conto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaContoXML", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp SalvaContoXML(string contoXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaContoXML", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> SalvaContoXMLAsync(string contoXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/TrovaContoConCodiceUTWIN", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp TrovaContoConCodiceUTWIN(int id, string UTWINCodice, string tipo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/TrovaContoConCodiceUTWIN", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> TrovaContoConCodiceUTWINAsync(int id, string UTWINCodice, string tipo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/TrovaContoConCodiceUTWINCodditt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp TrovaContoConCodiceUTWINCodditt(int id, string codditt, string UTWINCodice, string tipo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/TrovaContoConCodiceUTWINCodditt", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> TrovaContoConCodiceUTWINCoddittAsync(int id, string codditt, string UTWINCodice, string tipo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/CancellaContatto", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp CancellaContatto(int id, string codditt, int prog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/CancellaContatto", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> CancellaContattoAsync(int id, string codditt, int prog);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/EsisteContatto", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp EsisteContatto(int id, int contatto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/EsisteContatto", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> EsisteContattoAsync(int id, int contatto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/EsisteContattoCodditt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp EsisteContattoCodditt(int id, string codditt, int contatto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/EsisteContattoCodditt", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> EsisteContattoCoddittAsync(int id, string codditt, int contatto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/GetStrutturaContatto", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Organig GetStrutturaContatto();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/GetStrutturaContatto", ReplyAction="*")]
        System.Threading.Tasks.Task<Organig> GetStrutturaContattoAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaContatto", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp SalvaContatto(Organig co);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaContatto", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> SalvaContattoAsync(Organig co);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaContattoXML", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp SalvaContattoXML(string contattoXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaContattoXML", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> SalvaContattoXMLAsync(string contattoXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/EsisteDestinazione", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp EsisteDestinazione(int id, int conto, int destinazione);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/EsisteDestinazione", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> EsisteDestinazioneAsync(int id, int conto, int destinazione);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/EsisteDestinazioneCodditt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp EsisteDestinazioneCodditt(int id, string codditt, int conto, int destinazione);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/EsisteDestinazioneCodditt", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> EsisteDestinazioneCoddittAsync(int id, string codditt, int conto, int destinazione);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/EsisteDestinazione2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp EsisteDestinazione2(int id, int conto, string turno);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/EsisteDestinazione2", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> EsisteDestinazione2Async(int id, int conto, string turno);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/EsisteDestinazione2Codditt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp EsisteDestinazione2Codditt(int id, string codditt, int conto, string turno);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/EsisteDestinazione2Codditt", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> EsisteDestinazione2CoddittAsync(int id, string codditt, int conto, string turno);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/GetStrutturaDestinazione", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Destinazione GetStrutturaDestinazione();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/GetStrutturaDestinazione", ReplyAction="*")]
        System.Threading.Tasks.Task<Destinazione> GetStrutturaDestinazioneAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/GetStrutturaDestinazioneEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DestinazioneEx GetStrutturaDestinazioneEx();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/GetStrutturaDestinazioneEx", ReplyAction="*")]
        System.Threading.Tasks.Task<DestinazioneEx> GetStrutturaDestinazioneExAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaDestinazione", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp SalvaDestinazione(Destinazione destinazione);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaDestinazione", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> SalvaDestinazioneAsync(Destinazione destinazione);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaDestinazioneEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp SalvaDestinazioneEx(DestinazioneEx destinazione);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaDestinazioneEx", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> SalvaDestinazioneExAsync(DestinazioneEx destinazione);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaDestinazioneXML", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp SalvaDestinazioneXML(string destinazioneXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaDestinazioneXML", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> SalvaDestinazioneXMLAsync(string destinazioneXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/EsisteUtente", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp EsisteUtente(int id, string utente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/EsisteUtente", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> EsisteUtenteAsync(int id, string utente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/GetStrutturaUtente", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Utente GetStrutturaUtente();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/GetStrutturaUtente", ReplyAction="*")]
        System.Threading.Tasks.Task<Utente> GetStrutturaUtenteAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/GetStrutturaUtenteEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UtenteEx GetStrutturaUtenteEx();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/GetStrutturaUtenteEx", ReplyAction="*")]
        System.Threading.Tasks.Task<UtenteEx> GetStrutturaUtenteExAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/GetPasswordUtente", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp GetPasswordUtente(int id, string utente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/GetPasswordUtente", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> GetPasswordUtenteAsync(int id, string utente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/IsFunzioneEseguibile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp IsFunzioneEseguibile(string user, string funzione, string tabella);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/IsFunzioneEseguibile", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> IsFunzioneEseguibileAsync(string user, string funzione, string tabella);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaUtente", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp SalvaUtente(Utente utente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaUtente", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> SalvaUtenteAsync(Utente utente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaUtenteEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp SalvaUtenteEx(UtenteEx utente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaUtenteEx", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> SalvaUtenteExAsync(UtenteEx utente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaUtenteXML", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp SalvaUtenteXML(string utenteXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaUtenteXML", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> SalvaUtenteXMLAsync(string utenteXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/FermoDepositoPreferito", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp FermoDepositoPreferito(int id, string utente, string codicefd);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/FermoDepositoPreferito", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> FermoDepositoPreferitoAsync(int id, string utente, string codicefd);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/EsisteNonConformita", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp EsisteNonConformita(int id, int anno, int numero);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/EsisteNonConformita", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> EsisteNonConformitaAsync(int id, int anno, int numero);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/EsisteNonConformitaCodditt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp EsisteNonConformitaCodditt(int id, string codditt, int anno, int numero);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/EsisteNonConformitaCodditt", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> EsisteNonConformitaCoddittAsync(int id, string codditt, int anno, int numero);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/GetStrutturaNonConformita", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        NonConformita GetStrutturaNonConformita();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/GetStrutturaNonConformita", ReplyAction="*")]
        System.Threading.Tasks.Task<NonConformita> GetStrutturaNonConformitaAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/GetStrutturaNonConformitaEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        NonConformitaEx GetStrutturaNonConformitaEx();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/GetStrutturaNonConformitaEx", ReplyAction="*")]
        System.Threading.Tasks.Task<NonConformitaEx> GetStrutturaNonConformitaExAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaNonConformita", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp SalvaNonConformita(NonConformita nc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaNonConformita", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> SalvaNonConformitaAsync(NonConformita nc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaNonConformitaEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp SalvaNonConformitaEx(NonConformitaEx nc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaNonConformitaEx", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> SalvaNonConformitaExAsync(NonConformitaEx nc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaNonConformitaXML", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp SalvaNonConformitaXML(string ncXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaNonConformitaXML", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> SalvaNonConformitaXMLAsync(string ncXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/EsisteCommessa", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp EsisteCommessa(int id, int commessa);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/EsisteCommessa", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> EsisteCommessaAsync(int id, int commessa);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/EsisteCommessaCodditt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp EsisteCommessaCodditt(int id, string codditt, int commessa);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/EsisteCommessaCodditt", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> EsisteCommessaCoddittAsync(int id, string codditt, int commessa);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/EsisteCommessaByDesc", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp EsisteCommessaByDesc(int id, string desccommessa);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/EsisteCommessaByDesc", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> EsisteCommessaByDescAsync(int id, string desccommessa);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/EsisteCommessaByDescCodditt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp EsisteCommessaByDescCodditt(int id, string codditt, string desccommessa);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/EsisteCommessaByDescCodditt", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> EsisteCommessaByDescCoddittAsync(int id, string codditt, string desccommessa);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/GetStrutturaCommessa", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Commessa GetStrutturaCommessa();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/GetStrutturaCommessa", ReplyAction="*")]
        System.Threading.Tasks.Task<Commessa> GetStrutturaCommessaAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaCommessa", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp SalvaCommessa(Commessa co);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaCommessa", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> SalvaCommessaAsync(Commessa co);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaCommessaXML", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp SalvaCommessaXML(string commessaXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaCommessaXML", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> SalvaCommessaXMLAsync(string commessaXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/EsisteDevice", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp EsisteDevice(int id, string device, string app, string utente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/EsisteDevice", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> EsisteDeviceAsync(int id, string device, string app, string utente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/GetStrutturaDevice", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Device GetStrutturaDevice();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/GetStrutturaDevice", ReplyAction="*")]
        System.Threading.Tasks.Task<Device> GetStrutturaDeviceAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaDevice", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp SalvaDevice(Device de);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaDevice", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> SalvaDeviceAsync(Device de);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaDeviceXML", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp SalvaDeviceXML(string deviceXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaDeviceXML", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> SalvaDeviceXMLAsync(string deviceXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/EsisteWeldelixOpzione", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp EsisteWeldelixOpzione(int id, string codditt);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/EsisteWeldelixOpzione", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> EsisteWeldelixOpzioneAsync(int id, string codditt);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/GetStrutturaWeldelixOpzione", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        WeldelixOpzioni GetStrutturaWeldelixOpzione();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/GetStrutturaWeldelixOpzione", ReplyAction="*")]
        System.Threading.Tasks.Task<WeldelixOpzioni> GetStrutturaWeldelixOpzioneAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/LeggiWeldelixOpzione", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp LeggiWeldelixOpzione(int id, string coddittParam);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/LeggiWeldelixOpzione", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> LeggiWeldelixOpzioneAsync(int id, string coddittParam);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaWeldelixOpzione", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp SalvaWeldelixOpzione(WeldelixOpzioni oe);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaWeldelixOpzione", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> SalvaWeldelixOpzioneAsync(WeldelixOpzioni oe);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaWeldelixOpzioneXML", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp SalvaWeldelixOpzioneXML(string opzioneXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaWeldelixOpzioneXML", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> SalvaWeldelixOpzioneXMLAsync(string opzioneXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/CancellaFermoDepositoFiliale", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp CancellaFermoDepositoFiliale(int id, int conto, int filiale, int fd);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/CancellaFermoDepositoFiliale", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> CancellaFermoDepositoFilialeAsync(int id, int conto, int filiale, int fd);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/CancellaProvinciaFiliale", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp CancellaProvinciaFiliale(int id, int conto, int filiale, string provincia);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/CancellaProvinciaFiliale", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> CancellaProvinciaFilialeAsync(int id, int conto, int filiale, string provincia);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/EsisteFermoDepositoFiliale", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp EsisteFermoDepositoFiliale(int id, int conto, int destinazioneFiliale, int destinazioneFD);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/EsisteFermoDepositoFiliale", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> EsisteFermoDepositoFilialeAsync(int id, int conto, int destinazioneFiliale, int destinazioneFD);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/GetStrutturaFDFiliale", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        FDFiliale GetStrutturaFDFiliale();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/GetStrutturaFDFiliale", ReplyAction="*")]
        System.Threading.Tasks.Task<FDFiliale> GetStrutturaFDFilialeAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/Inizializza", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp Inizializza(string uid, string pwd);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/Inizializza", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> InizializzaAsync(string uid, string pwd);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/IsSessioneValida", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp IsSessioneValida(int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/IsSessioneValida", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> IsSessioneValidaAsync(int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/TestSQL", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp TestSQL(string uid, string pwd);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/TestSQL", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> TestSQLAsync(string uid, string pwd);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/ApprovaOrdine", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp ApprovaOrdine(int id, string rifordine, string utente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/ApprovaOrdine", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> ApprovaOrdineAsync(int id, string rifordine, string utente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/ApprovaOrdineCodditt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp ApprovaOrdineCodditt(int id, string codditt, string rifordine, string utente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/ApprovaOrdineCodditt", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> ApprovaOrdineCoddittAsync(int id, string codditt, string rifordine, string utente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/ApprovaOrdineConModifiche", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp ApprovaOrdineConModifiche(int id, string oldordine, string utente, string newriferim, string newnote, int newurgenza);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/ApprovaOrdineConModifiche", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> ApprovaOrdineConModificheAsync(int id, string oldordine, string utente, string newriferim, string newnote, int newurgenza);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/ApprovaOrdineConModificheCodditt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp ApprovaOrdineConModificheCodditt(int id, string codditt, string oldordine, string utente, string newriferim, string newnote, int newurgenza);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/ApprovaOrdineConModificheCodditt", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> ApprovaOrdineConModificheCoddittAsync(int id, string codditt, string oldordine, string utente, string newriferim, string newnote, int newurgenza);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/CancellaOrdine", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp CancellaOrdine(int id, string rifordine, string utente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/CancellaOrdine", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> CancellaOrdineAsync(int id, string rifordine, string utente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/CancellaOrdineCodditt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp CancellaOrdineCodditt(int id, string codditt, string rifordine, string utente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/CancellaOrdineCodditt", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> CancellaOrdineCoddittAsync(int id, string codditt, string rifordine, string utente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/CancellaRigaOrdine", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp CancellaRigaOrdine(int id, int riga);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/CancellaRigaOrdine", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> CancellaRigaOrdineAsync(int id, int riga);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/CancellaRigaOrdineCodditt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp CancellaRigaOrdineCodditt(int id, string codditt, int riga);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/CancellaRigaOrdineCodditt", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> CancellaRigaOrdineCoddittAsync(int id, string codditt, int riga);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/CancellaRigaOrdineBusiness", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CancellaRigaOrdineBusinessResponse CancellaRigaOrdineBusiness(CancellaRigaOrdineBusinessRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/CancellaRigaOrdineBusiness", ReplyAction="*")]
        System.Threading.Tasks.Task<CancellaRigaOrdineBusinessResponse> CancellaRigaOrdineBusinessAsync(CancellaRigaOrdineBusinessRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/CancellaRigaOrdineBusinessCodditt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CancellaRigaOrdineBusinessCoddittResponse CancellaRigaOrdineBusinessCodditt(CancellaRigaOrdineBusinessCoddittRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/CancellaRigaOrdineBusinessCodditt", ReplyAction="*")]
        System.Threading.Tasks.Task<CancellaRigaOrdineBusinessCoddittResponse> CancellaRigaOrdineBusinessCoddittAsync(CancellaRigaOrdineBusinessCoddittRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/ConfermaOrdine", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp ConfermaOrdine(int id, int annoord, int numord);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/ConfermaOrdine", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> ConfermaOrdineAsync(int id, int annoord, int numord);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/ConfermaOrdineCodditt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp ConfermaOrdineCodditt(int id, string codditt, string tipo, int anno, string serie, int numero);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/ConfermaOrdineCodditt", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> ConfermaOrdineCoddittAsync(int id, string codditt, string tipo, int anno, string serie, int numero);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/ConfermaTestataOrdineSessione", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp ConfermaTestataOrdineSessione(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/ConfermaTestataOrdineSessione", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> ConfermaTestataOrdineSessioneAsync(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/GetStrutturaRigaOrdine", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RigaOrdine GetStrutturaRigaOrdine();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/GetStrutturaRigaOrdine", ReplyAction="*")]
        System.Threading.Tasks.Task<RigaOrdine> GetStrutturaRigaOrdineAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/GetStrutturaRigaOrdineEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RigaOrdineEx GetStrutturaRigaOrdineEx();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/GetStrutturaRigaOrdineEx", ReplyAction="*")]
        System.Threading.Tasks.Task<RigaOrdineEx> GetStrutturaRigaOrdineExAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/GetStrutturaTestataOrdine", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TestataOrdine GetStrutturaTestataOrdine();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/GetStrutturaTestataOrdine", ReplyAction="*")]
        System.Threading.Tasks.Task<TestataOrdine> GetStrutturaTestataOrdineAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/GetStrutturaTestataOrdineEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TestataOrdineEx GetStrutturaTestataOrdineEx();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/GetStrutturaTestataOrdineEx", ReplyAction="*")]
        System.Threading.Tasks.Task<TestataOrdineEx> GetStrutturaTestataOrdineExAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/IsOrdineStampato", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp IsOrdineStampato(int id, int idOrd);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/IsOrdineStampato", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> IsOrdineStampatoAsync(int id, int idOrd);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/NonApprovaOrdine", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp NonApprovaOrdine(int id, string rifordine, string utente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/NonApprovaOrdine", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> NonApprovaOrdineAsync(int id, string rifordine, string utente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/NonApprovaOrdineCodditt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp NonApprovaOrdineCodditt(int id, string codditt, string rifordine, string utente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/NonApprovaOrdineCodditt", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> NonApprovaOrdineCoddittAsync(int id, string codditt, string rifordine, string utente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/NuovoOrdine", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp NuovoOrdine(TestataOrdine testata);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/NuovoOrdine", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> NuovoOrdineAsync(TestataOrdine testata);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/NuovoOrdineEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp NuovoOrdineEx(TestataOrdineEx testata);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/NuovoOrdineEx", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> NuovoOrdineExAsync(TestataOrdineEx testata);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/NuovoOrdineXML", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp NuovoOrdineXML(string testataXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/NuovoOrdineXML", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> NuovoOrdineXMLAsync(string testataXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/NuovaRiga", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp NuovaRiga(RigaOrdine riga);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/NuovaRiga", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> NuovaRigaAsync(RigaOrdine riga);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/NuovaRigaEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp NuovaRigaEx(RigaOrdineEx riga);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/NuovaRigaEx", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> NuovaRigaExAsync(RigaOrdineEx riga);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/NuovaRigaXML", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp NuovaRigaXML(string rigaXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/NuovaRigaXML", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> NuovaRigaXMLAsync(string rigaXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaOrdine", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp SalvaOrdine(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaOrdine", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> SalvaOrdineAsync(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaOrdineCodditt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp SalvaOrdineCodditt(int id, string codditt);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaOrdineCodditt", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> SalvaOrdineCoddittAsync(int id, string codditt);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaOrdineConModifiche", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp SalvaOrdineConModifiche(int id, string oldordine, string utente, string newriferim, string newnote, int newurgenza);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaOrdineConModifiche", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> SalvaOrdineConModificheAsync(int id, string oldordine, string utente, string newriferim, string newnote, int newurgenza);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaOrdineConModificheCodditt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp SalvaOrdineConModificheCodditt(int id, string codditt, string oldordine, string utente, string newriferim, string newnote, int newurgenza);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaOrdineConModificheCodditt", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> SalvaOrdineConModificheCoddittAsync(int id, string codditt, string oldordine, string utente, string newriferim, string newnote, int newurgenza);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/StampaOrdineBusiness", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp StampaOrdineBusiness(int id, string codditt, int numprinter, string tipo, int anno, string serie, int numero);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/StampaOrdineBusiness", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> StampaOrdineBusinessAsync(int id, string codditt, int numprinter, string tipo, int anno, string serie, int numero);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/StampaPDFOrdineBusiness", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp StampaPDFOrdineBusiness(int id, string codditt, string tipo, int anno, string serie, int numero);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/StampaPDFOrdineBusiness", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> StampaPDFOrdineBusinessAsync(int id, string codditt, string tipo, int anno, string serie, int numero);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/InviaMailOrdineBusiness", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp InviaMailOrdineBusiness(int id, string codditt, string tipo, int anno, string serie, int numero, string a, string cc, string ccn, string oggetto, string corpo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/InviaMailOrdineBusiness", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> InviaMailOrdineBusinessAsync(int id, string codditt, string tipo, int anno, string serie, int numero, string a, string cc, string ccn, string oggetto, string corpo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/StampaOrdine", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp StampaOrdine(int id, int idOrd);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/StampaOrdine", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> StampaOrdineAsync(int id, int idOrd);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/StampaOrdineWebPrint", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp StampaOrdineWebPrint(int id, int idOrd);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/StampaOrdineWebPrint", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> StampaOrdineWebPrintAsync(int id, int idOrd);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/StatoOrdine", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EnumStatoOrdine StatoOrdine(int id, int annoOrd, int numOrd);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/StatoOrdine", ReplyAction="*")]
        System.Threading.Tasks.Task<EnumStatoOrdine> StatoOrdineAsync(int id, int annoOrd, int numOrd);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/StatoOrdineCodditt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EnumStatoOrdine StatoOrdineCodditt(int id, string codditt, string tipo, int anno, string serie, int numero);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/StatoOrdineCodditt", ReplyAction="*")]
        System.Threading.Tasks.Task<EnumStatoOrdine> StatoOrdineCoddittAsync(int id, string codditt, string tipo, int anno, string serie, int numero);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/StatoOrdineBusiness", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EnumStatoOrdine StatoOrdineBusiness(int id, string tipoOrd, int annoOrd, string serieOrd, int numOrd);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/StatoOrdineBusiness", ReplyAction="*")]
        System.Threading.Tasks.Task<EnumStatoOrdine> StatoOrdineBusinessAsync(int id, string tipoOrd, int annoOrd, string serieOrd, int numOrd);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/StatoOrdineBusinessCodditt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EnumStatoOrdine StatoOrdineBusinessCodditt(int id, string codditt, string tipo, int anno, string serie, int numero);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/StatoOrdineBusinessCodditt", ReplyAction="*")]
        System.Threading.Tasks.Task<EnumStatoOrdine> StatoOrdineBusinessCoddittAsync(int id, string codditt, string tipo, int anno, string serie, int numero);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/CancellaRigaOrdineGUID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp CancellaRigaOrdineGUID(int id, string GUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/CancellaRigaOrdineGUID", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> CancellaRigaOrdineGUIDAsync(int id, string GUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/CancellaRigaOrdineGUIDCodditt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp CancellaRigaOrdineGUIDCodditt(int id, string codditt, string GUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/CancellaRigaOrdineGUIDCodditt", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> CancellaRigaOrdineGUIDCoddittAsync(int id, string codditt, string GUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/ModificaRigaOrdineGUID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp ModificaRigaOrdineGUID(int id, string GUID, RigaOrdineEx riga);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/ModificaRigaOrdineGUID", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> ModificaRigaOrdineGUIDAsync(int id, string GUID, RigaOrdineEx riga);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/ModificaRigaOrdineGUIDCodditt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp ModificaRigaOrdineGUIDCodditt(int id, string codditt, string GUID, RigaOrdineEx riga);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/ModificaRigaOrdineGUIDCodditt", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> ModificaRigaOrdineGUIDCoddittAsync(int id, string codditt, string GUID, RigaOrdineEx riga);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/ModificaTestataOrdineBusiness", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp ModificaTestataOrdineBusiness(int id, string tipoParam, int annoParam, string serieParam, int numParam, string riferimParam, int codpagaParam, System.DateTime dataordineParam, System.DateTime dataconsegnaParam, int agenteParam, int agente2Param, int valutaParam, decimal cambioParam, string cigParam, string cupParam, string riferimpaParam);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/ModificaTestataOrdineBusiness", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> ModificaTestataOrdineBusinessAsync(int id, string tipoParam, int annoParam, string serieParam, int numParam, string riferimParam, int codpagaParam, System.DateTime dataordineParam, System.DateTime dataconsegnaParam, int agenteParam, int agente2Param, int valutaParam, decimal cambioParam, string cigParam, string cupParam, string riferimpaParam);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/ModificaTestataOrdineBusinessCodditt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp ModificaTestataOrdineBusinessCodditt(int id, string codditt, string tipo, int anno, string serie, int numero, string riferim, int codpaga, System.DateTime dataordine, System.DateTime dataconsegna, int agente, int agente2, int valuta, decimal cambio, string cig, string cup, string riferimpa);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/ModificaTestataOrdineBusinessCodditt", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> ModificaTestataOrdineBusinessCoddittAsync(int id, string codditt, string tipo, int anno, string serie, int numero, string riferim, int codpaga, System.DateTime dataordine, System.DateTime dataconsegna, int agente, int agente2, int valuta, decimal cambio, string cig, string cup, string riferimpa);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/ModificaTestataOrdineBusinessCoddittAgenti345", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp ModificaTestataOrdineBusinessCoddittAgenti345(int id, string codditt, string tipo, int anno, string serie, int numero, string riferim, int codpaga, System.DateTime dataordine, System.DateTime dataconsegna, int agente, int agente2, int agente3, int agente4, int agente5, int valuta, decimal cambio, string cig, string cup, string riferimpa);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/ModificaTestataOrdineBusinessCoddittAgenti345", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> ModificaTestataOrdineBusinessCoddittAgenti345Async(int id, string codditt, string tipo, int anno, string serie, int numero, string riferim, int codpaga, System.DateTime dataordine, System.DateTime dataconsegna, int agente, int agente2, int agente3, int agente4, int agente5, int valuta, decimal cambio, string cig, string cup, string riferimpa);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/InserisciRigaOrdine", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp InserisciRigaOrdine(int id, string tipo, int anno, string serie, int numero, RigaOrdineEx riga);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/InserisciRigaOrdine", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> InserisciRigaOrdineAsync(int id, string tipo, int anno, string serie, int numero, RigaOrdineEx riga);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/InserisciRigaOrdineCodditt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp InserisciRigaOrdineCodditt(int id, string codditt, string tipo, int anno, string serie, int numero, RigaOrdineEx riga);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/InserisciRigaOrdineCodditt", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> InserisciRigaOrdineCoddittAsync(int id, string codditt, string tipo, int anno, string serie, int numero, RigaOrdineEx riga);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/TrovaOrdiniWeldelixConUTWINCommessa", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp TrovaOrdiniWeldelixConUTWINCommessa(int id, string UTWINComm);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/TrovaOrdiniWeldelixConUTWINCommessa", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> TrovaOrdiniWeldelixConUTWINCommessaAsync(int id, string UTWINComm);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/TrovaOrdiniWeldelixConUTWINCommessaCodditt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp TrovaOrdiniWeldelixConUTWINCommessaCodditt(int id, string codditt, string UTWINComm);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/TrovaOrdiniWeldelixConUTWINCommessaCodditt", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> TrovaOrdiniWeldelixConUTWINCommessaCoddittAsync(int id, string codditt, string UTWINComm);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/TrovaOrdiniWeldelixConUTWINGUID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp TrovaOrdiniWeldelixConUTWINGUID(int id, string UTWINGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/TrovaOrdiniWeldelixConUTWINGUID", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> TrovaOrdiniWeldelixConUTWINGUIDAsync(int id, string UTWINGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/TrovaOrdiniWeldelixConUTWINGUIDCodditt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp TrovaOrdiniWeldelixConUTWINGUIDCodditt(int id, string codditt, string UTWINGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/TrovaOrdiniWeldelixConUTWINGUIDCodditt", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> TrovaOrdiniWeldelixConUTWINGUIDCoddittAsync(int id, string codditt, string UTWINGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/LeggiRigheOrdine", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp LeggiRigheOrdine(int id, string tipo, int anno, string serie, int numero);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/LeggiRigheOrdine", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> LeggiRigheOrdineAsync(int id, string tipo, int anno, string serie, int numero);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/LeggiRigheOrdineCodditt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp LeggiRigheOrdineCodditt(int id, string codditt, string tipo, int anno, string serie, int numero);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/LeggiRigheOrdineCodditt", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> LeggiRigheOrdineCoddittAsync(int id, string codditt, string tipo, int anno, string serie, int numero);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/LeggiTestataOrdine", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp LeggiTestataOrdine(int id, string tipo, int anno, string serie, int numero);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/LeggiTestataOrdine", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> LeggiTestataOrdineAsync(int id, string tipo, int anno, string serie, int numero);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/LeggiTestataOrdineCodditt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp LeggiTestataOrdineCodditt(int id, string codditt, string tipo, int anno, string serie, int numero);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/LeggiTestataOrdineCodditt", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> LeggiTestataOrdineCoddittAsync(int id, string codditt, string tipo, int anno, string serie, int numero);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/LeggiTestataOrdineXML", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string LeggiTestataOrdineXML(int id, string tipo, int anno, string serie, int numero);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/LeggiTestataOrdineXML", ReplyAction="*")]
        System.Threading.Tasks.Task<string> LeggiTestataOrdineXMLAsync(int id, string tipo, int anno, string serie, int numero);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/LeggiTestataOrdineXMLCodditt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string LeggiTestataOrdineXMLCodditt(int id, string codditt, string tipo, int anno, string serie, int numero);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/LeggiTestataOrdineXMLCodditt", ReplyAction="*")]
        System.Threading.Tasks.Task<string> LeggiTestataOrdineXMLCoddittAsync(int id, string codditt, string tipo, int anno, string serie, int numero);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/InvioOrdDoc", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp InvioOrdDoc(int id, string riforddoc, int tipo, string destinazione);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/InvioOrdDoc", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> InvioOrdDocAsync(int id, string riforddoc, int tipo, string destinazione);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/CancellaDocumento", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp CancellaDocumento(int id, string rifdoc, string utente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/CancellaDocumento", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> CancellaDocumentoAsync(int id, string rifdoc, string utente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/CancellaDocumentoCodditt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp CancellaDocumentoCodditt(int id, string codditt, string rifdoc, string utente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/CancellaDocumentoCodditt", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> CancellaDocumentoCoddittAsync(int id, string codditt, string rifdoc, string utente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/CancellaRigaDocumento", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp CancellaRigaDocumento(int id, int riga);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/CancellaRigaDocumento", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> CancellaRigaDocumentoAsync(int id, int riga);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/CancellaRigaDocumentoCodditt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp CancellaRigaDocumentoCodditt(int id, string codditt, int riga);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/CancellaRigaDocumentoCodditt", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> CancellaRigaDocumentoCoddittAsync(int id, string codditt, int riga);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/CancellaRigaDocumentoBusiness", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CancellaRigaDocumentoBusinessResponse CancellaRigaDocumentoBusiness(CancellaRigaDocumentoBusinessRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/CancellaRigaDocumentoBusiness", ReplyAction="*")]
        System.Threading.Tasks.Task<CancellaRigaDocumentoBusinessResponse> CancellaRigaDocumentoBusinessAsync(CancellaRigaDocumentoBusinessRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/CancellaRigaDocumentoBusinessCodditt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CancellaRigaDocumentoBusinessCoddittResponse CancellaRigaDocumentoBusinessCodditt(CancellaRigaDocumentoBusinessCoddittRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/CancellaRigaDocumentoBusinessCodditt", ReplyAction="*")]
        System.Threading.Tasks.Task<CancellaRigaDocumentoBusinessCoddittResponse> CancellaRigaDocumentoBusinessCoddittAsync(CancellaRigaDocumentoBusinessCoddittRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/GetStrutturaRigaDocumento", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RigaDocumento GetStrutturaRigaDocumento();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/GetStrutturaRigaDocumento", ReplyAction="*")]
        System.Threading.Tasks.Task<RigaDocumento> GetStrutturaRigaDocumentoAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/GetStrutturaRigaDocumentoEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RigaDocumentoEx GetStrutturaRigaDocumentoEx();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/GetStrutturaRigaDocumentoEx", ReplyAction="*")]
        System.Threading.Tasks.Task<RigaDocumentoEx> GetStrutturaRigaDocumentoExAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/GetStrutturaTestataDocumento", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TestataDocumento GetStrutturaTestataDocumento();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/GetStrutturaTestataDocumento", ReplyAction="*")]
        System.Threading.Tasks.Task<TestataDocumento> GetStrutturaTestataDocumentoAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/GetStrutturaTestataDocumentoEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        TestataDocumentoEx GetStrutturaTestataDocumentoEx();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/GetStrutturaTestataDocumentoEx", ReplyAction="*")]
        System.Threading.Tasks.Task<TestataDocumentoEx> GetStrutturaTestataDocumentoExAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/IsDocumentoStampato", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp IsDocumentoStampato(int id, int idDoc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/IsDocumentoStampato", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> IsDocumentoStampatoAsync(int id, int idDoc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/NuovoDocumento", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp NuovoDocumento(TestataDocumento testata);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/NuovoDocumento", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> NuovoDocumentoAsync(TestataDocumento testata);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/NuovoDocumentoEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp NuovoDocumentoEx(TestataDocumentoEx testata);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/NuovoDocumentoEx", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> NuovoDocumentoExAsync(TestataDocumentoEx testata);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/NuovoDocumentoXML", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp NuovoDocumentoXML(string testataXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/NuovoDocumentoXML", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> NuovoDocumentoXMLAsync(string testataXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/NuovaRigaDocumento", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp NuovaRigaDocumento(RigaDocumento riga);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/NuovaRigaDocumento", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> NuovaRigaDocumentoAsync(RigaDocumento riga);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/NuovaRigaDocumentoEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp NuovaRigaDocumentoEx(RigaDocumentoEx riga);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/NuovaRigaDocumentoEx", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> NuovaRigaDocumentoExAsync(RigaDocumentoEx riga);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/NuovaRigaDocumentoXML", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp NuovaRigaDocumentoXML(string rigaXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/NuovaRigaDocumentoXML", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> NuovaRigaDocumentoXMLAsync(string rigaXML);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaDocumento", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp SalvaDocumento(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaDocumento", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> SalvaDocumentoAsync(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaDocumentoCodditt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp SalvaDocumentoCodditt(int id, string codditt);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/SalvaDocumentoCodditt", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> SalvaDocumentoCoddittAsync(int id, string codditt);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/StampaDocumento", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp StampaDocumento(int id, int idDoc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/StampaDocumento", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> StampaDocumentoAsync(int id, int idDoc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/EsisteArticolo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp EsisteArticolo(int id, string articolo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/EsisteArticolo", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> EsisteArticoloAsync(int id, string articolo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/EsisteArticoloCodditt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Resp EsisteArticoloCodditt(int id, string codditt, string articolo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.bus-services.example/BUSService/EsisteArticoloCodditt", ReplyAction="*")]
        System.Threading.Tasks.Task<Resp> EsisteArticoloCoddittAsync(int id, string codditt, string articolo);
    }
}
