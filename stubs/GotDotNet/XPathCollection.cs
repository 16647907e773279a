// Stand-in for GotDotNet XPathReader (GotDotNet.XPath): the set of absolute element paths
// (/Settings/UserInfo/UserName, ...) that an XPathReader stops on.
using System.Collections.Generic;

namespace GotDotNet.XPath
{
    public class XPathCollection
    {
        private readonly List<string> paths = new List<string>();

        /// <summary>
        /// Adds an absolute element path.
        /// </summary>
        /// <returns>The index that XPathReader.Match takes for this path.</returns>
        public int Add(string expression)
        {
            this.paths.Add(expression);
            return this.paths.Count - 1;
        }

        internal int Count
        {
            get { return this.paths.Count; }
        }

        internal string this[int index]
        {
            get { return this.paths[index]; }
        }
    }
}
