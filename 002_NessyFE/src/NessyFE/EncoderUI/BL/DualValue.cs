/*
 * Pairs a config value with a user (UI) value of the same type. The setter methods return a new
 * copy with one half replaced and leave the original unchanged. Equality and hashing take both
 * halves into account.
 */
#region

using System;
using System.Collections.Generic;
using Norvatec.Nessy.Misc.Utils;

#endregion

namespace NessyFE.EncoderUI.BL
{
    struct DualValue<T>
    {
        /// <summary>
        /// Both halves start with the same value.
        /// </summary>
        public DualValue(T cfgAndUserVal) : this()
        {
            CfgVal = cfgAndUserVal;
            UserVal = cfgAndUserVal;
        }

        public DualValue(T cfgVal, T userVal) : this()
        {
            CfgVal = cfgVal;
            UserVal = userVal;
        }

        public T CfgVal { get; private set; }

        public T UserVal { get; private set; }

        /// <summary>
        /// No member changes an existing instance after construction; callers must use the returned
        /// copy.
        /// </summary>
        public DualValue<T> SetCfgVal(T newVal)
        {
            return new DualValue<T>(newVal, UserVal);
        }

        public DualValue<T> SetUserVal(T newVal)
        {
            return new DualValue<T>(CfgVal, newVal);
        }

        #region Equality members

        public bool Equals(DualValue<T> other)
        {
            return EqualityComparer<T>.Default.Equals(CfgVal, other.CfgVal) &&
                   EqualityComparer<T>.Default.Equals(UserVal, other.UserVal);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            return obj is DualValue<T> && Equals((DualValue<T>) obj);
        }

        public override int GetHashCode()
        {
            // Multiplying the config hash by 397 before the XOR keeps swapped pairs apart. For
            // ints, (1,2) hashes to 397^2 = 399 and (2,1) to 794^1 = 795.
            return EqualityComparer<T>.Default.GetHashCode(CfgVal)*397 ^ EqualityComparer<T>.Default.GetHashCode(UserVal);
        }

        public static bool operator ==(DualValue<T> left, DualValue<T> right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(DualValue<T> left, DualValue<T> right)
        {
            return !left.Equals(right);
        }

        #endregion

        public override string ToString()
        {
            return StringHelper.SafeFormat("Cfg: {0}, UI: {1}", CfgVal, UserVal);
        }
    }
}
