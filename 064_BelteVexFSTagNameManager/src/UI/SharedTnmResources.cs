/*
 * Holds the fonts, brushes, bit images and input/output icons that the tag-name UI draws with, so
 * many controls share one set instead of creating their own. Every resource is created when the
 * instance is built and released together in Dispose, so the owner has to keep it alive as long as
 * any control draws with it.
 */
using System;
using System.Drawing;

using BelteVex.FSTagNameManager.Interfaces;
using Norvatec.Nessy.Misc.UIControls.ByteContainer;
using Norvatec.Nessy.Misc.Utils;
using BelteVex.FSTagNameManager.Properties;

namespace BelteVex.FSTagNameManager.UI
{
	internal sealed class SharedTnmResources : IDisposable
	{
		#region constructor
		public SharedTnmResources()
		{

		}
        #endregion

        #region public method
        /// <summary>
        /// Same light gray (232, 232, 232) that BitControl's designer uses as its back color.
        /// </summary>
        public static readonly Color BoxColor = Color.FromArgb(232, 232, 232);

        #region dispose
        public void Dispose()
		{
			MemberDisposer.Dispose(ref _normalFont);
			MemberDisposer.Dispose(ref _boldFont);
			MemberDisposer.Dispose(ref _bitStates);
			MemberDisposer.Dispose(ref _boxBrush);
			MemberDisposer.Dispose(ref _groupBackgroundBrush);
			MemberDisposer.Dispose(ref _groupTextBrush);
			MemberDisposer.Dispose(ref _images);
		}
		#endregion
		#endregion

		#region property NormalFont
		/// <summary>
		/// 普通字体
		/// </summary>
		public Font NormalFont
		{
			get
			{
				return _normalFont;
			}
		}
		#endregion

		#region public property BoldFont
		public Font BoldFont
		{
			get
			{
				return _boldFont;
			}
		}
        #endregion

        #region public property BoxBrush

        #region boxbrush
        public Brush BoxBrush
        {
            get
            {
                return _boxBrush;
            }
        }
        #endregion
        #endregion

        #region public property GroupBackgroundBrush

        #region GroupbackgroundBrush
        public Brush GroupBackgroundBrush
		{
			get
			{
				return _groupBackgroundBrush;
			}
		}
        #endregion
        #endregion

        #region public property GroupTextBrush

        #region Grouptextbrush
        public Brush GroupTextBrush
		{
			get
			{
				return _groupTextBrush;
			}
		}
        #endregion
        #endregion

        #region public method
        public Image GetInputOutputImage(ITnmBitItem bitItem)
		{
		    // Checks both flags first, so an item that is both input and output gets the combined
		    // icon; an item that is neither gets null, and BitControl then draws no marker.
		    if (bitItem.IsInput && bitItem.IsOutput)
		    {
		        return _images.CachedInputOutput;
		    }
		    if (bitItem.IsInput)
		    {
		        return _images.CachedInput;
		    }
		    if (bitItem.IsOutput)
		    {
		        return _images.CachedOutput;
		    }

		    return null;
		}

		/// <summary>
		/// Passes straight to the shared helper; BitMaskDrawable calls it with bit positions 7 down
		/// to 0.
		/// </summary>
		public Image GetBitImage(int offsetWithinByte, BitState bitState)
		{
			return _bitStates.GetBitImage(offsetWithinByte, bitState);
		}
        #endregion

        #region variables

        #region _bitStates
        /// <summary>
        /// Field initializers run before the empty constructor body, so every resource exists as
        /// soon as the object is created.
        /// </summary>
        private BitStateUIHelper _bitStates = new BitStateUIHelper(ByteContainerUISettings.Default);

		private Font _normalFont = new Font(FontFamily.GenericSansSerif, 8.25f);

		private Font _boldFont = new Font(FontFamily.GenericSansSerif, 8.25f, FontStyle.Bold);

		private SolidBrush _boxBrush = new SolidBrush(BoxColor);

		private Brush _groupBackgroundBrush = new SolidBrush(Color.FromArgb(210, 210, 210));

		private Brush _groupTextBrush = new SolidBrush(Color.FromArgb(60, 60, 60));

		private ImageResourceHelper _images = new ImageResourceHelper();
        #endregion
        #endregion
    }
}
