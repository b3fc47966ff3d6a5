/*
 * Read-only query helpers over a process image. Static methods inspect a single group or byte.
 * Instance members walk the wrapped image's groups, then bytes, then bits on every call, with no
 * caching. Lookups are linear scans that return the first match or null. The enumerable members
 * are lazy iterators, so the image is read only when enumerated, and again on each enumeration.
 * Source-type queries first narrow the bytes through GetBytes(sourceType) on the group or image,
 * and only then look at bits.
 */
using System;
using System.Collections.Generic;
using FSInterfaces.V1.PI;
using Norvatec.Nessy.Misc.Utils.Misc;

namespace Dorreren.Interfaces.V1.Implementations.PI {
    /// <summary>
    /// Gives a view onto a process image.
    /// </summary>
    public class ProcessImageView {
        /// <summary>
        /// Wrapped image; non-null after construction.
        /// </summary>
        private readonly IProcessImage _pi;

        #region ctor
        public ProcessImageView(IProcessImage pi) {
            if (pi == null) throw new ArgumentNullException("pi");
            _pi = pi;
        }
        #endregion

        #region Helper methods
        #region IsXTModuleGroup
        public static bool IsXTModuleGroup(IProcessImageGroup piGroup) {
            // Dereferences Container and its Type, so a group with no container set
            // (DefaultPIGroup starts with none) throws NullReferenceException.
            return piGroup.Container.Type.Classification == FSInterfaces.V1.Module.ModuleType.ModuleClassification.XTModule;
        }
        #endregion

        #region ContainsBit(IPIGroup, .)
        public static bool ContainsBit(IProcessImageGroup piGroup, SourceType sourceType) {
            return ContainsBit(piGroup, new SourceType[] { sourceType });
        }

        public static bool ContainsBit(IProcessImageGroup piGroup, IEnumerable<SourceType> sourceTypes) {
            // True when GetBits over the given source types produces a first bit that is not null.
            return Iterator.First(GetBits(piGroup, sourceTypes)) != null;
        }
        #endregion

        #region GetBit(IPIByte, .)
        /// <summary>
        /// Only information bits are searched, not the extra bits GetAllBits may return. The first
        /// bit at the given offset wins, or null when none matches.
        /// </summary>
        public static IProcessImageBit GetBit(IProcessImageByte piByte, int offsetWithinByte) {
            foreach(IProcessImageBit bit in piByte.InformationBits) {
                if (bit.Location.OffsetWithinByte == offsetWithinByte) return bit;
            }
            return null;
        }
        #endregion

        #region GetBits(IPIGroup)
        /// <summary>
        /// Every information bit of every byte in the group, in byte order, without source-type
        /// filtering.
        /// </summary>
        public static IEnumerable<IProcessImageBit> GetBits(IProcessImageGroup piGroup) {
            foreach(IProcessImageByte piByte in piGroup.Bytes) {
                foreach(IProcessImageBit bit in piByte.InformationBits) {
                    yield return bit;
                }
            }
        }
        #endregion

        #region GetBits(IPIGroup, .)
        public static IEnumerable<IProcessImageBit> GetBits(IProcessImageGroup piGroup, SourceType sourceType) {
            return GetBits(piGroup, new SourceType[] { sourceType });
        }

        /// <summary>
        /// Bits come out in the order of sourceTypes, and a type listed twice yields its bits
        /// twice. Each returned byte contributes all of its bits, even ones whose own source type
        /// differs.
        /// </summary>
        public static IEnumerable<IProcessImageBit> GetBits(IProcessImageGroup piGroup, IEnumerable<SourceType> sourceTypes) {
            foreach(SourceType type in sourceTypes) {
                foreach(IProcessImageByte piByte in piGroup.GetBytes(type)) {
                    foreach(IProcessImageBit bit in piByte.InformationBits) {
                        yield return bit;
                    }
                }
            }
        }
        #endregion

