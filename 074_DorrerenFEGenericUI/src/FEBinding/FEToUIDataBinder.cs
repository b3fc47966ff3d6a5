/*
 * Converts FE type descriptions into UIData objects, and BindToUIData pairs the two in an
 * FEToUIDataBinding. Conversion is a chain of type tests. The IFEType overload picks numeric,
 * bool, string, enum, struct/bit-field, array or reserved handling, the numeric overload narrows
 * further to one of eleven element types, and the generic core covers IFEBasicType<T>. Structured
 * kinds send each element or member back through the IFEType overload, so nested arrays and
 * structs become nested StructuredUIData. Callbacks are copied onto leaf UIData only; structured
 * and reserved results receive none.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorreren.FE.Helper;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using lib.WpfExtensions.Core.Data;

namespace Dorreren.FE.GenericUI.FEBinding
{
    public static class FEToUIDataBinder
    {
        /// <summary>
        /// Non-generic entry point. It resolves to the IFEType dispatcher below, so the UIData
        /// class follows the runtime type of feType, and an unsupported type throws before any
        /// binding is created.
        /// </summary>
        public static FEToUIDataBinding BindToUIData(this IFEBasicType feType, 
            SetValueCallback setValueCallback = null, GetValueCallback getValueCallback = null)
        {
            UIData uiData = ToUIData(feType, setValueCallback, getValueCallback);
            return new FEToUIDataBinding(feType, uiData);
        }

        /// <summary>
        /// Generic entry point. It goes through ToUIDataCore, which gives numeric, string and enum
        /// types their own UIData and hands everything else to ToBaseUIData, so it does not throw
        /// for an unknown kind.
        /// </summary>
        public static FEToUIDataBinding BindToUIData<T>(this IFEBasicType<T> feType, SetValueCallback setValueCallback = null, GetValueCallback getValueCallback = null)
        {
            UIData uiData = ToUIDataCore(feType, setValueCallback, getValueCallback);

            return new FEToUIDataBinding(feType, uiData);
        }

        public static IUIData<T> ToUIData<T>(this IFEBasicType<T> feType, SetValueCallback setValueCallback = null, GetValueCallback getValueCallback = null)
        {
            UIData uiData = ToUIDataCore(feType, setValueCallback, getValueCallback);
            // Returns the core result typed as IUIData<T>; the direct cast throws
            // InvalidCastException if the object built does not implement that interface.
            return (IUIData<T>)uiData;
        }

        /// <summary>
        /// Fallback for kinds without a dedicated UIData class: copies the name, current value and
        /// default into a plain UIData&lt;T&gt;. The value is a snapshot taken at this call.
        /// </summary>
        public static UIData<T> ToBaseUIData<T>(this IFEBasicType<T> feType, SetValueCallback setValueCallback = null, GetValueCallback getValueCallback = null)
        {
            UIData<T> uiData = new UIData<T>();
            uiData.Label = feType.Name;
            uiData.Value = feType.Value;
            uiData.DefaultValue = feType.DefaultValue;
            uiData.SetValueCallback = setValueCallback;
            uiData.GetValueCallback = getValueCallback;
            return uiData;
        }

        /// <summary>
        /// The first matching test wins, so the order of the tests decides the result for a type
        /// that matches more than one class.
        /// </summary>
        public static UIData ToUIData(this IFEType feType, SetValueCallback setValueCallback = null, GetValueCallback getValueCallback = null)
        {
            var feNumericType = feType as FENumericType;
            if (feNumericType != null)
                return feNumericType.ToUIData(setValueCallback, getValueCallback);

            var feBoolType = feType as FEBoolType;
            if (feBoolType != null)
                return (UIData)ToUIData<bool>(feBoolType, setValueCallback, getValueCallback);

            var feStringType = feType as FEStringType;
            if (feStringType != null)
                return feStringType.ToUIData(setValueCallback, getValueCallback);

            var feEnumType = feType as FEEnumType;
            if (feEnumType != null)
                return feEnumType.ToUIData(setValueCallback, getValueCallback);

            var feBaseStructBitFieldType = feType as FEBaseStructBitFieldType;
            // Struct, array and reserved types get no callbacks, because their overloads take
            // none.
            if (feBaseStructBitFieldType != null)
                return feBaseStructBitFieldType.ToUIData();

            var feArrayType = feType as FEArrayType;
            if (feArrayType != null)
                return feArrayType.ToUIData();

            var feReservedType = feType as FEReservedType;
            if (feReservedType != null)
                return feReservedType.ToUIData();

            // Reached when no test above matches. A null feType fails all the casts and then
            // throws NullReferenceException here rather than ArgumentException.
            throw new ArgumentException(string.Format("Unsupported FE type {0}. Is this a new type?", feType.GetType().Name));
        }

        /// <summary>
        /// Tries the eleven closed FENumericType&lt;T&gt; types in turn, and the first match
        /// returns a typed NumericUIData&lt;T&gt;. For example, an FENumericType&lt;ushort&gt;
        /// fails the int, uint and short casts and returns NumericUIData&lt;ushort&gt;.
        /// </summary>
        public static NumericUIData ToUIData(this FENumericType feNumericType, SetValueCallback setValueCallback = null, GetValueCallback getValueCallback = null)
        {
            var numericIntType = feNumericType as FENumericType<int>;
            if (numericIntType != null) return numericIntType.ToUIData(setValueCallback, getValueCallback);

            var numericUIntType = feNumericType as FENumericType<uint>;
            if (numericUIntType != null) return numericUIntType.ToUIData(setValueCallback, getValueCallback);

            var numericShortType = feNumericType as FENumericType<short>;
            if (numericShortType != null) return numericShortType.ToUIData(setValueCallback, getValueCallback);

            var numericUShortType = feNumericType as FENumericType<ushort>;
            if (numericUShortType != null) return numericUShortType.ToUIData(setValueCallback, getValueCallback);

            var numericLongType = feNumericType as FENumericType<long>;
            if (numericLongType != null) return numericLongType.ToUIData(setValueCallback, getValueCallback);

            var numericULongType = feNumericType as FENumericType<ulong>;
            if (numericULongType != null) return numericULongType.ToUIData(setValueCallback, getValueCallback);

            var numericSbyteType = feNumericType as FENumericType<sbyte>;
            if (numericSbyteType != null) return numericSbyteType.ToUIData(setValueCallback, getValueCallback);

            var numericByteType = feNumericType as FENumericType<byte>;
            if (numericByteType != null) return numericByteType.ToUIData(setValueCallback, getValueCallback);

            var numericFloatType = feNumericType as FENumericType<float>;
            if (numericFloatType != null) return numericFloatType.ToUIData(setValueCallback, getValueCallback);

            var numericDoubleType = feNumericType as FENumericType<double>;
            if (numericDoubleType != null) return numericDoubleType.ToUIData(setValueCallback, getValueCallback);

            var numericCharType = feNumericType as FENumericType<char>;
            if (numericCharType != null) return numericCharType.ToUIData(setValueCallback, getValueCallback);

            // For any other element type, builds an untyped NumericUIData from the non-generic
            // Value, DefaultValue, MinValue and MaxValue.
            return new NumericUIData
            {
                Label = feNumericType.Name,
                Value = feNumericType.Value,
                DefaultValue = feNumericType.DefaultValue,
                MinValue = feNumericType.MinValue,
                MaxValue = feNumericType.MaxValue,
                SetValueCallback = setValueCallback,
                GetValueCallback = getValueCallback
            };
        }

        /// <summary>
        /// Numeric types keep their T through FENumericType&lt;T&gt;, string and enum go to their
        /// non-generic overloads, and anything else becomes a plain UIData&lt;T&gt;. Unlike the
        /// IFEType dispatcher, it never throws for an unknown kind.
        /// </summary>
        private static UIData ToUIDataCore<T>(this IFEBasicType<T> feType, SetValueCallback setValueCallback = null, GetValueCallback getValueCallback = null)
        {
            var numericType = feType as FENumericType<T>;
            if (numericType != null)
            {
                return numericType.ToUIData(setValueCallback, getValueCallback);
            }

            var feStringType = feType as FEStringType;
            if (feStringType != null)
            {
                return feStringType.ToUIData(setValueCallback, getValueCallback);
            }

            var feEnumType = feType as FEEnumType;
            if (feEnumType != null)
            {
                return feEnumType.ToUIData(setValueCallback, getValueCallback);
            }

            return feType.ToBaseUIData(setValueCallback, getValueCallback);
        }

        /// <summary>
        /// Copies MinValue and MaxValue along with the value and default; all four are read once,
        /// at this call.
        /// </summary>
        public static NumericUIData<T> ToUIData<T>(this FENumericType<T> feNumericType, SetValueCallback setValueCallback = null, GetValueCallback getValueCallback = null)
        {
            return new NumericUIData<T>
            {
                Label = feNumericType.Name,
                Value = feNumericType.Value,
                DefaultValue = feNumericType.DefaultValue,
                MinValue = feNumericType.MinValue,
                MaxValue = feNumericType.MaxValue,
                SetValueCallback = setValueCallback,
                GetValueCallback = getValueCallback
            };
        }

        public static StringUIData ToUIData(this FEStringType feStringType, SetValueCallback setValueCallback = null, GetValueCallback getValueCallback = null)
        {
            // MaxLength is narrowed to int with an explicit cast.
            var stringUIData = new StringUIData
            {
                Label = feStringType.Name,
                Value = feStringType.Value, 
                DefaultValue = feStringType.DefaultValue,
                MaxLength = (int) feStringType.MaxLength,
                SetValueCallback = setValueCallback,
                GetValueCallback = getValueCallback
            };
            return stringUIData;
        }

        public static ChoiceUIData<T> ToUIData<T>(this FEEnumType<T> feEnumType,
            SetValueCallback setValueCallback = null, GetValueCallback getValueCallback = null)
        {
            // PossibleValues is copied into a new array, so later changes to the FE type's choices
            // are not seen by this ChoiceUIData.
            return new ChoiceUIData<T>
            {
                Label = feEnumType.Name,
                Value = feEnumType.Value,
                DefaultValue = feEnumType.DefaultValue,
                PossibleValues = feEnumType.PossibleValues.ToArray(),
                SetValueCallback = setValueCallback,
                GetValueCallback = getValueCallback
            };
        }
        /// <summary>
        /// A reserved slot carries only its name: value and default are null, and no callbacks are
        /// set.
        /// </summary>
        public static UIData ToUIData(this FEReservedType feType)
        {
            return new UIData(null)
            {
                Label = feType.Name,
                Value = null,
                DefaultValue = null,
            };
        }


        /// <summary>
        /// Non-generic overload that both dispatchers reach for FEEnumType; its choices are
        /// snapshotted into a new array in the same way.
        /// </summary>
        public static ChoiceUIData ToUIData(this FEEnumType feEnumType, 
            SetValueCallback setValueCallback = null, GetValueCallback getValueCallback = null)
        {
            return new ChoiceUIData
            {
                Label = feEnumType.Name,
                Value = feEnumType.Value,
                DefaultValue = feEnumType.DefaultValue,
                PossibleValues = feEnumType.PossibleValues.ToArray(),
                SetValueCallback = setValueCallback,
                GetValueCallback = getValueCallback
            };
        }

        /// <summary>
        /// The default element conversion sends each element back through the IFEType dispatcher
        /// without callbacks, so nested arrays and structs recurse.
        /// </summary>
        public static StructuredUIData ToUIData(this FEArrayType feArrayType)
        {
            return ToUIData(feArrayType, elem => elem.ToUIData());
        }

        public static StructuredUIData ToUIData(this FEArrayType feArrayType, Func<IFEType, IUIData> createUIDataForElement)
        {
            // idx is captured by the lambda and incremented once per element. ToList runs the
            // query exactly once, so three elements get member keys 0, 1 and 2 in element order.
            int idx = 0;

            var members = feArrayType.UntypedElements
                .Select(elem =>
                {
                    IUIData elementUIData = createUIDataForElement(elem);

                    IStructuredUIDataMember uiMember = new StructuredUIDataMember(idx++, elementUIData);
                    return uiMember;
                })
                .ToList();

            // Value and DefaultValue reference the same list instance, so a change made through
            // either one is visible through both.
            return new StructuredUIData
            {
                Label = feArrayType.Name,
                Value = members,
                DefaultValue = members
            };
        }

        public static StructuredUIData ToUIData(this FEBaseStructBitFieldType feStructBitFieldType)
        {
            // The default member conversion recurses through the IFEType dispatcher, as the array
            // overload does.
            return ToUIData(feStructBitFieldType, member => member.ToUIData());
        }

        public static StructuredUIData ToUIData(this FEBaseStructBitFieldType feStructBitFieldType,
            Func<IFEType, IUIData> createUIDataForElement)
        {
            var members = feStructBitFieldType.Members
                .Select(member =>
                {
                    IUIData nameUIData = createUIDataForElement(member);

                    // Members are keyed by their Name rather than their position; as in the array
                    // case, one list backs both Value and DefaultValue.
                    IStructuredUIDataMember uiMember = new StructuredUIDataMember(member.Name, nameUIData);
                    return uiMember;
                })
                .ToList();

            var uiData = new StructuredUIData
            {
                Label = feStructBitFieldType.Name,
                Value = members,
                DefaultValue = members
            };
            return uiData;
        }
    }
}
