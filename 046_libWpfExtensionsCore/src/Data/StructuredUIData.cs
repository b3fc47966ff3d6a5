/*
 * A UIData whose value is a list of members, each pairing an ID with a child UIData. MemberByID
 * looks a member up in the current Value list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace lib.WpfExtensions.Core.Data
{
    public class StructuredUIData : UIData, IStructuredUIData
    {
        public StructuredUIData()
            : base(null)
        {
            // Value and DefaultValue get separate list instances, so adding to one doesn't change
            // the other.
            Value = new List<IStructuredUIDataMember>();
            DefaultValue = new List<IStructuredUIDataMember>();
        }

        [Obfuscation(Exclude = true)]
        public new IList<IStructuredUIDataMember> Value
        {
            get { return UIData.Cast<IList<IStructuredUIDataMember>>(base.Value); }
            set { base.Value = value; }
        }

        [Obfuscation(Exclude = true)]
        public new IList<IStructuredUIDataMember> DefaultValue
        {
            get { return UIData.Cast<IList<IStructuredUIDataMember>>(base.DefaultValue); }
            set { base.DefaultValue = value; }
        }

        /// <summary>
        /// A linear scan in list order: the first member with a matching ID wins, and null is
        /// returned when none matches.
        /// </summary>
        public IStructuredUIDataMember MemberByID(object id)
        {
            // IDs are compared by value, so an equal value in a different object, such as a
            // boxed number, is found.
            return Value.FirstOrDefault(member => object.Equals(member.ID, id));
        }

        public override string ToString()
        {
            // A null Value is shown as 0 members.
            return string.Format("{0}: {1} members", Label, Value != null ? Value.Count : 0);
        }
    }
}
