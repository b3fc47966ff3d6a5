/*
 * Names the public property of a class that HostedComponentDesigner sets to the parent component,
 * in place of the default "Host".
 */
using System;

namespace Norvatec.Nessy.Misc.Utils
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class HostedComponentPropertyAttribute : Attribute
    {
        private readonly string _hostProperty;

        public string HostProperty
        {
            get { return _hostProperty; }
        }

        public HostedComponentPropertyAttribute(string hostProperty)
        {
            _hostProperty = hostProperty;
        }
    }
}
