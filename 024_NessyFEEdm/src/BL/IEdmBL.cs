/*
 * Exposes two getter-only UI data values: a Boolean flag and an unsigned 16-bit delay.
 */
using System;
using lib.WpfExtensions.Core.Data;

namespace NessyFE.Edm.BL 
{
    interface IEdmBL
    {
        IUIData<Boolean> FeedbackDelayActivated { get; }

        IUIData<UInt16> FeedbackDelay { get; }
    }
}
