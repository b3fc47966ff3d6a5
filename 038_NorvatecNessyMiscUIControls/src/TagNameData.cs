/*
 * Bindable row item for the tag name grid. It carries the editable TagName and TagNamePrefix,
 * display data (title, subtitle, image, level, colors) and an arbitrary Data object. Every setter
 * except IsModified acts only on a real change, then sets IsModified and calls OnPropertyChanged
 * with the property name, so a bound view can refresh the row. The item holds its own copy of its
 * image and releases it on Dispose.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using Norvatec.Nessy.Misc.Utils;

#endregion

namespace Norvatec.Nessy.Misc.UIControls
{
	public class TagNameData : IDisposable, INotifyPropertyChanged
	{
		#region Private Fields

		private Color? _backgroundColor;
		private object _data;
		private int _level;
		private Image _image;
		private bool _isEditable;
		private bool _isModified;
		private string _subTitle;
		private string _tagName;
		private string _tagNamePrefix;
		private Color? _textColor;
		private string _title;

		private bool _disposed;

		#endregion Private Fields

		#region Public Properties

		public Color? BackgroundColor
		{
			get { return _backgroundColor; }
			set
			{
				if (_backgroundColor != value)
				{
					_backgroundColor = value;
					IsModified = true;
					OnPropertyChanged("BackgroundColor");
				}
			}
		}

		/// <summary>
		/// Compared by reference, so assigning an equal but different object still counts as a
		/// change.
		/// </summary>
		public object Data
		{
			get { return _data; }
			set
			{
				if (_data != value)
				{
					_data = value;
					IsModified = true;
					OnPropertyChanged("Data");
				}
			}
		}

		/// <summary>
		/// Disposes the old image and stores a clone of the new one, so the caller keeps ownership
		/// of the image it passed; assigning null only releases the current image.
		/// </summary>
		public Image Image
		{
			get { return _image; }
			set
			{
				if (_image != value)
				{
					MemberDisposer.Dispose(ref _image);

					if (value != null)
					{
						_image = (Image)value.Clone();
					}

					IsModified = true;
					OnPropertyChanged("Image");
				}
			}
		}

		public bool IsEditable
		{
			get { return _isEditable; }
			set
			{
				if (_isEditable != value)
				{
					_isEditable = value;
					IsModified = true;
					OnPropertyChanged("IsEditable");
				}
			}
		}

		/// <summary>
		/// A plain flag with no change notification, so clearing it does not make bound views
		/// refresh.
		/// </summary>
		public bool IsModified
		{
			get { return _isModified; }
			set { _isModified = value; }
		}

		public int Level
		{
			get { return _level; }
			set
			{
				if (_level != value)
				{
					_level = value;
					IsModified = true;
					OnPropertyChanged("Level");
				}
			}
		}

		/// <summary>
		/// Null is stored as given but read back as an empty string, as with TagName, TagNamePrefix
		/// and Title.
		/// </summary>
		public string SubTitle
		{
			get { return _subTitle ?? string.Empty; }
			set
			{
				if (_subTitle != value)
				{
					_subTitle = value;
					IsModified = true;
					OnPropertyChanged("SubTitle");
				}
			}
		}

		public string TagName
		{
			get { return _tagName ?? string.Empty; }
			set
			{
				if (_tagName != value)
				{
					_tagName = value;
					IsModified = true;
					OnPropertyChanged("TagName");
				}
			}
		}

		public string TagNamePrefix
		{
			get { return _tagNamePrefix ?? string.Empty; }
			set
			{
				if (_tagNamePrefix != value)
				{
					_tagNamePrefix = value;
					IsModified = true;
					OnPropertyChanged("TagNamePrefix");
				}
			}
		}

		public Color? TextColor
		{
			get { return _textColor; }
			set
			{
				if (_textColor != value)
				{
					_textColor = value;
					IsModified = true;
					OnPropertyChanged("TextColor");
				}
			}
		}

		public string Title
		{
			get { return _title ?? string.Empty; }
			set
			{
				if (_title != value)
				{
					_title = value;
					IsModified = true;
					OnPropertyChanged("Title");
				}
			}
		}

		#endregion Public Properties

		#region Public Methods

		/// <summary>
		/// Returns TagName, so the text form of an item is never null.
		/// </summary>
		public override string ToString()
		{
			return TagName;
		}

		#endregion Public Methods

		#region Dispose

		/// <summary>
		/// 	<b>true</b> if the object has been disposed, otherwise, <b>false</b>.
		/// </summary>
		public bool IsDisposed
		{
			get { return _disposed; }
		}

		/// <summary>
		/// 	Disposes the object and if it is not <see cref="IsDisposed">disposed</see> - all its member objects.
		/// </summary>
		public void Dispose()
		{
			// The flag is set only after Dispose(true) has run, because Dispose(bool) returns
			// early once the flag is set; a second Dispose call therefore does nothing.
			Dispose(true);
			_disposed = true;
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// 	Only called if <see cref="Dispose()"/> was invoked and <see cref="IsDisposed"/> is <b>false</b>.
		/// </summary>
		/// <param name="disposing">
		/// 	<b>true</b> if <see cref="Dispose()"/> was called; otherwise, <b>false</b> which indicates that the finalizer was called.
		/// </param>
		[SuppressMessage("Microsoft.Design", "CA1063:ImplementIDisposableCorrectly", Justification = "CodeAnalysis doesn't understand my 'Dispose protocol'.")]
		protected virtual void Dispose(bool disposing)
		{
			if (_disposed)
				return;

			// Only the image is released; the Data object is left to whoever assigned it.
			if (disposing)
			{
				MemberDisposer.Dispose(ref _image);
			}
		}

		#endregion Dispose

		#region Implementation of INotifyPropertyChanged

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string propertyName)
		{
			EventHelper.Fire(PropertyChanged, this, propertyName);
		}

		#endregion
	}
}
