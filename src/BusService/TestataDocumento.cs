namespace MergeOrder.BusService {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TestataDocumentoEx))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.norletor.biz/BUSService")]
    public class TestataDocumento : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int iDField;
        
        private string iDUtenteField;
        
        private string tipoField;
        
        private int annoField;
        
        private string serieField;
        
        private int numeroField;
        
        private int contoField;

        private int tipobfField;
        
        private int agenteField;
        
        private int agente2Field;
        
        private int codpagaField;
        
        private int vettoreField;
        
        private int abiField;
        
        private int cabField;
        
        private string riferimField;
        
        private int coddestField;

        private string noteField;

        private decimal spesetrasportoField;
        
        private string portoField;

        private System.DateTime dataorainiziotrasportoField;

        private string dataorainiziotrasportoTXTField;

        private string iDChiamanteField;
        
        private string datadocumentoTXTField;

        private int magazzinoField;
        
        private int listinoField;
        
        private string acuradiField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
                this.RaisePropertyChanged("ID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string IDUtente {
            get {
                return this.iDUtenteField;
            }
            set {
                this.iDUtenteField = value;
                this.RaisePropertyChanged("IDUtente");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string tipo {
            get {
                return this.tipoField;
            }
            set {
                this.tipoField = value;
                this.RaisePropertyChanged("tipo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int anno {
            get {
                return this.annoField;
            }
            set {
                this.annoField = value;
                this.RaisePropertyChanged("anno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string serie {
            get {
                return this.serieField;
            }
            set {
                this.serieField = value;
                this.RaisePropertyChanged("serie");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int numero {
            get {
                return this.numeroField;
            }
            set {
                this.numeroField = value;
                this.RaisePropertyChanged("numero");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int conto {
            get {
                return this.contoField;
            }
            set {
                this.contoField = value;
                this.RaisePropertyChanged("conto");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int tipobf {
            get {
                return this.tipobfField;
            }
            set {
                this.tipobfField = value;
                this.RaisePropertyChanged("tipobf");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public int agente {
            get {
                return this.agenteField;
            }
            set {
                this.agenteField = value;
                this.RaisePropertyChanged("agente");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public int agente2 {
            get {
                return this.agente2Field;
            }
            set {
                this.agente2Field = value;
                this.RaisePropertyChanged("agente2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public int codpaga {
            get {
                return this.codpagaField;
            }
            set {
                this.codpagaField = value;
                this.RaisePropertyChanged("codpaga");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public int vettore {
            get {
                return this.vettoreField;
            }
            set {
                this.vettoreField = value;
                this.RaisePropertyChanged("vettore");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public int abi {
            get {
                return this.abiField;
            }
            set {
                this.abiField = value;
                this.RaisePropertyChanged("abi");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public int cab {
            get {
                return this.cabField;
            }
            set {
                this.cabField = value;
                this.RaisePropertyChanged("cab");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string riferim {
            get {
                return this.riferimField;
            }
            set {
                this.riferimField = value;
                this.RaisePropertyChanged("riferim");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public int coddest {
            get {
                return this.coddestField;
            }
            set {
                this.coddestField = value;
                this.RaisePropertyChanged("coddest");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
                this.RaisePropertyChanged("note");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public decimal spesetrasporto {
            get {
                return this.spesetrasportoField;
            }
            set {
                this.spesetrasportoField = value;
                this.RaisePropertyChanged("spesetrasporto");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string porto {
            get {
                return this.portoField;
            }
            set {
                this.portoField = value;
                this.RaisePropertyChanged("porto");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public System.DateTime dataorainiziotrasporto {
            get {
                return this.dataorainiziotrasportoField;
            }
            set {
                this.dataorainiziotrasportoField = value;
                this.RaisePropertyChanged("dataorainiziotrasporto");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string dataorainiziotrasportoTXT {
            get {
                return this.dataorainiziotrasportoTXTField;
            }
            set {
                this.dataorainiziotrasportoTXTField = value;
                this.RaisePropertyChanged("dataorainiziotrasportoTXT");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string IDChiamante {
            get {
                return this.iDChiamanteField;
            }
            set {
                this.iDChiamanteField = value;
                this.RaisePropertyChanged("IDChiamante");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string datadocumentoTXT {
            get {
                return this.datadocumentoTXTField;
            }
            set {
                this.datadocumentoTXTField = value;
                this.RaisePropertyChanged("datadocumentoTXT");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public int magazzino {
            get {
                return this.magazzinoField;
            }
            set {
                this.magazzinoField = value;
                this.RaisePropertyChanged("magazzino");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public int listino {
            get {
                return this.listinoField;
            }
            set {
                this.listinoField = value;
                this.RaisePropertyChanged("listino");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public string acuradi {
            get {
                return this.acuradiField;
            }
            set {
                this.acuradiField = value;
                this.RaisePropertyChanged("acuradi");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.norletor.biz/BUSService")]
    public class TestataDocumentoEx : TestataDocumento {
        
        private int coddest2Field;
        
        private string cigField;
        
        private string cupField;
        
        private string riferimpaField;
        
        private string intraField;
        
        private int codntraField;
        
        private string codportField;
        
        private int codrstaField;
        
        private string coderogField;
        
        private string codmodiField;
        
        private string paepagField;
        
        private string intrarettifField;
        
        private int annorifField;
        
        private int trimrifField;
        
        private int meserifField;
        
        private string flFattField;
        
        private string tipofatturaField;
        
        private int annofatturaField;
        
        private string seriefatturaField;
        
        private int numfatturaField;
        
        private System.DateTime datafatturaField;
        
        private string datafatturaTXTField;
        
        private decimal pesoField;
        
        private decimal pesonettoField;
        
        private int totcollField;
        
        private int vettore2Field;
        
        private int codbancField;
        
        private string banc1Field;
        
        private string banc2Field;
        
        private int codaspeField;
        
        private string aspettoField;
        
        private decimal cambioField;
        
        private int codvalutaField;
        
        private string seriepartitaField;
        
        private int numpartitaField;
        
        private System.DateTime datapartitaField;
        
        private string datapartitaTXTField;
        
        private int contofatturaField;
        
        private System.DateTime datacompetenzaivaField;
        
        private string datacompetenzaivaTXTField;
        
        private string coddittField;
        
        private string codicefdField;
        
        private int agente3Field;
        
        private int agente4Field;
        
        private int agente5Field;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int coddest2 {
            get {
                return this.coddest2Field;
            }
            set {
                this.coddest2Field = value;
                this.RaisePropertyChanged("coddest2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string cig {
            get {
                return this.cigField;
            }
            set {
                this.cigField = value;
                this.RaisePropertyChanged("cig");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string cup {
            get {
                return this.cupField;
            }
            set {
                this.cupField = value;
                this.RaisePropertyChanged("cup");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string riferimpa {
            get {
                return this.riferimpaField;
            }
            set {
                this.riferimpaField = value;
                this.RaisePropertyChanged("riferimpa");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string intra {
            get {
                return this.intraField;
            }
            set {
                this.intraField = value;
                this.RaisePropertyChanged("intra");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int codntra {
            get {
                return this.codntraField;
            }
            set {
                this.codntraField = value;
                this.RaisePropertyChanged("codntra");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string codport {
            get {
                return this.codportField;
            }
            set {
                this.codportField = value;
                this.RaisePropertyChanged("codport");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int codrsta {
            get {
                return this.codrstaField;
            }
            set {
                this.codrstaField = value;
                this.RaisePropertyChanged("codrsta");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string coderog {
            get {
                return this.coderogField;
            }
            set {
                this.coderogField = value;
                this.RaisePropertyChanged("coderog");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string codmodi {
            get {
                return this.codmodiField;
            }
            set {
                this.codmodiField = value;
                this.RaisePropertyChanged("codmodi");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string paepag {
            get {
                return this.paepagField;
            }
            set {
                this.paepagField = value;
                this.RaisePropertyChanged("paepag");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string intrarettif {
            get {
                return this.intrarettifField;
            }
            set {
                this.intrarettifField = value;
                this.RaisePropertyChanged("intrarettif");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public int annorif {
            get {
                return this.annorifField;
            }
            set {
                this.annorifField = value;
                this.RaisePropertyChanged("annorif");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public int trimrif {
            get {
                return this.trimrifField;
            }
            set {
                this.trimrifField = value;
                this.RaisePropertyChanged("trimrif");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public int meserif {
            get {
                return this.meserifField;
            }
            set {
                this.meserifField = value;
                this.RaisePropertyChanged("meserif");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string flFatt {
            get {
                return this.flFattField;
            }
            set {
                this.flFattField = value;
                this.RaisePropertyChanged("flFatt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string tipofattura {
            get {
                return this.tipofatturaField;
            }
            set {
                this.tipofatturaField = value;
                this.RaisePropertyChanged("tipofattura");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public int annofattura {
            get {
                return this.annofatturaField;
            }
            set {
                this.annofatturaField = value;
                this.RaisePropertyChanged("annofattura");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string seriefattura {
            get {
                return this.seriefatturaField;
            }
            set {
                this.seriefatturaField = value;
                this.RaisePropertyChanged("seriefattura");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public int numfattura {
            get {
                return this.numfatturaField;
            }
            set {
                this.numfatturaField = value;
                this.RaisePropertyChanged("numfattura");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public System.DateTime datafattura {
            get {
                return this.datafatturaField;
            }
            set {
                this.datafatturaField = value;
                this.RaisePropertyChanged("datafattura");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string datafatturaTXT {
            get {
                return this.datafatturaTXTField;
            }
            set {
                this.datafatturaTXTField = value;
                this.RaisePropertyChanged("datafatturaTXT");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public decimal peso {
            get {
                return this.pesoField;
            }
            set {
                this.pesoField = value;
                this.RaisePropertyChanged("peso");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public decimal pesonetto {
            get {
                return this.pesonettoField;
            }
            set {
                this.pesonettoField = value;
                this.RaisePropertyChanged("pesonetto");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public int totcoll {
            get {
                return this.totcollField;
            }
            set {
                this.totcollField = value;
                this.RaisePropertyChanged("totcoll");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public int vettore2 {
            get {
                return this.vettore2Field;
            }
            set {
                this.vettore2Field = value;
                this.RaisePropertyChanged("vettore2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public int codbanc {
            get {
                return this.codbancField;
            }
            set {
                this.codbancField = value;
                this.RaisePropertyChanged("codbanc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public string banc1 {
            get {
                return this.banc1Field;
            }
            set {
                this.banc1Field = value;
                this.RaisePropertyChanged("banc1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public string banc2 {
            get {
                return this.banc2Field;
            }
            set {
                this.banc2Field = value;
                this.RaisePropertyChanged("banc2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public int codaspe {
            get {
                return this.codaspeField;
            }
            set {
                this.codaspeField = value;
                this.RaisePropertyChanged("codaspe");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public string aspetto {
            get {
                return this.aspettoField;
            }
            set {
                this.aspettoField = value;
                this.RaisePropertyChanged("aspetto");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public decimal cambio {
            get {
                return this.cambioField;
            }
            set {
                this.cambioField = value;
                this.RaisePropertyChanged("cambio");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public int codvaluta {
            get {
                return this.codvalutaField;
            }
            set {
                this.codvalutaField = value;
                this.RaisePropertyChanged("codvaluta");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public string seriepartita {
            get {
                return this.seriepartitaField;
            }
            set {
                this.seriepartitaField = value;
                this.RaisePropertyChanged("seriepartita");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public int numpartita {
            get {
                return this.numpartitaField;
            }
            set {
                this.numpartitaField = value;
                this.RaisePropertyChanged("numpartita");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public System.DateTime datapartita {
            get {
                return this.datapartitaField;
            }
            set {
                this.datapartitaField = value;
                this.RaisePropertyChanged("datapartita");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public string datapartitaTXT {
            get {
                return this.datapartitaTXTField;
            }
            set {
                this.datapartitaTXTField = value;
                this.RaisePropertyChanged("datapartitaTXT");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public int contofattura {
            get {
                return this.contofatturaField;
            }
            set {
                this.contofatturaField = value;
                this.RaisePropertyChanged("contofattura");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public System.DateTime datacompetenzaiva {
            get {
                return this.datacompetenzaivaField;
            }
            set {
                this.datacompetenzaivaField = value;
                this.RaisePropertyChanged("datacompetenzaiva");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public string datacompetenzaivaTXT {
            get {
                return this.datacompetenzaivaTXTField;
            }
            set {
                this.datacompetenzaivaTXTField = value;
                this.RaisePropertyChanged("datacompetenzaivaTXT");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public string codditt {
            get {
                return this.coddittField;
            }
            set {
                this.coddittField = value;
                this.RaisePropertyChanged("codditt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public string codicefd {
            get {
                return this.codicefdField;
            }
            set {
                this.codicefdField = value;
                this.RaisePropertyChanged("codicefd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public int agente3 {
            get {
                return this.agente3Field;
            }
            set {
                this.agente3Field = value;
                this.RaisePropertyChanged("agente3");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=43)]
        public int agente4 {
            get {
                return this.agente4Field;
            }
            set {
                this.agente4Field = value;
                this.RaisePropertyChanged("agente4");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
        public int agente5 {
            get {
                return this.agente5Field;
            }
            set {
                this.agente5Field = value;
                this.RaisePropertyChanged("agente5");
            }
        }
    }
}
