namespace MergeOrder.BusService {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.distributor.example/BUSService")]
    public partial class FDFiliale : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int idField;
        
        private int contoField;
        
        private int destFilialeField;

        private int destFDField;

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int conto {
            get {
                return this.contoField;
            }
            set {
                this.contoField = value;
                this.RaisePropertyChanged("conto");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int destFiliale {
            get {
                return this.destFilialeField;
            }
            set {
                this.destFilialeField = value;
                this.RaisePropertyChanged("destFiliale");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int destFD {
            get {
                return this.destFDField;
            }
            set {
                this.destFDField = value;
                this.RaisePropertyChanged("destFD");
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
