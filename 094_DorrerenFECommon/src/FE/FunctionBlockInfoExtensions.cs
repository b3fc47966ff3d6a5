using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using static Dorreren.FE.Common.Properties.FE_General;

namespace Dorreren.FE.Common.FE
{
    /// <summary>
    /// Extension methods for a fb info that help to set the type and sub type of the given fb info.
    /// </summary>
    public static class FunctionBlockInfoExtensions
    {
        /// <summary>
        /// Sets the fb category for all monitor motion function blocks.
        /// </summary>
        /// <param name="fbInfo">The generic fb info to which the category information will be set.</param>
        /// <param name="strings">Provider for string content</param>
        public static void SetMotionCategory(this IFunctionBlockInfo fbInfo, StringsRP strings)
        {
            fbInfo.Type = strings.cl0FunctionElementsCategoryDriveMonitorMotion;
            // The sort indexes step by 100 so that palette categories stay in a fixed order:
            // motion, converter, logic, drive monitor, output, other, prototype, relay, test, edge
            // detection. New categories can fit in the gaps.
            fbInfo.TypeSortIndex = 0;
        }

        /// <summary>
        /// Sets the fb category for all converter function blocks.
        /// </summary>
        /// <param name="fbInfo">The generic fb info to which the category information will be set.</param>
        /// <param name="strings">Provider for string content</param>
        public static void SetConverterCategory(this IFunctionBlockInfo fbInfo, StringsRP strings)
        {
            fbInfo.Type = strings.cl0FunctionElementsCategoryDriveMonitorConverter;
            fbInfo.TypeSortIndex = 100;
        }

        /// <summary>
        /// Sets the fb category for all logic function blocks.
        /// </summary>
        /// <param name="fbInfo">The generic fb info to which the category information will be set.</param>
        /// <param name="strings">Provider for string content</param>
        public static void SetLogicCategory(this IFunctionBlockInfo fbInfo, StringsRP strings)
        {
            fbInfo.Type = strings.cl0FunctionElementsCategoryDriveMonitorLogic;
            fbInfo.TypeSortIndex = 200;
        }

        /// <summary>
        /// Sets the fb category for all standard drive monitor function blocks.
        /// </summary>
        /// <param name="fbInfo">The generic fb info to which the category information will be set.</param>
        /// <param name="strings">Provider for string content</param>
        public static void SetDriveMonitorCategory(this IFunctionBlockInfo fbInfo, StringsRP strings)
        {
            fbInfo.Type = strings.cl0FunctionElementsCategoryDriveMonitor;
            fbInfo.TypeSortIndex = 300;
        }

        /// <summary>
        /// Sets the fb category for all edm output function blocks.
        /// </summary>
        /// <param name="fbInfo">The generic fb info to which the category information will be set.</param>
        /// <param name="strings">Provider for string content</param>
        public static void SetEdmOutputCategory(this IFunctionBlockInfo fbInfo, StringsRP strings)
        {
            fbInfo.Type = strings.cl0FunctionElementsCategoryDriveMonitorOutputFe;
            fbInfo.TypeSortIndex = 400;
        }

        /// <summary>
        /// Sets the fb category for all other kind of function blocks.
        /// </summary>
        /// <param name="fbInfo">The generic fb info to which the category information will be set.</param>
        /// <param name="strings">Provider for string content</param>
        public static void SetOtherCategory(this IFunctionBlockInfo fbInfo, StringsRP strings)
        {
            fbInfo.Type = strings.cl0FunctionElementsCategoryDriveMonitorOther;
            fbInfo.TypeSortIndex = 500;
        }

        /// <summary>
        /// Sets the fb category for all prototype function blocks.
        /// </summary>
        /// <param name="fbInfo">The generic fb info to which the category information will be set.</param>
        public static void SetPrototypeCategory(this IFunctionBlockInfo fbInfo)
        {
            // Unlike most categories, this name is a fixed literal and is not taken from the
            // string resources, so it is not localised.
            fbInfo.Type = "Prototype Function Elements";
            fbInfo.TypeSortIndex = 600;
        }

        /// <summary>
        /// Sets the fb category for all relay function blocks.
        /// </summary>
        /// <param name="fbInfo">The generic fb info to which the category information will be set.</param>
        public static void SetRelayCategory(this IFunctionBlockInfo fbInfo)
        {
            fbInfo.Type = "Relay";
            fbInfo.TypeSortIndex = 700;
        }

        /// <summary>
        /// Sets the fb category for all test element function blocks.
        /// </summary>
        /// <param name="fbInfo">The generic fb info to which the category information will be set.</param>
        public static void SetTestElementsCategory(this IFunctionBlockInfo fbInfo)
        {
            fbInfo.Type = "Test Elements";
            fbInfo.TypeSortIndex = 800;
        }

        /// <summary>
        /// Sets the fb category for all edge-detection function blocks.
        /// </summary>
        /// <param name="fbInfo">The generic fb info to which the category information will be set.</param>
        /// <param name="strings">Provider for string content</param>
        public static void SetEdgeDetectionCategory(this IFunctionBlockInfo fbInfo, StringsRP strings)
        {
            fbInfo.Type = strings.cl0FunctionElementsCategoryStartEdge;
            fbInfo.TypeSortIndex = 900;
        }
    }
}
