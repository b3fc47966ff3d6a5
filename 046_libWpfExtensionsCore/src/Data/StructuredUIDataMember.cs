/*
 * An immutable pair of an ID and a UIData, used as one entry of a structured UIData.
 */
using System.Reflection;

namespace lib.WpfExtensions.Core.Data
{
    public sealed class StructuredUIDataMember : IStructuredUIDataMember
    {
        /// <summary>
        /// The UIData doubles as its own ID, so MemberByID can find the member when given that same
        /// UIData instance.
        /// </summary>
        public StructuredUIDataMember(IUIData uiData)
            : this(uiData, uiData)
        {
        }

        public StructuredUIDataMember(object id, IUIData uiData)
        {
            ID = id;
            UIData = uiData;
        }

        [Obfuscation(Exclude = true)]
        public object ID { get; private set; }

        [Obfuscation(Exclude = true)]
        public IUIData UIData { get; private set; }

        public override string ToString()
        {
            return UIData.ToString();
        }
    }
}
