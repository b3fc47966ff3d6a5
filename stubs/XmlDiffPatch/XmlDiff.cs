// Stand-in for Microsoft XmlDiffPatch (XmlDiff, XmlDiffOptions, XmlDiffAlgorithm), written from its caller
// (003's XmlDiffPatcher): compares two XML documents and writes the differences as a diffgram, the operations
// that turn the source into the changed document:
//   <xd:node match="n">…</xd:node>       descend into the n-th child node (1-based) of the source
//   <xd:change match="@a">value</xd:change>  attribute a gets the new value (match="n": text node n gets it)
//   <xd:add>nodes</xd:add>                 insert the nodes after the last node named before at this level
//   <xd:add type="2" name="a">value</xd:add>  add attribute a
//   <xd:remove match="n"/> or "n-m"          remove child node(s) n (to m); match="@a" removes attribute a
// Children are aligned by their longest common run of equal nodes; between equal ones, nodes of the same name are
// paired in order by what they have in common (attributes, children) and compared in depth, the rest removed or added.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace Microsoft.XmlDiffPatch
{
    [Flags]
    public enum XmlDiffOptions
    {
        None = 0,
        IgnoreComments = 1,
        IgnoreWhitespace = 2,
        IgnoreNamespaces = 4,
        IgnoreXmlDecl = 8,
        IgnoreDtd = 16
    }

    public enum XmlDiffAlgorithm
    {
        Precise
    }

    public class XmlDiff
    {
        private static readonly XNamespace Xd = "http://schemas.microsoft.com/xmltools/2002/xmldiff";
        private readonly XmlDiffOptions _options;
        private readonly Dictionary<XmlNode, string> _keys = new Dictionary<XmlNode, string>();

        public XmlDiff(XmlDiffOptions options)
        {
            _options = options;
        }

        public XmlDiffAlgorithm Algorithm { get; set; }

        /// <summary>
        /// Writes the diffgram from <paramref name="sourceNode"/> to <paramref name="changedNode"/> (documents or
        /// elements); returns true when they do not differ.
        /// </summary>
        public bool Compare(XmlNode sourceNode, XmlNode changedNode, XmlWriter diffgramWriter)
        {
            var diffgram = new XElement(Xd + "xmldiff", new XAttribute("version", "1.0"),
                                        new XAttribute(XNamespace.Xmlns + "xd", Xd.NamespaceName),
                                        new XAttribute("options", _options.ToString()));
            if (sourceNode is XmlDocument && changedNode is XmlDocument)
            {
                CompareChildren(sourceNode, changedNode, diffgram);
            }
            else
            {
                CompareChildren(new[] { sourceNode }, new[] { changedNode }, diffgram);
            }
            diffgram.WriteTo(diffgramWriter);
            diffgramWriter.Flush();
            return !diffgram.HasElements;
        }

        private void CompareChildren(XmlNode source, XmlNode changed, XElement operations)
        {
            CompareChildren(Children(source), Children(changed), operations);
        }

        private void CompareChildren(IList<XmlNode> source, IList<XmlNode> changed, XElement operations)
        {
            // Longest common subsequence of equal nodes.
            var lengths = new int[source.Count + 1, changed.Count + 1];
            for (var i = source.Count - 1; i >= 0; i--)
            {
                for (var j = changed.Count - 1; j >= 0; j--)
                {
                    lengths[i, j] = Key(source[i]) == Key(changed[j])
                        ? lengths[i + 1, j + 1] + 1
                        : Math.Max(lengths[i + 1, j], lengths[i, j + 1]);
                }
            }

            var writer = new OperationWriter(operations);
            int si = 0, ci = 0;
            while (si < source.Count || ci < changed.Count)
            {
                if (si < source.Count && ci < changed.Count && Key(source[si]) == Key(changed[ci]))
                {
                    writer.Unchanged(si++);
                    ci++;
                    continue;
                }

                // The run up to the next equal pair: nodes of the same name are compared in depth.
                int sEnd = si, cEnd = ci;
                while (sEnd < source.Count && cEnd < changed.Count && Key(source[sEnd]) != Key(changed[cEnd]))
                {
                    if (lengths[sEnd + 1, cEnd] >= lengths[sEnd, cEnd + 1]) { sEnd++; } else { cEnd++; }
                }
                if (sEnd == source.Count || cEnd == changed.Count)
                {
                    sEnd = source.Count;
                    cEnd = changed.Count;
                }
                CompareRun(source, si, sEnd, changed, ci, cEnd, writer);
                si = sEnd;
                ci = cEnd;
            }
            writer.Flush();
        }

        private void CompareRun(IList<XmlNode> source, int sFrom, int sTo, IList<XmlNode> changed, int cFrom, int cTo, OperationWriter writer)
        {
            // Pairs of nodes of the same name, in order, with the most in common; the others are removed or added.
            int n = sTo - sFrom, m = cTo - cFrom;
            var best = new int[n + 1, m + 1];
            var score = new int[n, m];
            for (var i = n - 1; i >= 0; i--)
            {
                for (var j = m - 1; j >= 0; j--)
                {
                    score[i, j] = Similarity(source[sFrom + i], changed[cFrom + j]);
                    best[i, j] = Math.Max(Math.Max(best[i + 1, j], best[i, j + 1]), score[i, j] > 0 ? score[i, j] + best[i + 1, j + 1] : 0);
                }
            }

            int si = 0, ci = 0;
            while (si < n || ci < m)
            {
                if (si < n && ci < m && score[si, ci] > 0 && best[si, ci] == score[si, ci] + best[si + 1, ci + 1])
                {
                    var s = source[sFrom + si];
                    var c = changed[cFrom + ci];
                    if (s.NodeType == XmlNodeType.Element)
                    {
                        var inner = new XElement(Xd + "node");
                        CompareAttributes((XmlElement)s, (XmlElement)c, inner);
                        CompareChildren(s, c, inner);
                        writer.Node(sFrom + si, inner);
                    }
                    else
                    {
                        writer.Change(sFrom + si, c.Value);
                    }
                    si++;
                    ci++;
                }
                else if (si < n && (ci == m || best[si + 1, ci] >= best[si, ci + 1]))
                {
                    writer.Remove(sFrom + si++);
                }
                else
                {
                    writer.Add(changed[cFrom + ci++]);
                }
            }
        }

        /// <summary>
        /// 0 for nodes of another kind or name; else 1 and one more for each equal attribute and each equal child.
        /// </summary>
        private int Similarity(XmlNode source, XmlNode changed)
        {
            if (source.NodeType != changed.NodeType || NodeName(source) != NodeName(changed))
            {
                return 0;
            }
            var similarity = 1;
            if (source.Attributes != null)
            {
                foreach (XmlAttribute attribute in changed.Attributes)
                {
                    var old = IsNamespaceDeclaration(attribute) ? null : FindAttribute((XmlElement)source, attribute);
                    if (old != null && old.Value == attribute.Value) { similarity++; }
                }
            }
            var keys = new HashSet<string>(Children(source).Select(Key));
            return similarity + Children(changed).Count(child => keys.Contains(Key(child)));
        }

        private void CompareAttributes(XmlElement source, XmlElement changed, XElement operations)
        {
            foreach (XmlAttribute attribute in changed.Attributes)
            {
                if (IsNamespaceDeclaration(attribute)) { continue; }
                var old = FindAttribute(source, attribute);
                if (old == null)
                {
                    operations.Add(new XElement(Xd + "add", new XAttribute("type", "2"), new XAttribute("name", AttributeName(attribute)), attribute.Value));
                }
                else if (old.Value != attribute.Value)
                {
                    operations.Add(new XElement(Xd + "change", new XAttribute("match", "@" + AttributeName(attribute)), attribute.Value));
                }
            }
            foreach (XmlAttribute attribute in source.Attributes)
            {
                if (!IsNamespaceDeclaration(attribute) && FindAttribute(changed, attribute) == null)
                {
                    operations.Add(new XElement(Xd + "remove", new XAttribute("match", "@" + AttributeName(attribute))));
                }
            }
        }

        private XmlAttribute FindAttribute(XmlElement element, XmlAttribute attribute)
        {
            return element.Attributes.Cast<XmlAttribute>().FirstOrDefault(a => !IsNamespaceDeclaration(a) && AttributeName(a) == AttributeName(attribute));
        }

        private string AttributeName(XmlAttribute attribute)
        {
            return Has(XmlDiffOptions.IgnoreNamespaces) ? attribute.LocalName : attribute.Name;
        }

        private static bool IsNamespaceDeclaration(XmlAttribute attribute)
        {
            return attribute.Prefix == "xmlns" || attribute.Name == "xmlns";
        }

        private string NodeName(XmlNode node)
        {
            return Has(XmlDiffOptions.IgnoreNamespaces) ? node.LocalName : node.Name;
        }

        /// <summary>
        /// The child nodes that take part in the comparison.
        /// </summary>
        private IList<XmlNode> Children(XmlNode node)
        {
            return node.ChildNodes.Cast<XmlNode>().Where(child =>
            {
                switch (child.NodeType)
                {
                    case XmlNodeType.Comment: return !Has(XmlDiffOptions.IgnoreComments);
                    case XmlNodeType.Whitespace:
                    case XmlNodeType.SignificantWhitespace: return !Has(XmlDiffOptions.IgnoreWhitespace);
                    case XmlNodeType.XmlDeclaration: return !Has(XmlDiffOptions.IgnoreXmlDecl);
                    case XmlNodeType.DocumentType: return !Has(XmlDiffOptions.IgnoreDtd);
                    case XmlNodeType.Text: return !Has(XmlDiffOptions.IgnoreWhitespace) || child.Value.Trim().Length > 0;
                    default: return true;
                }
            }).ToList();
        }

        /// <summary>
        /// A text that is the same for equal nodes: name, attributes in name order, children.
        /// </summary>
        private string Key(XmlNode node)
        {
            string key;
            if (_keys.TryGetValue(node, out key)) { return key; }

            var text = new StringBuilder();
            text.Append((int)node.NodeType).Append('<').Append(NodeName(node));
            if (node.Attributes != null)
            {
                foreach (var attribute in node.Attributes.Cast<XmlAttribute>().Where(a => !IsNamespaceDeclaration(a))
                                              .OrderBy(AttributeName, StringComparer.Ordinal))
                {
                    text.Append(' ').Append(AttributeName(attribute)).Append("=\"").Append(attribute.Value).Append('"');
                }
            }
            text.Append('>');
            if (node.NodeType == XmlNodeType.Element)
            {
                foreach (var child in Children(node)) { text.Append(Key(child)); }
            }
            else
            {
                text.Append(node.Value);
            }
            text.Append("</>");
            return _keys[node] = text.ToString();
        }

        private bool Has(XmlDiffOptions option)
        {
            return (_options & option) != 0;
        }

        /// <summary>
        /// Writes the operations of one level in source order: a range for neighbouring removals, one add
        /// element for neighbouring additions, preceded by the node they follow.
        /// </summary>
        private sealed class OperationWriter
        {
            private readonly XElement _operations;
            private int _lastSource = -1;
            private XElement _lastOperation;
            private XElement _remove;
            private int _removeFrom;
            private XElement _add;

            public OperationWriter(XElement operations)
            {
                _operations = operations;
            }

            public void Unchanged(int index)
            {
                Flush();
                _lastSource = index;
            }

            public void Node(int index, XElement inner)
            {
                Flush();
                if (inner.HasElements)
                {
                    inner.SetAttributeValue("match", index + 1);
                    Write(inner);
                }
                _lastSource = index;
            }

            public void Change(int index, string value)
            {
                Flush();
                Write(new XElement(Xd + "change", new XAttribute("match", index + 1), value));
                _lastSource = index;
            }

            public void Remove(int index)
            {
                _add = null;
                if (_remove != null && index == _lastSource + 1)
                {
                    _remove.SetAttributeValue("match", (_removeFrom + 1) + "-" + (index + 1));
                }
                else
                {
                    _remove = Write(new XElement(Xd + "remove", new XAttribute("match", index + 1)));
                    _removeFrom = index;
                }
                _lastSource = index;
            }

            public void Add(XmlNode node)
            {
                _remove = null;
                if (_add == null)
                {
                    var anchor = (_lastSource + 1).ToString();
                    if (_lastSource >= 0 && (_lastOperation == null || _lastOperation.Name.LocalName == "remove"
                                             || (string)_lastOperation.Attribute("match") != anchor))
                    {
                        Write(new XElement(Xd + "node", new XAttribute("match", anchor)));
                    }
                    _add = Write(new XElement(Xd + "add"));
                }
                _add.Add(node.NodeType == XmlNodeType.Element ? (XNode)XElement.Parse(node.OuterXml) : new XText(node.Value));
            }

            public void Flush()
            {
                _remove = null;
                _add = null;
            }

            private XElement Write(XElement operation)
            {
                _operations.Add(operation);
                return _lastOperation = operation;
            }
        }
    }
}
