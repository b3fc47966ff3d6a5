/*
 * WPF markup extension base that remembers each object and property it has been applied to, so a
 * subclass can later push new values to all of them. ProvideValue records the target weakly, runs
 * the Init hook, then returns the subclass's value. The UpdateTargets overloads walk the targets
 * that are still alive and assign either a freshly computed value or one that is passed in.
 * Dependency properties are written through the target's dispatcher; plain CLR properties are
 * written by reflection on the calling thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Markup;

namespace lib.ResourceManagement.WpfExtensions
{
    public abstract class UpdatableMarkupExtension : MarkupExtension
    {
        #region ++ Methods ++

        protected abstract object ProvideValue(object targetObject, object targetProperty);

        #endregion

        #region ++ MarkupExtension ++

        /// <summary>
        /// Sealed so subclasses implement the two-argument overload instead. With no target service
        /// the extension returns itself.
        /// </summary>
        public sealed override object ProvideValue(IServiceProvider serviceProvider)
        {
            var provideValue = serviceProvider.GetService(typeof(IProvideValueTarget)) as IProvideValueTarget;
            if (provideValue == null)
            {
                return this;
            }

            // Inside a template the target is a shared placeholder rather than a real element.
            // Returning the extension itself leaves evaluation to each element the template
            // creates.
            if (provideValue.TargetObject.GetType().FullName == "System.Windows.SharedDp")
            {
                return this;
            }

            // The target is recorded before Init and the first value, so an update raised during
            // Init already reaches it.
            AddTarget(provideValue.TargetObject, provideValue.TargetProperty);
            
            Init(serviceProvider, provideValue.TargetObject, provideValue.TargetProperty);
            
            return ProvideValue(provideValue.TargetObject, provideValue.TargetProperty);
        }

        #endregion

        #region ++ Base logic ++

        /// <summary>
        /// Keys are weak so the extension does not keep elements alive; property objects are held
        /// strongly. Dead entries are skipped by Targets but never removed.
        /// </summary>
        private readonly Dictionary<WeakReference, object> _targets = new Dictionary<WeakReference, object>();

        private void AddTarget(object target, object targetProperty)
        {
            // Matching is by target object only. If one extension instance serves two properties
            // of the same element, only the first property is recorded.
            if (_targets.Any(kvp => kvp.Key.Target == target))
            {
                return;
            }

            _targets.Add(new WeakReference(target), targetProperty);
        }

        /// <summary>
        /// Recomputes a value per target. Dispatcher.Invoke is synchronous, so a call from a worker
        /// thread waits for each UI-thread write.
        /// </summary>
        protected void UpdateTargets()
        {
            if (_targets.Count == 0)
            {
                return;
            }

            foreach (TargetInfo targetInfo in Targets)
            {
                object newValue = ProvideValue(targetInfo.Target, targetInfo.TargetProperty);

                if (targetInfo.TargetProperty is DependencyProperty)
                {
                    var dependencyObject = (DependencyObject)targetInfo.Target;
                    var dependencyProperty = (DependencyProperty)targetInfo.TargetProperty;

                    // The captured variables are declared inside the loop, so each delegate writes
                    // its own target.
                    Action action = () => dependencyObject.SetValue(dependencyProperty, newValue);
                    dependencyObject.Dispatcher.Invoke(action);
                    
                    continue;
                }

                // A property object that is neither a DependencyProperty nor a PropertyInfo is
                // left unchanged.
                var propertyInfo = targetInfo.TargetProperty as PropertyInfo;
                if (propertyInfo != null)
                {
                    propertyInfo.SetValue(targetInfo.Target, newValue, null);
                }
            }
        }

        /// <summary>
        /// Pushes the same supplied value to every live target rather than asking ProvideValue
        /// again.
        /// </summary>
        protected void UpdateTargets(object value)
        {
            if (_targets.Count == 0)
            {
                return;
            }

            foreach (TargetInfo targetInfo in Targets)
            {
                object newValue = value;

                if (targetInfo.TargetProperty is DependencyProperty)
                {
                    var dependencyObject = (DependencyObject)targetInfo.Target;
                    var dependencyProperty = (DependencyProperty)targetInfo.TargetProperty;

                    Action action = () => dependencyObject.SetValue(dependencyProperty, newValue);
                    dependencyObject.Dispatcher.Invoke(action);

                    continue;
                }

                var propertyInfo = targetInfo.TargetProperty as PropertyInfo;
                if (propertyInfo != null)
                {
                    propertyInfo.SetValue(targetInfo.Target, newValue, null);
                }
            }
        }

        /// <summary>
        /// Lazily yields only live entries. Each TargetInfo holds a strong reference, so the target
        /// cannot be collected while it is being updated.
        /// </summary>
        internal IEnumerable<TargetInfo> Targets
        {
            get
            {
                foreach (var kvp in _targets)
                {
                    if (kvp.Key.IsAlive)
                    {
                        object target = kvp.Key.Target;
                        object targetProperty = kvp.Value;

                        yield return new TargetInfo(target, targetProperty);
                    }
                }
            }
        }

        internal struct TargetInfo
        {
            public TargetInfo(object target, object targetProperty)
                : this()
            {
                Target = target;
                TargetProperty = targetProperty;
            }

            public object Target
            {
                get;
                private set;
            }

            public object TargetProperty
            {
                get;
                private set;
            }
        }

        /// <summary>
        /// Hook that runs on each ProvideValue call with a real target, after the target is
        /// registered and before its value is computed; it does nothing by default.
        /// </summary>
        protected virtual void Init(IServiceProvider serviceProvider, object targetObject, object targetProperty)
        {
        }

        #endregion
    }
}
