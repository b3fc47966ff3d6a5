/*
 * Declares two attributes: one attaches a name, kept in Name, to a property, field or parameter;
 * the other marks a method or parameter and carries no data.
 */
using System;

namespace Norvatec.Nessy.Misc.ControlExtenderLib.Annotations
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter, Inherited = true)]
    public sealed class HtmlAttributeValueAttribute : Attribute
    {
        public HtmlAttributeValueAttribute([NotNull] String name)
        {
            // Stores name as given, with no null check of its own.
            Name = name;
        }

        [NotNull]
        public String Name { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Parameter, Inherited = true)]
    public sealed class RazorSectionAttribute : Attribute { }
}
