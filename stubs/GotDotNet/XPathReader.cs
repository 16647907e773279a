// Stand-in for GotDotNet XPathReader (GotDotNet.XPath): reads forward through an XmlReader and
// stops on each element whose absolute path is in an XPathCollection. The caller may read on
// from the same XmlReader between matches; the path is taken from where the reader then is.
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
        /// <summary>
        /// Where the last match left the reader, to see whether the caller has moved it since.
        /// </summary>
        private string matchedNode;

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

            // An element start that the caller has moved the reader onto (for example past the
            // end tag of the last match) is looked at before reading further.
            bool atUnseenNode = this.reader.ReadState == ReadState.Interactive && this.NodeKey() != this.matchedNode;
            while (atUnseenNode || this.reader.Read())
            {
                atUnseenNode = false;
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
                    this.matchedNode = this.NodeKey();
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

        /// <summary>
        /// Identifies the reader's current node by kind, depth, name and, where the reader
        /// knows it, its place in the text.
        /// </summary>
        private string NodeKey()
        {
            var lineInfo = this.reader as IXmlLineInfo;
            return string.Format("{0}|{1}|{2}|{3}|{4}", this.reader.NodeType, this.reader.Depth, this.reader.Name,
                lineInfo != null ? lineInfo.LineNumber : 0, lineInfo != null ? lineInfo.LinePosition : 0);
        }
    }
}
