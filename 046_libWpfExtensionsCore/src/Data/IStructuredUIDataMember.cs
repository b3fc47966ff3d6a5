/*
 * One structured member: an identifier object paired with its IUIData.
 */
using System.Reflection;

namespace lib.WpfExtensions.Core.Data
{
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public interface IStructuredUIDataMember
    {
        object ID { get; }
        IUIData UIData { get; }
    }
}
