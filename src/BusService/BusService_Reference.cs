namespace MergeOrder.BusService {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.orderhub.example/BUSService")]
    public partial class RigaOrdineEx : RigaOrdine {
        
        private decimal misura1Field;
        
        private decimal misura2Field;
        
        private decimal misura3Field;
        
        private string utwinguidField;
        
        private string ricimpField;
        
        private decimal provvField;
        
        private decimal provv2Field;
        
        private decimal provv3Field;
        
        private decimal provv4Field;
        
        private decimal provv5Field;
        
        private string confermatoField;
        
        private decimal prelistField;
        
        private string coddittField;
        
        private string hhnumodaField;
        
        private string hhrigaodaField;
        
        private System.DateTime hhdataodaField;

        private string hhdataodaTXTField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal misura1 {
            get {
                return this.misura1Field;
            }
            set {
                this.misura1Field = value;
                this.RaisePropertyChanged("misura1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal misura2 {
            get {
                return this.misura2Field;
            }
            set {
                this.misura2Field = value;
                this.RaisePropertyChanged("misura2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal misura3 {
            get {
                return this.misura3Field;
            }
            set {
                this.misura3Field = value;
                this.RaisePropertyChanged("misura3");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string utwinguid {
            get {
                return this.utwinguidField;
            }
            set {
                this.utwinguidField = value;
                this.RaisePropertyChanged("utwinguid");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string ricimp {
            get {
                return this.ricimpField;
            }
            set {
                this.ricimpField = value;
                this.RaisePropertyChanged("ricimp");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public decimal provv {
            get {
                return this.provvField;
            }
            set {
                this.provvField = value;
                this.RaisePropertyChanged("provv");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public decimal provv2 {
            get {
                return this.provv2Field;
            }
            set {
                this.provv2Field = value;
                this.RaisePropertyChanged("provv2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public decimal provv3 {
            get {
                return this.provv3Field;
            }
            set {
                this.provv3Field = value;
                this.RaisePropertyChanged("provv3");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public decimal provv4 {
            get {
                return this.provv4Field;
            }
            set {
                this.provv4Field = value;
                this.RaisePropertyChanged("provv4");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public decimal provv5 {
            get {
                return this.provv5Field;
            }
            set {
                this.provv5Field = value;
                this.RaisePropertyChanged("provv5");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string confermato {
            get {
                return this.confermatoField;
            }
            set {
                this.confermatoField = value;
                this.RaisePropertyChanged("confermato");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public decimal prelist {
            get {
                return this.prelistField;
            }
            set {
                this.prelistField = value;
                this.RaisePropertyChanged("prelist");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string codditt {
            get {
                return this.coddittField;
            }
            set {
                this.coddittField = value;
                this.RaisePropertyChanged("codditt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string hhnumoda {
            get {
                return this.hhnumodaField;
            }
            set {
                this.hhnumodaField = value;
                this.RaisePropertyChanged("hhnumoda");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string hhrigaoda {
            get {
                return this.hhrigaodaField;
            }
            set {
                this.hhrigaodaField = value;
                this.RaisePropertyChanged("hhrigaoda");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public System.DateTime hhdataoda {
            get {
                return this.hhdataodaField;
            }
            set {
                this.hhdataodaField = value;
                this.RaisePropertyChanged("hhdataoda");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string hhdataodaTXT {
            get {
                return this.hhdataodaTXTField;
            }
            set {
                this.hhdataodaTXTField = value;
                this.RaisePropertyChanged("hhdataodaTXT");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.orderhub.example/BUSService")]
    public partial class WeldelixOpzioni : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int idField;
        
        private int codiceField;
        
        private string codiceDittaAllineamentoField;
        
        private string webServiceToWeldelixServerUrlField;
        
        private string serieEsclusiveBusinessField;
        
        private int tipoBollaDefaultField;
        
        private int magazzinoDefaultField;
        
        private string serieDDTRicevutiField;
        
        private int codicePagamentoDDTRicevutiField;
        
        private int contropartitaRigheDDTRicevutiField;
        
        private int uTWinCausaleMovordField;
        
        private string serieBUSPerAsteriscoUTWinField;
        
        private string acuradiDefaultField;
        
        private int cifreSottocontoField;
        
        private string abilitaTroncaDescrizioniField;
        
        private string abilitaInsertClienteInAnagraField;
        
        private string abilitaChiusuraCommessaField;
        
        private string codiceDoganaleDefaultField;
        
        private string serieMultiCommessaField;
        
        private string codiceRuoloContattoClienteField;
        
        private int listinoConaiField;
        
        private string cancellazioneDDTEmessiField;
        
        private string anagraGestioneConaiField;
        
        private int offsetContropartitaArticoloField;
        
        private int caratteriDescrizioneArticoloField;
        
        private string nomeDBField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("ID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int codice {
            get {
                return this.codiceField;
            }
            set {
                this.codiceField = value;
                this.RaisePropertyChanged("codice");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string codiceDittaAllineamento {
            get {
                return this.codiceDittaAllineamentoField;
            }
            set {
                this.codiceDittaAllineamentoField = value;
                this.RaisePropertyChanged("codiceDittaAllineamento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string webServiceToWeldelixServerUrl {
            get {
                return this.webServiceToWeldelixServerUrlField;
            }
            set {
                this.webServiceToWeldelixServerUrlField = value;
                this.RaisePropertyChanged("webServiceToWeldelixServerUrl");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string serieEsclusiveBusiness {
            get {
                return this.serieEsclusiveBusinessField;
            }
            set {
                this.serieEsclusiveBusinessField = value;
                this.RaisePropertyChanged("serieEsclusiveBusiness");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int tipoBollaDefault {
            get {
                return this.tipoBollaDefaultField;
            }
            set {
                this.tipoBollaDefaultField = value;
                this.RaisePropertyChanged("tipoBollaDefault");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int magazzinoDefault {
            get {
                return this.magazzinoDefaultField;
            }
            set {
                this.magazzinoDefaultField = value;
                this.RaisePropertyChanged("magazzinoDefault");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string serieDDTRicevuti {
            get {
                return this.serieDDTRicevutiField;
            }
            set {
                this.serieDDTRicevutiField = value;
                this.RaisePropertyChanged("serieDDTRicevuti");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public int codicePagamentoDDTRicevuti {
            get {
                return this.codicePagamentoDDTRicevutiField;
            }
            set {
                this.codicePagamentoDDTRicevutiField = value;
                this.RaisePropertyChanged("codicePagamentoDDTRicevuti");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public int contropartitaRigheDDTRicevuti {
            get {
                return this.contropartitaRigheDDTRicevutiField;
            }
            set {
                this.contropartitaRigheDDTRicevutiField = value;
                this.RaisePropertyChanged("contropartitaRigheDDTRicevuti");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public int UTWinCausaleMovord {
            get {
                return this.uTWinCausaleMovordField;
            }
            set {
                this.uTWinCausaleMovordField = value;
                this.RaisePropertyChanged("UTWinCausaleMovord");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string serieBUSPerAsteriscoUTWin {
            get {
                return this.serieBUSPerAsteriscoUTWinField;
            }
            set {
                this.serieBUSPerAsteriscoUTWinField = value;
                this.RaisePropertyChanged("serieBUSPerAsteriscoUTWin");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string acuradiDefault {
            get {
                return this.acuradiDefaultField;
            }
            set {
                this.acuradiDefaultField = value;
                this.RaisePropertyChanged("acuradiDefault");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public int cifreSottoconto {
            get {
                return this.cifreSottocontoField;
            }
            set {
                this.cifreSottocontoField = value;
                this.RaisePropertyChanged("cifreSottoconto");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string abilitaTroncaDescrizioni {
            get {
                return this.abilitaTroncaDescrizioniField;
            }
            set {
                this.abilitaTroncaDescrizioniField = value;
                this.RaisePropertyChanged("abilitaTroncaDescrizioni");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string abilitaInsertClienteInAnagra {
            get {
                return this.abilitaInsertClienteInAnagraField;
            }
            set {
                this.abilitaInsertClienteInAnagraField = value;
                this.RaisePropertyChanged("abilitaInsertClienteInAnagra");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string abilitaChiusuraCommessa {
            get {
                return this.abilitaChiusuraCommessaField;
            }
            set {
                this.abilitaChiusuraCommessaField = value;
                this.RaisePropertyChanged("abilitaChiusuraCommessa");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string codiceDoganaleDefault {
            get {
                return this.codiceDoganaleDefaultField;
            }
            set {
                this.codiceDoganaleDefaultField = value;
                this.RaisePropertyChanged("codiceDoganaleDefault");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string serieMultiCommessa {
            get {
                return this.serieMultiCommessaField;
            }
            set {
                this.serieMultiCommessaField = value;
                this.RaisePropertyChanged("serieMultiCommessa");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string codiceRuoloContattoCliente {
            get {
                return this.codiceRuoloContattoClienteField;
            }
            set {
                this.codiceRuoloContattoClienteField = value;
                this.RaisePropertyChanged("codiceRuoloContattoCliente");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public int listinoConai {
            get {
                return this.listinoConaiField;
            }
            set {
                this.listinoConaiField = value;
                this.RaisePropertyChanged("listinoConai");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string cancellazioneDDTEmessi {
            get {
                return this.cancellazioneDDTEmessiField;
            }
            set {
                this.cancellazioneDDTEmessiField = value;
                this.RaisePropertyChanged("cancellazioneDDTEmessi");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string anagraGestioneConai {
            get {
                return this.anagraGestioneConaiField;
            }
            set {
                this.anagraGestioneConaiField = value;
                this.RaisePropertyChanged("anagraGestioneConai");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public int offsetContropartitaArticolo {
            get {
                return this.offsetContropartitaArticoloField;
            }
            set {
                this.offsetContropartitaArticoloField = value;
                this.RaisePropertyChanged("offsetContropartitaArticolo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public int caratteriDescrizioneArticolo {
            get {
                return this.caratteriDescrizioneArticoloField;
            }
            set {
                this.caratteriDescrizioneArticoloField = value;
                this.RaisePropertyChanged("caratteriDescrizioneArticolo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public string nomeDB {
            get {
                return this.nomeDBField;
            }
            set {
                this.nomeDBField = value;
                this.RaisePropertyChanged("nomeDB");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.orderhub.example/BUSService")]
    public partial class Device : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int idField;
        
        private string iDDeviceField;
        
        private string appField;
        
        private string utenteField;
        
        private string osField;
        
        private string canaleField;

        private string versioneField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("ID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string IDDevice {
            get {
                return this.iDDeviceField;
            }
            set {
                this.iDDeviceField = value;
                this.RaisePropertyChanged("IDDevice");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string app {
            get {
                return this.appField;
            }
            set {
                this.appField = value;
                this.RaisePropertyChanged("app");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string utente {
            get {
                return this.utenteField;
            }
            set {
                this.utenteField = value;
                this.RaisePropertyChanged("utente");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string os {
            get {
                return this.osField;
            }
            set {
                this.osField = value;
                this.RaisePropertyChanged("os");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string canale {
            get {
                return this.canaleField;
            }
            set {
                this.canaleField = value;
                this.RaisePropertyChanged("canale");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string versione {
            get {
                return this.versioneField;
            }
            set {
                this.versioneField = value;
                this.RaisePropertyChanged("versione");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.orderhub.example/BUSService")]
    public partial class Commessa : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int idField;
        
        private string coddittField;
        
        private int commessaField;
        
        private int contoField;
        
        private string descr1Field;
        
        private string descr2Field;
        
        private System.DateTime dataaperturaField;
        
        private string dataaperturaTXTField;
        
        private System.DateTime dataaggiornamentoField;
        
        private string dataaggiornamentoTXTField;
        
        private System.DateTime datachiusuraField;
        
        private string datachiusuraTXTField;
        
        private System.DateTime datascadenzaField;
        
        private string datascadenzaTXTField;
        
        private string noteField;
        
        private int listinomaterialeField;
        
        private decimal percentualeavanzamentoField;
        
        private int settoreField;
        
        private int areaField;
        
        private decimal ricaviField;
        
        private decimal provvigioniField;
        
        private decimal provvigioniimputateField;
        
        private decimal ricavifatturatiField;
        
        private string tipodocumentoField;
        
        private int annodocumentoField;
        
        private string seriedocumentoField;
        
        private int numerodocumentoField;
        
        private int rigadocumentoField;
        
        private string sedeField;
        
        private int centroField;
        
        private string codiceaggregazioneField;
        
        private string valoreaggregazioneField;

        private int tipoentitaField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("ID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string codditt {
            get {
                return this.coddittField;
            }
            set {
                this.coddittField = value;
                this.RaisePropertyChanged("codditt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int commessa {
            get {
                return this.commessaField;
            }
            set {
                this.commessaField = value;
                this.RaisePropertyChanged("commessa");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int conto {
            get {
                return this.contoField;
            }
            set {
                this.contoField = value;
                this.RaisePropertyChanged("conto");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string descr1 {
            get {
                return this.descr1Field;
            }
            set {
                this.descr1Field = value;
                this.RaisePropertyChanged("descr1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string descr2 {
            get {
                return this.descr2Field;
            }
            set {
                this.descr2Field = value;
                this.RaisePropertyChanged("descr2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public System.DateTime dataapertura {
            get {
                return this.dataaperturaField;
            }
            set {
                this.dataaperturaField = value;
                this.RaisePropertyChanged("dataapertura");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string dataaperturaTXT {
            get {
                return this.dataaperturaTXTField;
            }
            set {
                this.dataaperturaTXTField = value;
                this.RaisePropertyChanged("dataaperturaTXT");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public System.DateTime dataaggiornamento {
            get {
                return this.dataaggiornamentoField;
            }
            set {
                this.dataaggiornamentoField = value;
                this.RaisePropertyChanged("dataaggiornamento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string dataaggiornamentoTXT {
            get {
                return this.dataaggiornamentoTXTField;
            }
            set {
                this.dataaggiornamentoTXTField = value;
                this.RaisePropertyChanged("dataaggiornamentoTXT");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public System.DateTime datachiusura {
            get {
                return this.datachiusuraField;
            }
            set {
                this.datachiusuraField = value;
                this.RaisePropertyChanged("datachiusura");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string datachiusuraTXT {
            get {
                return this.datachiusuraTXTField;
            }
            set {
                this.datachiusuraTXTField = value;
                this.RaisePropertyChanged("datachiusuraTXT");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public System.DateTime datascadenza {
            get {
                return this.datascadenzaField;
            }
            set {
                this.datascadenzaField = value;
                this.RaisePropertyChanged("datascadenza");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string datascadenzaTXT {
            get {
                return this.datascadenzaTXTField;
            }
            set {
                this.datascadenzaTXTField = value;
                this.RaisePropertyChanged("datascadenzaTXT");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
                this.RaisePropertyChanged("note");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public int listinomateriale {
            get {
                return this.listinomaterialeField;
            }
            set {
                this.listinomaterialeField = value;
                this.RaisePropertyChanged("listinomateriale");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public decimal percentualeavanzamento {
            get {
                return this.percentualeavanzamentoField;
            }
            set {
                this.percentualeavanzamentoField = value;
                this.RaisePropertyChanged("percentualeavanzamento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public int settore {
            get {
                return this.settoreField;
            }
            set {
                this.settoreField = value;
                this.RaisePropertyChanged("settore");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public int area {
            get {
                return this.areaField;
            }
            set {
                this.areaField = value;
                this.RaisePropertyChanged("area");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public decimal ricavi {
            get {
                return this.ricaviField;
            }
            set {
                this.ricaviField = value;
                this.RaisePropertyChanged("ricavi");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public decimal provvigioni {
            get {
                return this.provvigioniField;
            }
            set {
                this.provvigioniField = value;
                this.RaisePropertyChanged("provvigioni");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public decimal provvigioniimputate {
            get {
                return this.provvigioniimputateField;
            }
            set {
                this.provvigioniimputateField = value;
                this.RaisePropertyChanged("provvigioniimputate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public decimal ricavifatturati {
            get {
                return this.ricavifatturatiField;
            }
            set {
                this.ricavifatturatiField = value;
                this.RaisePropertyChanged("ricavifatturati");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public string tipodocumento {
            get {
                return this.tipodocumentoField;
            }
            set {
                this.tipodocumentoField = value;
                this.RaisePropertyChanged("tipodocumento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public int annodocumento {
            get {
                return this.annodocumentoField;
            }
            set {
                this.annodocumentoField = value;
                this.RaisePropertyChanged("annodocumento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public string seriedocumento {
            get {
                return this.seriedocumentoField;
            }
            set {
                this.seriedocumentoField = value;
                this.RaisePropertyChanged("seriedocumento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public int numerodocumento {
            get {
                return this.numerodocumentoField;
            }
            set {
                this.numerodocumentoField = value;
                this.RaisePropertyChanged("numerodocumento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public int rigadocumento {
            get {
                return this.rigadocumentoField;
            }
            set {
                this.rigadocumentoField = value;
                this.RaisePropertyChanged("rigadocumento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public string sede {
            get {
                return this.sedeField;
            }
            set {
                this.sedeField = value;
                this.RaisePropertyChanged("sede");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public int centro {
            get {
                return this.centroField;
            }
            set {
                this.centroField = value;
                this.RaisePropertyChanged("centro");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public string codiceaggregazione {
            get {
                return this.codiceaggregazioneField;
            }
            set {
                this.codiceaggregazioneField = value;
                this.RaisePropertyChanged("codiceaggregazione");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public string valoreaggregazione {
            get {
                return this.valoreaggregazioneField;
            }
            set {
                this.valoreaggregazioneField = value;
                this.RaisePropertyChanged("valoreaggregazione");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public int tipoentita {
            get {
                return this.tipoentitaField;
            }
            set {
                this.tipoentitaField = value;
                this.RaisePropertyChanged("tipoentita");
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NonConformitaEx))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.orderhub.example/BUSService")]
    public partial class NonConformita : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int idField;
        
        private int annoField;
        
        private int numeroField;
        
        private int statoField;
        
        private string tipoField;
        
        private int causaleField;
        
        private int contoField;
        
        private string tipodocField;
        
        private int annodocField;
        
        private string seriedocField;
        
        private int numerodocField;
        
        private int rigadocField;
        
        private string datainsTXTField;
        
        private string opeinsField;

        private string noteinsField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("ID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int anno {
            get {
                return this.annoField;
            }
            set {
                this.annoField = value;
                this.RaisePropertyChanged("anno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int numero {
            get {
                return this.numeroField;
            }
            set {
                this.numeroField = value;
                this.RaisePropertyChanged("numero");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int stato {
            get {
                return this.statoField;
            }
            set {
                this.statoField = value;
                this.RaisePropertyChanged("stato");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string tipo {
            get {
                return this.tipoField;
            }
            set {
                this.tipoField = value;
                this.RaisePropertyChanged("tipo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int causale {
            get {
                return this.causaleField;
            }
            set {
                this.causaleField = value;
                this.RaisePropertyChanged("causale");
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
        public string tipodoc {
            get {
                return this.tipodocField;
            }
            set {
                this.tipodocField = value;
                this.RaisePropertyChanged("tipodoc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public int annodoc {
            get {
                return this.annodocField;
            }
            set {
                this.annodocField = value;
                this.RaisePropertyChanged("annodoc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string seriedoc {
            get {
                return this.seriedocField;
            }
            set {
                this.seriedocField = value;
                this.RaisePropertyChanged("seriedoc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public int numerodoc {
            get {
                return this.numerodocField;
            }
            set {
                this.numerodocField = value;
                this.RaisePropertyChanged("numerodoc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public int rigadoc {
            get {
                return this.rigadocField;
            }
            set {
                this.rigadocField = value;
                this.RaisePropertyChanged("rigadoc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string datainsTXT {
            get {
                return this.datainsTXTField;
            }
            set {
                this.datainsTXTField = value;
                this.RaisePropertyChanged("datainsTXT");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string opeins {
            get {
                return this.opeinsField;
            }
            set {
                this.opeinsField = value;
                this.RaisePropertyChanged("opeins");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string noteins {
            get {
                return this.noteinsField;
            }
            set {
                this.noteinsField = value;
                this.RaisePropertyChanged("noteins");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.orderhub.example/BUSService")]
    public partial class NonConformitaEx : NonConformita {
        
        private string coddittField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string codditt {
            get {
                return this.coddittField;
            }
            set {
                this.coddittField = value;
                this.RaisePropertyChanged("codditt");
            }
        }
    }
}
