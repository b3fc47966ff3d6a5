/*
 * Immutable display triple of an item icon, a text and a state icon. It is created only inside the
 * assembly through the internal constructor. Any of the three parts can be null.
 */
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using JetBrains.Annotations;

namespace Dorreren.Interfaces.V1.Implementations.Status
{
    public class StationStatus
    {
        [NotNull]
        internal static readonly StationStatus Empty = new StationStatus(null, null, null);

        private readonly Image _image;
        private readonly string _text;
        private readonly Image _stateImage;

        internal StationStatus([CanBeNull] Image image, [CanBeNull] string text, [CanBeNull] Image stateImage)
        {
            _image = image;
            _stateImage = stateImage;
            _text = text;
        }

        [PublicAPI, CanBeNull]
        public Image Image
        {
            [DebuggerStepThrough]
            get { return _image; }
        }

        [CanBeNull]
        public Image StateImage
        {
            [DebuggerStepThrough]
            get { return _stateImage; }
        }

        [PublicAPI, CanBeNull]
        public string Text
        {
            [DebuggerStepThrough]
            get { return _text; }
        }

        public override string ToString()
        {
            // Returns null for Empty or for any status built without text.
            return Text;
        }
    }
}
