/*
 * Typed list of LogicElementInfo built on CollectionBase; the indexer casts each stored item back.
 */
namespace Dorreren.AppEditor.LogicEditor.Common.Interfaces
{
    using System.Collections;

    public class LogicElementInfoCollection : CollectionBase
    {
        public LogicElementInfo this[int index]
        {
            get { return ((LogicElementInfo)List[index]); }
            set { List[index] = value; }
        }

        public int Add(LogicElementInfo value)
        {
            return (List.Add(value));
        }

        /// <summary>
        /// Returns the live inner ArrayList, not a copy.
        /// </summary>
        public ArrayList GetInnerList()
        {
            return InnerList;
        }
    }
}
