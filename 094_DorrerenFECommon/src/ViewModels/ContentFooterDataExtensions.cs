/*
 * Maps a possibly null footer record onto what the footer needs to render: its flow document, an
 * icon chosen by footer type, and a background color string chosen by footer type. Each method
 * accepts a null record, so callers can bind without checking first.
 */
using System.Windows.Documents;
using System.Windows.Media.Imaging;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Helper;

namespace Dorreren.FE.Common.ViewModels
{
    public static class ContentFooterDataExtensions
    {
        public static FlowDocument SafeGetContent(this ContentFooterData footerContent)
        {
            return footerContent == null ? null : footerContent.Content;
        }

        /// <summary>
        /// No icon is returned when the record or its content is null, even if a footer type is
        /// set. A type not listed below also yields null.
        /// </summary>
        public static BitmapSource SafeGetContentIcon(this ContentFooterData footerContent)
        {
            if (footerContent == null || footerContent.Content == null)
            {
                return null;
            }

            switch (footerContent.FooterType)
            {
                case ContentFooterType.Information:
                    return ImageHelper.LoadBitmap(FeResourcePackage.Resources.Bin.Icon_Fusszeile_InfoMeldung, false);
                case ContentFooterType.Warning:
                    return ImageHelper.LoadBitmap(FeResourcePackage.Resources.Bin.Icon_Fusszeile_Warnung, false);
                case ContentFooterType.Error:
                    return ImageHelper.LoadBitmap(FeResourcePackage.Resources.Bin.Icon_Fusszeile_Fehler, false);
            }
            return null;
        }

        /// <summary>
        /// The Information value is also the fallback for a null record and for any type not listed
        /// below.
        /// </summary>
        public static string SafeGetBackColor(this ContentFooterData footerContent)
        {
            if (footerContent == null)
            {
                return "#FFedf7fc";
            }

            switch (footerContent.FooterType)
            {
                case ContentFooterType.Information:
                    return "#FFedf7fc";
                case ContentFooterType.Warning:
                    return "#FFf2edb2";
                case ContentFooterType.Error:
                    return "#FFf3c6bc";
            }
            return "#FFedf7fc";
        }
    }
}
