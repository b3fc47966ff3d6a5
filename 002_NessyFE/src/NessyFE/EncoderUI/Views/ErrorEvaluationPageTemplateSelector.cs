/*
 * Picks a data template from the runtime type of each item, so one list can mix bit ranges and
 * evaluation bits.
 */
using System.Windows;
using System.Windows.Controls;
using NessyFE.EncoderUI.ViewModels;

namespace NessyFE.EncoderUI.Views
{
    internal sealed class ErrorEvaluationPageTemplateSelector : DataTemplateSelector
    {
        public DataTemplate DataBitRangeTemplate { get; set; }
        public DataTemplate ErrorEvaluationBitTemplate { get; set; }

        public override DataTemplate
            SelectTemplate(object item, DependencyObject container)
        {
            // Checks run in this order, so an item of both types gets the range template; null or
            // other items fall back to the base selector.
            if (item is DataBitRange)
                return DataBitRangeTemplate;
            if (item is ErrorEvaluationBit)
                return ErrorEvaluationBitTemplate;
            return base.SelectTemplate(item, container);
        }
    }
}
