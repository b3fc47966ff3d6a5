namespace Dorreren.FE.ExtensionPackages
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using Helper;
    using Interfaces;
    using Types;
    using Dorreren.FE.Types;
    using System.Collections;

    /// <summary>
    /// Extension methods for IFE
    /// </summary>
    public static class IFEBaseExtensions
    {
        /// <summary>
        /// Determines whether the current FE is compatible to the given FE (e.g. copying parameters is possible)
        /// </summary>
        /// <param name="fe">The current FE</param>
        /// <param name="otherFE">The other FE.</param>
        /// <returns><c>true</c> if the current FE is compatible to the other FE; otherwise, <c>false</c>.</returns>
        public static bool IsCompatibleTo(this IFEBase fe, IFEBase otherFE)
        {
            // A null on either side is never compatible. Otherwise compatibility means equal
            // header data only.
            if (fe == null || otherFE == null)
                return false;
            var feHeaderData = new FEHeaderData(fe);
            var fHeaderData = new FEHeaderData(otherFE);

            return feHeaderData.Equals(fHeaderData);
        }

        /// <summary>
        /// Writes the stream to a <see cref="T:byte[]"/> instance.
        /// </summary>
        /// <param name="fe">The FE.</param>
        /// <returns>A byte array that contains the stream as binary data</returns>
        public static byte[] WriteToBinaryData(this IFEBase fe)
        {
            using (var ms = new MemoryStream())
            {
                fe.WriteTo(ms);

                return ms.ToArray();
            }
        }

        /// <summary>
        /// Reads the from a <see cref="T:byte[]"/> instance.
        /// </summary>
        /// <param name="fe">The FE.</param>
        /// <param name="data">A byte array that contains the stream as binary data</param>
        /// <exception cref="ArgumentNullException"><paramref name="data"/> is <c>null</c></exception>
        public static void ReadFromBinaryData(this IFEBase fe, byte[] data)
        {
            // The stream is read from position 0 of data; a null array throws
            // ArgumentNullException.
            using (var ms = new MemoryStream(data))
            {
                fe.ReadFrom(ms);
            }
        }

        /// <summary>
        /// Determines whether the two FEs have identical outputs (= NSD Outputs)
        /// </summary>
        /// <param name="fe1">The first FE.</param>
        /// <param name="fe2">The second fe.</param>
        /// <returns><c>true</c> if the two FEs have identical outputs; otherwise, <c>false</c>.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="fe1"/> or <paramref name="fe2"/> is <c>null</c></exception>
        public static bool AreOutputsIdentical(IFEBase fe1, IFEBase fe2)
        {
            if (fe1 == null) throw new ArgumentNullException(nameof(fe1));
            if (fe2 == null) throw new ArgumentNullException(nameof(fe2));
            return AreTypesIdentical(fe1.Outputs, fe2.Outputs);
        }

        /// <summary>
        /// Determines whether the given types are identical.
        /// </summary>
        /// <typeparam name="TO1">The object type of types1 collection.</typeparam>
        /// <typeparam name="TO2">The object type of the types2 collection.</typeparam>
        /// <param name="types1">The first collection with types.</param>
        /// <param name="types2">The second collection with types.</param>
        /// <returns><c>true</c> if the given types are identical; otherwise, <c>false</c>.</returns>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="types1" /> or <paramref name="types2" /> is <c>null</c>.
        /// </exception>
        public static bool AreTypesIdentical<TO1, TO2>(TypedObjectsCollection<TO1> types1, TypedObjectsCollection<TO2> types2)
            where TO1 : IFETypedObject where TO2 : IFETypedObject
        {
            if (types1 == null) throw new ArgumentNullException(nameof(types1));
            if (types2 == null) throw new ArgumentNullException(nameof(types2));
            // Only count and TypeId are compared, position by position; values are not compared.
            if (types1.Count != types2.Count)
                return false;

            for (var i = 0; i < types1.Count; i++)
            {
                var to1 = types1[i];
                var to2 = types2[i];

                if (to1.TypeId != to2.TypeId) return false;
            }

            return true;
        }


        /// <summary>
        /// Disables the bounds checks of all types of the given FE.
        /// </summary>
        /// <param name="fe">The FE.</param>
        public static void DisableBoundsChecks(this IFEBase fe)
        {
            // The flag is passed as "disable", so true turns checks off.
            EnableOrDisableBoundsChecks(fe, true);
        }

        /// <summary>
        /// Enables the bounds checks of all types of the given FE.
        /// </summary>
        /// <param name="fe">The FE.</param>
        public static void EnableBoundsChecks(this IFEBase fe)
        {
            EnableOrDisableBoundsChecks(fe, false);
        }

        private static void EnableOrDisableBoundsChecks(IFEBase fe, bool disableBoundsChecks)
        {
            fe.Inputs.OfType<FEType>()
              .ForEach(feInput => feInput.AreBoundsChecksDisabled = disableBoundsChecks);
            fe.Outputs.OfType<FEType>()
              .ForEach(feOutput => feOutput.AreBoundsChecksDisabled = disableBoundsChecks);
            fe.Parameters.OfType<FEType>()
              .ForEach(feParam => feParam.AreBoundsChecksDisabled = disableBoundsChecks);
            fe.UIParameters.OfType<FEType>()
              .ForEach(feUIParam => feUIParam.AreBoundsChecksDisabled = disableBoundsChecks);
            // Members that are not FEType, including a Diagspace of another kind, are left
            // unchanged.
            if (fe.Diagspace is FEType diagSpaceType)
                diagSpaceType.AreBoundsChecksDisabled = disableBoundsChecks;
        }

        /// <summary>
        /// Copies the parameters of the current FE to the FE of destination.
        /// </summary>
        /// <param name="fe">The source fe.</param>
        /// <param name="destination">The destination fe.</param>
        /// <exception cref="FEException">The FEs are not compatible.</exception>
        public static void CopyParametersTo(this IFEBase fe, IFEBase destination)
        {
            CopyParametersTo(fe, destination, null);
        }

        /// <summary>
        /// Copies the parameters of the current FE to the FE of destination.
        /// </summary>
        /// <param name="fe">The source fe.</param>
        /// <param name="destination">The destination fe.</param>
        /// <param name="paramPredicate">
        /// The parameter predicate. If it's not <c>null</c> only the parameter of the
        /// source fe, that's satisfy the predicate are copied.
        /// </param>
        /// <exception cref="FEException">The FEs are not compatible.</exception>
        public static void CopyParametersTo(this IFEBase fe, IFEBase destination, BinaryPredicate<IFEParameter> paramPredicate)
        {
            // The error message carries both sets of header data so the mismatch can be seen.
            if (fe.IsCompatibleTo(destination) == false)
            {
                var feHeaderData = new FEHeaderData(fe);
                var destinationHeaderData = new FEHeaderData(destination);

                var msg = $"Can't copy the parameters. The FEs are not compatible. Source: '{feHeaderData}' - Destination: '{destinationHeaderData}'.";
                throw new FEException(msg);
            }

            CopyTo(fe.Parameters, destination.Parameters, paramPredicate);
        }

        /// <summary>
        /// Copies the UI parameters of the current FE to the FE of destination.
        /// </summary>
        /// <param name="fe">The source fe.</param>
        /// <param name="destination">The destination fe.</param>
        /// <exception cref="FEException">The FEs are not compatible.</exception>
        public static void CopyUIParametersTo(this IFEBase fe, IFEBase destination)
        {
            CopyUIParametersTo(fe, destination, null);
        }

        /// <summary>
        /// Copies the UI parameters of the current FE to the FE of destination.
        /// </summary>
        /// <param name="fe">The source fe.</param>
        /// <param name="destination">The destination fe.</param>
        /// <param name="uiParamPredicate">
        /// The parameter predicate. If it's not <c>null</c> only the UI parameter of the
        /// source fe, that's satisfy the predicate are copied.
        /// </param>
        /// <exception cref="FEException">The FEs are not compatible.</exception>
        public static void CopyUIParametersTo(this IFEBase fe, IFEBase destination, BinaryPredicate<IFEUIParameter> uiParamPredicate)
        {
            if (fe.IsCompatibleTo(destination) == false)
            {
                var feHeaderData = new FEHeaderData(fe);
                var destinationHeaderData = new FEHeaderData(destination);

                var msg = $"Can't copy the UI parameters. The FEs are not compatible. Source: '{feHeaderData}' - Destination: '{destinationHeaderData}'.";
                throw new FEException(msg);
            }

            CopyTo(fe.UIParameters, destination.UIParameters, uiParamPredicate);
        }

        private static void CopyTo<T>(this TypedObjectsCollection<T> source, TypedObjectsCollection<T> destination,
                                      BinaryPredicate<T> predicate)
            where T : IFETypedObject
        {
            // Elements are paired by index, so both collections must have the same order and
            // length.
            if (source.Count != destination.Count) throw new FEException("The two type collections don't have the same size.");

            for (var i = 0; i < source.Count; i++)
            {
                var srcType = source[i];
                var dstType = destination[i];
                // The predicate gets source and destination together; null copies every element.
                if (predicate == null || predicate(srcType, dstType))
                    FETypeExtensions.CopyTo(srcType, dstType);
            }
        }

        /// <summary>
        /// Copies the current FE stream (but not FE meta data like header data) to the destination stream.
        /// </summary>
        /// <param name="fe">The source fe.</param>
        /// <param name="destination">The destination fe.</param>
        /// <exception cref="FEException">The FEs are not compatible.</exception>
        public static void CopyNessyStreamTo(this IFEBase fe, IFEBase destination)
        {
            if (fe.IsCompatibleTo(destination) == false)
            {
                var feHeaderData = new FEHeaderData(fe);
                var destinationHeaderData = new FEHeaderData(destination);

                var msg = $"Can't copy the Nessy Stream. The FEs are not compatible. Source: '{feHeaderData}' - Destination: '{destinationHeaderData}'.";
                throw new FEException(msg);
            }

            using (var ms = new MemoryStream())
            {
                fe.WriteTo(ms);
                ms.Flush();
                // Rewind is needed, because after WriteTo the position is at the end and ReadFrom
                // would see no data.
                ms.Position = 0;

                destination.ReadFrom(ms);
            }
        }

        /// <summary>
        /// Sets the given types collection to default.
        /// </summary>
        /// <typeparam name="T">The type of the type collection.</typeparam>
        /// <param name="types">The types.</param>
        public static void SetToDefault<T>(this TypedObjectsCollection<T> types)
            where T : IFETypedObject
        {
            types.ForEach(ti => ti.SetToDefault());
        }

        /// <summary>
        /// Creates an clone of this instance and restricts (with <see cref="FENumericType.CoerceWith{T1,T2}(Nessy.FE.Types.FENumericType{T1},Nessy.FE.Types.FENumericType{T2})"/>) all types to the given serialized values and corresponding restrictions.
        /// So all numeric types, that are children of this instance or the clone itself, will have restricted min and max values.
        /// For further questions see <see cref="FENumericType.CoerceWith{T1,T2}(Nessy.FE.Types.FENumericType{T1},Nessy.FE.Types.FENumericType{T2})"/>
        /// </summary>
        /// <typeparam name="TFE">The type of the fe.</typeparam>
        /// <param name="fe">The fe.</param>
        /// <param name="serializedParamValuesWithMinMax">The serialized parameter values with corresponding min and max restrictions.</param>
        /// <returns>An restricted clone of this instance.</returns>
        public static TFE CreateRestrictedClone<TFE>(this TFE fe, IDictionary<string, string> serializedParamValuesWithMinMax) where TFE: IFEBase
        {
            // Restrictions apply only to the clone; the source stays untouched.
            var clonedFe = (TFE)fe.Clone();

            RestrictTypes(fe.Parameters, clonedFe.Parameters, serializedParamValuesWithMinMax);
            RestrictTypes(fe.UIParameters, clonedFe.UIParameters, serializedParamValuesWithMinMax);

            return clonedFe;
        }

        private static void RestrictTypes<T>(TypedObjectsCollection<T> originalTypes, TypedObjectsCollection<T> clonedTypes, IDictionary<string,string> serializedValues) where T : IFETypedObject
        {
            //we must iterate through both collections separately, because a type inside clonedTypes could be a summarize type
            IEnumerator<T> origEnum = originalTypes.GetEnumerator();
            IEnumerator<T> clonedEnum = clonedTypes.GetEnumerator();

            // Stops at the shorter collection, so any extra entries in either one are not
            // restricted.
            while (origEnum.MoveNext() && clonedEnum.MoveNext())
            {
                var origType = origEnum.Current;
                var clonedType = clonedEnum.Current;

                // Types with no entry in the dictionary keep their cloned values and limits.
                if(TryDeserialize(clonedType, serializedValues))
                    Coerce(origType, clonedType);
            }
        }

        private static bool TryDeserialize(IFEType clonedType, IDictionary<string, string> serializedValues)
        {
            // Lookup is by the type's Name, so duplicate names share one serialized value.
            if (!serializedValues.TryGetValue(clonedType.Name, out string serializedValue))
                return false;

            clonedType.DeserializeFromText(serializedValue, true);
            return true;
        }

        private static void Coerce(IFEType origType, IFEType clonedType)
        {
            //Go down from original type to original base type, to cloned type to cloned base type respectively
            //and coerce each numeric type
            foreach (FETypePair types in WalkSideBySide(origType, clonedType))
            {
                if (types.TypeOfFE1 is FENumericType t1 && types.TypeOfFE2 is FENumericType t2)
                {
                    // The cloned numeric type is limited by the original; pairs that are not
                    // numeric on both sides are skipped.
                    t2.CoerceWith(t1);
                }
            }
        }

        /// <summary>
        /// Walks side by side of two <see cref="FEType"/> descendant classes to their base classes (see <see cref="FEType.BaseType"/>).
        /// If multiple types are present, they are walked all at the same time.
        /// </summary>
        /// <typeparam name="T">The actual base type that must inherit from <see cref="FEType"/>.</typeparam>
        /// <param name="feTypes1">The FE types collection 1.</param>
        /// <param name="feTypes2">The FE types collection 2.</param>
        /// <returns>A side by side sequence of <see cref="FEType"/> including null if one sequence end is achieved.</returns>
        public static IEnumerable<FETypePair> WalkSideBySide<T>(IEnumerable<T> feTypes1, IEnumerable<T> feTypes2) where T : IFEType
        {
            using (IEnumerator<T> types1 = feTypes1.GetEnumerator())
            using (IEnumerator<T> types2 = feTypes2.GetEnumerator())
            {
                while (true)
                {
                    bool hasMoreInTypes1 = types1.MoveNext();
                    bool hasMoreInTypes2 = types2.MoveNext();
                    if (!hasMoreInTypes1 && !hasMoreInTypes2)
                    {
                        // Ends only when both sides are exhausted. The shorter side then yields
                        // default values, and those walk as empty.
                        break;
                    }
                    T feType1 = hasMoreInTypes1 ? types1.Current : default(T);
                    T feType2 = hasMoreInTypes2 ? types2.Current : default(T);

                    //for each FE type pair, enumerate all base classes and return the result as side-by-side walk
                    foreach (var pair in WalkSideBySide(feType1, feType2))
                    {
                        yield return pair;
                    }
                }
            }
        }

        /// <summary>
        /// Walks side by side of two <see cref="IFEType"/>s to their base classes (see <see cref="FEType.BaseType"/>).
        /// </summary>
        /// <param name="feType1">The FE type 1.</param>
        /// <param name="feType2">The FE type 2.</param>
        /// <returns>A side by side sequence of <see cref="FEType"/> including null if one sequence end is achieved.</returns>
        public static IEnumerable<FETypePair> WalkSideBySide(IFEType feType1, IFEType feType2)
        {
            // A null type walks as an empty sequence, so the other side is still emitted, paired
            // with null.
            using (IEnumerator<IFEType> types1 = feType1 == null ? Enumerable.Empty<IFEType>().GetEnumerator() : RecursiveTIFinder.GetTIs(feType1).GetEnumerator())
            using (IEnumerator<IFEType> types2 = feType2 == null ? Enumerable.Empty<IFEType>().GetEnumerator() : RecursiveTIFinder.GetTIs(feType2).GetEnumerator())
            {
                while (true)
                {
                    bool hasMoreInTypes1 = types1.MoveNext();
                    bool hasMoreInTypes2 = types2.MoveNext();
                    if (!hasMoreInTypes1 && !hasMoreInTypes2)
                        yield break;
                    IFEType type1 = hasMoreInTypes1 ? types1.Current : null;
                    IFEType type2 = hasMoreInTypes2 ? types2.Current : null;
                    // Pairs are aligned by position in the walk, not by name; when one side is
                    // longer, its extra entries are paired with null.
                    yield return new FETypePair(type1, type2);
                }
            }
        }
    }
}
