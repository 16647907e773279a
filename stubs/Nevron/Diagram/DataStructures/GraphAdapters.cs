// Stand-in for Nevron Diagram for .NET (Nevron.Diagram.DataStructures): the adapter that presents
// shapes to a layout as a graph; a plain holder here.
namespace Nevron.Diagram.DataStructures
{
    public class NShapeGraphAdapter
    {
    }
}
