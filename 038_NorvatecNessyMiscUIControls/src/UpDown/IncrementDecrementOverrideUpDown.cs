using System;
using System.Windows;
using lib.WpfExtensions.Core.Controls;
using Xceed.Wpf.Toolkit;
using Xceed.Wpf.Toolkit.Primitives;

namespace Norvatec.Nessy.Misc.UIControls.UpDown
{
    /// <summary>
    /// <para>
    /// This UpDown control accepts a incrementDecrement override which is respected when Incrementing or decrementing
    /// </para>
    /// 
    /// <para>
    /// https://xceed.com/documentation/wpf-toolkit/?_ga=1.222549434.11656262.1438091670.1432729376#!/api/Xceed.Wpf.Toolkit.DoubleUpDown
    /// </para>
    /// 
    /// <para>
    /// The original dependency property accepts double but the inherited class accepts Nullable double. 
    /// This should be extended but I didnt need it
    /// </para>
    /// </summary>
    public class IncrementDecrementOverrideUpDown : lib.WpfExtensions.Core.Controls.DoubleUpDown
    {
        /// <summary>
        /// Optional stepping rule. When null, the control falls back to the base class's own
        /// increment, decrement and spin-direction logic.
        /// </summary>
        public IIncrementDecrementOverride IncrementDecrementHandler
        {
            get { return (IIncrementDecrementOverride)GetValue(IncrementDecrementHandlerProperty); }
            set { SetValue(IncrementDecrementHandlerProperty, value); }
        }

        // Using a DependencyProperty as the backing store for IncrementDecrementHandler.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty IncrementDecrementHandlerProperty =
            DependencyProperty.Register("IncrementDecrementHandler", typeof(IIncrementDecrementOverride),
                typeof(IncrementDecrementOverrideUpDown), new PropertyMetadata((OnIncrementDecrementHandlerChanged)));

        /// <summary>
        /// Re-evaluates the spinner's enabled directions as soon as a handler is assigned or
        /// cleared, without waiting for the next step.
        /// </summary>
        private static void OnIncrementDecrementHandlerChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            IncrementDecrementOverrideUpDown thisUpDown = (IncrementDecrementOverrideUpDown)d;
            thisUpDown.SetValidSpinDirection();
        }


        /// <summary>
        /// With a handler, the handler alone applies the step and base stepping is skipped. The
        /// valid directions are then recomputed because the new value may have reached a limit.
        /// </summary>
        protected override void OnIncrement()
        {
            if (IncrementDecrementHandler != null)
            {
                IncrementDecrementHandler.Increment(Value);
                SetValidSpinDirection();
            }
            else
            {
                base.OnIncrement();
            }
        }

        protected override void OnDecrement()
        {
            if (IncrementDecrementHandler != null)
            {
                IncrementDecrementHandler.Decrement(Value);
                SetValidSpinDirection();
            }
            else
            {
                base.OnDecrement();
            }
        }

        /// <summary>
        /// Builds the allowed directions only from the handler's CanIncrement and CanDecrement;
        /// either direction, both or neither may be enabled.
        /// </summary>
        protected override void SetValidSpinDirection()
        {
            if (IncrementDecrementHandler != null)
            {
                ValidSpinDirections validDirections = ValidSpinDirections.None;
                if (IncrementDecrementHandler.CanIncrement(Value))
                    validDirections = validDirections | ValidSpinDirections.Increase;
                if (IncrementDecrementHandler.CanDecrement(Value))
                    validDirections = validDirections | ValidSpinDirections.Decrease;

                // The spinner part may not exist yet before the template is applied, so the update
                // is skipped then.
                if (Spinner != null)
                    Spinner.ValidSpinDirection = validDirections;
            }
            else
            {
                base.SetValidSpinDirection();
            }
        }
    }
}
