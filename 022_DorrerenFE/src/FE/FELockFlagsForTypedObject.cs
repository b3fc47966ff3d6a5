using System.Collections.Generic;
using System.IO;
using System.Linq;

using Dorreren.FE.Interfaces;
using Dorreren.FE.Helper;
using Dorreren.FE.Types;
using Dorreren.FE.ExtensionPackages.Types;

namespace Dorreren.FE.FE
{
    /// <summary>
    /// Stores the lock flags for one FE parameter.
    /// </summary>
    internal sealed class FELockFlagsForTypedObject
    {
        private readonly IFETypedObject _typedObject;
        private readonly HashSet<IFEType> _lockedTypes = new HashSet<IFEType>();

        public FELockFlagsForTypedObject(IFETypedObject typedObject)
        {
            _typedObject = typedObject;
        }

        public IFETypedObject TypedObject => _typedObject;

        public bool HasAnyLockFlags => _lockedTypes.Any();

        /// <summary>
        /// Copies lock flags to a new typed object by matching the bit start offsets of locked
        /// types in the old object with those in the new one.
        /// </summary>
        public FELockFlagsForTypedObject Clone(IFETypedObject newTypedObject)
        {
            var result = new FELockFlagsForTypedObject(newTypedObject);

            // while we create the clone, we store all parameter offsets of the locked types, which still exist in the cloned object, which is given to this method
            // each locked type, which has been found, will be removed from the list.
            // The remaining bit positions are those which have been removed or are invalid for some other reason
            var lockedParamOffsets = new List<int>();
            foreach (var tiOffsetInfo in RecursiveTIFinder.GetTIBitOffsetInfos(_typedObject))
            {
                if(_lockedTypes.Contains(tiOffsetInfo.TI))
                {
                    var paramOffset = tiOffsetInfo.RangeRelativeToRoot.StartOffset;
                    lockedParamOffsets.Add(paramOffset);
                }
            }

            foreach (var tiOffsetInfo in RecursiveTIFinder.GetTIBitOffsetInfos(newTypedObject))
            {
                // Offsets are compared as ushort because that is the width they are persisted
                // with.
                var bitOffsetIndex = lockedParamOffsets.IndexOf((ushort)tiOffsetInfo.RangeRelativeToRoot.StartOffset);
                // Composed types are skipped so only elementary types carry flags in the clone;
                // each matched offset is removed, so one old offset locks at most one new type.
                if(bitOffsetIndex != -1 && !IsComposedFEType(tiOffsetInfo.TI))
                {
                    lockedParamOffsets.RemoveAt(bitOffsetIndex);
                    result._lockedTypes.Add(tiOffsetInfo.TI);
                }
            }

            return result;
        }

        internal IEnumerable<IFEType> LockedTIs => _lockedTypes;

        public bool IsLocked(IFEType feParameterType)
        {
            return _lockedTypes.Contains(feParameterType);
        }

        public void SetLocked(IFEType feParameterType, bool locked)
        {
            if (locked)
            {
                _lockedTypes.Add(feParameterType);
            }
            else
            {
                _lockedTypes.Remove(feParameterType);
            }
        }

        /// <summary>
        /// Reads a record written by Write: a uint32 parameter offset, a uint16 count, then that
        /// many uint16 bit offsets relative to the parameter.
        /// </summary>
        public static FELockFlagsForTypedObject Read<TTypedObject>(TypedObjectsCollection<TTypedObject> typedObjects, Stream stream) where TTypedObject : IFETypedObject
        {
            var parameterOffset = stream.ReadUInt32();
            var typedObject = typedObjects.FirstOrDefault(param => param.Offset == parameterOffset);
            if (typedObject == null) throw new FESerializationException($"Couldn't load lock flags: there is no parameter in the FE with the offset {parameterOffset}.");
            var result = new FELockFlagsForTypedObject(typedObject);

            var lockedTypedPositionCount = stream.ReadUInt16();
            // Materialized with ToList so all positions are consumed from the stream before the
            // parameter's types are walked, keeping the stream aligned for the next record.
            var lockedTypedPositions = Enumerable.Range(0, lockedTypedPositionCount).Select(i => stream.ReadUInt16()).ToList();

            foreach (var tiOffsetInfo in RecursiveTIFinder.GetTIBitOffsetInfos(typedObject))
            {
                // Stops early once every stored position has been matched; unmatched positions are
                // ignored.
                if (lockedTypedPositions.Count == 0)
                {
                    break;
                }
                if(FELockFlagsForTypedObject.IsComposedFEType(tiOffsetInfo.TI))
                {
                    // we do not store whether or not a complex TI is locked in itself;
                    // instead, the method IsLocked(...) implicitly checks if the complex TI
                    // is locked by ensuring all of its child TIs are locked.
                    continue;
                }

                var bitOffsetIndex = lockedTypedPositions.IndexOf((ushort)tiOffsetInfo.RangeRelativeToRoot.StartOffset);
                if (bitOffsetIndex != -1)
                {
                    lockedTypedPositions.RemoveAt(bitOffsetIndex);
                    result._lockedTypes.Add(tiOffsetInfo.TI);
                }
            }

            return result;
        }

        public void Write(Stream stream)
        {
            stream.WriteUInt32((uint)_typedObject.Offset);

            // Only locked types still found in the parameter's type tree are written, so the count
            // always equals the number of offsets that follow.
            var validLockedTypedOffsets = RecursiveTIFinder.GetTIBitOffsetInfos(_typedObject).Where(tiOffsetInfo => _lockedTypes.Contains(tiOffsetInfo.TI)).ToArray();
            stream.WriteUInt16((ushort)validLockedTypedOffsets.Length);

            foreach (var tiOffsetInfo in validLockedTypedOffsets)
            {
                var parameterOffset = tiOffsetInfo.RangeRelativeToRoot.StartOffset;
                stream.WriteUInt16((ushort)parameterOffset);
            }
        }

        /// <summary>
        /// Arrays and struct bit fields are composed: their lock state is derived from their
        /// children and never stored.
        /// </summary>
        internal static bool IsComposedFEType(IFEType feType) => feType is FEArrayType || feType is FEBaseStructBitFieldType;

        public override string ToString()
        {
            return $"Lock flags of '{_typedObject.Name}'";
        }
    }
}
