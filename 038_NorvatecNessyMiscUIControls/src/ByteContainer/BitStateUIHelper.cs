/*
 * Translates a BitState into the colors configured in ByteContainerUISettings, and into a per-bit
 * image for offsets 0 to 7. Color lookups go straight to the settings passed to the constructor.
 * Image lookups go through an ImageResourceHelper that is created on the first GetBitImage call
 * and released by Dispose. Gray and SetButTagNameMissing share the gray colors, but
 * SetButTagNameMissing gets the exclamation-mark image whatever the offset.
 */
using System;
using System.Drawing;
using Norvatec.Nessy.Misc.Resources;
using Norvatec.Nessy.Misc.Utils;

namespace Norvatec.Nessy.Misc.UIControls.ByteContainer
{
    /// <summary>
    /// Helper class to determine BackgroundColor, TextColor and image of colors depending on backgroundColor in CurrentImageContainer and CurrentItem
    /// </summary>
    public sealed class BitStateUIHelper : IDisposable
    {
        /// <summary>
        /// Null until the first image request, so a helper used only for colors never creates the
        /// image resources.
        /// </summary>
        private ImageResourceHelper _images;
        private readonly ByteContainerUISettings _settings;

        public BitStateUIHelper(ByteContainerUISettings settings)
        {
            // Settings are required up front because every color method reads them without a null
            // check.
            if (settings == null)
                throw new ArgumentNullException("settings");
            this._settings = settings;
        }

        public Color? GetBackgroundColor(BitState bitState)
        {
            switch (bitState)
            {
                case BitState.Blue:
                    return _settings.BlueStateBackgroundColor;
                case BitState.Green:
                    return _settings.GreenStateBackgroundColor;
                case BitState.Gray:
                case BitState.SetButTagNameMissing:
                    return _settings.GrayStateBackgroundColor;
                case BitState.Red:
                    return _settings.ErrorStateBackgroundColor;
                // Any state not listed yields null, so callers can pick their own fallback through
                // the two-argument overload.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Example: for an unlisted state the nullable overload gives null and colorIfUndefined is
        /// returned; for Red the ErrorStateBackgroundColor setting is returned.
        /// </summary>
        public Color GetBackgroundColor(BitState bitState, Color colorIfUndefined)
        {
            var color = GetBackgroundColor(bitState);
            return color ?? colorIfUndefined;
        }

        public Color? GetTextColor(BitState bitState)
        {
            switch (bitState)
            {
                case BitState.Blue:
                    return _settings.BlueStateTextColor;
                case BitState.Green:
                    return _settings.GreenStateTextColor;
                case BitState.Gray:
                case BitState.SetButTagNameMissing:
                    return _settings.GrayStateTextColor;
                case BitState.Red:
                    return _settings.ErrorStateTextColor;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Same fallback as the background overload, applied to the text color settings.
        /// </summary>
        public Color GetTextColor(BitState bitState, Color colorIfUndefined)
        {
            var color = GetTextColor(bitState);
            return color ?? colorIfUndefined;
        }

        public Image GetBitImage(int bitOffset, BitState bitState)
        {
            if (_images == null)
                _images = new ImageResourceHelper();

            // Each offset picks its own set of cached images; any offset outside 0 to 7 returns
            // null instead of an image.
            switch (bitOffset)
            {
                case 0: return GetBitImage(bitState, _images.CachedBlue0, _images.CachedGreen0, _images.CachedGray0, _images.CachedExclamationMark, _images.CachedRed0);
                case 1: return GetBitImage(bitState, _images.CachedBlue1, _images.CachedGreen1, _images.CachedGray1, _images.CachedExclamationMark, _images.CachedRed1);
                case 2: return GetBitImage(bitState, _images.CachedBlue2, _images.CachedGreen2, _images.CachedGray2, _images.CachedExclamationMark, _images.CachedRed2);
                case 3: return GetBitImage(bitState, _images.CachedBlue3, _images.CachedGreen3, _images.CachedGray3, _images.CachedExclamationMark, _images.CachedRed3);
                case 4: return GetBitImage(bitState, _images.CachedBlue4, _images.CachedGreen4, _images.CachedGray4, _images.CachedExclamationMark, _images.CachedRed4);
                case 5: return GetBitImage(bitState, _images.CachedBlue5, _images.CachedGreen5, _images.CachedGray5, _images.CachedExclamationMark, _images.CachedRed5);
                case 6: return GetBitImage(bitState, _images.CachedBlue6, _images.CachedGreen6, _images.CachedGray6, _images.CachedExclamationMark, _images.CachedRed6);
                case 7: return GetBitImage(bitState, _images.CachedBlue7, _images.CachedGreen7, _images.CachedGray7, _images.CachedExclamationMark, _images.CachedRed7);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Unlike the color lookups, this falls back to the gray image for Gray and for every state
        /// not listed, so a valid offset always gets one of the five passed images.
        /// </summary>
        private static Image GetBitImage(BitState bitState, Image blueImage, Image greenImage, Image grayImage, Image setButTagNameMissingImage, Image errorImage)
        {
            switch (bitState)
            {
                case BitState.Blue:
                    return blueImage;
                case BitState.Green:
                    return greenImage;
                case BitState.SetButTagNameMissing:
                    return setButTagNameMissingImage;
                case BitState.Red:
                    return errorImage;
                default:
                    return grayImage;
            }
        }

        #region IDisposable Members

        /// <summary>
        /// Calls Dispose(bool) with true; the class declares no finalizer, so the false path is
        /// never taken from within this class.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "Norvatec.Nessy.Misc.Utils.MemberDisposer.Dispose<Norvatec.Nessy.Misc.Resources.ImageResourceHelper>(Norvatec.Nessy.Misc.Resources.ImageResourceHelper@)"), System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", MessageId = "_images")]
        private void Dispose(bool disposing)
        {
            // Only the lazily created image helper is released; the settings object is left
            // untouched.
            if (disposing)
            {
                MemberDisposer.Dispose(ref _images);
            }
        }

        #endregion

    }
}
