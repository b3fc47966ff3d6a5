namespace Dorreren.FE
{
    using System;

    /// <summary>
    /// The Nessy.FE type extensions.
    /// </summary>
    internal static class TypeExtensions
    {
        /// <summary>
        /// Determines whether the given type is derived from the base type.
        /// </summary>
        /// <param name="typeToCheck">The type to check.</param>
        /// <param name="baseType">The base type.</param>
        /// <returns><c>true</c> if the type to check is derived from the base type; otherwise, <c>false</c>.</returns>
        public static bool IsDerivedFrom(this Type typeToCheck, Type baseType)
        {
            // A null type, reached after walking past the root, counts as not derived.
            if (typeToCheck == null) 
                return false;
            if (typeToCheck.Equals(baseType))
                return true;
            if (typeToCheck.Equals(typeof(object)))
                return false;

            // Walks the BaseType chain only, so interfaces are never matched. A type counts as
            // derived from itself.
            return IsDerivedFrom(typeToCheck.BaseType, baseType);
        }
    }
}
