/*
 * Reads a flowchart diagram stored as XML and answers workflow queries from it: which connectors
 * leave a given status, whether a connector needs a note, and which element a connector leads to.
 * A WczytajDefinicje overload must run first. It loads the document from a stream, a file path or
 * a Slowniki entry's Value element, and caches the Children subtree that every query method
 * searches. Connectors point to shapes by their zero-based position, in document order, among that
 * subtree's descendants. The queries therefore rebuild that ordered list to match BeginItem and
 * EndItem values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Sekretariat.Base.DataBase;
using System.IO;

namespace Sekretariat.Słowniki
{
    public class KorespondencjaWorkflowClass
    {
        /// <summary>
        /// Root of the diagram's items, and the only element the query methods search. It is null
        /// until a load finds a Children element in the root namespace, so loading must succeed
        /// before any query is called.
        /// </summary>
        private XElement body;
        private XDocument xml;
        /// <summary>
        /// The first StartEnd-shaped element under body. When the diagram has only one StartEnd
        /// shape, start and stop refer to the same element.
        /// </summary>
        private XElement start;
        private XElement stop;
        /// <summary>
        /// Holds the elements without a Shape attribute whose ItemKind is DiagramShape or
        /// DiagramShapeEx. The stream and path loaders also append start to this list.
        /// </summary>
        private List<XElement> tasks;
         
        /// <summary>
        /// The first XtraSerializer element anywhere in the loaded document, looked up in the
        /// root's namespace rather than only under body.
        /// </summary>
        private XElement definicjaWorkflow;

        public XDocument XmlDocument
        {
            get
            {
                return xml;
            }
        }

        public XElement Body
        {
            get
            {
                return body;
            }
        }

        public XElement DefinicjaWorkflow
        {
            get
            {
                return definicjaWorkflow;
            }
        }

        public void WczytajDefinicje(Stream file)
        {
            xml = XDocument.Load(file);

            // Element names such as Children and XtraSerializer are matched in the root's
            // namespace. Attributes such as Shape, ItemKind and Content are read without a
            // namespace.
            var ns = xml.Root.Name.Namespace;

            this.body = xml.Descendants(ns + "Children").FirstOrDefault();
            // If there is no Children element, only xml and body change. The other fields keep
            // whatever an earlier load set.
            if (this.body != null)
            {
                this.start = this.body.Descendants().Where(w => w.Attribute("Shape") != null).Where(w => w.Attribute("Shape").Value == "BasicFlowchartShapes.StartEnd").FirstOrDefault();
                this.stop = this.body.Descendants().Where(w => w.Attribute("Shape") != null).Where(w => w.Attribute("Shape").Value == "BasicFlowchartShapes.StartEnd").LastOrDefault();
                this.tasks = this.body.Descendants().Where(w => w.Attribute("Shape") == null).Where(w => w.Attribute("ItemKind").Value == "DiagramShape" || w.Attribute("ItemKind").Value == "DiagramShapeEx").ToList();
                this.tasks.Add(this.start);
                this.definicjaWorkflow = xml.Descendants(ns + "XtraSerializer").FirstOrDefault();
            }
        }

        public void WczytajDefinicje(string file)
        {
            xml = XDocument.Load(file);

            var ns = xml.Root.Name.Namespace;

            this.body = xml.Descendants(ns + "Children").FirstOrDefault();
            if (this.body != null)
            {
                this.start = this.body.Descendants().Where(w => w.Attribute("Shape") != null).Where(w => w.Attribute("Shape").Value == "BasicFlowchartShapes.StartEnd").FirstOrDefault();
                this.stop = this.body.Descendants().Where(w => w.Attribute("Shape") != null).Where(w => w.Attribute("Shape").Value == "BasicFlowchartShapes.StartEnd").LastOrDefault();
                this.tasks = this.body.Descendants().Where(w => w.Attribute("Shape") == null).Where(w => w.Attribute("ItemKind").Value == "DiagramShape" || w.Attribute("ItemKind").Value == "DiagramShapeEx").ToList();
                this.tasks.Add(this.start);
                this.definicjaWorkflow = xml.Descendants(ns + "XtraSerializer").FirstOrDefault();
            }
        }


        public void WczytajDefinicje(Slowniki slownik)
        {
            // The entry's Value element becomes the document root, so its namespace drives the
            // lookups below.
            xml = new XDocument(slownik.Value);
            var ns = xml.Root.Name.Namespace;

            this.body = xml.Descendants(ns + "Children").FirstOrDefault();
            if (this.body != null)
            {
                this.start = this.body.Descendants().Where(w => w.Attribute("Shape") != null).Where(w => w.Attribute("Shape").Value == "BasicFlowchartShapes.StartEnd").FirstOrDefault();
                this.stop = this.body.Descendants().Where(w => w.Attribute("Shape") != null).Where(w => w.Attribute("Shape").Value == "BasicFlowchartShapes.StartEnd").LastOrDefault();
                // Unlike the stream and path overloads, this one does not append start to tasks.
                this.tasks = this.body.Descendants().Where(w => w.Attribute("Shape") == null).Where(w => w.Attribute("ItemKind").Value == "DiagramShape" || w.Attribute("ItemKind").Value == "DiagramShapeEx").ToList();
                this.definicjaWorkflow = xml.Descendants(ns + "XtraSerializer").FirstOrDefault();
            }
        }
        
        public List<XElement> GetAkcje(string status)
        {
            List<XElement> zdarzenia = new List<XElement>();
            // Descendants without a Content attribute are skipped; an unknown status gives an
            // empty list.
            XElement index = this.body.Descendants().Where(w => w.Attribute("Content") != null && w.Attribute("Content").Value == status).FirstOrDefault();
            if (index != null)
            {
                // Gives the status element's position among body's descendants in document order.
                // Connectors store such positions as strings, so a status at position 5 matches
                // connectors with BeginItem="5".
                int pozycja = this.body.Descendants().ToList().IndexOf(index);
                zdarzenia.AddRange(this.body.Descendants().Where(w => w.Attribute("BeginItem") != null).Where(w => w.Attribute("BeginItem").Value == pozycja.ToString()));
            }

            return zdarzenia;
        }

        public bool WymagajNotatki(string akcja)
        {
            // Only the first connector whose Content equals akcja is used, so actions with
            // duplicate names all get the first one's setting. If no connector matches, the result
            // is false.
            XElement zdarzenie = this.body.Descendants().Where(w => w.Attribute("ItemKind") != null).Where(w => w.Attribute("ItemKind").Value == "DiagramConnector" || w.Attribute("ItemKind").Value == "DiagramConnectorEx").Where(w => w.Attribute("Content") != null && w.Attribute("Content").Value == akcja).FirstOrDefault();
            if (zdarzenie != null)
            {
                bool wymagajNotatki = false;
                if (zdarzenie.Attribute("WymaganaNotatka") != null)
                {
                    // "true" or "false" parse directly. Any other value counts as required unless
                    // it is exactly "0": "1" gives true, "0" gives false, and a missing attribute
                    // leaves false.
                    if (!bool.TryParse(zdarzenie.Attribute("WymaganaNotatka").Value, out wymagajNotatki))
                        wymagajNotatki = (zdarzenie.Attribute("WymaganaNotatka").Value == "0") ? false : true;
                }
                return wymagajNotatki;
            }
            else return false;
        }

        public XElement GetZdarzenie(string akcja)
        {
            // Finds the connector the same way WymagajNotatki does, and returns null when no
            // connector has this Content.
            XElement zdarzenie = this.body.Descendants().Where(w => w.Attribute("ItemKind") != null).Where(w => w.Attribute("ItemKind").Value == "DiagramConnector" || w.Attribute("ItemKind").Value == "DiagramConnectorEx").Where(w => w.Attribute("Content") != null && w.Attribute("Content").Value == akcja).FirstOrDefault();
            if (zdarzenie != null)
            {
                // EndItem uses the same descendant ordering as GetAkcje. For example, an EndItem
                // of "7" returns the eighth descendant of body.
                int index = Convert.ToInt32(zdarzenie.Attribute("EndItem").Value);
                XElement enditem = this.body.Descendants().ToList().ElementAt(index);
                
                return enditem;
            }
            else
                return null;
        }

    }
}
