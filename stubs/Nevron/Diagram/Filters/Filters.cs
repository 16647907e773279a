// Stand-in for Nevron Diagram for .NET (Nevron.Diagram.Filters): filters that pick nodes out of a
// layer.
using System;
using Nevron.Dom;

namespace Nevron.Diagram.Filters
{
    public class NFilter
    {
        internal NFilter(Predicate<INNode> matches)
        {
            this.matches = matches;
        }

        internal bool Matches(INNode node)
        {
            return matches(node);
        }

        private readonly Predicate<INNode> matches;
    }

    public static class NFilters
    {
        /// <summary>
        /// The shapes that fill a rectangle (every shape but lines).
        /// </summary>
        public static readonly NFilter Shape2D = new NFilter(x => x is N2DShape);
    }
}
