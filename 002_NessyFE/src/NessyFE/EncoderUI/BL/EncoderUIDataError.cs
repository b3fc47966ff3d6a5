/*
 * Plausibility error for the encoder UI that also records whether it concerns a user-entered UI
 * parameter or a stored config parameter. The two factory methods set that flag, which is fixed
 * after construction.
 */
using System;

namespace NessyFE.EncoderUI.BL
{
    class EncoderUIDataError : lib.WpfExtensions.Core.Data.UIDataError
    {
        public EncoderUIDataError(Exception error, bool isErrorOfUIParameter) : base(error)
        {
            IsErrorOfUIParameter = isErrorOfUIParameter;
        }

        public static EncoderUIDataError ForUIParam(Exception error)
        {
            return new EncoderUIDataError(error, true);
        }

        public static EncoderUIDataError ForConfigParam(Exception error)
        {
            return new EncoderUIDataError(error, false);
        }

        public bool IsErrorOfUIParameter { get; private set; }
    }
}
