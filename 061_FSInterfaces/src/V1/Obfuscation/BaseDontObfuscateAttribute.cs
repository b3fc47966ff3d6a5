/*
 * Abstract base for attributes that carry an optional Reason string; ToString returns that reason,
 * or null when none was set.
 */
namespace FSInterfaces.V1.Obfuscation
{
    using System;

    public abstract class BaseDontObfuscateAttribute : Attribute
    {
        string _reason;
        public string Reason
        {
            get
            {
                return _reason;
            }

            set
            {
                _reason = value;
            }
        }

        public override string ToString()
        {
            return Reason;
        }
    }
}
