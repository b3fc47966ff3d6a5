/*
 * Compares two report XML documents and marks their differences in the left one. Creation strips
 * and compresses both texts with the XmlUtils helpers, then builds a diffgram with the XmlDiff
 * library. FilterDiffGram walks that diffgram, turns change, add and remove entries into DiffItem
 * records, and resolves their index paths against the unstripped left document. PatchXml then
 * writes marker class attributes into those elements and inserts the right side's content, and Xml
 * returns the patched left document. The calls must run in that order, because PatchXml only acts
 * on the items that FilterDiffGram has collected.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using System.Xml.XPath;
using Microsoft.XmlDiffPatch;

namespace BelteVex.FSReporting.BL
{
    /// <summary>
    /// One difference found in the diffgram; Path holds zero-based child indexes into the left
    /// document, and the left and right elements depend on the kind of change.
    /// </summary>
    [DebuggerDisplay("Type = {GetType().Name}, ChangeType = {ChangeType}, PathString = {PathString}, LeftElem = {LeftElem}, RightElem = {RightElem}")]
    class DiffItem
    {
        internal static string PathList2Str(List<int> list)
        {
            if (list == null)
            {
                return "-";
            }
            // Joins indexes with commas, so [0,2,5] gives "0,2,5", an empty list gives "", and
            // null gives "-".
            return list.Aggregate("", (r, p) => r + (string.IsNullOrEmpty(r) ? "" : ",") + p.ToString());
        }

        internal string PathString
        {
            get { return PathList2Str(Path); }
        }

        internal List<int> Path { get; set; }

        internal ChangeType ChangeType { get; set; }

        internal XElement LeftElem { get; set; }

        internal XElement RightElem { get; set; }
    }

    [DebuggerDisplay("Type = {GetType().Name}, DiffItems = {DiffItems?.Count}, LeftName = {_leftName}, RightName = {_rightName}")]
    public class XmlDiffPatcher
    {
        const string NnLabel = "Label";
        const string NnChange = "change";
        const string NnRemove = "remove";
        const string NnAdd = "add";
        const string AnMatch = "match";
        const string AnCaption = "Caption";
        const string AnContent = "Content";

        internal const string NameDifferCssClass = "DifferCssClass";
        const string AvContent = "@" + AnContent;
        internal const string ValueDifferLeft = "DifferLeft";
        internal const string ValueDifferRight = "DifferRight";
        internal const string ValueDifferRemoved = "DifferRemoved";
        internal const string ValueDifferAdded = "DifferAdded";

        private XDocument _leftXmlDoc;

        private XDocument _diffGram;

        internal XDocument DiffGram
        {
            get { return _diffGram; }
        }

        internal IList<DiffItem> DiffItems { get; private set; }

        private string _leftName;

        private string _rightName;

        internal static XmlDiffPatcher CreateFromFile(string leftFile, string rightFile)
        {
            // Both files are read as UTF-16, and only their file names are kept as labels.
            return CreateFromXml(File.ReadAllText(leftFile, Encoding.Unicode), File.ReadAllText(rightFile, Encoding.Unicode),
                                 Path.GetFileName(leftFile), Path.GetFileName(rightFile));
        }

        internal static XmlDiffPatcher CreateFromXml(string leftXml, string rightXml, string leftName = "left", string rightName = "right")
        {
            // Paths from the diffgram are later resolved in this unstripped left document, not in
            // the stripped text that was compared.
            var d = new XmlDiffPatcher()
                    {
                        DiffItems = new List<DiffItem>(),
                        _leftXmlDoc = XDocument.Parse(leftXml),
                        _leftName = leftName,
                        _rightName = rightName
                    };
            var leftXmlDiffBase = XmlUtils.StripReportForConfigFile(leftXml);
            var rightXmlDiffBase = XmlUtils.StripReportForConfigFile(rightXml);
            var compressedLeftXmlDiffBase = XmlUtils.CompressLinesContent(leftXmlDiffBase);
            var compressedRightXmlDiffBase = XmlUtils.CompressLinesContent(rightXmlDiffBase);

            DumpXml("ReportLeft_DiffBase.xml", compressedLeftXmlDiffBase);
            DumpXml("ReportRight_DiffBase.xml", compressedRightXmlDiffBase);

            d._diffGram = d.CreateDiffGram(compressedLeftXmlDiffBase, compressedRightXmlDiffBase);
            DumpXml("DiffGram.xml", d._diffGram.ToString());
            return d;
        }

        internal static void DumpXml(string fileName, string xml)
        {
        }

        internal static string GetTempPath()
        {
            return Path.GetTempPath();
        }

        private XDocument CreateDiffGram(string left, string right)
        {
            var builder = new StringBuilder();
            using (var writer = System.Xml.XmlWriter.Create(builder))
            {
                // Comments, whitespace, namespaces, the XML declaration and the DTD are ignored,
                // so only element and attribute differences appear in the diffgram.
                XmlDiff diff = new XmlDiff(XmlDiffOptions.IgnoreComments | XmlDiffOptions.IgnoreWhitespace
                                           | XmlDiffOptions.IgnoreNamespaces | XmlDiffOptions.IgnoreXmlDecl
                                           | XmlDiffOptions.IgnoreDtd);
                diff.Algorithm = XmlDiffAlgorithm.Precise;
                var leftXml = new System.Xml.XmlDocument();
                leftXml.LoadXml(left);
                var rightXml = new System.Xml.XmlDocument();
                rightXml.LoadXml(right);
                diff.Compare(leftXml, rightXml, writer);
            }
            // Parsing happens after the using block, once disposing the writer has flushed the
            // whole diffgram into the builder.
            return XDocument.Parse(builder.ToString());
        }

        /// <summary>
        /// Turns a diffgram match value into zero-based child indexes; values that point to an
        /// attribute or a path, or that hold alternatives, give no indexes.
        /// </summary>
        private static List<int> ParseMatches(string matchAttr)
        {
            if (matchAttr.StartsWith("@") || matchAttr.StartsWith("/") || matchAttr.Contains("|"))
            {
                return new List<int>();
            }
            // Each number is lowered by one, so "3" gives [2], and a range "2-4" gives [1,2,3] in
            // the loop below; int.Parse throws on text that is not a number.
            var matches = matchAttr.Split(new[] { "-" }, StringSplitOptions.RemoveEmptyEntries).Select(s => int.Parse(s) - 1).ToList();
            if (matches.Count <= 1)
            {
                return matches;
            }
            var newMatches = new List<int>();
            for (var i = matches[0]; i <= matches[1]; i++)
            {
                newMatches.Add(i);
            }
            return newMatches;
        }

        /// <summary>
        /// An instance field that is never reset, so only the first qualifying change seen by the
        /// first filter call is dropped.
        /// </summary>
        private bool _isFirstChange = true;

        /// <summary>
        /// Recursive walk over the diffgram. Each node element appends the current indexes to the
        /// path before it descends, so a document-root match "1" followed by a child match "3"
        /// gives the path [0,2]. The first entry, which is the document root, is dropped before the
        /// path is used.
        /// </summary>
        internal void FilterDiffGram(bool showChanges, bool showAdded, bool showRemoved,
                                     XElement xElem = null, List<int> matchPath = null, int level = 0)
        {
            if (xElem == null)
            {
                xElem = _diffGram.Root;
            }
            var elemEnum = xElem.Elements().GetEnumerator();
            // Matches carry over between siblings: an element without its own match reuses the
            // indexes of the last sibling that had one.
            var matches = new List<int>();
            while (elemEnum.MoveNext())
            {
                var newMatchPath = matchPath == null ? new List<int>() : new List<int>(matchPath);
                var root = elemEnum.Current;
                if (root == null || root.NodeType == System.Xml.XmlNodeType.Comment)
                {
                    continue;
                }
                var newMatches = new List<int>();
                var matchAttr = XmlUtils.GetAttribute(root, AnMatch);
                if (matchAttr != null)
                {
                    newMatches = ParseMatches(matchAttr.Value);
                }
                if (newMatches.Count > 0)
                {
                    matches = newMatches;
                }
                var path = newMatchPath.Skip(1).ToList();
                switch (root.Name.LocalName)
                {
                    case NnChange:
                        // Only changes to the Content attribute become items; every other change
                        // entry is skipped.
                        if (XmlUtils.GetAttribute(root, AnMatch).Value.Equals(AvContent, StringComparison.InvariantCultureIgnoreCase))
                        {
                            if (!_isFirstChange && showChanges)
                            {
                                HandleChange(path, root, level);
                            }
                            _isFirstChange = false;
                        }
                        continue;
                    case NnAdd:
                        if (!showAdded)
                        {
                            continue;
                        }
                        HandleAdd(root, path, matches, level);
                        continue;
                    case NnRemove:
                        if (!showRemoved)
                        {
                            continue;
                        }
                        // A remove entry yields one item for each index that is currently matched.
                        matches.ForEach(match => HandleRemove(level, path, match));
                        continue;
                    default:
                        // Node elements only position the walk; their children are visited one
                        // level deeper with the extended path.
                        newMatchPath.AddRange(matches);
                        FilterDiffGram(showChanges, showAdded, showRemoved, root, newMatchPath, level + 1);
                        break;
                }
            }
        }

        private void HandleChange(List<int> path, XElement diffGramElem, int level)
        {
            var xmlSrc = XmlUtils.ElementFromPath(_leftXmlDoc, path);
            // The diffgram change text is itself XML, and it becomes a new, parentless right
            // element.
            var xmlDest = XElement.Parse(diffGramElem.Value);
            DiffItems.Add(new DiffItem
                          {
                              ChangeType = ChangeType.Change,
                              LeftElem = xmlSrc,
                              RightElem = xmlDest
                          });
        }

        private void HandleAdd(XElement diffGramElem, List<int> path, List<int> matches, int level)
        {
            var newPath = new List<int>(path);
            // With a match, the last index names the left sibling after which the new content
            // goes, so LeftElem stays null; with no match, the path names the parent whose front
            // receives it.
            if (matches.Count > 0)
            {
                newPath.Add(matches.Last());
            }
            DiffItems.Add(new DiffItem
                          {
                              ChangeType = ChangeType.Add,
                              Path = newPath,
                              LeftElem = matches.Count == 0 ? XmlUtils.ElementFromPath(_leftXmlDoc, newPath) : null,
                              RightElem = diffGramElem
                          });
        }

        private void HandleRemove(int level, List<int> path, int match)
        {
            // The removed element's path is the parent path plus its own index.
            var changePath = new List<int>(path) {match};
            var src = XmlUtils.ElementFromPath(_leftXmlDoc, changePath);
            var diffItem = new DiffItem
                           {
                               ChangeType = ChangeType.Remove,
                               Path = changePath,
                               LeftElem = src
                           };
            DiffItems.Add(diffItem);
        }

        private static void SetAttrInLabelsAndParams(XNode elem, string attrValue)
        {
            // The ".//" steps pick up descendants only, so the element passed in is not marked
            // itself.
            elem.XPathSelectElements(".//Label | .//Parameter").ToList().ForEach(
                label => label.SetAttributeValue(NameDifferCssClass, attrValue));
        }
        
        internal void PatchXml()
        {
            // Items are applied in reverse so that later positions change first, and the index
            // paths resolved for earlier Add items still point to the same elements.
            foreach (var item in DiffItems.Reverse())
            {
                switch (item.ChangeType)
                {
                    case ChangeType.Change:
                        SetAttrInLabelsAndParams(item.LeftElem, ValueDifferLeft);
                        SetAttrInLabelsAndParams(item.RightElem, ValueDifferRight);
                        // A root element has no parent and cannot take a sibling, so in that case
                        // the right element is marked but not inserted.
                        if (item.LeftElem.Parent != null)
                        {
                            item.LeftElem.AddAfterSelf(item.RightElem);
                        }
                        break;
                    case ChangeType.Remove:
                        // Removed elements are kept in the document and only marked.
                        SetAttrInLabelsAndParams(item.LeftElem, ValueDifferRemoved);
                        break;
                    case ChangeType.Add:
                        var srcParent = XmlUtils.ElementFromPath(_leftXmlDoc, item.Path);
                        var right = item.RightElem;
                        right.XPathSelectElements(".//Lines").ToList().ForEach(lines =>
                                                                               {
                                                                                   // An embedded Content attribute is expanded into
                                                                                   // real child elements of Lines and then dropped.
                                                                                   if (XmlUtils.HasAttribute(lines, AnContent))
                                                                                   {
                                                                                       XElement.Parse(XmlUtils.GetAttributeValue(lines, AnContent, ""))
                                                                                           .Elements().ToList().ForEach(lines.Add);
                                                                                       lines.Attribute(AnContent).Remove();
                                                                                   }
                                                                               });
                        right.XPathSelectElements(".//Image").ToList().ForEach(img =>
                                                                               {
                                                                                   // Images are turned into Labels with the caption
                                                                                   // "-", so they show as marked text.
                                                                                   img.Name = XName.Get(NnLabel);
                                                                                   img.SetAttributeValue(AnCaption, "-");
                                                                               });
                        right.XPathSelectElements(".//Label | .//Parameter").ToList().ForEach(
                            el => el.SetAttributeValue(NameDifferCssClass, ValueDifferAdded));

                        // The children have a parent, so LINQ to XML adds copies of them and right
                        // keeps its children, which keeps index i valid. Going backwards with
                        // AddFirst or AddAfterSelf keeps the original order, so children A,B end
                        // up as A,B.
                        for (var i = right.Elements().Count() - 1; i >= 0; i--)
                        {
                            var toAdd = right.Elements().ToList()[i];
                            if (item.LeftElem != null)
                            {
                                item.LeftElem.AddFirst(toAdd);
                            }
                            else if (srcParent.Parent != null)
                            {
                                srcParent.AddAfterSelf(toAdd);
                            }
                        }
                        break;
                }
            }
        }

        internal string Xml
        {
            // Returns the left document with any patching applied; before PatchXml it is just the
            // parsed left input.
            get { return _leftXmlDoc.ToString(); }
        }
    }
}
