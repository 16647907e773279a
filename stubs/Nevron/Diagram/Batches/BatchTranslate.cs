// Stand-in for Nevron Diagram for .NET (Nevron.Diagram.Batches): moving a built set of shapes by
// an offset.
using System.Collections.Generic;
using System.Linq;
using Nevron.Dom;

namespace Nevron.Diagram.Batches
{
    public class NBatchTranslate
    {
        public NBatchTranslate(NDrawingDocument document)
        {
            this.document = document;
        }

        public void Build(NNodeList nodes)
        {
            shapes = nodes.OfType<NShape>().ToList();
        }

        /// <summary>
        /// True unless a shape of the batch is protected from moving.
        /// </summary>
        public bool CanTranslate(float dx, float dy, bool horizontally, bool vertically)
        {
            return shapes.All(x => (x.Protection & NAbilities.Move) == 0);
        }

        /// <summary>
        /// Moves every shape of the batch by dx (if horizontally) and dy (if vertically).
        /// </summary>
        public void Translate(float dx, float dy, bool horizontally, bool vertically)
        {
            foreach (NShape shape in shapes)
            {
                shape.Translate(horizontally ? dx : 0, vertically ? dy : 0);
            }

            document.SmartRefreshAllViews();
        }

        private readonly NDrawingDocument document;
        private List<NShape> shapes = new List<NShape>();
    }
}
