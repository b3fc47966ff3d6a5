/*
 * Carries the title and image shown for a category and notifies listeners when either reference is
 * replaced. The copy constructor, Clone and the static Copy all duplicate by cloning the source's
 * title and image rather than sharing them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using FSInterfaces.V1.Element;
using FSInterfaces.V1.Misc;
using Norvatec.Nessy.Misc.Utils;

namespace Dorreren.Interfaces.V1.Implementations.Element
{
    public sealed class CategoryUIInfo : ICategoryUIInfo, ICloneable, INotifyPropertyChanged
    {
        private Image _image;
        private Localizable<string> _title;

        public Localizable<string> Title
        {
            get => _title;
            set
            {
                // Compared by reference, so assigning a different but equal title still raises the
                // event.
                if (!ReferenceEquals(_title, value))
                {
                    _title = value;
                    OnPropertyChanged("Title");
                }
            }
        }

        public Image Image
        {
            get => _image;
            set
            {
                if (!ReferenceEquals(_image, value))
                {
                    _image = value;
                    OnPropertyChanged("Image");
                }
            }
        }

        public CategoryUIInfo()
        {
        }

        public CategoryUIInfo(ICategoryUIInfo uiInfo)
        {
            Copy(uiInfo, this);
        }

        public static void Copy(ICategoryUIInfo source, ICategoryUIInfo destination)
        {
            if (source == null || destination == null)
            {
                return;
            }
            // A null title or image in the source leaves the destination's existing value as it is
            // instead of clearing it.
            if (source.Title != null)
            {
                destination.Title = source.Title.Clone();
            }
            if (source.Image != null)
            {
                destination.Image = (Image)source.Image.Clone();
            }
        }

        public object Clone()
        {
            // Builds a new instance through the copy constructor, so the clone holds its own
            // copies of the title and image.
            return new CategoryUIInfo(this);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public override string ToString()
        {
            return Title;
        }

        private void OnPropertyChanged(string propertyName)
        {
            EventHelper.Fire(PropertyChanged, this, propertyName);
        }
    }
}
