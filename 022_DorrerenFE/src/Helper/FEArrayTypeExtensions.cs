/*
 * Copies plain values into the elements of an FE array and reads them back out, for numeric,
 * string and bool element types. Each public overload supplies a lambda that sets or reads one
 * element's Value. That lambda goes to a shared core routine, which does the bounds check, the
 * sizing and the iteration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;

namespace Dorreren.FE.Helper
{
    public static class FEArrayTypeExtensions
    {
        public static void AssignValues<TArrayElement, T>(this FEArrayType<TArrayElement> ti, IEnumerable<T> values)
            where TArrayElement : FENumericType<T>
        {
            AssignCore<TArrayElement, T>(ti, values, (elementTI, val) => elementTI.Value = val);
        }

        public static void AssignValues(this FEArrayType<FEStringType> ti, IEnumerable<string> values)
        {
            AssignCore<FEStringType, string>(ti, values, (elementTI, val) => elementTI.Value = val);
        }

        public static void AssignValues(this FEArrayType<FEBoolType> ti, IEnumerable<bool> values)
        {
            AssignCore<FEBoolType, bool>(ti, values, (elementTI, val) => elementTI.Value = val);
        }

        private static void AssignCore<TArrayElement, T>(this FEArrayType<TArrayElement> ti, IEnumerable<T> values, Action<TArrayElement, T> assignmentFunc)
            where TArrayElement : IFEType
        {
            // Materialised once, so the source is enumerated only once for both the count and the
            // loop.
            T[] valueList = values.ToArray();
            // With bounds checks off, surplus values are not rejected; for a fixed array they are
            // dropped, because the loop stops at MaxLength.
            if (!ti.AreBoundsChecksDisabled && valueList.Length > ti.MaxLength)
            {
                string msg = string.Format("Can't assign values to array: the maximum size of the array is {0}, but the number of values passed in is {1}.", ti.MaxLength, valueList.Length);
                throw new ArgumentException(msg).PreThrow();
            }

            // A variable array takes the value count as its length. A fixed array always has all
            // MaxLength slots written, padded with default(T): MaxLength 4 and values [7, 8] give
            // 7, 8, 0, 0.
            int noOfElements = ti.IsVariable ? valueList.Length : (int)ti.MaxLength;
            if (ti.IsVariable)
            {
                ti.Length = (uint)valueList.Length;
            }
            for (int index = 0; index < noOfElements; index++)
            {
                T value = index < valueList.Length ? valueList[index] : default(T);
                TArrayElement elementTI = ti[index];
                assignmentFunc(elementTI, value);
            }
        }

        public static void GetValues<TArrayElement, T>(this FEArrayType<TArrayElement> ti, ICollection<T> result)
            where TArrayElement : FENumericType<T>
        {
            GetValuesCore<TArrayElement, T>(ti, result, elementTI => elementTI.Value);
        }

        public static void GetValues(this FEArrayType<FEStringType> ti, ICollection<string> result)
        {
            GetValuesCore<FEStringType, string>(ti, result, elementTI => elementTI.Value);
        }

        public static void GetValues(this FEArrayType<FEBoolType> ti, ICollection<bool> result)
        {
            GetValuesCore<FEBoolType, bool>(ti, result, elementTI => elementTI.Value);
        }

        private static void GetValuesCore<TArrayElement, T>(this FEArrayType<TArrayElement> ti, ICollection<T> values, Func<TArrayElement, T> transformFunc)
            where TArrayElement : IFEType
        {
            // Appends in element order to whatever the caller's collection already holds; nothing
            // is cleared first.
            foreach (TArrayElement t in ti.Elements)
            {
                T transformedVal = transformFunc(t);
                values.Add(transformedVal);
            }
        }
    }
}
