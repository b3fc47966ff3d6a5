/*
 * Placeholder process image for one fixed FlexiLink letter that forwards every call to an
 * interchangeable wrapped image. When nothing is wrapped, reads return empty lists, empty strings
 * or false, and writes do nothing. Changed events from the wrapped image are re-raised from this
 * wrapper, so subscribers keep a single source across swaps. Every change of the wrapped image
 * raises a complete-reset event. Dispose unwraps the image, which also detaches the event handler.
 */
using System;
using System.Collections.Generic;
using FSInterfaces.V1.PI;
using FSInterfaces.V1.Station.FlexiLink;
using Norvatec.Nessy.Misc.Utils;

namespace Norvatec.CommDtm.RK512CommDtm
{
    internal sealed class DelegatingFlexiLinkProcessImage : IFlexiLinkProcessImage, IDisposable
    {
        private readonly FlexiLinkLetter _letter;
        /// <summary>
        /// May be null at any time. Every member checks it before forwarding.
        /// </summary>
        private IFlexiLinkProcessImage _processImage;

        public DelegatingFlexiLinkProcessImage(FlexiLinkLetter letter)
        {
            _letter = letter;
        }

        public IFlexiLinkProcessImage WrappedProcessImage
        {
            get { return _processImage; }
            // Assigning the instance already wrapped returns early, so no reset event fires. The
            // old image is unsubscribed before the swap, so its later changes stop reaching
            // subscribers. The complete reset then fires even when the new value is null.
            set
            {
                if (ReferenceEquals(_processImage, value))
                {
                    return;
                }
                if (_processImage != null)
                {
                    _processImage.Changed -= ProcessImage_Changed;
                }

                _processImage = value;

                if (_processImage != null)
                {
                    _processImage.Changed += ProcessImage_Changed;
                }

                OnChanged(FlexiLinkPIChangedEventArgs.ForCompleteReset());
            }
        }

        /// <summary>
        /// Passes this wrapper as the sender argument when firing, so subscribers see the same
        /// object before and after a swap.
        /// </summary>
        private void ProcessImage_Changed(object sender, FlexiLinkPIChangedEventArgs e)
        {
            OnChanged(e);
        }

        public override string ToString()
        {
            if (_processImage == null)
            {
                return "No PI wrapped";
            }
            return "PI wrapped";
        }

        public void SetBitStates(IDictionary<Bit, bool> bitStates)
        {
            if (_processImage != null)
            {
                _processImage.SetBitStates(bitStates);
            }
        }

        /// <summary>
        /// Comes from the constructor and does not depend on the wrapped image.
        /// </summary>
        public FlexiLinkLetter Letter
        {
            get { return _letter; }
        }

        public IList<Bit> Bits
        {
            get
            {
                if (_processImage != null)
                {
                    return _processImage.Bits;
                }
                // A new empty array is created on each call while nothing is wrapped.
                return new Bit[0];
            }
        }

        public string ModuleTagName
        {
            get
            {
                if (_processImage != null)
                {
                    return _processImage.ModuleTagName;
                }
                return string.Empty;
            }
        }

        public IList<Bit> GetBits(FlexiLinkMode mode)
        {
            if (_processImage != null)
            {
                return _processImage.GetBits(mode);
            }
            return new Bit[0];
        }

        public string GetBitTagName(Bit bit)
        {
            if (_processImage != null)
            {
                return _processImage.GetBitTagName(bit);
            }
            return string.Empty;
        }

        /// <summary>
        /// Reads as false while nothing is wrapped.
        /// </summary>
        public bool GetBitState(Bit bit)
        {
            return _processImage != null && _processImage.GetBitState(bit);
        }

        public bool GetBitEnabled(Bit bit)
        {
            return _processImage != null && _processImage.GetBitEnabled(bit);
        }

        public string GetByteTagName(int byteOffset)
        {
            if (_processImage != null)
            {
                return _processImage.GetByteTagName(byteOffset);
            }
            return string.Empty;
        }

        /// <summary>
        /// False while nothing is wrapped, otherwise the wrapped image's own availability.
        /// </summary>
        public bool IsAvailable
        {
            get { return _processImage != null && _processImage.IsAvailable; }
        }

        public void SetBitTagName(Bit bit, string tagName)
        {
            if (_processImage != null)
            {
                _processImage.SetBitTagName(bit,tagName);
            }
        }

        public void SetByteTagName(int byteOffset, string tagName)
        {
            if (_processImage != null)
            {
                _processImage.SetByteTagName(byteOffset, tagName);
            }
        }

        public event EventHandler<FlexiLinkPIChangedEventArgs> Changed;

        private void OnChanged(FlexiLinkPIChangedEventArgs args)
        {
            EventHelper.Fire(Changed, this, args);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only the disposing path does work. Clearing WrappedProcessImage unsubscribes from the
        /// wrapped image and raises one final reset event.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (disposing)
            {
                WrappedProcessImage = null;
            }
        }
    }
}
