/*
 * Keeps two 64-bit error masks, "low" and "high", in step with the SSI frame layout held by the
 * encoder parameters. Each mask is stored as two 32-bit parameters, most significant bit first.
 * Whenever frame width, position start, repeated-position start or position width changes, flags
 * on position-data bits and on bits beyond the frame are cleared. Listeners are then notified and
 * the error summary is rebuilt. A bit whose low and high flags are both set is reported through a
 * single summary error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using lib.WpfExtensions.Core.Data;
using NessyFE.EncoderUI.Contracts;
using NessyFE.Encoder.Contracts;
using Norvatec.Nessy.Misc.Utils;

namespace NessyFE.EncoderUI.BL
{
    internal sealed class ErrorEvaluationViewAdapter : IErrorEvaluationViewAdapter, IDisposable
    {
        private readonly ISsiEncoderFE _encoderFE;

        public ErrorEvaluationViewAdapter(ISsiEncoderFE encoderFE)
        {
            _encoderFE = encoderFE;
            _encoderFE.FrameWidth.ValueChanged += AnyParam_ValueChanged;
            _encoderFE.FirstPosBit.ValueChanged += AnyParam_ValueChanged;
            _encoderFE.FirstRepPosBit.ValueChanged += AnyParam_ValueChanged;
            _encoderFE.PosDataWidth.ValueChanged += AnyParam_ValueChanged;

            // The summary is computed once here so that masks already set before any parameter
            // change are checked too.
            UpdateErrorSummary();
        }

        /// <summary>
        /// Removes the same four handlers added in the constructor; while they stay attached, the
        /// encoder parameters hold a reference to this adapter and keep calling it.
        /// </summary>
        public void Dispose()
        {
            _encoderFE.FrameWidth.ValueChanged -= AnyParam_ValueChanged;
            _encoderFE.FirstPosBit.ValueChanged -= AnyParam_ValueChanged;
            _encoderFE.FirstRepPosBit.ValueChanged -= AnyParam_ValueChanged;
            _encoderFE.PosDataWidth.ValueChanged -= AnyParam_ValueChanged;
        }

        private void AnyParam_ValueChanged(object sender, Dorreren.FE.Interfaces.ValueChangedEventArgs valueChangedEventArgs)
        {
            // The masks are cleaned up before the event fires, so listeners read the updated
            // masks. The summary is rebuilt last because the Core setters used by the cleanup do
            // not update it.
            UpdateErrorBitMask();
            EventHelper.Fire(ErrorBitsChanged);
            UpdateErrorSummary();
        }   

        private void UpdateErrorBitMask()
        {
            // Walks all 64 mask positions, not just the frame width. Data bits are written only
            // when a flag is set. Bits at or beyond FrameWidth are always cleared; with FrameWidth
            // 25, bits 25 to 63 end up cleared in both masks.
            for (int i = 0; i < 64; i++)
            {
                if (IsDataBit(i))
                {
                    if (GetLowError(i))
                        SetLowErrorCore(i, false);
                    if (GetHighError(i))
                        SetHighErrorCore(i, false);
                }
                else if (IsBitOutsideOfFrame(i))
                {
                    SetLowErrorCore(i, false);
                    SetHighErrorCore(i, false);
                }
            }
        }

        private bool IsBitOutsideOfFrame(int bitIndex)
        {
            return bitIndex >= _encoderFE.FrameWidth.Value;
        }

        public event Action ErrorBitsChanged;

        /// <summary>
        /// Everything built on BitIndexes covers only indexes 0 to FrameWidth-1. With FrameWidth 0
        /// the sequences are empty and IsAnyBitInvalid returns false.
        /// </summary>
        public int ErrorBitCount
        {
            get { return _encoderFE.FrameWidth.Value; }
        }

        private IEnumerable<int> BitIndexes
        {
            get { return Enumerable.Range(0, ErrorBitCount); }
        }

        public IEnumerable<int> GetLowErrorBits()
        {
            return BitIndexes.Where(GetLowError);
        }

        public IEnumerable<int> GetHighErrorBits()
        {
            return BitIndexes.Where(GetHighError);
        }

        /// <summary>
        /// Indexes 0 to 31 are read from the Upper32Bit parameter and 32 to 63 from the Lower32Bit
        /// parameter, reduced by 32. For example, index 40 becomes bit index 8 of the lower
        /// parameter. A negative index or one of 64 or more throws in GetErrorCore.
        /// </summary>
        public bool GetLowError(int bitIndex)
        {
            if (bitIndex < 32)
            {
                return GetErrorCore(_encoderFE.ErrorBitMaskLowUpper32Bit, bitIndex);
            }
            else
            {
                return GetErrorCore(_encoderFE.ErrorBitMaskLowLower32Bit, bitIndex - 32);
            }
        }

        /// <summary>
        /// The summary is refreshed only when the Core setter accepted the change.
        /// </summary>
        public void SetLowError(int bitIndex, bool isSet)
        {
            if (SetLowErrorCore(bitIndex, isSet))
                UpdateErrorSummary();
        }

        /// <summary>
        /// Setting a flag on a position-data bit is refused and returns false, leaving the mask
        /// untouched. Clearing is always written. The frame width is not checked here.
        /// </summary>
        private bool SetLowErrorCore(int bitIndex, bool isSet)
        {
            if (IsDataBit(bitIndex) & isSet)
                return false;
            if (bitIndex < 32)
            {
                SetErrorCore(_encoderFE.ErrorBitMaskLowUpper32Bit, bitIndex, isSet);
            }
            else
            {
                SetErrorCore(_encoderFE.ErrorBitMaskLowLower32Bit, bitIndex - 32, isSet);
            }
            return true;
        }

        /// <summary>
        /// Same mapping as GetLowError, applied to the high-mask parameters.
        /// </summary>
        public bool GetHighError(int bitIndex)
        {
            if (bitIndex < 32)
            {
                return GetErrorCore(_encoderFE.ErrorBitMaskHighUpper32Bit, bitIndex);
            }
            else
            {
                return GetErrorCore(_encoderFE.ErrorBitMaskHighLower32Bit, bitIndex - 32);
            }
        }

        public void SetHighError(int bitIndex, bool isSet)
        {
            if (SetHighErrorCore(bitIndex, isSet))
                UpdateErrorSummary();
        }

        private bool SetHighErrorCore(int bitIndex, bool isSet)
        {
            if (IsDataBit(bitIndex) & isSet)
                return false;
            if (bitIndex < 32)
            {
                SetErrorCore(_encoderFE.ErrorBitMaskHighUpper32Bit, bitIndex, isSet);
            }
            else
            {
                SetErrorCore(_encoderFE.ErrorBitMaskHighLower32Bit, bitIndex - 32, isSet);
            }
            return true;
        }

        private static bool GetErrorCore(Dorreren.FE.Types.FENumericType<uint> feParam, int bitIndex)
        {
            if (!(bitIndex >= 0 && bitIndex < 32))
                throw new ArgumentOutOfRangeException("bitIndex", "The passed bit index is out of range. It must be between 0 and 31.");

            // The order is most significant bit first: index 0 tests mask 0x80000000 and index 31
            // tests mask 0x00000001.
            var bitOffset = 31 - bitIndex;
            var value = feParam.Value & (1u << bitOffset);
            return value > 0;
        }

        private static void SetErrorCore(Dorreren.FE.Types.FENumericType<uint> feParam, int bitIndex, bool isSet)
        {
            // The offset is computed before any range check, so a bad index is rejected inside
            // CalculateErrorParam. For example, SetLowErrorCore with index 64 passes 32, which
            // gives offset -1 and throws.
            var bitOffset = 31 - bitIndex;
            feParam.Value = CalculateErrorParam(feParam.Value, bitOffset, isSet);
        }

        private static uint CalculateErrorParam(uint value, int bitIndex, bool isSet)
        {
            if (!(bitIndex >= 0 && bitIndex < 32))
                throw new ArgumentOutOfRangeException("bitIndex", "The passed bit index is out of range. It must be between 0 and 31.");
            // Example: value 0x0F with bitIndex 4 set gives 0x1F; the same value with bitIndex 0
            // cleared gives 0x0E.
            var bitMask = 1u << bitIndex;
            if (isSet)
                value |= bitMask;
            else
                value &= ~bitMask;
            return value;
        }

        public bool IsDataBit(int bitIndex)
        {
            var startPos = _encoderFE.FirstPosBit.Value;
            var startRepPos = _encoderFE.FirstRepPosBit.Value;
            var posLength = _encoderFE.PosDataWidth.Value;
            // The frame parameters count bits from 1, so the zero-based index is shifted first.
            // With FirstPosBit 3 and PosDataWidth 4, the range is 3 to 6, so zero-based bits 2 to
            // 5 are data bits.
            bitIndex++;
            var inPos = startPos <= bitIndex && bitIndex <= startPos + posLength - 1;
            // A FirstRepPosBit of 0 turns the repeated-position range off; otherwise it uses the
            // same width as the position range.
            var inRepPos = startRepPos != 0 && startRepPos <= bitIndex && bitIndex <= startRepPos + posLength - 1;
            return (inPos | inRepPos);
        }

        public bool IsAnyBitInvalid()
        {
            return BitIndexes.Any(IsBitInvalid);
        }

        /// <summary>
        /// A bit is invalid when both its low and high flags are set.
        /// </summary>
        public bool IsBitInvalid(int bitIndex)
        {
            return GetLowError(bitIndex) && GetHighError(bitIndex);
        }

        /// <summary>
        /// One collection instance lives as long as the adapter and is returned by ErrorSummary, so
        /// anything bound to it sees each Set and Clear.
        /// </summary>
        readonly UIDataErrorCollection _errorSummary = new UIDataErrorCollection();

        private void UpdateErrorSummary()
        {
            if (IsAnyBitInvalid())
            {
                var errors = new InvalidParameterException("Only one of both options per bit must be activated in the error evaluation.", InvalidParameter.ErrorBitIsInvalid);
                // Only one entry is stored, however many bits are invalid.
                _errorSummary.Set(new[] { new UIDataError(errors) });
            }
            else
            {
                _errorSummary.Clear();
            }
        }

        public IUIDataErrorCollection ErrorSummary
        {
            get { return _errorSummary; }
        }
    }
}
