/*
 * Supplies predicates over elements, either as methods matching Predicate<IElement> or as
 * factories that return one, for use with list searches such as Find.
 */
using System;
using FSInterfaces.V1.Element;

namespace Dorreren.Interfaces.V1.Implementations.Element
{
    public static class ElementPredicates
    {
        /// <summary>
        /// The returned delegate captures connectId, so each call produces a matcher for one fixed
        /// id.
        /// </summary>
        public static Predicate<IElement> GetByConnectId(int connectId)
        {
            return delegate (IElement element)
            {
                return element.ConnectId == connectId;
            };
        }

        public static bool IsCustomElement(IElement element)
        {
            return element.IsCustomElement;
        }

        public static bool HasInputSubElements(IElement element)
        {
            // Stops at the first input sub-element; an element with no sub-elements yields false.
            // The output check below works the same way.
            foreach (ISubElement subElement in element.SubElements)
            {
                if (SubElementPredicates.IsInput(subElement))
                {
                    return true;
                }
            }
            return false;
        }

        public static bool HasOutputSubElements(IElement element)
        {
            foreach (ISubElement subElement in element.SubElements)
            {
                if (SubElementPredicates.IsOutput(subElement))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
