/*
 * Subclasses the DevExpress diagram shape and connector to add one extra property each, marked
 * XtraSerializableProperty so it is saved and loaded with the diagram.
 */
using DevExpress.Utils.Serializing;
using DevExpress.XtraDiagram;
using System;

namespace Sekretariat.WorkFlow
{
    public class DiagramShapeEx : DiagramShape
    {
        /// <summary>
        /// The static constructor runs on first use of the type and registers it with
        /// DiagramControl, so serialized diagrams can recreate this subclass.
        /// </summary>
        static DiagramShapeEx()
        {
            DevExpress.XtraDiagram.DiagramControl.ItemTypeRegistrator.Register(new Type[]
               { typeof(DiagramShapeEx) });
        }

        [XtraSerializableProperty]
        public string Dzialy { get; set; }
    }


    public class DiagramConnectorEx : DiagramConnector
    {
        static DiagramConnectorEx()
        {
            DevExpress.XtraDiagram.DiagramControl.ItemTypeRegistrator.Register(new Type[]
               { typeof(DiagramConnectorEx) });
        }

        [XtraSerializableProperty]
        public bool WymaganaNotatka { get; set; }
    }
}
