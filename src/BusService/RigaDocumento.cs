namespace MergeOrder.BusService {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RigaDocumentoEx))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.norletor.biz/BUSService")]
    public class RigaDocumento : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int idField;
        
        private int rigaField;
        
        private int magazField;
        
        private string codartField;
        
        private string descrField;
        
        private decimal quantField;
        
        private decimal prezzoField;
        
        private string prezzonettoField;
        
        private decimal sconto1Field;
        
        private decimal sconto2Field;
        
        private decimal sconto3Field;
        
        private decimal sconto4Field;
        
        private decimal sconto5Field;
        
        private decimal sconto6Field;
        
        private string ortipoField;
        
        private int orannoField;
        
        private string orserieField;
        
        private int ornumField;
        
        private int orrigaField;
        
        private int commecaField;

        private int lottoField;
        
        private string saldoField;
        
        private string noteField;
        
        private string rifclienteField;
        
        private string unmisField;
        
        private string umpField;
        
        private decimal colliField;
        
        private int contropField;
        
        private int codivaField;
        
        private string stamparigaField;
        
        private string codcfamField;

        private int centroField;
        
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
        public int riga {
            get {
                return this.rigaField;
            }
            set {
                this.rigaField = value;
                this.RaisePropertyChanged("riga");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int magaz {
            get {
                return this.magazField;
            }
            set {
                this.magazField = value;
                this.RaisePropertyChanged("magaz");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string codart {
            get {
                return this.codartField;
            }
            set {
                this.codartField = value;
                this.RaisePropertyChanged("codart");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string descr {
            get {
                return this.descrField;
            }
            set {
                this.descrField = value;
                this.RaisePropertyChanged("descr");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public decimal quant {
            get {
                return this.quantField;
            }
            set {
                this.quantField = value;
                this.RaisePropertyChanged("quant");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public decimal prezzo {
            get {
                return this.prezzoField;
            }
            set {
                this.prezzoField = value;
                this.RaisePropertyChanged("prezzo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string prezzonetto {
            get {
                return this.prezzonettoField;
            }
            set {
                this.prezzonettoField = value;
                this.RaisePropertyChanged("prezzonetto");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public decimal sconto1 {
            get {
                return this.sconto1Field;
            }
            set {
                this.sconto1Field = value;
                this.RaisePropertyChanged("sconto1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public decimal sconto2 {
            get {
                return this.sconto2Field;
            }
            set {
                this.sconto2Field = value;
                this.RaisePropertyChanged("sconto2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public decimal sconto3 {
            get {
                return this.sconto3Field;
            }
            set {
                this.sconto3Field = value;
                this.RaisePropertyChanged("sconto3");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public decimal sconto4 {
            get {
                return this.sconto4Field;
            }
            set {
                this.sconto4Field = value;
                this.RaisePropertyChanged("sconto4");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public decimal sconto5 {
            get {
                return this.sconto5Field;
            }
            set {
                this.sconto5Field = value;
                this.RaisePropertyChanged("sconto5");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public decimal sconto6 {
            get {
                return this.sconto6Field;
            }
            set {
                this.sconto6Field = value;
                this.RaisePropertyChanged("sconto6");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string ortipo {
            get {
                return this.ortipoField;
            }
            set {
                this.ortipoField = value;
                this.RaisePropertyChanged("ortipo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public int oranno {
            get {
                return this.orannoField;
            }
            set {
                this.orannoField = value;
                this.RaisePropertyChanged("oranno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string orserie {
            get {
                return this.orserieField;
            }
            set {
                this.orserieField = value;
                this.RaisePropertyChanged("orserie");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public int ornum {
            get {
                return this.ornumField;
            }
            set {
                this.ornumField = value;
                this.RaisePropertyChanged("ornum");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public int orriga {
            get {
                return this.orrigaField;
            }
            set {
                this.orrigaField = value;
                this.RaisePropertyChanged("orriga");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public int commeca {
            get {
                return this.commecaField;
            }
            set {
                this.commecaField = value;
                this.RaisePropertyChanged("commeca");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public int lotto {
            get {
                return this.lottoField;
            }
            set {
                this.lottoField = value;
                this.RaisePropertyChanged("lotto");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string saldo {
            get {
                return this.saldoField;
            }
            set {
                this.saldoField = value;
                this.RaisePropertyChanged("saldo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
                this.RaisePropertyChanged("note");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public string rifcliente {
            get {
                return this.rifclienteField;
            }
            set {
                this.rifclienteField = value;
                this.RaisePropertyChanged("rifcliente");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public string unmis {
            get {
                return this.unmisField;
            }
            set {
                this.unmisField = value;
                this.RaisePropertyChanged("unmis");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public string ump {
            get {
                return this.umpField;
            }
            set {
                this.umpField = value;
                this.RaisePropertyChanged("ump");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public decimal colli {
            get {
                return this.colliField;
            }
            set {
                this.colliField = value;
                this.RaisePropertyChanged("colli");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public int controp {
            get {
                return this.contropField;
            }
            set {
                this.contropField = value;
                this.RaisePropertyChanged("controp");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public int codiva {
            get {
                return this.codivaField;
            }
            set {
                this.codivaField = value;
                this.RaisePropertyChanged("codiva");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public string stampariga {
            get {
                return this.stamparigaField;
            }
            set {
                this.stamparigaField = value;
                this.RaisePropertyChanged("stampariga");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public string codcfam {
            get {
                return this.codcfamField;
            }
            set {
                this.codcfamField = value;
                this.RaisePropertyChanged("codcfam");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public int centro {
            get {
                return this.centroField;
            }
            set {
                this.centroField = value;
                this.RaisePropertyChanged("centro");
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
}
