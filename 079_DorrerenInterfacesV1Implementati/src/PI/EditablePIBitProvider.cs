/*
 * Adds user tag name handling to PIBitProvider<T> for editable bits. Each explicit
 * IEditablePIBitProvider member casts the incoming interface bit to T with CastBit and forwards it
 * to a protected member that subclasses implement or override. CastBit uses "as", so a bit that is
 * not a T reaches the typed method as null.
 */
using System.Diagnostics;
using FSInterfaces.V1.PI;

namespace Dorreren.Interfaces.V1.Implementations.PI {
    /// <summary>
    /// T must derive from EditablePIBit, so every bit this provider serves carries the extra name
    /// members.
    /// </summary>
    public abstract class EditablePIBitProvider<T> : PIBitProvider<T>, IEditablePIBitProvider where T : EditablePIBit {
        protected abstract string GetUserTagName(T bit);

        protected abstract void SetUserTagName(T bit, string newTagName);
        protected abstract string GetFixedName(T bit);

        /// <summary>
        /// DebuggerStepThrough makes the debugger step over these casting wrappers and into the
        /// typed overrides.
        /// </summary>
        [DebuggerStepThrough]
        string IEditablePIBitProvider.GetUserTagName(IEditablePIBit bit) {
            var castedBit = CastBit(bit);
            return GetUserTagName(castedBit);
        }

        [DebuggerStepThrough]
        void IEditablePIBitProvider.SetUserTagName(IEditablePIBit bit, string newTagName) {
            var castedBit = CastBit(bit);
            SetUserTagName(castedBit, newTagName);
        }

        [DebuggerStepThrough]
        string IEditablePIBitProvider.GetFixedName(IEditablePIBit bit) {
            var castedBit = CastBit(bit);
            return GetFixedName(castedBit);
        }

        [DebuggerStepThrough]
        bool IEditablePIBitProvider.GetIsUserTagNameEditable(IEditablePIBit bit) {
            var castedBit = CastBit(bit);
            return GetIsUserTagNameEditable(castedBit);
        }

        /// <summary>
        /// Determines if the <see cref="UserTagName"/> can be edited. By default <see cref="UserTagName"/> can always be edited.
        /// Note: this does not change to <see cref="PIBitProvider{T}.GetTagName"/>!
        /// </summary>
        protected virtual bool GetIsUserTagNameEditable(T bit) {
            // Override to lock the user tag name of particular bits; the answer is read on each
            // IsUserTagNameEditable access.
            return true;
        }
    }
}
