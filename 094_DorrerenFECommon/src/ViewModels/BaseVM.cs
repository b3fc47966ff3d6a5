/*
 * Abstract base for view models that supplies PropertyChanged, a helper that raises it for one
 * property name, and a Dispose that does nothing unless overridden.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using JetBrains.Annotations;

namespace Dorreren.FE.Common.ViewModels {
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    [PublicAPI]
    public abstract class BaseVM : IDisposable, INotifyPropertyChanged {
        public virtual void Dispose() {}

        public event PropertyChangedEventHandler PropertyChanged;

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged(string propertyName) {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
