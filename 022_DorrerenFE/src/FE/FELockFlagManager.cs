/*
 * Keeps, per typed object of the FE, the set of elementary types (the leaves that are not arrays
 * or bit-field structs) that are locked, and can save and load that set in a binary stream. Arrays
 * and bit-field structs get no flag of their own: locking one locks all of its descendants, and it
 * counts as locked when all of its elementary descendants are. A typed object is in the dictionary
 * only while it has at least one lock flag. The stream starts with a format version byte, then the
 * function id and the major and minor version of the FE, then a record count and one record per
 * typed object, written and parsed by FELockFlagsForTypedObject.
 */
using System;
using System.Collections.Generic;
using System.IO;

using Dorreren.FE.Interfaces;
using Dorreren.FE.Helper;
using System.Linq;
using Dorreren.FE.ExtensionPackages.Types;

namespace Dorreren.FE.FE
{
    internal sealed class FELockFlagManager<TTypedObject> : IFELockFlagManager<TTypedObject>
        where TTypedObject : IFETypedObject
    {
        /// <summary>
        /// Written as the first byte of the stream; Read rejects any other value.
        /// </summary>
        private const byte PersistenceVersion = 1; // shouldn't be more than 256

        private readonly TypedObjectsCollection<TTypedObject> _typedObjects;
        private readonly IFEBase _fe;
        /// <summary>
        /// Keyed by typed object; an entry with an empty flag set is removed, so the count written
        /// by Write is the number of objects that have locks.
        /// </summary>
        private readonly Dictionary<IFETypedObject, FELockFlagsForTypedObject> _lockedTypedObjects
            = new Dictionary<IFETypedObject, FELockFlagsForTypedObject>();

        public FELockFlagManager(IFEBase fe, TypedObjectsCollection<TTypedObject> typedObjects)
        {
            _fe = fe;
            _typedObjects = typedObjects;
        }

        public FELockFlagManager<TTypedObject> Clone(IFEBase newFE, TypedObjectsCollection<TTypedObject> newTypedObjects)
        {
            var result = new FELockFlagManager<TTypedObject>(newFE, newTypedObjects);
            foreach (var typedObjItem in _lockedTypedObjects)
            {
                var typedObject = typedObjItem.Key;
                // The old and new collections are matched by position, so the object at index i in
                // the old collection maps to index i in the new one.
                var parameterIndex = _typedObjects.IndexOf((TTypedObject)typedObject);
                var newTypedObject = newTypedObjects[parameterIndex];
                var flags = typedObjItem.Value;
                // The flags are remapped onto the new object by bit offset.
                var resultFlags = flags.Clone(newTypedObject);
                result._lockedTypedObjects[newTypedObject] = resultFlags;
            }
            return result;
        }

        public bool IsLocked(TTypedObject feTypedObject, IFEType ti)
        {
            // A typed object with no entry has no locks, so every type on it reads as unlocked.
            if (!_lockedTypedObjects.TryGetValue(feTypedObject, out var flags)) return false;
            else if (FELockFlagsForTypedObject.IsComposedFEType(ti))
            {
                return IsComposedTILocked(ti, flags);
            }
            else
            {
                return IsElementaryTILocked(ti, flags);
            }
        }

        /// <summary>
        /// Example: for a struct with leaves A and B where only A is locked, B fails the check and
        /// the result is false.
        /// </summary>
        private static bool IsComposedTILocked(IFEType ti, FELockFlagsForTypedObject flags)
        {
            // Because of lock state inheritance - a complex type is locked if and only if all its children are locked -,
            // we do not store the lock flag for these compound types, and may only check
            // whether all their child TIs are locked instead.
            foreach (var childTI in RecursiveTIFinder.GetTIs(ti))
            {
                // Nested arrays and bit-field structs are skipped because their own elementary
                // leaves are also returned by GetTIs and are checked on their own.
                if (FELockFlagsForTypedObject.IsComposedFEType(childTI))
                {
                    continue;
                }
                else
                {
                    var isChildTILocked = IsElementaryTILocked(childTI, flags);
                    if (!isChildTILocked) return false;
                }
            }

            return true;
        }

        private static bool IsElementaryTILocked(IFEType ti, FELockFlagsForTypedObject flags)
        {
            return flags.IsLocked(ti);
        }

        public void SetLocked(TTypedObject feTypedObject, IFEType ti, bool locked)
        {
            // flags stays null when the object has no entry yet.
            _lockedTypedObjects.TryGetValue(feTypedObject, out var flags);
            if (locked)
            {
                // The entry is created only when a lock is set, so unlocking never adds one.
                if (flags == null)
                {
                    flags = new FELockFlagsForTypedObject(feTypedObject);
                    _lockedTypedObjects.Add(feTypedObject, flags);
                }
                SetLocked(flags, ti, true);
            }
            else
            {
                if (flags == null) return;
                SetLocked(flags, ti, false);
                // Dropping the emptied entry keeps the rule that every entry holds at least one
                // flag.
                if (!flags.HasAnyLockFlags) _lockedTypedObjects.Remove(feTypedObject);
            }
        }

        public void UnlockAll()
        {
            _lockedTypedObjects.Clear();
        }

        private static void SetLocked(FELockFlagsForTypedObject flags, IFEType ti, bool locked)
        {
            // A composed type is locked by writing the flag to each type that GetTIs returns for
            // it; the type itself is skipped, so it is never stored.
            if (FELockFlagsForTypedObject.IsComposedFEType(ti))
            {
                foreach (var childTI in RecursiveTIFinder.GetTIs(ti))
                {
                    if (childTI == ti) continue;
                    flags.SetLocked(childTI, locked);
                }
            }
            else
            {
                flags.SetLocked(ti, locked);
            }
        }

        public void Read(Stream stream)
        {
            try
            {
                // A truncated stream makes the reads below throw InvalidOperationException, which
                // the catch turns into FESerializationException.
                var version = stream.ReadUInt8();
                if (version != PersistenceVersion)
                {
                    var message = $"Couldn't read the Easy Apps stream: unsupported stream version {version}.";
                    throw new FESerializationException(message);
                }

                var functionId = stream.ReadUInt16();
                var versionMajor = stream.ReadUInt8();
                var versionMinor = stream.ReadUInt8();
                var configStreamHeader = new FEHeaderData(functionId, versionMajor, versionMinor, null);
                // The function id and version stored in the stream are checked against the current
                // FE before any flags are loaded.
                FEHeaderData.ThrowIfIncompatibleHeaderInConfigStream(configStreamHeader, _fe);

                var typedObjectCount = stream.ReadUInt16();

                // Existing flags are dropped first, so a failure partway through leaves only the
                // records read up to that point. A typed object that appears twice makes
                // Dictionary.Add throw ArgumentException, which is not wrapped.
                _lockedTypedObjects.Clear();
                for (var i = 0; i < typedObjectCount; i++)
                {
                    var flags = FELockFlagsForTypedObject.Read(_typedObjects, stream);
                    _lockedTypedObjects.Add(flags.TypedObject, flags);
                }
            }
            catch (InvalidOperationException ex)
            {
                throw new FESerializationException("Couldn't read the Easy Apps stream: " + ex.Message, ex);
            }
        }

        public void Write(Stream stream)
        {
            try
            {
                stream.WriteUInt8(PersistenceVersion);
                stream.WriteUInt16(_fe.FunctionId);
                stream.WriteUInt8(_fe.Version.Major);
                stream.WriteUInt8(_fe.Version.Minor);
                // The field order here must match the order of reads in Read.
                stream.WriteUInt16((ushort)_lockedTypedObjects.Count);
                
                foreach (var flags in _lockedTypedObjects.Values)
                {
                    flags.Write(stream);
                }
            }
            catch (InvalidOperationException ex)
            {
                throw new FESerializationException("Couldn't write the Easy Apps stream: " + ex.Message, ex);
            }
        }

        internal IEnumerable<IFEType> LockedTIs
        {
            get
            {
                // The values are produced lazily, so changing the lock flags while enumerating
                // makes the dictionary enumerator throw.
                foreach (var flags in _lockedTypedObjects.Values)
                {
                    foreach (var lockedTI in flags.LockedTIs)
                    {
                        yield return lockedTI;
                    }
                }
            }
        }
    }
}
