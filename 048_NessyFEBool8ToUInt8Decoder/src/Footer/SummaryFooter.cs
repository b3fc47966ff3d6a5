using System;
using System.ComponentModel;
using NessyFE.Bool8ToUInt8Decoder.BL;
using static NessyFE.Bool8ToUInt8Decoder.Properties.ResourceBundle;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.FlowDocuments;
using Dorreren.FE.Common.FooterData;
using Norvatec.Nessy.Misc.Utils;

namespace NessyFE.Bool8ToUInt8Decoder.Footer
{
    /// <summary>
    /// Provides the footer that displays summary information.
    /// </summary>
    internal sealed class SummaryFooter : BaseFooter
    {
        #region Construction

        /// <summary>
        /// Held for the footer's lifetime so Dispose can unsubscribe from the same ValueRange it
        /// subscribed to.
        /// </summary>
        private readonly IBoolToUIntBL _boolToUIntBL;

        /// <summary>
        /// Initializes a new instance of the <see cref="SummaryFooter" /> class.
        /// </summary>
        /// <param name="boolToUIntBL">The business logic that holds the value range.</param>
        public SummaryFooter(IBoolToUIntBL boolToUIntBL)
        {
            _boolToUIntBL = boolToUIntBL;
            // Subscribing here keeps the footer text in step with the parameter page, and Dispose
            // must remove this handler.
            _boolToUIntBL.ValueRange.PropertyChanged += UpdatedBoolToUintFooter;
        }
        #endregion

        #region private member

        private void UpdatedBoolToUintFooter(object sender, PropertyChangedEventArgs args)
        {
            UpdateFooter();
        }

        #endregion
        
        /// <summary>
        /// Gets the footer.
        /// </summary>
        /// <returns>The footer data of the function block.</returns>
        public override ContentFooterData GetFooterData()
        {
            StringsRP resources = NFo2U8FEResourcePackage.Resources.Strings;
            const int minValue = 0;
            // The value is the count of active inputs, as produced by the business logic's getter.
            int inputOn = (int)_boolToUIntBL.ValueRange.Value;
            // The maximum value that count bits can hold, e.g. 3 inputs give 2^3-1 = 7 and 8
            // inputs give 255.
            uint maxValuePower = (uint)(Math.Pow(2,inputOn)-1);

			string footer = StringHelper.SafeFormat(resources.cl0NessyFunctionElementsO2U8SummaryFooter, minValue, maxValuePower, inputOn);
            return new ContentFooterData(ContentFooterType.Simple, FlowDocumentFactory.CreateSimpleFlowDocument(FlowDocumentFactory.CreateParagraphSection(footer)));
        }

        public override void Dispose()
        {
            // Dispose only detaches the handler, so a footer that is not disposed stays reachable
            // from ValueRange.
            _boolToUIntBL.ValueRange.PropertyChanged -= UpdatedBoolToUintFooter;
        }
    }
}
