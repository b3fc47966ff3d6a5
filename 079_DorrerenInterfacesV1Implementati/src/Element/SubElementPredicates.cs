/*
 * Offers predicates over sub-elements. Most read the sub-element's flags or wrap it in a
 * ChannelParamContainerWrapper to query its channel parameters. The two factories return closures
 * that look up a named channel parameter. Most of the predicates return false for a null
 * sub-element before anything else is evaluated.
 */
using System;
using FSInterfaces.V1.ChannelParameter;
using FSInterfaces.V1.Element;
using Dorreren.Interfaces.V1.Implementations.Parameters;
using Dorreren.Interfaces.V1.Implementations.Parameters.ChannelParameter;

namespace Dorreren.Interfaces.V1.Implementations.Element
{
    public static class SubElementPredicates
    {
        public static bool IsTestedInputSubElement(ISubElement subElem)
        {
            // The && chain wraps the sub-element only after it is known to be a non-null input, so
            // outputs never have their parameters inspected.
            return subElem != null && subElem.IsInput && new ChannelParamContainerWrapper(subElem).IsTested;
        }

        public static bool IsOnOffDelayBoundToBothChannels(ISubElement subElem)
        {
            return subElem != null && new ChannelParamContainerWrapper(subElem).IsOnOffDelayBoundToBothChannels;
        }

        public static bool IsOffOnDelayBoundToBothChannels(ISubElement subElem)
        {
            return subElem != null && new ChannelParamContainerWrapper(subElem).IsOffOnDelayBoundToBothChannels;
        }

        public static bool IsTestableBoundToBothChannels(ISubElement subElem)
        {
            return subElem != null && new ChannelParamContainerWrapper(subElem).IsTestableBoundToBothChannels;
        }

        public static bool IsInput(ISubElement subElem)
        {
            return subElem != null && subElem.IsInput;
        }

        public static bool IsOutput(ISubElement subElem)
        {
            return subElem != null && subElem.IsOutput;
        }

        public static bool IsEncoder(ISubElement subElem)
        {
            // When the Mode parameter yields no value, GetValueOrDefault passes default(Mode) on
            // to IsEncoderMode, so a missing mode is judged as that default mode.
            Mode? mode = ChannelParamExtensions.TryGetCurrentValue<Mode>(subElem, Params.Mode);
            return ModeHelper.IsEncoderMode(mode.GetValueOrDefault());
        }

        public static Predicate<ISubElement> HasChannelParameter(string channelParam)
        {
            return delegate (ISubElement subElem)
            {
                return new ChannelParamContainerWrapper(subElem).GetFirstChannelParameter(channelParam) != null;
            };
        }

        public static Predicate<ISubElement> HasChannelParameterWithCurrentValue<TValue>(string channelParam, TValue value) where TValue : struct
        {
            return delegate (ISubElement subElem)
            {
                if (subElem == null)
                {
                    return false;
                }
                IValueChannelParameter<TValue> firstChannelParameter = new ChannelParamContainerWrapper(subElem).GetFirstChannelParameter<TValue>(channelParam);
                // Uses the first parameter carrying this name; the sub-element matches only if
                // that parameter exists and its CurrentValue equals value by the struct's Equals,
                // so a value of 5 matches a current value of 5.
                return firstChannelParameter != null && firstChannelParameter.CurrentValue.Equals(value);
            };
        }
    }
}
