/*
 * Wraps a dictionary of channel parameters keyed by TId and offers lookups by key, name, predicate
 * or value type, plus removal and reverse lookup. The wrapper works on the caller's dictionary
 * itself rather than a copy. Entries it removes or sets are therefore visible to everyone holding
 * that dictionary, and parameters added later show up in every query through the live
 * ChannelParameters view. Null-valued entries are removed at construction, and SetParameter turns
 * a null assignment into a removal. Derived classes reach individual entries through the protected
 * GetParameter and SetParameter.
 */
using System;
using System.Collections.Generic;
using FSInterfaces.V1.ChannelParameter;
using Norvatec.Nessy.Misc.Utils.Misc;

namespace Dorreren.Interfaces.V1.Implementations.Parameters
{
    public abstract class BaseParamContainerWrapper<TId>
    {
        private readonly IDictionary<TId, IChannelParameter> _parameters;

        public IEnumerable<IChannelParameter> ChannelParameters => _parameters.Values;

        protected BaseParamContainerWrapper(IDictionary<TId, IChannelParameter> parameters)
        {
            if (parameters == null)
            {
                throw new ArgumentNullException("parameters");
            }
            _parameters = parameters;
            // Runs against the passed dictionary, so the caller's null entries are deleted too.
            RemoveIdsWithNullParameters();
        }

        protected T GetParameter<T>(TId id) where T : class, IChannelParameter
        {
            // A missing key and a null value both give null; a parameter of a type other than T
            // makes the cast throw InvalidCastException.
            if (!_parameters.TryGetValue(id, out var parameter))
            {
                return null;
            }
            if (parameter == null)
            {
                return null;
            }
            return (T)parameter;
        }

        protected void SetParameter<T>(TId id, T parameter) where T : class, IChannelParameter
        {
            // Assigning null removes the key, so Contains(id) becomes false rather than reporting
            // a key with no parameter.
            if (parameter == null)
            {
                _parameters.Remove(id);
            }
            else
            {
                _parameters[id] = parameter;
            }
        }

        private void RemoveIdsWithNullParameters()
        {
            // Keys are collected first because removing from a dictionary while enumerating it
            // makes the enumerator throw.
            List<TId> parametersToRemove = new List<TId>();
            foreach (KeyValuePair<TId, IChannelParameter> parameter in _parameters)
            {
                if (parameter.Value == null)
                {
                    parametersToRemove.Add(parameter.Key);
                }
            }
            foreach (TId id in parametersToRemove)
            {
                _parameters.Remove(id);
            }
        }

        public bool Contains(Predicate<IChannelParameter> predicate)
        {
            return GetFirstChannelParameter(predicate) != null;
        }

        public bool Contains(string name)
        {
            return GetFirstChannelParameter(name) != null;
        }

        public bool Contains(TId id)
        {
            return _parameters.ContainsKey(id);
        }

        public IEnumerable<IChannelParameter> GetChannelParameters(Predicate<IChannelParameter> predicate)
        {
            foreach (IChannelParameter iParameter in ChannelParameters)
            {
                // A null predicate matches nothing here, so Contains and GetFirstChannelParameter
                // given a null predicate report no parameter; the typed overload below treats a
                // null predicate as matching any parameter instead.
                if (predicate != null && predicate(iParameter))
                {
                    yield return iParameter;
                }
            }
        }

        public IChannelParameter[] GetChannelParameters(string name)
        {
            List<IChannelParameter> list = new List<IChannelParameter>();
            foreach (IChannelParameter parameter in ChannelParameters)
            {
                // The name comparison is ordinal and case-sensitive, and every match is returned
                // in the dictionary's enumeration order.
                if (parameter.Name == name)
                {
                    list.Add(parameter);
                }
            }
            return list.ToArray();
        }

        public IChannelParameter GetFirstChannelParameter(Predicate<IChannelParameter> predicate)
        {
            foreach (IChannelParameter foundParameter in GetChannelParameters(predicate))
            {
                return foundParameter;
            }
            return null;
        }

        public IValueChannelParameter<TValue> GetFirstChannelParameter<TValue>(Predicate<IValueChannelParameter<TValue>> predicate) where TValue : struct
        {
            // Returns the first item yielded by Iterator.IterateAs that the predicate accepts, or
            // the first item at all when the predicate is null.
            foreach (IValueChannelParameter<TValue> parameter in Iterator.IterateAs<IValueChannelParameter<TValue>>(ChannelParameters))
            {
                if (predicate == null || predicate(parameter))
                {
                    return parameter;
                }
            }
            return null;
        }

        public IChannelParameter GetFirstChannelParameter(string name)
        {
            foreach (IChannelParameter parameter in ChannelParameters)
            {
                if (parameter.Name == name)
                {
                    return parameter;
                }
            }
            return null;
        }

        public IValueChannelParameter<TValue> GetChannelParameter<TValue>(TId id) where TValue : struct
        {
            return GetParameter<IValueChannelParameter<TValue>>(id);
        }

        public IValueChannelParameter<TValue> GetFirstChannelParameter<TValue>(string name) where TValue : struct
        {
            // Takes the first parameter with this name whatever its type, so if that one is not an
            // IValueChannelParameter<TValue> the cast throws instead of searching further; a
            // missing name gives null.
            return (IValueChannelParameter<TValue>)GetFirstChannelParameter(name);
        }

        public void RemoveAllChannelParameters()
        {
            // A null predicate selects every entry for removal, apart from the keys
            // RemoveChannelParameters skips.
            RemoveChannelParameters(null);
        }

        public void RemoveChannelParameters(Predicate<IChannelParameter> predicate)
        {
            List<TId> parametersToRemove = new List<TId>();
            foreach (KeyValuePair<TId, IChannelParameter> parameter in _parameters)
            {
                // Entries whose key equals the default ChannelParameterId value are skipped and so
                // stay in the dictionary.
                if (default(ChannelParameterId).Equals(parameter.Key))
                {
                    continue;
                }
                if (predicate == null || predicate(parameter.Value))
                {
                    parametersToRemove.Add(parameter.Key);
                }
            }
            foreach (TId id in parametersToRemove)
            {
                _parameters.Remove(id);
            }
        }

        /// <summary>
        /// Matches by reference, so an equal but distinct parameter object is not found and the
        /// ArgumentException below is thrown.
        /// </summary>
        public TId GetId(IChannelParameter parameter)
        {
            foreach (KeyValuePair<TId, IChannelParameter> currentParameter in _parameters)
            {
                if (ReferenceEquals(currentParameter.Value, parameter))
                {
                    return currentParameter.Key;
                }
            }
            throw new ArgumentException("The passed parameter is not a parameter of the container.", "parameter");
        }

        public override string ToString()
        {
            return string.Format("{0} parameters", _parameters.Count);
        }
    }
}
