/*
 * Base for markup extensions whose value can change after loading. ProvideValue records each
 * target object and its property, runs the subclass's Init, then returns the subclass's value.
 * UpdateValue later pushes a new value to every recorded target: through the target's dispatcher
 * for dependency properties, and by reflection for CLR properties.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows;
using System.Windows.Markup;
using lib.WpfExtensions.Core.Resources;

namespace lib.WpfExtensions.Core.MarkupExtensions
{
    /// <summary>
    /// Class for markup extensions that need to update values on the
    /// target objects.
    /// </summary>
    public abstract class UpdatableMarkupExtension : MarkupExtension
    {
        /// <summary>
        /// Holds strong references to every target this instance was applied to.
        /// </summary>
        private readonly List<object> _targetObjects = new List<object>();

        protected abstract object ProvideValue();

        protected IEnumerable<object> TargetObjects
        {
            get
            {
                return _targetObjects;
            }
        }

        protected object TargetProperty
        {
            get;
            private set;
        }

        public sealed override object ProvideValue(IServiceProvider serviceProvider)
        {
            var valueTargetProvider = serviceProvider.GetService(typeof(IProvideValueTarget)) as IProvideValueTarget;
            if (valueTargetProvider != null)
            {
                // Inside templates and styles the target is WPF's shared placeholder. Returning
                // the extension itself defers evaluation until the template is applied to a real
                // object.
                if (valueTargetProvider.TargetObject.GetType().FullName == "System.Windows.SharedDp")
                    return this;

                _targetObjects.Add(valueTargetProvider.TargetObject);
                TargetProperty = valueTargetProvider.TargetProperty;
            }

            // Runs even when no target provider is available; in that case nothing is recorded and
            // UpdateValue has no targets.
            Init(serviceProvider);

            return ProvideValue();
        }

        protected void UpdateValue(object value)
        {
            if (_targetObjects.Count == 0)
                return;

            foreach (var targetObject in _targetObjects)
            {
                // TargetProperty holds the property recorded by the most recent ProvideValue call
                // and is used for every recorded target.
                if (TargetProperty is DependencyProperty)
                {
                    var dependencyObject = (DependencyObject)targetObject;
                    var dependencyProperty = (DependencyProperty)TargetProperty;
                    Action safeSetValue = () => dependencyObject.SetValue(dependencyProperty, value);
                    // Dispatcher.Invoke blocks until the owning thread has set the value, so
                    // UpdateValue can be called from any thread.
                    dependencyObject.Dispatcher.Invoke(safeSetValue);
                }
                else if (TargetProperty is PropertyInfo)
                {
                    var propertyInfo = (PropertyInfo)TargetProperty;
                    // This branch sets the value on the caller's thread without dispatching.
                    propertyInfo.SetValue(targetObject, value, null);
                }
            }
        }

        protected virtual void Init(IServiceProvider serviceProvider) { }
    }
}
