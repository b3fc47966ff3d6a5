/*
 * Typed CollectionBase list of LogicFBPin; Add returns the new item's index, for example 0 for the
 * first pin.
 */
namespace Dorreren.AppEditor.LogicEditor.Common.Interfaces
{
    using System.Collections;

    public class LogicFBPinCollection : CollectionBase
    {
        public LogicFBPin this[int index]
        {
            get { return ((LogicFBPin)List[index]); }
            set { List[index] = value; }
        }

        public int Add(LogicFBPin value)
        {
            return (List.Add(value));
        }

        /// <summary>
        /// Gives out the live inner ArrayList.
        /// </summary>
        public ArrayList GetInnerList()
        {
            return InnerList;
        }
    }
}
