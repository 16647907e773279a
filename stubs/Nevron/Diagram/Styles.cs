// Stand-in for Nevron Diagram for .NET (Nevron.Diagram): a shape's style and the named style sheets
// of a document.
using System.Collections.ObjectModel;
using Nevron.GraphicsCore;

namespace Nevron.Diagram
{
    /// <summary>
    /// The parts of a look; a part left null is taken from the style sheet.
    /// </summary>
    public class NStyle
    {
        public NArrowheadStyle EndArrowheadStyle { get; set; }

        public NFillStyle FillStyle { get; set; }

        public NStrokeStyle StrokeStyle { get; set; }

        public NTextStyle TextStyle { get; set; }
    }

    public class NStyleSheet
    {
        public NStyleSheet(string name)
        {
            Name = name;
            Style = new NStyle();
        }

        public string Name { get; private set; }

        public NStyle Style { get; private set; }
    }

    /// <summary>
    /// The style sheets of a document, by name.
    /// </summary>
    public class NStyleSheetCollection : KeyedCollection<string, NStyleSheet>
    {
        protected override string GetKeyForItem(NStyleSheet item)
        {
            return item.Name;
        }
    }
}