        #region GetAllBits(IPIByte)
        public static IEnumerable<IProcessImageBit> GetAllBits(IProcessImageByte piByte) {
            // Bytes with sub-elements contribute AllBits, each cast by the foreach to
            // IPIBitWithSubElement. Other bytes fall back to their information bits.
            IPIByteWithElements piByteWithElements = piByte as IPIByteWithElements;

            if (piByteWithElements != null) {
                foreach(IPIBitWithSubElement bit in piByteWithElements.AllBits) {
                    yield return bit;
                }
            } else {
                foreach(IProcessImageBit bit in piByte.InformationBits) {
                    yield return bit;
                }
            }
        }
        #endregion
        #endregion

        #region IProcessImage Members

        #region IProcessImage Members
        public IEnumerable<IProcessImageByte> Bytes {
            get {
                // Bytes of all groups, in group order, then in each group's byte order.
                foreach(IProcessImageGroup group in _pi.Groups) {
                    foreach(IProcessImageByte piByte in group.Bytes) {
                        yield return piByte;
                    }
                }
            }
        }
        #endregion

        public IEnumerable<IProcessImageBit> InformationBits {
            get {
                foreach(IProcessImageGroup group in _pi.Groups) {
                    foreach(IProcessImageByte piByte in group.Bytes) {
                        foreach(IProcessImageBit bit in piByte.InformationBits) {
                            yield return bit;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Like InformationBits, but goes through GetAllBits so sub-element bits are included where
        /// a byte provides them.
        /// </summary>
        public IEnumerable<IProcessImageBit> AllBits {
            get {
                foreach(IProcessImageGroup group in _pi.Groups) {
                    foreach(IProcessImageByte piByte in group.Bytes) {
                        foreach(IProcessImageBit bit in GetAllBits(piByte)) {
                            yield return bit;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Linear over all information bits of the image, reading each Id through its provider.
        /// </summary>
        public IProcessImageBit FindBitById(int id) {
            foreach(IProcessImageBit bit in InformationBits) {
                if (bit.Id == id) return bit;
            }
            return null;
        }

        #region FindBit
        public IProcessImageBit FindBitByLocation(BitLocation location) {
            // Narrowed to bytes of the location's source type, then compared with BitLocation's ==
            // operator.
            foreach(IProcessImageByte piByte in _pi.GetBytes(location.SourceType)) {
                foreach(IProcessImageBit bit in piByte.InformationBits) {
                    if (bit.Location == location) return bit;
                }
            }
            return null;
        }

        public IProcessImageBit FindBitBySourceTypeAndOffset(SourceType sourceType, int absoluteBitOffset) {
            // Returns the first bit from the lazy sequence, which stops the scan there.
            return Iterator.First(FindBitsBySourceTypeAndOffset(sourceType, absoluteBitOffset));
        }

        public IEnumerable<IProcessImageBit> FindBitsBySourceTypeAndOffset(SourceType sourceType, int absoluteBitOffset) {
            foreach(IProcessImageByte piByte in _pi.GetBytes(sourceType)) {
                foreach(IProcessImageBit bit in piByte.InformationBits) {
                    // Both the bit's own source type and its absolute Offset must match. A byte
                    // picked by GetBytes may still contain bits of other types, so the type is
                    // checked for every bit.
                    if (bit.Location.SourceType == sourceType) {
                        if (bit.Location.Offset == absoluteBitOffset) {
                            yield return bit;
                        }
                    }
                }
            }
        }


        #endregion

        #region FindByte
        /// <summary>
        /// Several bytes can share a location, so every match is yielded rather than the first.
        /// </summary>
        public IEnumerable<IProcessImageByte> FindBytesByLocation(ByteLocation location) {
            /* PERF To access PI bytes the way it is done here is pretty inefficient (especially when those locations
             * are given repeatedly for different queries. However, it is complicated to speed it up, because
             * PI bits/bytes may be shared between different byte/group providers and may change their locations
             * during the time. An implementation would require some caching but such a cache could easily lead to
             * stale (wrong) data...
             */
            foreach(IProcessImageByte piByte in _pi.GetBytes(location.SourceType)) {
                foreach(IProcessImageBit bit in piByte.InformationBits) {
                    // The byte's location is judged by its first bit. A non-matching first bit
                    // skips the byte, and a matching one yields the byte once.
                    if (bit.Location.Byte != location) break;
                    yield return piByte;
                    break;
                }
            }
        }
        #endregion
        #endregion

        public override string ToString() {
            // Delegates to the wrapped image.
            return _pi.ToString();
        }
    }
}
