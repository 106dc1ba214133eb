/*
 * Sends a list of articles to the remote bus service, one session per article. The nested Articolo
 * class holds each article's data and turns it into the XML document the service's save call
 * accepts. Importa loops over the list, opens a session with the given credentials, asks whether
 * the SKU already exists, and saves only the missing ones. It updates a status-bar label with
 * progress and stops at the first failed save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.Skins;
using DevExpress.UserSkins;

namespace MergeOrder
{
    public class ManagerArticoliGLP
    {

        /// <summary>
        /// Only used to look up the VAT code when building each article's XML.
        /// </summary>
        private ManagerNazione appNaz;
        /// <summary>
        /// Status-bar item whose caption Importa overwrites with progress text.
        /// </summary>
        private BarStaticItem txtLabel;


        public ManagerArticoliGLP(ManagerNazione _appNaz, BarStaticItem appLog)
        {
            appNaz = _appNaz;
            txtLabel = appLog;

        }

        public class Articolo
        {

            private const int CODICE_LISTINO_ACQUISTO = 2;

            public string Sku { get; set; }

            public string Descrizione { get; set; }

            public string CodAlt { get; set; }

            public string Note { get; set; }

            public decimal Costo { get; set; }

            public Articolo(string _Sku, string _Descrizione, string _CodAlt, string _Note, decimal _Costo)
            {

                Sku = _Sku;
                Descrizione = _Descrizione;
                CodAlt = _CodAlt;
                Note = _Note;
                Costo = _Costo;

            }

            /// <summary>
            /// Builds an ArticoloEx root carrying xsi, xsd and default namespace declarations, then
            /// one child element per field in a fixed order. The unit, the three contro fields and
            /// perqta are constants, not article data. The session ID must come from the same
            /// client session that will receive the XML.
            /// </summary>
            public System.Xml.XmlDocument getXMLArticolo(ManagerNazione appNaz, int idSessione)
            {

                System.Xml.XmlElement elemento;


                System.Xml.XmlDocument oDoc = new System.Xml.XmlDocument();
                oDoc.AppendChild(oDoc.CreateElement("ArticoloEx"));
                System.Xml.XmlAttribute oAtt = oDoc.CreateAttribute("xmlns", "xsi", "http://www.w3.org/2000/xmlns/");
                oAtt.Value = "http://www.w3.org/2001/XMLSchema-instance";
                oDoc.DocumentElement.Attributes.Append(oAtt);
                oAtt = oDoc.CreateAttribute("xmlns", "xsd", "http://www.w3.org/2000/xmlns/");
                oAtt.Value = "http://www.w3.org/2001/XMLSchema";
                oDoc.DocumentElement.Attributes.Append(oAtt);
                oAtt = oDoc.CreateAttribute("xmlns");
                oAtt.Value = "NorletorBusService";
                oDoc.DocumentElement.Attributes.Append(oAtt);


                elemento = oDoc.CreateElement("ID");
                elemento.InnerText = idSessione.ToString();
                oDoc.DocumentElement.AppendChild(elemento);

                elemento = oDoc.CreateElement("codart");
                elemento.InnerText = this.Sku;
                oDoc.DocumentElement.AppendChild(elemento);


                elemento = oDoc.CreateElement("descr");
                // Padding to 40 characters before Substring keeps short descriptions from
                // throwing, and longer ones are cut at 40. A 50-character text keeps its first 40,
                // "Vite M6" stays "Vite M6", and a null description yields an empty element.
                elemento.InnerText = (Descrizione + new string(' ', 40)).Substring(0, 40).Trim();
                oDoc.DocumentElement.AppendChild(elemento);

                elemento = oDoc.CreateElement("unmis");
                elemento.InnerText = "PZ";
                oDoc.DocumentElement.AppendChild(elemento);

                elemento = oDoc.CreateElement("codiva");
                // The VAT code is taken from the nation looked up by the name "Italia", whatever
                // the article.
                elemento.InnerText = appNaz.getNazione("Italia").CodIva.ToString();
                oDoc.DocumentElement.AppendChild(elemento);

                elemento = oDoc.CreateElement("controp");
                elemento.InnerText = 1.ToString();
                oDoc.DocumentElement.AppendChild(elemento);

                elemento = oDoc.CreateElement("controa");
                elemento.InnerText = 31.ToString();
                oDoc.DocumentElement.AppendChild(elemento);

                elemento = oDoc.CreateElement("contros");
                elemento.InnerText = 0.ToString();
                oDoc.DocumentElement.AppendChild(elemento);


                elemento = oDoc.CreateElement("perqta");
                elemento.InnerText = 1.ToString();
                oDoc.DocumentElement.AppendChild(elemento);

                elemento = oDoc.CreateElement("codalt");
                elemento.InnerText = CodAlt;
                oDoc.DocumentElement.AppendChild(elemento);

                elemento = oDoc.CreateElement("note");
                elemento.InnerText = Note;
                oDoc.DocumentElement.AppendChild(elemento);


                return oDoc;

            }



        }

        /// <summary>
        /// Stops at the first exception. Articles saved in earlier iterations are not undone here.
        /// </summary>
        public void Importa(List<Articolo> listaArticoli, string utente, string password)
        {
            int idSessione;
            BusService.BUSServiceSoapClient c;
            BusService.Resp r;
            int counter = 0;

            foreach (Articolo row in listaArticoli)
            {
                // Counted before the existence check, so articles that are skipped also advance
                // the position.
                counter++;
                try
                {
                    // A new client and session are created for every article. Only this step is
                    // wrapped, so errors from the later calls propagate unwrapped.
                    c = new BusService.BUSServiceSoapClient();
                    r = c.Inizializza(utente, password);
                    idSessione = r.ID;

                }
                catch (Exception ex)
                {
                    throw new Exception("Errore nella creazione della sessione", ex);
                }


                r = c.EsisteArticolo(idSessione, row.Sku);
                // Existing SKUs are skipped without updating the label or reporting anything.
                if (!r.Esito)
                {
                    r = c.SalvaArticoloXML(row.getXMLArticolo(appNaz,idSessione).OuterXml);

                    // Shows the position in the whole list, for example "3 di 10" for the third of
                    // ten.
                    txtLabel.Caption = counter.ToString() + " di " + listaArticoli.Count().ToString();

                    if (!r.Esito)
                    {
                        throw new Exception("L'articolo " + row.Sku + " non è stato inserito!\r\n" + r.ErrDesc);
                    }

                }
            }
        }
    }
}
