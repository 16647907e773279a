// Stand-in for GotDotNet XPathReader (GotDotNet.XPath): reads forward through an XmlReader and
// stops on each element whose absolute path is in an XPathCollection. The caller may read on
// from the same XmlReader between matches: the path is rebuilt from the depth of each element
// the reader reaches afterwards.
using System;
using System.Collections.Generic;
using System.Xml;

namespace GotDotNet.XPath
{
    public class XPathReader : IDisposable
    {
        private readonly XmlReader reader;
        private readonly XPathCollection paths;
        /// <summary>
        /// Names of the current element and its ancestors, indexed by depth.
        /// </summary>
        private readonly List<string> names = new List<string>();
        private readonly List<int> matches = new List<int>();

        public XPathReader(XmlReader reader, XPathCollection paths)
        {
            if (reader == null)
            {
                throw new ArgumentNullException("reader");
            }

            if (paths == null)
            {
                throw new ArgumentNullException("paths");
            }

            this.reader = reader;
            this.paths = paths;
        }

        /// <summary>
        /// Reads on to the next element whose path is in the collection.
        /// </summary>
        /// <returns>false at the end of the input.</returns>
        public bool ReadUntilMatch()
        {
            this.matches.Clear();

            while (this.reader.Read())
            {
                if (this.reader.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                int depth = this.reader.Depth;
                if (this.names.Count > depth)
                {
                    this.names.RemoveRange(depth, this.names.Count - depth);
                }

                // Ancestors the caller read past without this reader seeing them stay unknown,
                // so nothing below them matches.
                while (this.names.Count < depth)
                {
                    this.names.Add(null);
                }

                this.names.Add(this.reader.LocalName);
                if (!this.names.Contains(null))
                {
                    string path = "/" + string.Join("/", this.names);
                    for (int i = 0; i < this.paths.Count; i++)
                    {
                        if (this.paths[i] == path)
                        {
                            this.matches.Add(i);
                        }
                    }
                }

                if (this.matches.Count > 0)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Tells whether the element the last ReadUntilMatch stopped on has the path at the
        /// index.
        /// </summary>
        public bool Match(int index)
        {
            return this.matches.Contains(index);
        }

        public void Dispose()
        {
            this.matches.Clear();
            this.names.Clear();
        }
    }
}
