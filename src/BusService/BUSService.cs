namespace MergeOrder.BusService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.norletor.biz/BUSService")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MergeOrder.BusService.UtenteEx))]
    public class Utente : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int IDField;
        
        private string IDUtenteField;
        
        private int contoField;
        
        private int destinazioneField;
        
        private string descrField;
        
        private string pwdField;
        
        private int tipoField;
        
        private string emailutenteField;
        
        private string emailordiniField;
        
        private string emailorgField;
        
        private string filialeField;
        
        private int linguaField;
        
        private int val01Field;
        
        private int val02Field;
        
        private int val03Field;
        
        private int val04Field;
        
        private int val05Field;
        
        private int val06Field;
        
        private int val07Field;
        
        private int val08Field;
        
        private int val09Field;
        
        private int val10Field;
        
        private int val11Field;
        
        private int val12Field;
        
        private int val13Field;
        
        private int val14Field;
        
        private int val15Field;
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                this.IDField = value;
                this.RaisePropertyChanged("ID");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string IDUtente {
            get {
                return this.IDUtenteField;
            }
            set {
                this.IDUtenteField = value;
                this.RaisePropertyChanged("IDUtente");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int conto {
            get {
                return this.contoField;
            }
            set {
                this.contoField = value;
                this.RaisePropertyChanged("conto");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int destinazione {
            get {
                return this.destinazioneField;
            }
            set {
                this.destinazioneField = value;
                this.RaisePropertyChanged("destinazione");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string descr {
            get {
                return this.descrField;
            }
            set {
                this.descrField = value;
                this.RaisePropertyChanged("descr");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string pwd {
            get {
                return this.pwdField;
            }
            set {
                this.pwdField = value;
                this.RaisePropertyChanged("pwd");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int tipo {
            get {
                return this.tipoField;
            }
            set {
                this.tipoField = value;
                this.RaisePropertyChanged("tipo");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string emailutente {
            get {
                return this.emailutenteField;
            }
            set {
                this.emailutenteField = value;
                this.RaisePropertyChanged("emailutente");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string emailordini {
            get {
                return this.emailordiniField;
            }
            set {
                this.emailordiniField = value;
                this.RaisePropertyChanged("emailordini");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string emailorg {
            get {
                return this.emailorgField;
            }
            set {
                this.emailorgField = value;
                this.RaisePropertyChanged("emailorg");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string filiale {
            get {
                return this.filialeField;
            }
            set {
                this.filialeField = value;
                this.RaisePropertyChanged("filiale");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public int lingua {
            get {
                return this.linguaField;
            }
            set {
                this.linguaField = value;
                this.RaisePropertyChanged("lingua");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public int val01 {
            get {
                return this.val01Field;
            }
            set {
                this.val01Field = value;
                this.RaisePropertyChanged("val01");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public int val02 {
            get {
                return this.val02Field;
            }
            set {
                this.val02Field = value;
                this.RaisePropertyChanged("val02");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public int val03 {
            get {
                return this.val03Field;
            }
            set {
                this.val03Field = value;
                this.RaisePropertyChanged("val03");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public int val04 {
            get {
                return this.val04Field;
            }
            set {
                this.val04Field = value;
                this.RaisePropertyChanged("val04");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public int val05 {
            get {
                return this.val05Field;
            }
            set {
                this.val05Field = value;
                this.RaisePropertyChanged("val05");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public int val06 {
            get {
                return this.val06Field;
            }
            set {
                this.val06Field = value;
                this.RaisePropertyChanged("val06");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public int val07 {
            get {
                return this.val07Field;
            }
            set {
                this.val07Field = value;
                this.RaisePropertyChanged("val07");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public int val08 {
            get {
                return this.val08Field;
            }
            set {
                this.val08Field = value;
                this.RaisePropertyChanged("val08");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public int val09 {
            get {
                return this.val09Field;
            }
            set {
                this.val09Field = value;
                this.RaisePropertyChanged("val09");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public int val10 {
            get {
                return this.val10Field;
            }
            set {
                this.val10Field = value;
                this.RaisePropertyChanged("val10");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public int val11 {
            get {
                return this.val11Field;
            }
            set {
                this.val11Field = value;
                this.RaisePropertyChanged("val11");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public int val12 {
            get {
                return this.val12Field;
            }
            set {
                this.val12Field = value;
                this.RaisePropertyChanged("val12");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public int val13 {
            get {
                return this.val13Field;
            }
            set {
                this.val13Field = value;
                this.RaisePropertyChanged("val13");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public int val14 {
            get {
                return this.val14Field;
            }
            set {
                this.val14Field = value;
                this.RaisePropertyChanged("val14");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public int val15 {
            get {
                return this.val15Field;
            }
            set {
                this.val15Field = value;
                this.RaisePropertyChanged("val15");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.norletor.biz/BUSService")]
    [System.SerializableAttribute()]
    public class UtenteEx : MergeOrder.BusService.Utente {
        
        private int isapprovatoreField;
        
        private string approvatoreField;
        
        private int isdaapprovareField;
        
        private int agenteField;
        
        private string codicefdField;
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int isapprovatore {
            get {
                return this.isapprovatoreField;
            }
            set {
                this.isapprovatoreField = value;
                this.RaisePropertyChanged("isapprovatore");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string approvatore {
            get {
                return this.approvatoreField;
            }
            set {
                this.approvatoreField = value;
                this.RaisePropertyChanged("approvatore");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int isdaapprovare {
            get {
                return this.isdaapprovareField;
            }
            set {
                this.isdaapprovareField = value;
                this.RaisePropertyChanged("isdaapprovare");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int agente {
            get {
                return this.agenteField;
            }
            set {
                this.agenteField = value;
                this.RaisePropertyChanged("agente");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string codicefd {
            get {
                return this.codicefdField;
            }
            set {
                this.codicefdField = value;
                this.RaisePropertyChanged("codicefd");
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.norletor.biz/BUSService")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MergeOrder.BusService.DestinazioneEx))]
    public class Destinazione : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int IDField;
        
        private int contoField;
        
        private int coddestField;
        
        private string descrField;
        
        private string descr2Field;
        
        private string indirizzoField;
        
        private string capField;
        
        private string cittaField;
        
        private string provField;
        
        private string statoField;
        
        private string emailField;
        
        private string telefonoField;
        
        private string faxField;
        
        private string turnoField;
        
        private string codicefiscaleField;
        
        private string partitaivaField;
        
        private string noteField;
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                this.IDField = value;
                this.RaisePropertyChanged("ID");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int conto {
            get {
                return this.contoField;
            }
            set {
                this.contoField = value;
                this.RaisePropertyChanged("conto");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int coddest {
            get {
                return this.coddestField;
            }
            set {
                this.coddestField = value;
                this.RaisePropertyChanged("coddest");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string descr {
            get {
                return this.descrField;
            }
            set {
                this.descrField = value;
                this.RaisePropertyChanged("descr");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string descr2 {
            get {
                return this.descr2Field;
            }
            set {
                this.descr2Field = value;
                this.RaisePropertyChanged("descr2");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string indirizzo {
            get {
                return this.indirizzoField;
            }
            set {
                this.indirizzoField = value;
                this.RaisePropertyChanged("indirizzo");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string cap {
            get {
                return this.capField;
            }
            set {
                this.capField = value;
                this.RaisePropertyChanged("cap");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string citta {
            get {
                return this.cittaField;
            }
            set {
                this.cittaField = value;
                this.RaisePropertyChanged("citta");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string prov {
            get {
                return this.provField;
            }
            set {
                this.provField = value;
                this.RaisePropertyChanged("prov");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string stato {
            get {
                return this.statoField;
            }
            set {
                this.statoField = value;
                this.RaisePropertyChanged("stato");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
                this.RaisePropertyChanged("email");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string telefono {
            get {
                return this.telefonoField;
            }
            set {
                this.telefonoField = value;
                this.RaisePropertyChanged("telefono");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
                this.RaisePropertyChanged("fax");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string turno {
            get {
                return this.turnoField;
            }
            set {
                this.turnoField = value;
                this.RaisePropertyChanged("turno");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string codicefiscale {
            get {
                return this.codicefiscaleField;
            }
            set {
                this.codicefiscaleField = value;
                this.RaisePropertyChanged("codicefiscale");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string partitaiva {
            get {
                return this.partitaivaField;
            }
            set {
                this.partitaivaField = value;
                this.RaisePropertyChanged("partitaiva");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
                this.RaisePropertyChanged("note");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.norletor.biz/BUSService")]
    [System.SerializableAttribute()]
    public class DestinazioneEx : MergeOrder.BusService.Destinazione {
        
        private string hhggopenField;
        
        private string hhlunamField;
        
        private string hhlunpmField;
        
        private string hhmaramField;
        
        private string hhmarpmField;
        
        private string hhmeramField;
        
        private string hhmerpmField;
        
        private string hhgioamField;
        
        private string hhgiopmField;
        
        private string hhvenamField;
        
        private string hhvenpmField;
        
        private string hhsabamField;
        
        private string hhsabpmField;
        
        private string hhdomamField;
        
        private string hhdompmField;
        
        private decimal hhpesomaxField;
        
        private string hhfdField;
        
        private string usaemailField;
        
        private string codcomuField;
        
        private string codfisestField;
        
        private string statofedField;
        
        private string latitudField;
        
        private string longitudField;
        
        private string coddittField;
        
        private int vettoreField;
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string hhggopen {
            get {
                return this.hhggopenField;
            }
            set {
                this.hhggopenField = value;
                this.RaisePropertyChanged("hhggopen");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string hhlunam {
            get {
                return this.hhlunamField;
            }
            set {
                this.hhlunamField = value;
                this.RaisePropertyChanged("hhlunam");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string hhlunpm {
            get {
                return this.hhlunpmField;
            }
            set {
                this.hhlunpmField = value;
                this.RaisePropertyChanged("hhlunpm");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string hhmaram {
            get {
                return this.hhmaramField;
            }
            set {
                this.hhmaramField = value;
                this.RaisePropertyChanged("hhmaram");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string hhmarpm {
            get {
                return this.hhmarpmField;
            }
            set {
                this.hhmarpmField = value;
                this.RaisePropertyChanged("hhmarpm");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string hhmeram {
            get {
                return this.hhmeramField;
            }
            set {
                this.hhmeramField = value;
                this.RaisePropertyChanged("hhmeram");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string hhmerpm {
            get {
                return this.hhmerpmField;
            }
            set {
                this.hhmerpmField = value;
                this.RaisePropertyChanged("hhmerpm");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string hhgioam {
            get {
                return this.hhgioamField;
            }
            set {
                this.hhgioamField = value;
                this.RaisePropertyChanged("hhgioam");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string hhgiopm {
            get {
                return this.hhgiopmField;
            }
            set {
                this.hhgiopmField = value;
                this.RaisePropertyChanged("hhgiopm");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string hhvenam {
            get {
                return this.hhvenamField;
            }
            set {
                this.hhvenamField = value;
                this.RaisePropertyChanged("hhvenam");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string hhvenpm {
            get {
                return this.hhvenpmField;
            }
            set {
                this.hhvenpmField = value;
                this.RaisePropertyChanged("hhvenpm");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string hhsabam {
            get {
                return this.hhsabamField;
            }
            set {
                this.hhsabamField = value;
                this.RaisePropertyChanged("hhsabam");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string hhsabpm {
            get {
                return this.hhsabpmField;
            }
            set {
                this.hhsabpmField = value;
                this.RaisePropertyChanged("hhsabpm");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string hhdomam {
            get {
                return this.hhdomamField;
            }
            set {
                this.hhdomamField = value;
                this.RaisePropertyChanged("hhdomam");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string hhdompm {
            get {
                return this.hhdompmField;
            }
            set {
                this.hhdompmField = value;
                this.RaisePropertyChanged("hhdompm");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public decimal hhpesomax {
            get {
                return this.hhpesomaxField;
            }
            set {
                this.hhpesomaxField = value;
                this.RaisePropertyChanged("hhpesomax");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string hhfd {
            get {
                return this.hhfdField;
            }
            set {
                this.hhfdField = value;
                this.RaisePropertyChanged("hhfd");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string usaemail {
            get {
                return this.usaemailField;
            }
            set {
                this.usaemailField = value;
                this.RaisePropertyChanged("usaemail");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string codcomu {
            get {
                return this.codcomuField;
            }
            set {
                this.codcomuField = value;
                this.RaisePropertyChanged("codcomu");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string codfisest {
            get {
                return this.codfisestField;
            }
            set {
                this.codfisestField = value;
                this.RaisePropertyChanged("codfisest");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string statofed {
            get {
                return this.statofedField;
            }
            set {
                this.statofedField = value;
                this.RaisePropertyChanged("statofed");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string latitud {
            get {
                return this.latitudField;
            }
            set {
                this.latitudField = value;
                this.RaisePropertyChanged("latitud");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string longitud {
            get {
                return this.longitudField;
            }
            set {
                this.longitudField = value;
                this.RaisePropertyChanged("longitud");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public string codditt {
            get {
                return this.coddittField;
            }
            set {
                this.coddittField = value;
                this.RaisePropertyChanged("codditt");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public int vettore {
            get {
                return this.vettoreField;
            }
            set {
                this.vettoreField = value;
                this.RaisePropertyChanged("vettore");
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.norletor.biz/BUSService")]
    [System.SerializableAttribute()]
    public class Organig : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int IDField;
        
        private int progField;
        
        private string tiporkField;
        
        private int contoField;
        
        private int coddestField;
        
        private string sedeField;
        
        private string divisioneField;
        
        private string repartoField;
        
        private string ruoloField;
        
        private string telefonoField;
        
        private string faxField;
        
        private string emailField;
        
        private System.DateTime datainizioField;
        
        private string datainizioTXTField;
        
        private System.DateTime datafineField;
        
        private string datafineTXTField;
        
        private string cellField;
        
        private string descontField;
        
        private string descont2Field;
        
        private string titoloField;
        
        private string indirizzoField;
        
        private string capField;
        
        private string cittaField;
        
        private string provField;
        
        private string statoField;
        
        private System.DateTime datanascitaField;
        
        private string datanascitaTXTField;
        
        private string sessoField;
        
        private string mansioniField;
        
        private string coddittField;
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                this.IDField = value;
                this.RaisePropertyChanged("ID");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int prog {
            get {
                return this.progField;
            }
            set {
                this.progField = value;
                this.RaisePropertyChanged("prog");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string tipork {
            get {
                return this.tiporkField;
            }
            set {
                this.tiporkField = value;
                this.RaisePropertyChanged("tipork");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int conto {
            get {
                return this.contoField;
            }
            set {
                this.contoField = value;
                this.RaisePropertyChanged("conto");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int coddest {
            get {
                return this.coddestField;
            }
            set {
                this.coddestField = value;
                this.RaisePropertyChanged("coddest");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string sede {
            get {
                return this.sedeField;
            }
            set {
                this.sedeField = value;
                this.RaisePropertyChanged("sede");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string divisione {
            get {
                return this.divisioneField;
            }
            set {
                this.divisioneField = value;
                this.RaisePropertyChanged("divisione");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string reparto {
            get {
                return this.repartoField;
            }
            set {
                this.repartoField = value;
                this.RaisePropertyChanged("reparto");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string ruolo {
            get {
                return this.ruoloField;
            }
            set {
                this.ruoloField = value;
                this.RaisePropertyChanged("ruolo");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string telefono {
            get {
                return this.telefonoField;
            }
            set {
                this.telefonoField = value;
                this.RaisePropertyChanged("telefono");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
                this.RaisePropertyChanged("fax");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
                this.RaisePropertyChanged("email");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public System.DateTime datainizio {
            get {
                return this.datainizioField;
            }
            set {
                this.datainizioField = value;
                this.RaisePropertyChanged("datainizio");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string datainizioTXT {
            get {
                return this.datainizioTXTField;
            }
            set {
                this.datainizioTXTField = value;
                this.RaisePropertyChanged("datainizioTXT");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public System.DateTime datafine {
            get {
                return this.datafineField;
            }
            set {
                this.datafineField = value;
                this.RaisePropertyChanged("datafine");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string datafineTXT {
            get {
                return this.datafineTXTField;
            }
            set {
                this.datafineTXTField = value;
                this.RaisePropertyChanged("datafineTXT");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string cell {
            get {
                return this.cellField;
            }
            set {
                this.cellField = value;
                this.RaisePropertyChanged("cell");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string descont {
            get {
                return this.descontField;
            }
            set {
                this.descontField = value;
                this.RaisePropertyChanged("descont");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string descont2 {
            get {
                return this.descont2Field;
            }
            set {
                this.descont2Field = value;
                this.RaisePropertyChanged("descont2");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string titolo {
            get {
                return this.titoloField;
            }
            set {
                this.titoloField = value;
                this.RaisePropertyChanged("titolo");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string indirizzo {
            get {
                return this.indirizzoField;
            }
            set {
                this.indirizzoField = value;
                this.RaisePropertyChanged("indirizzo");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string cap {
            get {
                return this.capField;
            }
            set {
                this.capField = value;
                this.RaisePropertyChanged("cap");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string citta {
            get {
                return this.cittaField;
            }
            set {
                this.cittaField = value;
                this.RaisePropertyChanged("citta");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public string prov {
            get {
                return this.provField;
            }
            set {
                this.provField = value;
                this.RaisePropertyChanged("prov");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public string stato {
            get {
                return this.statoField;
            }
            set {
                this.statoField = value;
                this.RaisePropertyChanged("stato");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public System.DateTime datanascita {
            get {
                return this.datanascitaField;
            }
            set {
                this.datanascitaField = value;
                this.RaisePropertyChanged("datanascita");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public string datanascitaTXT {
            get {
                return this.datanascitaTXTField;
            }
            set {
                this.datanascitaTXTField = value;
                this.RaisePropertyChanged("datanascitaTXT");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public string sesso {
            get {
                return this.sessoField;
            }
            set {
                this.sessoField = value;
                this.RaisePropertyChanged("sesso");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public string mansioni {
            get {
                return this.mansioniField;
            }
            set {
                this.mansioniField = value;
                this.RaisePropertyChanged("mansioni");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public string codditt {
            get {
                return this.coddittField;
            }
            set {
                this.coddittField = value;
                this.RaisePropertyChanged("codditt");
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
