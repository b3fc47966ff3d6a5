/*
 * Builds tooltip titles and bodies for elements and sub-elements from their UI info, bill of
 * materials and tag names. Bodies are newline-separated lines, with an extra line for the series
 * count when more than one piece is present, and a null argument yields an empty string.
 */
using FSInterfaces.V1.Element;
using Dorreren.Interfaces.V1.Implementations.Properties;
using Norvatec.Nessy.Misc.Utils;
namespace Dorreren.Interfaces.V1.Implementations.Element
{
    public static class ToolTipTextCreator
    {
        public static string GetTooltipText(IElement elem)
        {
            if(elem == null)
            {
                return string.Empty;
            }
            // With PieceCount 3 the body gets four lines: title, subtitle, the count formatted
            // from the cl1ElementsInSeries resource, and manufacturer; with 1 or 0 the count line
            // is left out.
            if(elem.BomInfo.PieceCount > 1)
            {
                string pieces = StringHelper.Format(ResourceHelper.cl1ElementsInSeries, elem.BomInfo.PieceCount);
                return StringHelper.Format("{0}\n{1}\n{2}\n{3}", elem.UIInfo.Title, elem.UIInfo.Subtitle, pieces, elem.BomInfo.Manufacturer);
            }
            return StringHelper.Format("{0}\n{1}\n{2}", elem.UIInfo.Title, elem.UIInfo.Subtitle, elem.BomInfo.Manufacturer);
        }

        public static string GetTooltipText(ISubElement subElem)
        {
            if(subElem == null)
            {
                return string.Empty;
            }
            IElement elem = subElem.Element;
            // The piece count comes from the sub-element's own bill of materials, while title,
            // subtitle and manufacturer come from its parent element.
            if(subElem.BomInfo.PieceCount > 1)
            {
                string pieces = StringHelper.Format(ResourceHelper.cl1ElementsInSeries, subElem.BomInfo.PieceCount);
                return StringHelper.Format("{0}\n{1}\n{2}\n{3}", elem.UIInfo.Title, elem.UIInfo.Subtitle, pieces, elem.BomInfo.Manufacturer);
            }
            return StringHelper.Format("{0}\n{1}\n{2}", elem.UIInfo.Title, elem.UIInfo.Subtitle, elem.BomInfo.Manufacturer);
        }

        public static string GetTooltipTitle(IElement elem)
        {
            if(elem == null)
            {
                return string.Empty;
            }
            // Falls back to the UI title when the formatted tag name is null or empty.
            if(string.IsNullOrEmpty(elem.TagName.FormattedTagName))
            {
                return elem.UIInfo.Title;
            }
            return elem.TagName.FormattedTagName;
        }

        public static string GetTooltipTitle(ISubElement subElem)
        {
            if(subElem == null)
            {
                return string.Empty;
            }
            IElement elem = subElem.Element;
            // A sub-element that is the only one of its element is titled by its own tag name
            // alone.
            if(elem.SubElements.Count == 1)
            {
                return subElem.TagName.FormattedTagName;
            }
            // Index is zero-based, so the second of four sub-elements shows as (2/4) under the
            // element's tag name.
            return StringHelper.Format("{0}\n{1} ({2}/{3})", elem.TagName.FormattedTagName, subElem.TagName.FormattedTagName, subElem.Index + 1, elem.SubElements.Count);
        }
    }
}
