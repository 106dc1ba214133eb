#pragma warning disable 1591

namespace MergeOrder.BusService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class BUSServiceSoapClient : System.ServiceModel.ClientBase<MergeOrder.BusService.BUSServiceSoap>, MergeOrder.BusService.BUSServiceSoap {
        
        public BUSServiceSoapClient() {
        }
        
        public BUSServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public BUSServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public BUSServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public BUSServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public MergeOrder.BusService.Resp SalvaFDFiliale(MergeOrder.BusService.FDFiliale fdfiliale) {
            return base.Channel.SalvaFDFiliale(fdfiliale);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> SalvaFDFilialeAsync(MergeOrder.BusService.FDFiliale fdfiliale) {
            return base.Channel.SalvaFDFilialeAsync(fdfiliale);
        }
        
        public MergeOrder.BusService.Resp SalvaFDFilialePR(MergeOrder.BusService.FDFilialePR fdfilialepr) {
            return base.Channel.SalvaFDFilialePR(fdfilialepr);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> SalvaFDFilialePRAsync(MergeOrder.BusService.FDFilialePR fdfilialepr) {
            return base.Channel.SalvaFDFilialePRAsync(fdfilialepr);
        }
        
        public MergeOrder.BusService.Resp SalvaFDFilialeXML(string fdFilialeXML) {
            return base.Channel.SalvaFDFilialeXML(fdFilialeXML);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> SalvaFDFilialeXMLAsync(string fdFilialeXML) {
            return base.Channel.SalvaFDFilialeXMLAsync(fdFilialeXML);
        }
        
        public MergeOrder.BusService.Resp SalvaFDFilialePRXML(string fdFilialeprXML) {
            return base.Channel.SalvaFDFilialePRXML(fdFilialeprXML);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> SalvaFDFilialePRXMLAsync(string fdFilialeprXML) {
            return base.Channel.SalvaFDFilialePRXMLAsync(fdFilialeprXML);
        }
        
        public MergeOrder.BusService.Resp RegistraRitiroMerce(int id, string codicespedizione, string dataoraritirotxt, string utenteritiro) {
            return base.Channel.RegistraRitiroMerce(id, codicespedizione, dataoraritirotxt, utenteritiro);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> RegistraRitiroMerceAsync(int id, string codicespedizione, string dataoraritirotxt, string utenteritiro) {
            return base.Channel.RegistraRitiroMerceAsync(id, codicespedizione, dataoraritirotxt, utenteritiro);
        }
        
        public MergeOrder.BusService.Resp IsFDValido(int id, string codicefd) {
            return base.Channel.IsFDValido(id, codicefd);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> IsFDValidoAsync(int id, string codicefd) {
            return base.Channel.IsFDValidoAsync(id, codicefd);
        }
        
        public MergeOrder.BusService.Resp CancellaDelega(int id, string delegante, string delegato, string datainitxt, string datafintxt) {
            return base.Channel.CancellaDelega(id, delegante, delegato, datainitxt, datafintxt);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> CancellaDelegaAsync(int id, string delegante, string delegato, string datainitxt, string datafintxt) {
            return base.Channel.CancellaDelegaAsync(id, delegante, delegato, datainitxt, datafintxt);
        }
        
        public MergeOrder.BusService.Resp EsisteDelega(int id, string delegante, string delegato, string datainitxt, string datafintxt) {
            return base.Channel.EsisteDelega(id, delegante, delegato, datainitxt, datafintxt);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> EsisteDelegaAsync(int id, string delegante, string delegato, string datainitxt, string datafintxt) {
            return base.Channel.EsisteDelegaAsync(id, delegante, delegato, datainitxt, datafintxt);
        }
        
        public MergeOrder.BusService.Delega GetStrutturaDelega() {
            return base.Channel.GetStrutturaDelega();
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Delega> GetStrutturaDelegaAsync() {
            return base.Channel.GetStrutturaDelegaAsync();
        }
        
        public MergeOrder.BusService.Resp SalvaDelega(MergeOrder.BusService.Delega del) {
            return base.Channel.SalvaDelega(del);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> SalvaDelegaAsync(MergeOrder.BusService.Delega del) {
            return base.Channel.SalvaDelegaAsync(del);
        }
        
        public MergeOrder.BusService.Resp SalvaDelegaXML(string delegaXML) {
            return base.Channel.SalvaDelegaXML(delegaXML);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> SalvaDelegaXMLAsync(string delegaXML) {
            return base.Channel.SalvaDelegaXMLAsync(delegaXML);
        }
        
        public MergeOrder.BusService.Resp LeggiDati(int id, string tabella, string param1, string param2) {
            return base.Channel.LeggiDati(id, tabella, param1, param2);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> LeggiDatiAsync(int id, string tabella, string param1, string param2) {
            return base.Channel.LeggiDatiAsync(id, tabella, param1, param2);
        }
        
        public MergeOrder.BusService.Resp LeggiDatiEx(int id, string tabella, string param1, string param2, string param3, string param4, string param5, string param6, string param7, string param8, string param9, string param10) {
            return base.Channel.LeggiDatiEx(id, tabella, param1, param2, param3, param4, param5, param6, param7, param8, param9, param10);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> LeggiDatiExAsync(int id, string tabella, string param1, string param2, string param3, string param4, string param5, string param6, string param7, string param8, string param9, string param10) {
            return base.Channel.LeggiDatiExAsync(id, tabella, param1, param2, param3, param4, param5, param6, param7, param8, param9, param10);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MergeOrder.BusService.LeggiDatiToBinaryStreamResponse MergeOrder.BusService.BUSServiceSoap.LeggiDatiToBinaryStream(MergeOrder.BusService.LeggiDatiToBinaryStreamRequest request) {
            return base.Channel.LeggiDatiToBinaryStream(request);
        }
        
        public byte[] LeggiDatiToBinaryStream(int id, string tabella, string param1, string param2) {
            MergeOrder.BusService.LeggiDatiToBinaryStreamRequest inValue = new MergeOrder.BusService.LeggiDatiToBinaryStreamRequest();
            inValue.id = id;
            inValue.tabella = tabella;
            inValue.param1 = param1;
            inValue.param2 = param2;
            MergeOrder.BusService.LeggiDatiToBinaryStreamResponse retVal = ((MergeOrder.BusService.BUSServiceSoap)(this)).LeggiDatiToBinaryStream(inValue);
            return retVal.LeggiDatiToBinaryStreamResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MergeOrder.BusService.LeggiDatiToBinaryStreamResponse> MergeOrder.BusService.BUSServiceSoap.LeggiDatiToBinaryStreamAsync(MergeOrder.BusService.LeggiDatiToBinaryStreamRequest request) {
            return base.Channel.LeggiDatiToBinaryStreamAsync(request);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.LeggiDatiToBinaryStreamResponse> LeggiDatiToBinaryStreamAsync(int id, string tabella, string param1, string param2) {
            MergeOrder.BusService.LeggiDatiToBinaryStreamRequest inValue = new MergeOrder.BusService.LeggiDatiToBinaryStreamRequest();
            inValue.id = id;
            inValue.tabella = tabella;
            inValue.param1 = param1;
            inValue.param2 = param2;
            return ((MergeOrder.BusService.BUSServiceSoap)(this)).LeggiDatiToBinaryStreamAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MergeOrder.BusService.LeggiDatiToBinaryStreamExResponse MergeOrder.BusService.BUSServiceSoap.LeggiDatiToBinaryStreamEx(MergeOrder.BusService.LeggiDatiToBinaryStreamExRequest request) {
            return base.Channel.LeggiDatiToBinaryStreamEx(request);
        }
        
        public byte[] LeggiDatiToBinaryStreamEx(int id, string tabella, string param1, string param2, string param3, string param4, string param5, string param6, string param7, string param8, string param9, string param10) {
            MergeOrder.BusService.LeggiDatiToBinaryStreamExRequest inValue = new MergeOrder.BusService.LeggiDatiToBinaryStreamExRequest();
            inValue.id = id;
            inValue.tabella = tabella;
            inValue.param1 = param1;
            inValue.param2 = param2;
            inValue.param3 = param3;
            inValue.param4 = param4;
            inValue.param5 = param5;
            inValue.param6 = param6;
            inValue.param7 = param7;
            inValue.param8 = param8;
            inValue.param9 = param9;
            inValue.param10 = param10;
            MergeOrder.BusService.LeggiDatiToBinaryStreamExResponse retVal = ((MergeOrder.BusService.BUSServiceSoap)(this)).LeggiDatiToBinaryStreamEx(inValue);
            return retVal.LeggiDatiToBinaryStreamExResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MergeOrder.BusService.LeggiDatiToBinaryStreamExResponse> MergeOrder.BusService.BUSServiceSoap.LeggiDatiToBinaryStreamExAsync(MergeOrder.BusService.LeggiDatiToBinaryStreamExRequest request) {
            return base.Channel.LeggiDatiToBinaryStreamExAsync(request);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.LeggiDatiToBinaryStreamExResponse> LeggiDatiToBinaryStreamExAsync(int id, string tabella, string param1, string param2, string param3, string param4, string param5, string param6, string param7, string param8, string param9, string param10) {
            MergeOrder.BusService.LeggiDatiToBinaryStreamExRequest inValue = new MergeOrder.BusService.LeggiDatiToBinaryStreamExRequest();
            inValue.id = id;
            inValue.tabella = tabella;
            inValue.param1 = param1;
            inValue.param2 = param2;
            inValue.param3 = param3;
            inValue.param4 = param4;
            inValue.param5 = param5;
            inValue.param6 = param6;
            inValue.param7 = param7;
            inValue.param8 = param8;
            inValue.param9 = param9;
            inValue.param10 = param10;
            return ((MergeOrder.BusService.BUSServiceSoap)(this)).LeggiDatiToBinaryStreamExAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MergeOrder.BusService.LeggiDatiToStreamCompressoResponse MergeOrder.BusService.BUSServiceSoap.LeggiDatiToStreamCompresso(MergeOrder.BusService.LeggiDatiToStreamCompressoRequest request) {
            return base.Channel.LeggiDatiToStreamCompresso(request);
        }
        
        public byte[] LeggiDatiToStreamCompresso(int id, string tabella, string param1, string param2) {
            MergeOrder.BusService.LeggiDatiToStreamCompressoRequest inValue = new MergeOrder.BusService.LeggiDatiToStreamCompressoRequest();
            inValue.id = id;
            inValue.tabella = tabella;
            inValue.param1 = param1;
            inValue.param2 = param2;
            MergeOrder.BusService.LeggiDatiToStreamCompressoResponse retVal = ((MergeOrder.BusService.BUSServiceSoap)(this)).LeggiDatiToStreamCompresso(inValue);
            return retVal.LeggiDatiToStreamCompressoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MergeOrder.BusService.LeggiDatiToStreamCompressoResponse> MergeOrder.BusService.BUSServiceSoap.LeggiDatiToStreamCompressoAsync(MergeOrder.BusService.LeggiDatiToStreamCompressoRequest request) {
            return base.Channel.LeggiDatiToStreamCompressoAsync(request);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.LeggiDatiToStreamCompressoResponse> LeggiDatiToStreamCompressoAsync(int id, string tabella, string param1, string param2) {
            MergeOrder.BusService.LeggiDatiToStreamCompressoRequest inValue = new MergeOrder.BusService.LeggiDatiToStreamCompressoRequest();
            inValue.id = id;
            inValue.tabella = tabella;
            inValue.param1 = param1;
            inValue.param2 = param2;
            return ((MergeOrder.BusService.BUSServiceSoap)(this)).LeggiDatiToStreamCompressoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MergeOrder.BusService.LeggiDatiToStreamCompressoExResponse MergeOrder.BusService.BUSServiceSoap.LeggiDatiToStreamCompressoEx(MergeOrder.BusService.LeggiDatiToStreamCompressoExRequest request) {
            return base.Channel.LeggiDatiToStreamCompressoEx(request);
        }
        
        public byte[] LeggiDatiToStreamCompressoEx(int id, string tabella, string param1, string param2, string param3, string param4, string param5, string param6, string param7, string param8, string param9, string param10) {
            MergeOrder.BusService.LeggiDatiToStreamCompressoExRequest inValue = new MergeOrder.BusService.LeggiDatiToStreamCompressoExRequest();
            inValue.id = id;
            inValue.tabella = tabella;
            inValue.param1 = param1;
            inValue.param2 = param2;
            inValue.param3 = param3;
            inValue.param4 = param4;
            inValue.param5 = param5;
            inValue.param6 = param6;
            inValue.param7 = param7;
            inValue.param8 = param8;
            inValue.param9 = param9;
            inValue.param10 = param10;
            MergeOrder.BusService.LeggiDatiToStreamCompressoExResponse retVal = ((MergeOrder.BusService.BUSServiceSoap)(this)).LeggiDatiToStreamCompressoEx(inValue);
            return retVal.LeggiDatiToStreamCompressoExResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MergeOrder.BusService.LeggiDatiToStreamCompressoExResponse> MergeOrder.BusService.BUSServiceSoap.LeggiDatiToStreamCompressoExAsync(MergeOrder.BusService.LeggiDatiToStreamCompressoExRequest request) {
            return base.Channel.LeggiDatiToStreamCompressoExAsync(request);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.LeggiDatiToStreamCompressoExResponse> LeggiDatiToStreamCompressoExAsync(int id, string tabella, string param1, string param2, string param3, string param4, string param5, string param6, string param7, string param8, string param9, string param10) {
            MergeOrder.BusService.LeggiDatiToStreamCompressoExRequest inValue = new MergeOrder.BusService.LeggiDatiToStreamCompressoExRequest();
            inValue.id = id;
            inValue.tabella = tabella;
            inValue.param1 = param1;
            inValue.param2 = param2;
            inValue.param3 = param3;
            inValue.param4 = param4;
            inValue.param5 = param5;
            inValue.param6 = param6;
            inValue.param7 = param7;
            inValue.param8 = param8;
            inValue.param9 = param9;
            inValue.param10 = param10;
            return ((MergeOrder.BusService.BUSServiceSoap)(this)).LeggiDatiToStreamCompressoExAsync(inValue);
        }
        
        public string LeggiDatiToGZ(int id, string tabella, string param1, string param2) {
            return base.Channel.LeggiDatiToGZ(id, tabella, param1, param2);
        }
        
        public System.Threading.Tasks.Task<string> LeggiDatiToGZAsync(int id, string tabella, string param1, string param2) {
            return base.Channel.LeggiDatiToGZAsync(id, tabella, param1, param2);
        }
        
        public string LeggiDatiToGZEx(int id, string tabella, string param1, string param2, string param3, string param4, string param5, string param6, string param7, string param8, string param9, string param10) {
            return base.Channel.LeggiDatiToGZEx(id, tabella, param1, param2, param3, param4, param5, param6, param7, param8, param9, param10);
        }
        
        public System.Threading.Tasks.Task<string> LeggiDatiToGZExAsync(int id, string tabella, string param1, string param2, string param3, string param4, string param5, string param6, string param7, string param8, string param9, string param10) {
            return base.Channel.LeggiDatiToGZExAsync(id, tabella, param1, param2, param3, param4, param5, param6, param7, param8, param9, param10);
        }
        
        public string TESTBusiness() {
            return base.Channel.TESTBusiness();
        }
        
        public System.Threading.Tasks.Task<string> TESTBusinessAsync() {
            return base.Channel.TESTBusinessAsync();
        }
        
        public string TESTSalvaOrdineNTS() {
            return base.Channel.TESTSalvaOrdineNTS();
        }
        
        public System.Threading.Tasks.Task<string> TESTSalvaOrdineNTSAsync() {
            return base.Channel.TESTSalvaOrdineNTSAsync();
        }
        
        public string HelloWorld() {
            return base.Channel.HelloWorld();
        }
        
        public System.Threading.Tasks.Task<string> HelloWorldAsync() {
            return base.Channel.HelloWorldAsync();
        }
        
        public MergeOrder.BusService.Resp CancellaCodarfo(int id, string codditt, int conto, string codart) {
            return base.Channel.CancellaCodarfo(id, codditt, conto, codart);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> CancellaCodarfoAsync(int id, string codditt, int conto, string codart) {
            return base.Channel.CancellaCodarfoAsync(id, codditt, conto, codart);
        }
        
        public MergeOrder.BusService.Resp EsisteCodarfo(int id, int conto, string codart) {
            return base.Channel.EsisteCodarfo(id, conto, codart);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> EsisteCodarfoAsync(int id, int conto, string codart) {
            return base.Channel.EsisteCodarfoAsync(id, conto, codart);
        }
        
        public MergeOrder.BusService.Resp EsisteCodarfoCodditt(int id, string codditt, int conto, string codart) {
            return base.Channel.EsisteCodarfoCodditt(id, codditt, conto, codart);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> EsisteCodarfoCoddittAsync(int id, string codditt, int conto, string codart) {
            return base.Channel.EsisteCodarfoCoddittAsync(id, codditt, conto, codart);
        }
        
        public MergeOrder.BusService.Codarfo GetStrutturaCodarfo() {
            return base.Channel.GetStrutturaCodarfo();
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Codarfo> GetStrutturaCodarfoAsync() {
            return base.Channel.GetStrutturaCodarfoAsync();
        }
        
        public MergeOrder.BusService.Resp SalvaCodarfo(MergeOrder.BusService.Codarfo cod) {
            return base.Channel.SalvaCodarfo(cod);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> SalvaCodarfoAsync(MergeOrder.BusService.Codarfo cod) {
            return base.Channel.SalvaCodarfoAsync(cod);
        }
        
        public MergeOrder.BusService.Resp SalvaCodarfoXML(string codarfoXML) {
            return base.Channel.SalvaCodarfoXML(codarfoXML);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> SalvaCodarfoXMLAsync(string codarfoXML) {
            return base.Channel.SalvaCodarfoXMLAsync(codarfoXML);
        }
        
        public MergeOrder.BusService.Resp RegistraAvvisoInvioSpedizione(int id, int codicespedizione, string dataoraavvisotxt, int email, int conferma) {
            return base.Channel.RegistraAvvisoInvioSpedizione(id, codicespedizione, dataoraavvisotxt, email, conferma);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> RegistraAvvisoInvioSpedizioneAsync(int id, int codicespedizione, string dataoraavvisotxt, int email, int conferma) {
            return base.Channel.RegistraAvvisoInvioSpedizioneAsync(id, codicespedizione, dataoraavvisotxt, email, conferma);
        }
        
        public MergeOrder.BusService.Articolo GetStrutturaArticolo() {
            return base.Channel.GetStrutturaArticolo();
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Articolo> GetStrutturaArticoloAsync() {
            return base.Channel.GetStrutturaArticoloAsync();
        }
        
        public MergeOrder.BusService.ArticoloEx GetStrutturaArticoloEx() {
            return base.Channel.GetStrutturaArticoloEx();
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.ArticoloEx> GetStrutturaArticoloExAsync() {
            return base.Channel.GetStrutturaArticoloExAsync();
        }
        
        public MergeOrder.BusService.Resp SalvaArticolo(MergeOrder.BusService.Articolo articolo) {
            return base.Channel.SalvaArticolo(articolo);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> SalvaArticoloAsync(MergeOrder.BusService.Articolo articolo) {
            return base.Channel.SalvaArticoloAsync(articolo);
        }
        
        public MergeOrder.BusService.Resp SalvaArticoloEx(MergeOrder.BusService.ArticoloEx articolo) {
            return base.Channel.SalvaArticoloEx(articolo);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> SalvaArticoloExAsync(MergeOrder.BusService.ArticoloEx articolo) {
            return base.Channel.SalvaArticoloExAsync(articolo);
        }
        
        public MergeOrder.BusService.Resp SalvaArticoloXML(string articoloXML) {
            return base.Channel.SalvaArticoloXML(articoloXML);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> SalvaArticoloXMLAsync(string articoloXML) {
            return base.Channel.SalvaArticoloXMLAsync(articoloXML);
        }
        
        public decimal PrezzoArticolo(int id, string articolo, int conto, int listino, System.DateTime dataval, int valuta, decimal quant) {
            return base.Channel.PrezzoArticolo(id, articolo, conto, listino, dataval, valuta, quant);
        }
        
        public System.Threading.Tasks.Task<decimal> PrezzoArticoloAsync(int id, string articolo, int conto, int listino, System.DateTime dataval, int valuta, decimal quant) {
            return base.Channel.PrezzoArticoloAsync(id, articolo, conto, listino, dataval, valuta, quant);
        }
        
        public decimal PrezzoArticoloCodditt(int id, string codditt, string articolo, int conto, int listino, System.DateTime dataval, int valuta, decimal quant) {
            return base.Channel.PrezzoArticoloCodditt(id, codditt, articolo, conto, listino, dataval, valuta, quant);
        }
        
        public System.Threading.Tasks.Task<decimal> PrezzoArticoloCoddittAsync(int id, string codditt, string articolo, int conto, int listino, System.DateTime dataval, int valuta, decimal quant) {
            return base.Channel.PrezzoArticoloCoddittAsync(id, codditt, articolo, conto, listino, dataval, valuta, quant);
        }
        
        public decimal PrezzoNettoArticolo(int id, string articolo, int conto, int listino, System.DateTime dataval, int valuta, decimal quant) {
            return base.Channel.PrezzoNettoArticolo(id, articolo, conto, listino, dataval, valuta, quant);
        }
        
        public System.Threading.Tasks.Task<decimal> PrezzoNettoArticoloAsync(int id, string articolo, int conto, int listino, System.DateTime dataval, int valuta, decimal quant) {
            return base.Channel.PrezzoNettoArticoloAsync(id, articolo, conto, listino, dataval, valuta, quant);
        }
        
        public decimal PrezzoNettoArticoloCodditt(int id, string codditt, string articolo, int conto, int listino, System.DateTime dataval, int valuta, decimal quant) {
            return base.Channel.PrezzoNettoArticoloCodditt(id, codditt, articolo, conto, listino, dataval, valuta, quant);
        }
        
        public System.Threading.Tasks.Task<decimal> PrezzoNettoArticoloCoddittAsync(int id, string codditt, string articolo, int conto, int listino, System.DateTime dataval, int valuta, decimal quant) {
            return base.Channel.PrezzoNettoArticoloCoddittAsync(id, codditt, articolo, conto, listino, dataval, valuta, quant);
        }
        
        public MergeOrder.BusService.Resp PrezzoScontiArticolo(int id, string articolo, int conto, int listino, System.DateTime dataval, int valuta, decimal quant) {
            return base.Channel.PrezzoScontiArticolo(id, articolo, conto, listino, dataval, valuta, quant);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> PrezzoScontiArticoloAsync(int id, string articolo, int conto, int listino, System.DateTime dataval, int valuta, decimal quant) {
            return base.Channel.PrezzoScontiArticoloAsync(id, articolo, conto, listino, dataval, valuta, quant);
        }
        
        public MergeOrder.BusService.Resp PrezzoScontiArticoloCodditt(int id, string codditt, string articolo, int conto, int listino, System.DateTime dataval, int valuta, decimal quant) {
            return base.Channel.PrezzoScontiArticoloCodditt(id, codditt, articolo, conto, listino, dataval, valuta, quant);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> PrezzoScontiArticoloCoddittAsync(int id, string codditt, string articolo, int conto, int listino, System.DateTime dataval, int valuta, decimal quant) {
            return base.Channel.PrezzoScontiArticoloCoddittAsync(id, codditt, articolo, conto, listino, dataval, valuta, quant);
        }
        
        public MergeOrder.BusService.Resp ScontiArticolo(int id, string articolo, int conto, System.DateTime dataval, decimal quant) {
            return base.Channel.ScontiArticolo(id, articolo, conto, dataval, quant);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> ScontiArticoloAsync(int id, string articolo, int conto, System.DateTime dataval, decimal quant) {
            return base.Channel.ScontiArticoloAsync(id, articolo, conto, dataval, quant);
        }
        
        public MergeOrder.BusService.Resp ScontiArticoloCodditt(int id, string codditt, string articolo, int conto, System.DateTime dataval, decimal quant) {
            return base.Channel.ScontiArticoloCodditt(id, codditt, articolo, conto, dataval, quant);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> ScontiArticoloCoddittAsync(int id, string codditt, string articolo, int conto, System.DateTime dataval, decimal quant) {
            return base.Channel.ScontiArticoloCoddittAsync(id, codditt, articolo, conto, dataval, quant);
        }
        
        public MergeOrder.BusService.Resp CancellaMarca(int id, string codditt, int marca) {
            return base.Channel.CancellaMarca(id, codditt, marca);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> CancellaMarcaAsync(int id, string codditt, int marca) {
            return base.Channel.CancellaMarcaAsync(id, codditt, marca);
        }
        
        public MergeOrder.BusService.Resp EsisteMarca(int id, int marca) {
            return base.Channel.EsisteMarca(id, marca);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> EsisteMarcaAsync(int id, int marca) {
            return base.Channel.EsisteMarcaAsync(id, marca);
        }
        
        public MergeOrder.BusService.Resp EsisteMarcaCodditt(int id, string codditt, int marca) {
            return base.Channel.EsisteMarcaCodditt(id, codditt, marca);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> EsisteMarcaCoddittAsync(int id, string codditt, int marca) {
            return base.Channel.EsisteMarcaCoddittAsync(id, codditt, marca);
        }
        
        public MergeOrder.BusService.Marca GetStrutturaMarca() {
            return base.Channel.GetStrutturaMarca();
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Marca> GetStrutturaMarcaAsync() {
            return base.Channel.GetStrutturaMarcaAsync();
        }
        
        public MergeOrder.BusService.Resp SalvaMarca(MergeOrder.BusService.Marca tb) {
            return base.Channel.SalvaMarca(tb);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> SalvaMarcaAsync(MergeOrder.BusService.Marca tb) {
            return base.Channel.SalvaMarcaAsync(tb);
        }
        
        public MergeOrder.BusService.Resp SalvaMarcaXML(string marcaXML) {
            return base.Channel.SalvaMarcaXML(marcaXML);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> SalvaMarcaXMLAsync(string marcaXML) {
            return base.Channel.SalvaMarcaXMLAsync(marcaXML);
        }
        
        public MergeOrder.BusService.Resp CancellaFamiglia(int id, string codditt, string famiglia) {
            return base.Channel.CancellaFamiglia(id, codditt, famiglia);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> CancellaFamigliaAsync(int id, string codditt, string famiglia) {
            return base.Channel.CancellaFamigliaAsync(id, codditt, famiglia);
        }
        
        public MergeOrder.BusService.Resp EsisteFamiglia(int id, string famiglia) {
            return base.Channel.EsisteFamiglia(id, famiglia);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> EsisteFamigliaAsync(int id, string famiglia) {
            return base.Channel.EsisteFamigliaAsync(id, famiglia);
        }
        
        public MergeOrder.BusService.Resp EsisteFamigliaCodditt(int id, string codditt, string famiglia) {
            return base.Channel.EsisteFamigliaCodditt(id, codditt, famiglia);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> EsisteFamigliaCoddittAsync(int id, string codditt, string famiglia) {
            return base.Channel.EsisteFamigliaCoddittAsync(id, codditt, famiglia);
        }
        
        public MergeOrder.BusService.Famiglia GetStrutturaFamiglia() {
            return base.Channel.GetStrutturaFamiglia();
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Famiglia> GetStrutturaFamigliaAsync() {
            return base.Channel.GetStrutturaFamigliaAsync();
        }
        
        public MergeOrder.BusService.Resp SalvaFamiglia(MergeOrder.BusService.Famiglia tb) {
            return base.Channel.SalvaFamiglia(tb);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> SalvaFamigliaAsync(MergeOrder.BusService.Famiglia tb) {
            return base.Channel.SalvaFamigliaAsync(tb);
        }
        
        public MergeOrder.BusService.Resp SalvaFamigliaXML(string famigliaXML) {
            return base.Channel.SalvaFamigliaXML(famigliaXML);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> SalvaFamigliaXMLAsync(string famigliaXML) {
            return base.Channel.SalvaFamigliaXMLAsync(famigliaXML);
        }
        
        public MergeOrder.BusService.Resp EsisteConto(int id, int conto) {
            return base.Channel.EsisteConto(id, conto);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> EsisteContoAsync(int id, int conto) {
            return base.Channel.EsisteContoAsync(id, conto);
        }
        
        public MergeOrder.BusService.Resp EsisteContoCodditt(int id, string codditt, int conto) {
            return base.Channel.EsisteContoCodditt(id, codditt, conto);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> EsisteContoCoddittAsync(int id, string codditt, int conto) {
            return base.Channel.EsisteContoCoddittAsync(id, codditt, conto);
        }
        
        public MergeOrder.BusService.Conto GetStrutturaConto() {
            return base.Channel.GetStrutturaConto();
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Conto> GetStrutturaContoAsync() {
            return base.Channel.GetStrutturaContoAsync();
        }
        
        public MergeOrder.BusService.ContoEx GetStrutturaContoEx() {
            return base.Channel.GetStrutturaContoEx();
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.ContoEx> GetStrutturaContoExAsync() {
            return base.Channel.GetStrutturaContoExAsync();
        }
        
        public MergeOrder.BusService.Resp SalvaConto(MergeOrder.BusService.Conto conto) {
            return base.Channel.SalvaConto(conto);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> SalvaContoAsync(MergeOrder.BusService.Conto conto) {
            return base.Channel.SalvaContoAsync(conto);
        }
        
        public MergeOrder.BusService.Resp SalvaContoEx(MergeOrder.BusService.ContoEx conto) {
            return base.Channel.SalvaContoEx(conto);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> SalvaContoExAsync(MergeOrder.BusService.ContoEx conto) {
            return base.Channel.SalvaContoExAsync(conto);
        }
        
        public MergeOrder.BusService.Resp SalvaContoXML(string contoXML) {
            return base.Channel.SalvaContoXML(contoXML);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> SalvaContoXMLAsync(string contoXML) {
            return base.Channel.SalvaContoXMLAsync(contoXML);
        }
        
        public MergeOrder.BusService.Resp TrovaContoConCodiceUTWIN(int id, string UTWINCodice, string tipo) {
            return base.Channel.TrovaContoConCodiceUTWIN(id, UTWINCodice, tipo);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> TrovaContoConCodiceUTWINAsync(int id, string UTWINCodice, string tipo) {
            return base.Channel.TrovaContoConCodiceUTWINAsync(id, UTWINCodice, tipo);
        }
        
        public MergeOrder.BusService.Resp TrovaContoConCodiceUTWINCodditt(int id, string codditt, string UTWINCodice, string tipo) {
            return base.Channel.TrovaContoConCodiceUTWINCodditt(id, codditt, UTWINCodice, tipo);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> TrovaContoConCodiceUTWINCoddittAsync(int id, string codditt, string UTWINCodice, string tipo) {
            return base.Channel.TrovaContoConCodiceUTWINCoddittAsync(id, codditt, UTWINCodice, tipo);
        }
        
        public MergeOrder.BusService.Resp CancellaContatto(int id, string codditt, int prog) {
            return base.Channel.CancellaContatto(id, codditt, prog);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> CancellaContattoAsync(int id, string codditt, int prog) {
            return base.Channel.CancellaContattoAsync(id, codditt, prog);
        }
        
        public MergeOrder.BusService.Resp EsisteContatto(int id, int contatto) {
            return base.Channel.EsisteContatto(id, contatto);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> EsisteContattoAsync(int id, int contatto) {
            return base.Channel.EsisteContattoAsync(id, contatto);
        }
        
        public MergeOrder.BusService.Resp EsisteContattoCodditt(int id, string codditt, int contatto) {
            return base.Channel.EsisteContattoCodditt(id, codditt, contatto);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> EsisteContattoCoddittAsync(int id, string codditt, int contatto) {
            return base.Channel.EsisteContattoCoddittAsync(id, codditt, contatto);
        }
        
        public MergeOrder.BusService.Organig GetStrutturaContatto() {
            return base.Channel.GetStrutturaContatto();
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Organig> GetStrutturaContattoAsync() {
            return base.Channel.GetStrutturaContattoAsync();
        }
        
        public MergeOrder.BusService.Resp SalvaContatto(MergeOrder.BusService.Organig co) {
            return base.Channel.SalvaContatto(co);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> SalvaContattoAsync(MergeOrder.BusService.Organig co) {
            return base.Channel.SalvaContattoAsync(co);
        }
        
        public MergeOrder.BusService.Resp SalvaContattoXML(string contattoXML) {
            return base.Channel.SalvaContattoXML(contattoXML);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> SalvaContattoXMLAsync(string contattoXML) {
            return base.Channel.SalvaContattoXMLAsync(contattoXML);
        }
        
        public MergeOrder.BusService.Resp EsisteDestinazione(int id, int conto, int destinazione) {
            return base.Channel.EsisteDestinazione(id, conto, destinazione);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> EsisteDestinazioneAsync(int id, int conto, int destinazione) {
            return base.Channel.EsisteDestinazioneAsync(id, conto, destinazione);
        }
        
        public MergeOrder.BusService.Resp EsisteDestinazioneCodditt(int id, string codditt, int conto, int destinazione) {
            return base.Channel.EsisteDestinazioneCodditt(id, codditt, conto, destinazione);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> EsisteDestinazioneCoddittAsync(int id, string codditt, int conto, int destinazione) {
            return base.Channel.EsisteDestinazioneCoddittAsync(id, codditt, conto, destinazione);
        }
        
        public MergeOrder.BusService.Resp EsisteDestinazione2(int id, int conto, string turno) {
            return base.Channel.EsisteDestinazione2(id, conto, turno);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> EsisteDestinazione2Async(int id, int conto, string turno) {
            return base.Channel.EsisteDestinazione2Async(id, conto, turno);
        }
        
        public MergeOrder.BusService.Resp EsisteDestinazione2Codditt(int id, string codditt, int conto, string turno) {
            return base.Channel.EsisteDestinazione2Codditt(id, codditt, conto, turno);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> EsisteDestinazione2CoddittAsync(int id, string codditt, int conto, string turno) {
            return base.Channel.EsisteDestinazione2CoddittAsync(id, codditt, conto, turno);
        }
        
        public MergeOrder.BusService.Destinazione GetStrutturaDestinazione() {
            return base.Channel.GetStrutturaDestinazione();
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Destinazione> GetStrutturaDestinazioneAsync() {
            return base.Channel.GetStrutturaDestinazioneAsync();
        }
        
        public MergeOrder.BusService.DestinazioneEx GetStrutturaDestinazioneEx() {
            return base.Channel.GetStrutturaDestinazioneEx();
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.DestinazioneEx> GetStrutturaDestinazioneExAsync() {
            return base.Channel.GetStrutturaDestinazioneExAsync();
        }
        
        public MergeOrder.BusService.Resp SalvaDestinazione(MergeOrder.BusService.Destinazione destinazione) {
            return base.Channel.SalvaDestinazione(destinazione);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> SalvaDestinazioneAsync(MergeOrder.BusService.Destinazione destinazione) {
            return base.Channel.SalvaDestinazioneAsync(destinazione);
        }
        
        public MergeOrder.BusService.Resp SalvaDestinazioneEx(MergeOrder.BusService.DestinazioneEx destinazione) {
            return base.Channel.SalvaDestinazioneEx(destinazione);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> SalvaDestinazioneExAsync(MergeOrder.BusService.DestinazioneEx destinazione) {
            return base.Channel.SalvaDestinazioneExAsync(destinazione);
        }
        
        public MergeOrder.BusService.Resp SalvaDestinazioneXML(string destinazioneXML) {
            return base.Channel.SalvaDestinazioneXML(destinazioneXML);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> SalvaDestinazioneXMLAsync(string destinazioneXML) {
            return base.Channel.SalvaDestinazioneXMLAsync(destinazioneXML);
        }
        
        public MergeOrder.BusService.Resp EsisteUtente(int id, string utente) {
            return base.Channel.EsisteUtente(id, utente);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> EsisteUtenteAsync(int id, string utente) {
            return base.Channel.EsisteUtenteAsync(id, utente);
        }
        
        public MergeOrder.BusService.Utente GetStrutturaUtente() {
            return base.Channel.GetStrutturaUtente();
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Utente> GetStrutturaUtenteAsync() {
            return base.Channel.GetStrutturaUtenteAsync();
        }
        
        public MergeOrder.BusService.UtenteEx GetStrutturaUtenteEx() {
            return base.Channel.GetStrutturaUtenteEx();
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.UtenteEx> GetStrutturaUtenteExAsync() {
            return base.Channel.GetStrutturaUtenteExAsync();
        }
        
        public MergeOrder.BusService.Resp GetPasswordUtente(int id, string utente) {
            return base.Channel.GetPasswordUtente(id, utente);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> GetPasswordUtenteAsync(int id, string utente) {
            return base.Channel.GetPasswordUtenteAsync(id, utente);
        }
        
        public MergeOrder.BusService.Resp IsFunzioneEseguibile(string user, string funzione, string tabella) {
            return base.Channel.IsFunzioneEseguibile(user, funzione, tabella);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> IsFunzioneEseguibileAsync(string user, string funzione, string tabella) {
            return base.Channel.IsFunzioneEseguibileAsync(user, funzione, tabella);
        }
        
        public MergeOrder.BusService.Resp SalvaUtente(MergeOrder.BusService.Utente utente) {
            return base.Channel.SalvaUtente(utente);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> SalvaUtenteAsync(MergeOrder.BusService.Utente utente) {
            return base.Channel.SalvaUtenteAsync(utente);
        }
        
        public MergeOrder.BusService.Resp SalvaUtenteEx(MergeOrder.BusService.UtenteEx utente) {
            return base.Channel.SalvaUtenteEx(utente);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> SalvaUtenteExAsync(MergeOrder.BusService.UtenteEx utente) {
            return base.Channel.SalvaUtenteExAsync(utente);
        }
        
        public MergeOrder.BusService.Resp SalvaUtenteXML(string utenteXML) {
            return base.Channel.SalvaUtenteXML(utenteXML);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> SalvaUtenteXMLAsync(string utenteXML) {
            return base.Channel.SalvaUtenteXMLAsync(utenteXML);
        }
        
        public MergeOrder.BusService.Resp FermoDepositoPreferito(int id, string utente, string codicefd) {
            return base.Channel.FermoDepositoPreferito(id, utente, codicefd);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> FermoDepositoPreferitoAsync(int id, string utente, string codicefd) {
            return base.Channel.FermoDepositoPreferitoAsync(id, utente, codicefd);
        }
        
        public MergeOrder.BusService.Resp EsisteNonConformita(int id, int anno, int numero) {
            return base.Channel.EsisteNonConformita(id, anno, numero);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> EsisteNonConformitaAsync(int id, int anno, int numero) {
            return base.Channel.EsisteNonConformitaAsync(id, anno, numero);
        }
        
        public MergeOrder.BusService.Resp EsisteNonConformitaCodditt(int id, string codditt, int anno, int numero) {
            return base.Channel.EsisteNonConformitaCodditt(id, codditt, anno, numero);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> EsisteNonConformitaCoddittAsync(int id, string codditt, int anno, int numero) {
            return base.Channel.EsisteNonConformitaCoddittAsync(id, codditt, anno, numero);
        }
        
        public MergeOrder.BusService.NonConformita GetStrutturaNonConformita() {
            return base.Channel.GetStrutturaNonConformita();
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.NonConformita> GetStrutturaNonConformitaAsync() {
            return base.Channel.GetStrutturaNonConformitaAsync();
        }
        
        public MergeOrder.BusService.NonConformitaEx GetStrutturaNonConformitaEx() {
            return base.Channel.GetStrutturaNonConformitaEx();
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.NonConformitaEx> GetStrutturaNonConformitaExAsync() {
            return base.Channel.GetStrutturaNonConformitaExAsync();
        }
        
        public MergeOrder.BusService.Resp SalvaNonConformita(MergeOrder.BusService.NonConformita nc) {
            return base.Channel.SalvaNonConformita(nc);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> SalvaNonConformitaAsync(MergeOrder.BusService.NonConformita nc) {
            return base.Channel.SalvaNonConformitaAsync(nc);
        }
        
        public MergeOrder.BusService.Resp SalvaNonConformitaEx(MergeOrder.BusService.NonConformitaEx nc) {
            return base.Channel.SalvaNonConformitaEx(nc);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> SalvaNonConformitaExAsync(MergeOrder.BusService.NonConformitaEx nc) {
            return base.Channel.SalvaNonConformitaExAsync(nc);
        }
        
        public MergeOrder.BusService.Resp SalvaNonConformitaXML(string ncXML) {
            return base.Channel.SalvaNonConformitaXML(ncXML);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> SalvaNonConformitaXMLAsync(string ncXML) {
            return base.Channel.SalvaNonConformitaXMLAsync(ncXML);
        }
        
        public MergeOrder.BusService.Resp EsisteCommessa(int id, int commessa) {
            return base.Channel.EsisteCommessa(id, commessa);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> EsisteCommessaAsync(int id, int commessa) {
            return base.Channel.EsisteCommessaAsync(id, commessa);
        }
        
        public MergeOrder.BusService.Resp EsisteCommessaCodditt(int id, string codditt, int commessa) {
            return base.Channel.EsisteCommessaCodditt(id, codditt, commessa);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> EsisteCommessaCoddittAsync(int id, string codditt, int commessa) {
            return base.Channel.EsisteCommessaCoddittAsync(id, codditt, commessa);
        }
        
        public MergeOrder.BusService.Resp EsisteCommessaByDesc(int id, string desccommessa) {
            return base.Channel.EsisteCommessaByDesc(id, desccommessa);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> EsisteCommessaByDescAsync(int id, string desccommessa) {
            return base.Channel.EsisteCommessaByDescAsync(id, desccommessa);
        }
        
        public MergeOrder.BusService.Resp EsisteCommessaByDescCodditt(int id, string codditt, string desccommessa) {
            return base.Channel.EsisteCommessaByDescCodditt(id, codditt, desccommessa);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> EsisteCommessaByDescCoddittAsync(int id, string codditt, string desccommessa) {
            return base.Channel.EsisteCommessaByDescCoddittAsync(id, codditt, desccommessa);
        }
        
        public MergeOrder.BusService.Commessa GetStrutturaCommessa() {
            return base.Channel.GetStrutturaCommessa();
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Commessa> GetStrutturaCommessaAsync() {
            return base.Channel.GetStrutturaCommessaAsync();
        }
        
        public MergeOrder.BusService.Resp SalvaCommessa(MergeOrder.BusService.Commessa co) {
            return base.Channel.SalvaCommessa(co);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> SalvaCommessaAsync(MergeOrder.BusService.Commessa co) {
            return base.Channel.SalvaCommessaAsync(co);
        }
        
        public MergeOrder.BusService.Resp SalvaCommessaXML(string commessaXML) {
            return base.Channel.SalvaCommessaXML(commessaXML);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> SalvaCommessaXMLAsync(string commessaXML) {
            return base.Channel.SalvaCommessaXMLAsync(commessaXML);
        }
        
        public MergeOrder.BusService.Resp EsisteDevice(int id, string device, string app, string utente) {
            return base.Channel.EsisteDevice(id, device, app, utente);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> EsisteDeviceAsync(int id, string device, string app, string utente) {
            return base.Channel.EsisteDeviceAsync(id, device, app, utente);
        }
        
        public MergeOrder.BusService.Device GetStrutturaDevice() {
            return base.Channel.GetStrutturaDevice();
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Device> GetStrutturaDeviceAsync() {
            return base.Channel.GetStrutturaDeviceAsync();
        }
        
        public MergeOrder.BusService.Resp SalvaDevice(MergeOrder.BusService.Device de) {
            return base.Channel.SalvaDevice(de);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> SalvaDeviceAsync(MergeOrder.BusService.Device de) {
            return base.Channel.SalvaDeviceAsync(de);
        }
        
        public MergeOrder.BusService.Resp SalvaDeviceXML(string deviceXML) {
            return base.Channel.SalvaDeviceXML(deviceXML);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> SalvaDeviceXMLAsync(string deviceXML) {
            return base.Channel.SalvaDeviceXMLAsync(deviceXML);
        }
        
        public MergeOrder.BusService.Resp EsisteWeldelixOpzione(int id, string codditt) {
            return base.Channel.EsisteWeldelixOpzione(id, codditt);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> EsisteWeldelixOpzioneAsync(int id, string codditt) {
            return base.Channel.EsisteWeldelixOpzioneAsync(id, codditt);
        }
        
        public MergeOrder.BusService.WeldelixOpzioni GetStrutturaWeldelixOpzione() {
            return base.Channel.GetStrutturaWeldelixOpzione();
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.WeldelixOpzioni> GetStrutturaWeldelixOpzioneAsync() {
            return base.Channel.GetStrutturaWeldelixOpzioneAsync();
        }
        
        public MergeOrder.BusService.Resp LeggiWeldelixOpzione(int id, string coddittParam) {
            return base.Channel.LeggiWeldelixOpzione(id, coddittParam);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> LeggiWeldelixOpzioneAsync(int id, string coddittParam) {
            return base.Channel.LeggiWeldelixOpzioneAsync(id, coddittParam);
        }
        
        public MergeOrder.BusService.Resp SalvaWeldelixOpzione(MergeOrder.BusService.WeldelixOpzioni oe) {
            return base.Channel.SalvaWeldelixOpzione(oe);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> SalvaWeldelixOpzioneAsync(MergeOrder.BusService.WeldelixOpzioni oe) {
            return base.Channel.SalvaWeldelixOpzioneAsync(oe);
        }
        
        public MergeOrder.BusService.Resp SalvaWeldelixOpzioneXML(string opzioneXML) {
            return base.Channel.SalvaWeldelixOpzioneXML(opzioneXML);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> SalvaWeldelixOpzioneXMLAsync(string opzioneXML) {
            return base.Channel.SalvaWeldelixOpzioneXMLAsync(opzioneXML);
        }
        
        public MergeOrder.BusService.Resp CancellaFermoDepositoFiliale(int id, int conto, int filiale, int fd) {
            return base.Channel.CancellaFermoDepositoFiliale(id, conto, filiale, fd);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> CancellaFermoDepositoFilialeAsync(int id, int conto, int filiale, int fd) {
            return base.Channel.CancellaFermoDepositoFilialeAsync(id, conto, filiale, fd);
        }
        
        public MergeOrder.BusService.Resp CancellaProvinciaFiliale(int id, int conto, int filiale, string provincia) {
            return base.Channel.CancellaProvinciaFiliale(id, conto, filiale, provincia);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> CancellaProvinciaFilialeAsync(int id, int conto, int filiale, string provincia) {
            return base.Channel.CancellaProvinciaFilialeAsync(id, conto, filiale, provincia);
        }
        
        public MergeOrder.BusService.Resp EsisteFermoDepositoFiliale(int id, int conto, int destinazioneFiliale, int destinazioneFD) {
            return base.Channel.EsisteFermoDepositoFiliale(id, conto, destinazioneFiliale, destinazioneFD);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> EsisteFermoDepositoFilialeAsync(int id, int conto, int destinazioneFiliale, int destinazioneFD) {
            return base.Channel.EsisteFermoDepositoFilialeAsync(id, conto, destinazioneFiliale, destinazioneFD);
        }
        
        public MergeOrder.BusService.FDFiliale GetStrutturaFDFiliale() {
            return base.Channel.GetStrutturaFDFiliale();
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.FDFiliale> GetStrutturaFDFilialeAsync() {
            return base.Channel.GetStrutturaFDFilialeAsync();
        }
        
        public MergeOrder.BusService.Resp Inizializza(string uid, string pwd) {
            return base.Channel.Inizializza(uid, pwd);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> InizializzaAsync(string uid, string pwd) {
            return base.Channel.InizializzaAsync(uid, pwd);
        }
        
        public MergeOrder.BusService.Resp IsSessioneValida(int ID) {
            return base.Channel.IsSessioneValida(ID);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> IsSessioneValidaAsync(int ID) {
            return base.Channel.IsSessioneValidaAsync(ID);
        }
        
        public MergeOrder.BusService.Resp TestSQL(string uid, string pwd) {
            return base.Channel.TestSQL(uid, pwd);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> TestSQLAsync(string uid, string pwd) {
            return base.Channel.TestSQLAsync(uid, pwd);
        }
        
        public MergeOrder.BusService.Resp ApprovaOrdine(int id, string rifordine, string utente) {
            return base.Channel.ApprovaOrdine(id, rifordine, utente);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> ApprovaOrdineAsync(int id, string rifordine, string utente) {
            return base.Channel.ApprovaOrdineAsync(id, rifordine, utente);
        }
        
        public MergeOrder.BusService.Resp ApprovaOrdineCodditt(int id, string codditt, string rifordine, string utente) {
            return base.Channel.ApprovaOrdineCodditt(id, codditt, rifordine, utente);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> ApprovaOrdineCoddittAsync(int id, string codditt, string rifordine, string utente) {
            return base.Channel.ApprovaOrdineCoddittAsync(id, codditt, rifordine, utente);
        }
        
        public MergeOrder.BusService.Resp ApprovaOrdineConModifiche(int id, string oldordine, string utente, string newriferim, string newnote, int newurgenza) {
            return base.Channel.ApprovaOrdineConModifiche(id, oldordine, utente, newriferim, newnote, newurgenza);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> ApprovaOrdineConModificheAsync(int id, string oldordine, string utente, string newriferim, string newnote, int newurgenza) {
            return base.Channel.ApprovaOrdineConModificheAsync(id, oldordine, utente, newriferim, newnote, newurgenza);
        }
        
        public MergeOrder.BusService.Resp ApprovaOrdineConModificheCodditt(int id, string codditt, string oldordine, string utente, string newriferim, string newnote, int newurgenza) {
            return base.Channel.ApprovaOrdineConModificheCodditt(id, codditt, oldordine, utente, newriferim, newnote, newurgenza);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> ApprovaOrdineConModificheCoddittAsync(int id, string codditt, string oldordine, string utente, string newriferim, string newnote, int newurgenza) {
            return base.Channel.ApprovaOrdineConModificheCoddittAsync(id, codditt, oldordine, utente, newriferim, newnote, newurgenza);
        }
        
        public MergeOrder.BusService.Resp CancellaOrdine(int id, string rifordine, string utente) {
            return base.Channel.CancellaOrdine(id, rifordine, utente);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> CancellaOrdineAsync(int id, string rifordine, string utente) {
            return base.Channel.CancellaOrdineAsync(id, rifordine, utente);
        }
        
        public MergeOrder.BusService.Resp CancellaOrdineCodditt(int id, string codditt, string rifordine, string utente) {
            return base.Channel.CancellaOrdineCodditt(id, codditt, rifordine, utente);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> CancellaOrdineCoddittAsync(int id, string codditt, string rifordine, string utente) {
            return base.Channel.CancellaOrdineCoddittAsync(id, codditt, rifordine, utente);
        }
        
        public MergeOrder.BusService.Resp CancellaRigaOrdine(int id, int riga) {
            return base.Channel.CancellaRigaOrdine(id, riga);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> CancellaRigaOrdineAsync(int id, int riga) {
            return base.Channel.CancellaRigaOrdineAsync(id, riga);
        }
        
        public MergeOrder.BusService.Resp CancellaRigaOrdineCodditt(int id, string codditt, int riga) {
            return base.Channel.CancellaRigaOrdineCodditt(id, codditt, riga);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> CancellaRigaOrdineCoddittAsync(int id, string codditt, int riga) {
            return base.Channel.CancellaRigaOrdineCoddittAsync(id, codditt, riga);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MergeOrder.BusService.CancellaRigaOrdineBusinessResponse MergeOrder.BusService.BUSServiceSoap.CancellaRigaOrdineBusiness(MergeOrder.BusService.CancellaRigaOrdineBusinessRequest request) {
            return base.Channel.CancellaRigaOrdineBusiness(request);
        }
        
        public MergeOrder.BusService.Resp CancellaRigaOrdineBusiness(int id, string tipo, int anno, string serie, int numero, int riga, ref string errMsg) {
            MergeOrder.BusService.CancellaRigaOrdineBusinessRequest inValue = new MergeOrder.BusService.CancellaRigaOrdineBusinessRequest();
            inValue.id = id;
            inValue.tipo = tipo;
            inValue.anno = anno;
            inValue.serie = serie;
            inValue.numero = numero;
            inValue.riga = riga;
            inValue.errMsg = errMsg;
            MergeOrder.BusService.CancellaRigaOrdineBusinessResponse retVal = ((MergeOrder.BusService.BUSServiceSoap)(this)).CancellaRigaOrdineBusiness(inValue);
            errMsg = retVal.errMsg;
            return retVal.CancellaRigaOrdineBusinessResult;
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.CancellaRigaOrdineBusinessResponse> CancellaRigaOrdineBusinessAsync(MergeOrder.BusService.CancellaRigaOrdineBusinessRequest request) {
            return base.Channel.CancellaRigaOrdineBusinessAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MergeOrder.BusService.CancellaRigaOrdineBusinessCoddittResponse MergeOrder.BusService.BUSServiceSoap.CancellaRigaOrdineBusinessCodditt(MergeOrder.BusService.CancellaRigaOrdineBusinessCoddittRequest request) {
            return base.Channel.CancellaRigaOrdineBusinessCodditt(request);
        }
        
        public MergeOrder.BusService.Resp CancellaRigaOrdineBusinessCodditt(int id, string codditt, string tipo, int anno, string serie, int numero, int riga, ref string errMsg) {
            MergeOrder.BusService.CancellaRigaOrdineBusinessCoddittRequest inValue = new MergeOrder.BusService.CancellaRigaOrdineBusinessCoddittRequest();
            inValue.id = id;
            inValue.codditt = codditt;
            inValue.tipo = tipo;
            inValue.anno = anno;
            inValue.serie = serie;
            inValue.numero = numero;
            inValue.riga = riga;
            inValue.errMsg = errMsg;
            MergeOrder.BusService.CancellaRigaOrdineBusinessCoddittResponse retVal = ((MergeOrder.BusService.BUSServiceSoap)(this)).CancellaRigaOrdineBusinessCodditt(inValue);
            errMsg = retVal.errMsg;
            return retVal.CancellaRigaOrdineBusinessCoddittResult;
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.CancellaRigaOrdineBusinessCoddittResponse> CancellaRigaOrdineBusinessCoddittAsync(MergeOrder.BusService.CancellaRigaOrdineBusinessCoddittRequest request) {
            return base.Channel.CancellaRigaOrdineBusinessCoddittAsync(request);
        }
        
        public MergeOrder.BusService.Resp ConfermaOrdine(int id, int annoord, int numord) {
            return base.Channel.ConfermaOrdine(id, annoord, numord);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> ConfermaOrdineAsync(int id, int annoord, int numord) {
            return base.Channel.ConfermaOrdineAsync(id, annoord, numord);
        }
        
        public MergeOrder.BusService.Resp ConfermaOrdineCodditt(int id, string codditt, string tipo, int anno, string serie, int numero) {
            return base.Channel.ConfermaOrdineCodditt(id, codditt, tipo, anno, serie, numero);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> ConfermaOrdineCoddittAsync(int id, string codditt, string tipo, int anno, string serie, int numero) {
            return base.Channel.ConfermaOrdineCoddittAsync(id, codditt, tipo, anno, serie, numero);
        }
        
        public MergeOrder.BusService.Resp ConfermaTestataOrdineSessione(int id) {
            return base.Channel.ConfermaTestataOrdineSessione(id);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> ConfermaTestataOrdineSessioneAsync(int id) {
            return base.Channel.ConfermaTestataOrdineSessioneAsync(id);
        }
        
        public MergeOrder.BusService.RigaOrdine GetStrutturaRigaOrdine() {
            return base.Channel.GetStrutturaRigaOrdine();
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.RigaOrdine> GetStrutturaRigaOrdineAsync() {
            return base.Channel.GetStrutturaRigaOrdineAsync();
        }
        
        public MergeOrder.BusService.RigaOrdineEx GetStrutturaRigaOrdineEx() {
            return base.Channel.GetStrutturaRigaOrdineEx();
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.RigaOrdineEx> GetStrutturaRigaOrdineExAsync() {
            return base.Channel.GetStrutturaRigaOrdineExAsync();
        }
        
        public MergeOrder.BusService.TestataOrdine GetStrutturaTestataOrdine() {
            return base.Channel.GetStrutturaTestataOrdine();
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.TestataOrdine> GetStrutturaTestataOrdineAsync() {
            return base.Channel.GetStrutturaTestataOrdineAsync();
        }
        
        public MergeOrder.BusService.TestataOrdineEx GetStrutturaTestataOrdineEx() {
            return base.Channel.GetStrutturaTestataOrdineEx();
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.TestataOrdineEx> GetStrutturaTestataOrdineExAsync() {
            return base.Channel.GetStrutturaTestataOrdineExAsync();
        }
        
        public MergeOrder.BusService.Resp IsOrdineStampato(int id, int idOrd) {
            return base.Channel.IsOrdineStampato(id, idOrd);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> IsOrdineStampatoAsync(int id, int idOrd) {
            return base.Channel.IsOrdineStampatoAsync(id, idOrd);
        }
        
        public MergeOrder.BusService.Resp NonApprovaOrdine(int id, string rifordine, string utente) {
            return base.Channel.NonApprovaOrdine(id, rifordine, utente);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> NonApprovaOrdineAsync(int id, string rifordine, string utente) {
            return base.Channel.NonApprovaOrdineAsync(id, rifordine, utente);
        }
        
        public MergeOrder.BusService.Resp NonApprovaOrdineCodditt(int id, string codditt, string rifordine, string utente) {
            return base.Channel.NonApprovaOrdineCodditt(id, codditt, rifordine, utente);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> NonApprovaOrdineCoddittAsync(int id, string codditt, string rifordine, string utente) {
            return base.Channel.NonApprovaOrdineCoddittAsync(id, codditt, rifordine, utente);
        }
        
        public MergeOrder.BusService.Resp NuovoOrdine(MergeOrder.BusService.TestataOrdine testata) {
            return base.Channel.NuovoOrdine(testata);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> NuovoOrdineAsync(MergeOrder.BusService.TestataOrdine testata) {
            return base.Channel.NuovoOrdineAsync(testata);
        }
        
        public MergeOrder.BusService.Resp NuovoOrdineEx(MergeOrder.BusService.TestataOrdineEx testata) {
            return base.Channel.NuovoOrdineEx(testata);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> NuovoOrdineExAsync(MergeOrder.BusService.TestataOrdineEx testata) {
            return base.Channel.NuovoOrdineExAsync(testata);
        }
        
        public MergeOrder.BusService.Resp NuovoOrdineXML(string testataXML) {
            return base.Channel.NuovoOrdineXML(testataXML);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> NuovoOrdineXMLAsync(string testataXML) {
            return base.Channel.NuovoOrdineXMLAsync(testataXML);
        }
        
        public MergeOrder.BusService.Resp NuovaRiga(MergeOrder.BusService.RigaOrdine riga) {
            return base.Channel.NuovaRiga(riga);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> NuovaRigaAsync(MergeOrder.BusService.RigaOrdine riga) {
            return base.Channel.NuovaRigaAsync(riga);
        }
        
        public MergeOrder.BusService.Resp NuovaRigaEx(MergeOrder.BusService.RigaOrdineEx riga) {
            return base.Channel.NuovaRigaEx(riga);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> NuovaRigaExAsync(MergeOrder.BusService.RigaOrdineEx riga) {
            return base.Channel.NuovaRigaExAsync(riga);
        }
        
        public MergeOrder.BusService.Resp NuovaRigaXML(string rigaXML) {
            return base.Channel.NuovaRigaXML(rigaXML);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> NuovaRigaXMLAsync(string rigaXML) {
            return base.Channel.NuovaRigaXMLAsync(rigaXML);
        }
        
        public MergeOrder.BusService.Resp SalvaOrdine(int id) {
            return base.Channel.SalvaOrdine(id);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> SalvaOrdineAsync(int id) {
            return base.Channel.SalvaOrdineAsync(id);
        }
        
        public MergeOrder.BusService.Resp SalvaOrdineCodditt(int id, string codditt) {
            return base.Channel.SalvaOrdineCodditt(id, codditt);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> SalvaOrdineCoddittAsync(int id, string codditt) {
            return base.Channel.SalvaOrdineCoddittAsync(id, codditt);
        }
        
        public MergeOrder.BusService.Resp SalvaOrdineConModifiche(int id, string oldordine, string utente, string newriferim, string newnote, int newurgenza) {
            return base.Channel.SalvaOrdineConModifiche(id, oldordine, utente, newriferim, newnote, newurgenza);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> SalvaOrdineConModificheAsync(int id, string oldordine, string utente, string newriferim, string newnote, int newurgenza) {
            return base.Channel.SalvaOrdineConModificheAsync(id, oldordine, utente, newriferim, newnote, newurgenza);
        }
        
        public MergeOrder.BusService.Resp SalvaOrdineConModificheCodditt(int id, string codditt, string oldordine, string utente, string newriferim, string newnote, int newurgenza) {
            return base.Channel.SalvaOrdineConModificheCodditt(id, codditt, oldordine, utente, newriferim, newnote, newurgenza);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> SalvaOrdineConModificheCoddittAsync(int id, string codditt, string oldordine, string utente, string newriferim, string newnote, int newurgenza) {
            return base.Channel.SalvaOrdineConModificheCoddittAsync(id, codditt, oldordine, utente, newriferim, newnote, newurgenza);
        }
        
        public MergeOrder.BusService.Resp StampaOrdineBusiness(int id, string codditt, int numprinter, string tipo, int anno, string serie, int numero) {
            return base.Channel.StampaOrdineBusiness(id, codditt, numprinter, tipo, anno, serie, numero);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> StampaOrdineBusinessAsync(int id, string codditt, int numprinter, string tipo, int anno, string serie, int numero) {
            return base.Channel.StampaOrdineBusinessAsync(id, codditt, numprinter, tipo, anno, serie, numero);
        }
        
        public MergeOrder.BusService.Resp StampaPDFOrdineBusiness(int id, string codditt, string tipo, int anno, string serie, int numero) {
            return base.Channel.StampaPDFOrdineBusiness(id, codditt, tipo, anno, serie, numero);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> StampaPDFOrdineBusinessAsync(int id, string codditt, string tipo, int anno, string serie, int numero) {
            return base.Channel.StampaPDFOrdineBusinessAsync(id, codditt, tipo, anno, serie, numero);
        }
        
        public MergeOrder.BusService.Resp InviaMailOrdineBusiness(int id, string codditt, string tipo, int anno, string serie, int numero, string a, string cc, string ccn, string oggetto, string corpo) {
            return base.Channel.InviaMailOrdineBusiness(id, codditt, tipo, anno, serie, numero, a, cc, ccn, oggetto, corpo);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> InviaMailOrdineBusinessAsync(int id, string codditt, string tipo, int anno, string serie, int numero, string a, string cc, string ccn, string oggetto, string corpo) {
            return base.Channel.InviaMailOrdineBusinessAsync(id, codditt, tipo, anno, serie, numero, a, cc, ccn, oggetto, corpo);
        }
        
        public MergeOrder.BusService.Resp StampaOrdine(int id, int idOrd) {
            return base.Channel.StampaOrdine(id, idOrd);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> StampaOrdineAsync(int id, int idOrd) {
            return base.Channel.StampaOrdineAsync(id, idOrd);
        }
        
        public MergeOrder.BusService.Resp StampaOrdineWebPrint(int id, int idOrd) {
            return base.Channel.StampaOrdineWebPrint(id, idOrd);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> StampaOrdineWebPrintAsync(int id, int idOrd) {
            return base.Channel.StampaOrdineWebPrintAsync(id, idOrd);
        }
        
        public MergeOrder.BusService.EnumStatoOrdine StatoOrdine(int id, int annoOrd, int numOrd) {
            return base.Channel.StatoOrdine(id, annoOrd, numOrd);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.EnumStatoOrdine> StatoOrdineAsync(int id, int annoOrd, int numOrd) {
            return base.Channel.StatoOrdineAsync(id, annoOrd, numOrd);
        }
        
        public MergeOrder.BusService.EnumStatoOrdine StatoOrdineCodditt(int id, string codditt, string tipo, int anno, string serie, int numero) {
            return base.Channel.StatoOrdineCodditt(id, codditt, tipo, anno, serie, numero);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.EnumStatoOrdine> StatoOrdineCoddittAsync(int id, string codditt, string tipo, int anno, string serie, int numero) {
            return base.Channel.StatoOrdineCoddittAsync(id, codditt, tipo, anno, serie, numero);
        }
        
        public MergeOrder.BusService.EnumStatoOrdine StatoOrdineBusiness(int id, string tipoOrd, int annoOrd, string serieOrd, int numOrd) {
            return base.Channel.StatoOrdineBusiness(id, tipoOrd, annoOrd, serieOrd, numOrd);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.EnumStatoOrdine> StatoOrdineBusinessAsync(int id, string tipoOrd, int annoOrd, string serieOrd, int numOrd) {
            return base.Channel.StatoOrdineBusinessAsync(id, tipoOrd, annoOrd, serieOrd, numOrd);
        }
        
        public MergeOrder.BusService.EnumStatoOrdine StatoOrdineBusinessCodditt(int id, string codditt, string tipo, int anno, string serie, int numero) {
            return base.Channel.StatoOrdineBusinessCodditt(id, codditt, tipo, anno, serie, numero);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.EnumStatoOrdine> StatoOrdineBusinessCoddittAsync(int id, string codditt, string tipo, int anno, string serie, int numero) {
            return base.Channel.StatoOrdineBusinessCoddittAsync(id, codditt, tipo, anno, serie, numero);
        }
        
        public MergeOrder.BusService.Resp CancellaRigaOrdineGUID(int id, string GUID) {
            return base.Channel.CancellaRigaOrdineGUID(id, GUID);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> CancellaRigaOrdineGUIDAsync(int id, string GUID) {
            return base.Channel.CancellaRigaOrdineGUIDAsync(id, GUID);
        }
        
        public MergeOrder.BusService.Resp CancellaRigaOrdineGUIDCodditt(int id, string codditt, string GUID) {
            return base.Channel.CancellaRigaOrdineGUIDCodditt(id, codditt, GUID);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> CancellaRigaOrdineGUIDCoddittAsync(int id, string codditt, string GUID) {
            return base.Channel.CancellaRigaOrdineGUIDCoddittAsync(id, codditt, GUID);
        }
        
        public MergeOrder.BusService.Resp ModificaRigaOrdineGUID(int id, string GUID, MergeOrder.BusService.RigaOrdineEx riga) {
            return base.Channel.ModificaRigaOrdineGUID(id, GUID, riga);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> ModificaRigaOrdineGUIDAsync(int id, string GUID, MergeOrder.BusService.RigaOrdineEx riga) {
            return base.Channel.ModificaRigaOrdineGUIDAsync(id, GUID, riga);
        }
        
        public MergeOrder.BusService.Resp ModificaRigaOrdineGUIDCodditt(int id, string codditt, string GUID, MergeOrder.BusService.RigaOrdineEx riga) {
            return base.Channel.ModificaRigaOrdineGUIDCodditt(id, codditt, GUID, riga);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> ModificaRigaOrdineGUIDCoddittAsync(int id, string codditt, string GUID, MergeOrder.BusService.RigaOrdineEx riga) {
            return base.Channel.ModificaRigaOrdineGUIDCoddittAsync(id, codditt, GUID, riga);
        }
        
        public MergeOrder.BusService.Resp ModificaTestataOrdineBusiness(int id, string tipoParam, int annoParam, string serieParam, int numParam, string riferimParam, int codpagaParam, System.DateTime dataordineParam, System.DateTime dataconsegnaParam, int agenteParam, int agente2Param, int valutaParam, decimal cambioParam, string cigParam, string cupParam, string riferimpaParam) {
            return base.Channel.ModificaTestataOrdineBusiness(id, tipoParam, annoParam, serieParam, numParam, riferimParam, codpagaParam, dataordineParam, dataconsegnaParam, agenteParam, agente2Param, valutaParam, cambioParam, cigParam, cupParam, riferimpaParam);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> ModificaTestataOrdineBusinessAsync(int id, string tipoParam, int annoParam, string serieParam, int numParam, string riferimParam, int codpagaParam, System.DateTime dataordineParam, System.DateTime dataconsegnaParam, int agenteParam, int agente2Param, int valutaParam, decimal cambioParam, string cigParam, string cupParam, string riferimpaParam) {
            return base.Channel.ModificaTestataOrdineBusinessAsync(id, tipoParam, annoParam, serieParam, numParam, riferimParam, codpagaParam, dataordineParam, dataconsegnaParam, agenteParam, agente2Param, valutaParam, cambioParam, cigParam, cupParam, riferimpaParam);
        }
        
        public MergeOrder.BusService.Resp ModificaTestataOrdineBusinessCodditt(int id, string codditt, string tipo, int anno, string serie, int numero, string riferim, int codpaga, System.DateTime dataordine, System.DateTime dataconsegna, int agente, int agente2, int valuta, decimal cambio, string cig, string cup, string riferimpa) {
            return base.Channel.ModificaTestataOrdineBusinessCodditt(id, codditt, tipo, anno, serie, numero, riferim, codpaga, dataordine, dataconsegna, agente, agente2, valuta, cambio, cig, cup, riferimpa);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> ModificaTestataOrdineBusinessCoddittAsync(int id, string codditt, string tipo, int anno, string serie, int numero, string riferim, int codpaga, System.DateTime dataordine, System.DateTime dataconsegna, int agente, int agente2, int valuta, decimal cambio, string cig, string cup, string riferimpa) {
            return base.Channel.ModificaTestataOrdineBusinessCoddittAsync(id, codditt, tipo, anno, serie, numero, riferim, codpaga, dataordine, dataconsegna, agente, agente2, valuta, cambio, cig, cup, riferimpa);
        }
        
        public MergeOrder.BusService.Resp ModificaTestataOrdineBusinessCoddittAgenti345(int id, string codditt, string tipo, int anno, string serie, int numero, string riferim, int codpaga, System.DateTime dataordine, System.DateTime dataconsegna, int agente, int agente2, int agente3, int agente4, int agente5, int valuta, decimal cambio, string cig, string cup, string riferimpa) {
            return base.Channel.ModificaTestataOrdineBusinessCoddittAgenti345(id, codditt, tipo, anno, serie, numero, riferim, codpaga, dataordine, dataconsegna, agente, agente2, agente3, agente4, agente5, valuta, cambio, cig, cup, riferimpa);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> ModificaTestataOrdineBusinessCoddittAgenti345Async(int id, string codditt, string tipo, int anno, string serie, int numero, string riferim, int codpaga, System.DateTime dataordine, System.DateTime dataconsegna, int agente, int agente2, int agente3, int agente4, int agente5, int valuta, decimal cambio, string cig, string cup, string riferimpa) {
            return base.Channel.ModificaTestataOrdineBusinessCoddittAgenti345Async(id, codditt, tipo, anno, serie, numero, riferim, codpaga, dataordine, dataconsegna, agente, agente2, agente3, agente4, agente5, valuta, cambio, cig, cup, riferimpa);
        }
        
        public MergeOrder.BusService.Resp InserisciRigaOrdine(int id, string tipo, int anno, string serie, int numero, MergeOrder.BusService.RigaOrdineEx riga) {
            return base.Channel.InserisciRigaOrdine(id, tipo, anno, serie, numero, riga);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> InserisciRigaOrdineAsync(int id, string tipo, int anno, string serie, int numero, MergeOrder.BusService.RigaOrdineEx riga) {
            return base.Channel.InserisciRigaOrdineAsync(id, tipo, anno, serie, numero, riga);
        }
        
        public MergeOrder.BusService.Resp InserisciRigaOrdineCodditt(int id, string codditt, string tipo, int anno, string serie, int numero, MergeOrder.BusService.RigaOrdineEx riga) {
            return base.Channel.InserisciRigaOrdineCodditt(id, codditt, tipo, anno, serie, numero, riga);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> InserisciRigaOrdineCoddittAsync(int id, string codditt, string tipo, int anno, string serie, int numero, MergeOrder.BusService.RigaOrdineEx riga) {
            return base.Channel.InserisciRigaOrdineCoddittAsync(id, codditt, tipo, anno, serie, numero, riga);
        }
        
        public MergeOrder.BusService.Resp TrovaOrdiniWeldelixConUTWINCommessa(int id, string UTWINComm) {
            return base.Channel.TrovaOrdiniWeldelixConUTWINCommessa(id, UTWINComm);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> TrovaOrdiniWeldelixConUTWINCommessaAsync(int id, string UTWINComm) {
            return base.Channel.TrovaOrdiniWeldelixConUTWINCommessaAsync(id, UTWINComm);
        }
        
        public MergeOrder.BusService.Resp TrovaOrdiniWeldelixConUTWINCommessaCodditt(int id, string codditt, string UTWINComm) {
            return base.Channel.TrovaOrdiniWeldelixConUTWINCommessaCodditt(id, codditt, UTWINComm);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> TrovaOrdiniWeldelixConUTWINCommessaCoddittAsync(int id, string codditt, string UTWINComm) {
            return base.Channel.TrovaOrdiniWeldelixConUTWINCommessaCoddittAsync(id, codditt, UTWINComm);
        }
        
        public MergeOrder.BusService.Resp TrovaOrdiniWeldelixConUTWINGUID(int id, string UTWINGUID) {
            return base.Channel.TrovaOrdiniWeldelixConUTWINGUID(id, UTWINGUID);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> TrovaOrdiniWeldelixConUTWINGUIDAsync(int id, string UTWINGUID) {
            return base.Channel.TrovaOrdiniWeldelixConUTWINGUIDAsync(id, UTWINGUID);
        }
        
        public MergeOrder.BusService.Resp TrovaOrdiniWeldelixConUTWINGUIDCodditt(int id, string codditt, string UTWINGUID) {
            return base.Channel.TrovaOrdiniWeldelixConUTWINGUIDCodditt(id, codditt, UTWINGUID);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> TrovaOrdiniWeldelixConUTWINGUIDCoddittAsync(int id, string codditt, string UTWINGUID) {
            return base.Channel.TrovaOrdiniWeldelixConUTWINGUIDCoddittAsync(id, codditt, UTWINGUID);
        }
        
        public MergeOrder.BusService.Resp LeggiRigheOrdine(int id, string tipo, int anno, string serie, int numero) {
            return base.Channel.LeggiRigheOrdine(id, tipo, anno, serie, numero);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> LeggiRigheOrdineAsync(int id, string tipo, int anno, string serie, int numero) {
            return base.Channel.LeggiRigheOrdineAsync(id, tipo, anno, serie, numero);
        }
        
        public MergeOrder.BusService.Resp LeggiRigheOrdineCodditt(int id, string codditt, string tipo, int anno, string serie, int numero) {
            return base.Channel.LeggiRigheOrdineCodditt(id, codditt, tipo, anno, serie, numero);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> LeggiRigheOrdineCoddittAsync(int id, string codditt, string tipo, int anno, string serie, int numero) {
            return base.Channel.LeggiRigheOrdineCoddittAsync(id, codditt, tipo, anno, serie, numero);
        }
        
        public MergeOrder.BusService.Resp LeggiTestataOrdine(int id, string tipo, int anno, string serie, int numero) {
            return base.Channel.LeggiTestataOrdine(id, tipo, anno, serie, numero);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> LeggiTestataOrdineAsync(int id, string tipo, int anno, string serie, int numero) {
            return base.Channel.LeggiTestataOrdineAsync(id, tipo, anno, serie, numero);
        }
        
        public MergeOrder.BusService.Resp LeggiTestataOrdineCodditt(int id, string codditt, string tipo, int anno, string serie, int numero) {
            return base.Channel.LeggiTestataOrdineCodditt(id, codditt, tipo, anno, serie, numero);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> LeggiTestataOrdineCoddittAsync(int id, string codditt, string tipo, int anno, string serie, int numero) {
            return base.Channel.LeggiTestataOrdineCoddittAsync(id, codditt, tipo, anno, serie, numero);
        }
        
        public string LeggiTestataOrdineXML(int id, string tipo, int anno, string serie, int numero) {
            return base.Channel.LeggiTestataOrdineXML(id, tipo, anno, serie, numero);
        }
        
        public System.Threading.Tasks.Task<string> LeggiTestataOrdineXMLAsync(int id, string tipo, int anno, string serie, int numero) {
            return base.Channel.LeggiTestataOrdineXMLAsync(id, tipo, anno, serie, numero);
        }
        
        public string LeggiTestataOrdineXMLCodditt(int id, string codditt, string tipo, int anno, string serie, int numero) {
            return base.Channel.LeggiTestataOrdineXMLCodditt(id, codditt, tipo, anno, serie, numero);
        }
        
        public System.Threading.Tasks.Task<string> LeggiTestataOrdineXMLCoddittAsync(int id, string codditt, string tipo, int anno, string serie, int numero) {
            return base.Channel.LeggiTestataOrdineXMLCoddittAsync(id, codditt, tipo, anno, serie, numero);
        }
        
        public MergeOrder.BusService.Resp InvioOrdDoc(int id, string riforddoc, int tipo, string destinazione) {
            return base.Channel.InvioOrdDoc(id, riforddoc, tipo, destinazione);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> InvioOrdDocAsync(int id, string riforddoc, int tipo, string destinazione) {
            return base.Channel.InvioOrdDocAsync(id, riforddoc, tipo, destinazione);
        }
        
        public MergeOrder.BusService.Resp CancellaDocumento(int id, string rifdoc, string utente) {
            return base.Channel.CancellaDocumento(id, rifdoc, utente);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> CancellaDocumentoAsync(int id, string rifdoc, string utente) {
            return base.Channel.CancellaDocumentoAsync(id, rifdoc, utente);
        }
        
        public MergeOrder.BusService.Resp CancellaDocumentoCodditt(int id, string codditt, string rifdoc, string utente) {
            return base.Channel.CancellaDocumentoCodditt(id, codditt, rifdoc, utente);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> CancellaDocumentoCoddittAsync(int id, string codditt, string rifdoc, string utente) {
            return base.Channel.CancellaDocumentoCoddittAsync(id, codditt, rifdoc, utente);
        }
        
        public MergeOrder.BusService.Resp CancellaRigaDocumento(int id, int riga) {
            return base.Channel.CancellaRigaDocumento(id, riga);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> CancellaRigaDocumentoAsync(int id, int riga) {
            return base.Channel.CancellaRigaDocumentoAsync(id, riga);
        }
        
        public MergeOrder.BusService.Resp CancellaRigaDocumentoCodditt(int id, string codditt, int riga) {
            return base.Channel.CancellaRigaDocumentoCodditt(id, codditt, riga);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> CancellaRigaDocumentoCoddittAsync(int id, string codditt, int riga) {
            return base.Channel.CancellaRigaDocumentoCoddittAsync(id, codditt, riga);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MergeOrder.BusService.CancellaRigaDocumentoBusinessResponse MergeOrder.BusService.BUSServiceSoap.CancellaRigaDocumentoBusiness(MergeOrder.BusService.CancellaRigaDocumentoBusinessRequest request) {
            return base.Channel.CancellaRigaDocumentoBusiness(request);
        }
        
        public MergeOrder.BusService.Resp CancellaRigaDocumentoBusiness(int id, string tipo, int anno, string serie, int numero, int riga, ref string errMsg) {
            MergeOrder.BusService.CancellaRigaDocumentoBusinessRequest inValue = new MergeOrder.BusService.CancellaRigaDocumentoBusinessRequest();
            inValue.id = id;
            inValue.tipo = tipo;
            inValue.anno = anno;
            inValue.serie = serie;
            inValue.numero = numero;
            inValue.riga = riga;
            inValue.errMsg = errMsg;
            MergeOrder.BusService.CancellaRigaDocumentoBusinessResponse retVal = ((MergeOrder.BusService.BUSServiceSoap)(this)).CancellaRigaDocumentoBusiness(inValue);
            errMsg = retVal.errMsg;
            return retVal.CancellaRigaDocumentoBusinessResult;
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.CancellaRigaDocumentoBusinessResponse> CancellaRigaDocumentoBusinessAsync(MergeOrder.BusService.CancellaRigaDocumentoBusinessRequest request) {
            return base.Channel.CancellaRigaDocumentoBusinessAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MergeOrder.BusService.CancellaRigaDocumentoBusinessCoddittResponse MergeOrder.BusService.BUSServiceSoap.CancellaRigaDocumentoBusinessCodditt(MergeOrder.BusService.CancellaRigaDocumentoBusinessCoddittRequest request) {
            return base.Channel.CancellaRigaDocumentoBusinessCodditt(request);
        }
        
        public MergeOrder.BusService.Resp CancellaRigaDocumentoBusinessCodditt(int id, string codditt, string tipo, int anno, string serie, int numero, int riga, ref string errMsg) {
            MergeOrder.BusService.CancellaRigaDocumentoBusinessCoddittRequest inValue = new MergeOrder.BusService.CancellaRigaDocumentoBusinessCoddittRequest();
            inValue.id = id;
            inValue.codditt = codditt;
            inValue.tipo = tipo;
            inValue.anno = anno;
            inValue.serie = serie;
            inValue.numero = numero;
            inValue.riga = riga;
            inValue.errMsg = errMsg;
            MergeOrder.BusService.CancellaRigaDocumentoBusinessCoddittResponse retVal = ((MergeOrder.BusService.BUSServiceSoap)(this)).CancellaRigaDocumentoBusinessCodditt(inValue);
            errMsg = retVal.errMsg;
            return retVal.CancellaRigaDocumentoBusinessCoddittResult;
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.CancellaRigaDocumentoBusinessCoddittResponse> CancellaRigaDocumentoBusinessCoddittAsync(MergeOrder.BusService.CancellaRigaDocumentoBusinessCoddittRequest request) {
            return base.Channel.CancellaRigaDocumentoBusinessCoddittAsync(request);
        }
        
        public MergeOrder.BusService.RigaDocumento GetStrutturaRigaDocumento() {
            return base.Channel.GetStrutturaRigaDocumento();
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.RigaDocumento> GetStrutturaRigaDocumentoAsync() {
            return base.Channel.GetStrutturaRigaDocumentoAsync();
        }
        
        public MergeOrder.BusService.RigaDocumentoEx GetStrutturaRigaDocumentoEx() {
            return base.Channel.GetStrutturaRigaDocumentoEx();
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.RigaDocumentoEx> GetStrutturaRigaDocumentoExAsync() {
            return base.Channel.GetStrutturaRigaDocumentoExAsync();
        }
        
        public MergeOrder.BusService.TestataDocumento GetStrutturaTestataDocumento() {
            return base.Channel.GetStrutturaTestataDocumento();
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.TestataDocumento> GetStrutturaTestataDocumentoAsync() {
            return base.Channel.GetStrutturaTestataDocumentoAsync();
        }
        
        public MergeOrder.BusService.TestataDocumentoEx GetStrutturaTestataDocumentoEx() {
            return base.Channel.GetStrutturaTestataDocumentoEx();
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.TestataDocumentoEx> GetStrutturaTestataDocumentoExAsync() {
            return base.Channel.GetStrutturaTestataDocumentoExAsync();
        }
        
        public MergeOrder.BusService.Resp IsDocumentoStampato(int id, int idDoc) {
            return base.Channel.IsDocumentoStampato(id, idDoc);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> IsDocumentoStampatoAsync(int id, int idDoc) {
            return base.Channel.IsDocumentoStampatoAsync(id, idDoc);
        }
        
        public MergeOrder.BusService.Resp NuovoDocumento(MergeOrder.BusService.TestataDocumento testata) {
            return base.Channel.NuovoDocumento(testata);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> NuovoDocumentoAsync(MergeOrder.BusService.TestataDocumento testata) {
            return base.Channel.NuovoDocumentoAsync(testata);
        }
        
        public MergeOrder.BusService.Resp NuovoDocumentoEx(MergeOrder.BusService.TestataDocumentoEx testata) {
            return base.Channel.NuovoDocumentoEx(testata);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> NuovoDocumentoExAsync(MergeOrder.BusService.TestataDocumentoEx testata) {
            return base.Channel.NuovoDocumentoExAsync(testata);
        }
        
        public MergeOrder.BusService.Resp NuovoDocumentoXML(string testataXML) {
            return base.Channel.NuovoDocumentoXML(testataXML);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> NuovoDocumentoXMLAsync(string testataXML) {
            return base.Channel.NuovoDocumentoXMLAsync(testataXML);
        }
        
        public MergeOrder.BusService.Resp NuovaRigaDocumento(MergeOrder.BusService.RigaDocumento riga) {
            return base.Channel.NuovaRigaDocumento(riga);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> NuovaRigaDocumentoAsync(MergeOrder.BusService.RigaDocumento riga) {
            return base.Channel.NuovaRigaDocumentoAsync(riga);
        }
        
        public MergeOrder.BusService.Resp NuovaRigaDocumentoEx(MergeOrder.BusService.RigaDocumentoEx riga) {
            return base.Channel.NuovaRigaDocumentoEx(riga);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> NuovaRigaDocumentoExAsync(MergeOrder.BusService.RigaDocumentoEx riga) {
            return base.Channel.NuovaRigaDocumentoExAsync(riga);
        }
        
        public MergeOrder.BusService.Resp NuovaRigaDocumentoXML(string rigaXML) {
            return base.Channel.NuovaRigaDocumentoXML(rigaXML);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> NuovaRigaDocumentoXMLAsync(string rigaXML) {
            return base.Channel.NuovaRigaDocumentoXMLAsync(rigaXML);
        }
        
        public MergeOrder.BusService.Resp SalvaDocumento(int id) {
            return base.Channel.SalvaDocumento(id);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> SalvaDocumentoAsync(int id) {
            return base.Channel.SalvaDocumentoAsync(id);
        }
        
        public MergeOrder.BusService.Resp SalvaDocumentoCodditt(int id, string codditt) {
            return base.Channel.SalvaDocumentoCodditt(id, codditt);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> SalvaDocumentoCoddittAsync(int id, string codditt) {
            return base.Channel.SalvaDocumentoCoddittAsync(id, codditt);
        }
        
        public MergeOrder.BusService.Resp StampaDocumento(int id, int idDoc) {
            return base.Channel.StampaDocumento(id, idDoc);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> StampaDocumentoAsync(int id, int idDoc) {
            return base.Channel.StampaDocumentoAsync(id, idDoc);
        }
        
        public MergeOrder.BusService.Resp EsisteArticolo(int id, string articolo) {
            return base.Channel.EsisteArticolo(id, articolo);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> EsisteArticoloAsync(int id, string articolo) {
            return base.Channel.EsisteArticoloAsync(id, articolo);
        }
        
        public MergeOrder.BusService.Resp EsisteArticoloCodditt(int id, string codditt, string articolo) {
            return base.Channel.EsisteArticoloCodditt(id, codditt, articolo);
        }
        
        public System.Threading.Tasks.Task<MergeOrder.BusService.Resp> EsisteArticoloCoddittAsync(int id, string codditt, string articolo) {
            return base.Channel.EsisteArticoloCoddittAsync(id, codditt, articolo);
        }
    }
}
#pragma warning restore 1591
