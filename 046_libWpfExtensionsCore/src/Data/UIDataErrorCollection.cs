/*
 * Holds the validation messages for one value in an inner ObservableCollection and re-raises that
 * collection's change events as its own. IsValid is kept true exactly when no errors are held. Set
 * replaces the whole contents and sends a single Reset notification instead of one per item.
 * Collection-change notifications pass through an optional Marshaller set by SetMarshaller.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using lib.WpfExtensions.Core;
using lib.WpfExtensions.Core.Data;

namespace lib.WpfExtensions.Core.Data
{
	public class UIDataErrorCollection : IUIDataErrorCollection
	{
		public UIDataErrorCollection()
		{
			_errors.CollectionChanged += Errors_CollectionChanged;
			((INotifyPropertyChanged)_errors).PropertyChanged += Errors_PropertyChanged;
		}

		[Obfuscation(Exclude = true)]
		public bool IsValid
		{
			get { return _isValid; }
			private set
			{
				if (_isValid != value)
				{
					_isValid = value;
					OnPropertyChanged(new PropertyChangedEventArgs("IsValid"));
				}
			}
		}

		public void Clear()
		{
			// Clear already raises a Reset that reaches UpdateIsValid through
			// Errors_CollectionChanged. This second call finds IsValid unchanged and raises
			// nothing.
			_errors.Clear();

			UpdateIsValid();
		}

		public void Set(params UIDataError[] errors)
		{
			Set((IEnumerable<UIDataError>)errors);
		}

		public void Set(IEnumerable<UIDataError> errors)
		{
			// Unhooks the inner collection so the Clear and each Add below raise no forwarded
			// events. One Reset is raised after the handlers are attached again.
			_errors.CollectionChanged -= Errors_CollectionChanged;
			((INotifyPropertyChanged)_errors).PropertyChanged -= Errors_PropertyChanged;

			_errors.Clear();

			// Null entries are dropped, so passing only nulls leaves the collection empty and
			// IsValid true.
			foreach (var error in errors.Where(e => e != null))
				_errors.Add(error);

			_errors.CollectionChanged += Errors_CollectionChanged;
			((INotifyPropertyChanged)_errors).PropertyChanged += Errors_PropertyChanged;

			OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));

			// This call is needed because the handlers that normally run UpdateIsValid were
			// detached while the contents were rebuilt.
			UpdateIsValid();
		}

		private void Errors_PropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
		{
			// Forwards the inner collection's own Count and Item[] notifications, so listeners see
			// those names as well as IsValid.
			OnPropertyChanged(propertyChangedEventArgs);
		}

		private void Errors_CollectionChanged(object sender, NotifyCollectionChangedEventArgs notifyCollectionChangedEventArgs)
		{
			OnCollectionChanged(notifyCollectionChangedEventArgs);

			UpdateIsValid();
		}

		private void UpdateIsValid()
		{
			IsValid = _errors.Count == 0;
		}

		public void SetMarshaller(Marshaller marshaller)
		{
			_marshaller = marshaller;
		}

		[Obfuscation(Exclude = true)]
		public event NotifyCollectionChangedEventHandler CollectionChanged;
		private void OnCollectionChanged(NotifyCollectionChangedEventArgs notifyCollectionChangedEventArgs)
		{
			var handler = CollectionChanged;
			if (handler != null)
			{
				// Only collection-change notifications go through MarshallHelper with the current
				// marshaller, which is null until SetMarshaller is called. PropertyChanged is
				// raised directly on the calling thread.
				MarshallHelper.Execute(_marshaller, () => handler(this, notifyCollectionChangedEventArgs));
			}
		}

		[Obfuscation(Exclude = true)]
		public event PropertyChangedEventHandler PropertyChanged;
		private void OnPropertyChanged(PropertyChangedEventArgs propertyChangedEventArgs)
		{
			var handler = PropertyChanged;
			if (handler != null)
				handler(this, propertyChangedEventArgs);
		}

		public IEnumerator<UIDataError> GetEnumerator()
		{
			return _errors.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		public override string ToString()
		{
			return (_errors.Count) + " errors";
		}

		private Marshaller _marshaller;
		private readonly ObservableCollection<UIDataError> _errors = new ObservableCollection<UIDataError>();
		private bool _isValid = true;
	}
}
