/*
 * A debug page that shows a function element's XML parameters and lets its stream CRC be viewed
 * and edited as text. The view receives the element when the block is set and again on each FE
 * change, and each FE change also refreshes the CRC text from FE. TryChangeStreamCrc parses edited
 * text and writes it back to FE only when parsing succeeds.
 */
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.Views;
using Dorreren.FE.Data;
using Dorreren.FE.Interfaces;

namespace Dorreren.FE.Common.ViewModels
{
    [System.Reflection.Obfuscation(ApplyToMembers = true, Exclude = true)]
    public sealed class SyteVoXmlParametersViewModel : BaseFePageViewModel<SyteVoXmlParametersView>
    {
        /// <summary>
        /// Holds the displayed text. After a failed edit, this is the rejected user input rather
        /// than the CRC held by FE.
        /// </summary>
        private string _streamCrc;
        
        public SyteVoXmlParametersViewModel()
            : base(FeResourcePackage.Resources)
        {
        }

        public override void SetFunctionBlock(IFunctionBlock functionBlock)
        {
            View.SelectedFE = functionBlock.FunctionBlockConfiguration.TempFunctionElementRI as IFEBase;
            base.SetFunctionBlock(functionBlock);
        }


        public override string GetPageTitle()
        {
            return FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralDebugSyteVoXmlParametersPageTitle;
        }

        /// <summary>
        /// Writes the field directly and raises the notification unconditionally, so bindings
        /// refresh even when the text is unchanged. A null FE gives an empty string.
        /// </summary>
        protected override void OnFEChanged()
        {
            base.OnFEChanged();
            View.SelectedFE = FE;

            if (FE != null)
            {
                _streamCrc = FE.StreamCrc.ToString();
            }
            else
            {
                _streamCrc = string.Empty;
            }

            OnPropertyChanged("StreamCrc");
        }

        /// <summary>
        /// The XML view is refreshed on every active page change.
        /// </summary>
        public override void OnActivePageChanged(System.Windows.UIElement newActivePage)
        {
            base.OnActivePageChanged(newActivePage);
            View.UpdateXml();
        }

        /// <summary>
        /// StreamCrc as string.
        /// </summary>
        public string StreamCrc
        {
            get
            {
                return _streamCrc;
            }
            private set
            {
                if (_streamCrc != value)
                {
                    _streamCrc = value;
                    OnPropertyChanged("StreamCrc");
                }
            }
        }

        /// <summary>
        /// Without an FE, the text is accepted as it is and true is returned. With an FE, text that
        /// the parser rejects for the given IsCrc16 is still displayed, but false is returned and
        /// FE is left unchanged. On success, FE gets the parsed value and the display shows its
        /// ToString form.
        /// </summary>
        public bool TryChangeStreamCrc(string newStreamCrc)
        {
            if (FE == null)
            {
                StreamCrc = newStreamCrc;
                return true;
            }

            FECrc crc = FECrc.TryParse(FE.IsCrc16, newStreamCrc);

            if (crc == null)
            {
                StreamCrc = newStreamCrc;
                return false;
            }

            FE.StreamCrc = crc;
            StreamCrc = crc.ToString();
            return true;
        }
    }
}
