/*
 * A numeric up/down whose spin buttons run bound increment and decrement commands instead of
 * changing the value themselves. Setting either command moves the CanExecuteChanged subscription
 * from the old command to the new one. Each change recomputes which spin directions the spinner
 * allows from the commands' CanExecute results. A spin click runs its command only when the
 * command is set and can execute.
 */
namespace NessyFE.EncoderUI.Views
{
    using System;
    using lib.WpfExtensions.Core.Controls;
    using System.Windows;
    using System.Windows.Input;
    using Xceed.Wpf.Toolkit;
    using Xceed.Wpf.Toolkit.Primitives;

    internal sealed class MaxSpeedDiffUpDown : lib.WpfExtensions.Core.Controls.DoubleUpDown
    {
        public static readonly DependencyProperty IncrementCommandProperty = 
            DependencyProperty.Register("IncrementCommand", 
                typeof (ICommand), 
                typeof (MaxSpeedDiffUpDown),
                new PropertyMetadata(null, OnIncrementCommandChanged));

        /// <summary>
        /// Shares the increment change callback, which only uses the old and new values and so
        /// handles either property.
        /// </summary>
        public static readonly DependencyProperty DecrementCommandProperty = 
            DependencyProperty.Register("DecrementCommand", 
                typeof (ICommand), 
                typeof (MaxSpeedDiffUpDown),
                new PropertyMetadata(null, OnIncrementCommandChanged));


        public ICommand IncrementCommand
        {
            get { return (ICommand)GetValue(IncrementCommandProperty); }
            set { SetValue(IncrementCommandProperty, value); }
        }

        public ICommand DecrementCommand
        {
            get { return (ICommand)GetValue(DecrementCommandProperty); }
            set { SetValue(DecrementCommandProperty, value); }
        }

        static void OnIncrementCommandChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            MaxSpeedDiffUpDown control = (MaxSpeedDiffUpDown)d;
            
			var oldCommand = (ICommand)e.OldValue;
            var newCommand = (ICommand)e.NewValue;
            
			// Detaching the old handler stops a replaced command from still changing this
			// spinner's directions.
			if (oldCommand != null)
                oldCommand.CanExecuteChanged -= control.OnIncrementOrDecrementCommandCanExecuteChanged;
            if (newCommand != null)
                newCommand.CanExecuteChanged += control.OnIncrementOrDecrementCommandCanExecuteChanged;
            
			// Recompute right away, because the new command's CanExecute may differ from the
			// current state before any event fires.
			control.SetValidSpinDirection();
        }

        /// <summary>
        /// Replaces the base step, so this override never changes the value itself; a missing or
        /// disabled command makes the click do nothing.
        /// </summary>
        protected override void OnIncrement()
        {
            if(IncrementCommand != null && IncrementCommand.CanExecute(null))
                IncrementCommand.Execute(null);
        }

        protected override void OnDecrement()
        {
            if (DecrementCommand != null && DecrementCommand.CanExecute(null))
                DecrementCommand.Execute(null);
        }

        private void OnIncrementOrDecrementCommandCanExecuteChanged(object sender, EventArgs e)
        {
            SetValidSpinDirection();
        }

        /// <summary>
        /// Example: an increment command that can execute plus a null decrement command gives
        /// Increase only. Does nothing while Spinner is null.
        /// </summary>
        protected override void SetValidSpinDirection()
        {
            if (Spinner != null)
            {
                bool increaseValue = IncrementCommand != null && IncrementCommand.CanExecute(null);
                bool decreaseValue = DecrementCommand != null && DecrementCommand.CanExecute(null);

                ValidSpinDirections validDirections = ValidSpinDirections.None;
                if (increaseValue) validDirections |= ValidSpinDirections.Increase;
                if (decreaseValue) validDirections |= ValidSpinDirections.Decrease;

                Spinner.ValidSpinDirection = validDirections;
            }
        }
    }
}
