/*
 * Combines several predicates into one. And passes only if every predicate passes, and Or passes
 * if any one does. Both stop at the first result that decides the outcome.
 */
using System;

namespace Norvatec.Nessy.Misc.Utils.Misc
{
  public static class PredicateHelper
  {
    public static Predicate<T> And<T>(params Predicate<T>[] predicates)
    {
      return delegate(T item)
        {
          foreach (Predicate<T> predicate in predicates)
          {
            if (!predicate(item))
              return false;
          }

          // With no predicates, And yields true and Or yields false.
          return true;
        };
    }

    public static Predicate<T> Or<T>(params Predicate<T>[] predicates)
    {
      return delegate(T item)
        {
          foreach (Predicate<T> predicate in predicates)
          {
            if (predicate(item))
              return true;
          }

          return false;
        };
    }
  }
}
