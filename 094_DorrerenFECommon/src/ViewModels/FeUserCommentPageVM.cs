/*
 * A user comment page that shows a function block's usable inputs and outputs, its FE info image
 * and its in/out drawing info. The block is set first, which also captures its element as BaseFe.
 * The parameter set that arrives later fills the lists with usable entries only and rebinds the
 * view. The image is loaded lazily and cached until UpdateFeScreen clears it. Its width reads 0
 * until the image has been loaded.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.FE;
using Dorreren.AppEditor.LogicEditor.Common.Helper;
using Dorreren.FE.Common.Views;
using Dorreren.FE.Interfaces;
using System.Linq;
using System.Windows.Media.Imaging;

namespace Dorreren.FE.Common.ViewModels
{
    [System.Reflection.Obfuscation(ApplyToMembers = true, Exclude = true)]
    public sealed class FeUserCommentPageVM : BaseFePageViewModel<FeUserCommentPageView>
    {
        #region Private fields

        private FeInOutDrawInfo _feInOutDrawInfo;

        #endregion

        #region Construction

        public ObservableCollection<InOutParamter> InputsList { get; set; }

        public ObservableCollection<InOutParamter> OutputsList { get; set; }

        public IFEBase BaseFe { get; private set; }

        public FeUserCommentPageVM()
            : base(FeResourcePackage.Resources)
        {
            InputsList = new ObservableCollection<InOutParamter>();
            OutputsList = new ObservableCollection<InOutParamter>();
        }

        #endregion

        public FeInOutDrawInfo FeInOutDrawInfo
        {
            get
            {
                // Recomputed on every read while both the block and the parameters are set.
                // Otherwise the last computed value is returned, or an empty pair of lists is
                // created once and cached.
                if (FunctionBlock != null && FbInOutParameter != null)
                {
                    _feInOutDrawInfo = FunctionBlock.GetFeInOutDrawInfo(FbInOutParameter);
                }
                return _feInOutDrawInfo ?? (_feInOutDrawInfo = new FeInOutDrawInfo(new List<int>(), new List<int>()));
            }
        }

        #region Screen updates

        /// <summary>
        /// Clearing the cache and then raising both notifications makes bindings re-read
        /// FeSourceImage, which reloads the image, and then pick up its new width.
        /// </summary>
        public void UpdateFeScreen()
        {
            _feSourceImage = null;
            OnPropertyChanged("FeSourceImage");
            OnPropertyChanged("FeSourceImageWidth");
        }

        public override void SetFunctionBlockInOutParameter(IFunctionBlockInOutParamter fbInOutParameter)
        {
            base.SetFunctionBlockInOutParameter(fbInOutParameter);
            // Only entries whose IsUsable is true are added. Existing list entries are kept, not
            // replaced.
            foreach (var input in fbInOutParameter.Inputs.Where(inOutParamter => inOutParamter.IsUsable))
            {
                InputsList.Add(input);
            }
            foreach (var output in fbInOutParameter.Outputs.Where(inOutParamter => inOutParamter.IsUsable))
            {
                OutputsList.Add(output);
            }
            // Setting the data context to null and back forces every binding in the view to
            // re-evaluate against the filled lists.
            View.DataContext = null;
            View.DataContext = this;
        }
        #endregion

        public override void SetFunctionBlock(IFunctionBlock functionBlock)
        {
            // Captured before the base call, so BaseFe is already set while the base handling
            // runs. It is null when the element is not an IFEBase.
            BaseFe = functionBlock.FunctionBlockConfiguration.TempFunctionElementRI as IFEBase;
            base.SetFunctionBlock(functionBlock);
        }

        public override string GetPageTitle()
        {
            return FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralEaUserCommentPageTitle;
        }

        public override string HeadLine
        {
            get { return GetPageTitle(); }
        }

        private BitmapSource _feSourceImage;
        public BitmapSource FeSourceImage
        {
            get
            {
                if (_feSourceImage == null)
                {
                    _feSourceImage = ImageHelper.LoadBitmap(FunctionBlock.GetFeInfoImage(FbInOutParameter), true);
                }
                return _feSourceImage;
            }
        }

        /// <summary>
        /// Reads only the cached image and never triggers a load, so it stays 0 until FeSourceImage
        /// has been read.
        /// </summary>
        public double FeSourceImageWidth
        {
            get
            {
                if (_feSourceImage == null)
                {
                    return 0;
                }

                return _feSourceImage.Width;
            }
        }

        public static IFunctionBlockConfigPage Create()
        {
            return new FeUserCommentPageVM();
        }

        #region ShowFeInfo

        public override bool ShowFeInfo
        {
            get
            {
                return false;
            }
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Drops the element and empties both lists before the base cleanup, then disposes the view
        /// last.
        /// </summary>
        public override void Dispose()
        {
            BaseFe = null;
            InputsList.Clear();
            OutputsList.Clear();
            
            base.Dispose();
            View.Dispose();
        }

        #endregion
    }
}
