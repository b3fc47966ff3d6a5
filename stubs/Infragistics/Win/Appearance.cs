// Small stand-in for the Infragistics WinForms controls (Infragistics.Win), written from the repository's callers:
// the appearance object the designer files and the selectors fill, and the small enums they assign.
using System;
using System.Drawing;

namespace Infragistics.Win
{
    /// <summary>Three-state flag: Default leaves the decision to the next level (control, group, manager).</summary>
    public enum DefaultableBoolean
    {
        Default,
        True,
        False
    }

    /// <summary>How the border colors of an appearance are blended.</summary>
    public enum Alpha
    {
        UseAlphaLevel,
        Opaque,
        Transparent
    }

    public enum UIElementBorderStyle
    {
        None
    }

    public enum TextRenderingMode
    {
        GDI,
        GDIPlus,
        ClearTypeGridFit
    }

    public enum UIElementButtonStyle
    {
        VisualStudio2005ButtonFlat
    }

    public enum SaveSettingsFormat
    {
        Xml
    }

    public enum ToolTipDisplayStyle
    {
        BalloonTip
    }

    /// <summary>
    /// Colors, image and font settings of one visual part. Unset colors stay <see cref="Color.Empty"/>, so a control can
    /// fall back to the next level; every change raises <see cref="Changed"/> so the owning control repaints.
    /// </summary>
    public class Appearance
    {
        private Color _backColor = Color.Empty;
        private Color _backColor2 = Color.Empty;
        private Color _backColorDisabled = Color.Empty;
        private Color _foreColor = Color.Empty;
        private Color _foreColorDisabled = Color.Empty;
        private Color _borderColor = Color.Empty;
        private Color _borderColor2 = Color.Empty;
        private Color _borderColor3DBase = Color.Empty;
        private Alpha _borderAlpha = Alpha.UseAlphaLevel;
        private object _image;

        public Appearance()
        {
            FontData = new FontData();
            FontData.Changed += (s, e) => OnChanged();
        }

        internal event EventHandler Changed;

        public Color BackColor { get => _backColor; set => Set(ref _backColor, value); }
        public Color BackColor2 { get => _backColor2; set => Set(ref _backColor2, value); }
        public Color BackColorDisabled { get => _backColorDisabled; set => Set(ref _backColorDisabled, value); }
        public Color ForeColor { get => _foreColor; set => Set(ref _foreColor, value); }
        public Color ForeColorDisabled { get => _foreColorDisabled; set => Set(ref _foreColorDisabled, value); }
        public Color BorderColor { get => _borderColor; set => Set(ref _borderColor, value); }
        public Color BorderColor2 { get => _borderColor2; set => Set(ref _borderColor2, value); }
        public Color BorderColor3DBase { get => _borderColor3DBase; set => Set(ref _borderColor3DBase, value); }

        public Alpha BorderAlpha
        {
            get => _borderAlpha;
            set { _borderAlpha = value; OnChanged(); }
        }

        /// <summary>An <see cref="System.Drawing.Image"/> (callers also read it back as a plain object).</summary>
        public object Image
        {
            get => _image;
            set { _image = value; OnChanged(); }
        }

        public FontData FontData { get; }

        private void Set(ref Color field, Color value)
        {
            if (field == value)
                return;
            field = value;
            OnChanged();
        }

        private void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        /// <summary>The first set color of the given appearances (most specific first), else <paramref name="fallback"/>.</summary>
        internal static Color Resolve(Func<Appearance, Color> pick, Color fallback, params Appearance[] levels)
        {
            foreach (var level in levels)
            {
                if (level == null)
                    continue;
                var color = pick(level);
                if (!color.IsEmpty)
                    return color;
            }
            return fallback;
        }

        /// <summary>The first set image of the given appearances (most specific first).</summary>
        internal static Image ResolveImage(params Appearance[] levels)
        {
            foreach (var level in levels)
            {
                if (level?.Image is Image image)
                    return image;
            }
            return null;
        }

        /// <summary>The font that the given appearances make of <paramref name="baseFont"/> (most specific level wins per setting).</summary>
        internal static Font ResolveFont(Font baseFont, params Appearance[] levels)
        {
            var style = baseFont.Style;
            var name = baseFont.FontFamily.Name;
            bool boldSet = false, underlineSet = false, nameSet = false;
            foreach (var level in levels)
            {
                if (level == null)
                    continue;
                var fd = level.FontData;
                if (!boldSet && fd.Bold != DefaultableBoolean.Default)
                {
                    style = fd.Bold == DefaultableBoolean.True ? style | FontStyle.Bold : style & ~FontStyle.Bold;
                    boldSet = true;
                }
                if (!underlineSet && fd.Underline != DefaultableBoolean.Default)
                {
                    style = fd.Underline == DefaultableBoolean.True ? style | FontStyle.Underline : style & ~FontStyle.Underline;
                    underlineSet = true;
                }
                if (!nameSet && !string.IsNullOrEmpty(fd.Name))
                {
                    name = fd.Name;
                    nameSet = true;
                }
            }
            if (style == baseFont.Style && name == baseFont.FontFamily.Name)
                return baseFont;
            return new Font(name, baseFont.Size, style, baseFont.Unit);
        }
    }

    /// <summary>Font settings of an appearance; the *AsString forms are what the designer writes ("True"/"False").</summary>
    public class FontData
    {
        private DefaultableBoolean _bold;
        private DefaultableBoolean _underline;
        private string _name;

        internal event EventHandler Changed;

        public DefaultableBoolean Bold
        {
            get => _bold;
            set { _bold = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        internal DefaultableBoolean Underline
        {
            get => _underline;
            set { _underline = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public string BoldAsString
        {
            get => ToText(Bold);
            set => Bold = FromText(value);
        }

        public string UnderlineAsString
        {
            get => ToText(Underline);
            set => Underline = FromText(value);
        }

        public string Name
        {
            get => _name;
            set { _name = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        private static string ToText(DefaultableBoolean value) => value == DefaultableBoolean.Default ? string.Empty : value.ToString();

        private static DefaultableBoolean FromText(string text)
        {
            if (string.Equals(text, "True", StringComparison.OrdinalIgnoreCase))
                return DefaultableBoolean.True;
            if (string.Equals(text, "False", StringComparison.OrdinalIgnoreCase))
                return DefaultableBoolean.False;
            return DefaultableBoolean.Default;
        }
    }

    /// <summary>Resolving of <see cref="DefaultableBoolean"/> settings over several levels.</summary>
    internal static class Defaultable
    {
        /// <summary>The first level that is not Default decides; if all are Default, <paramref name="fallback"/>.</summary>
        internal static bool Resolve(bool fallback, params DefaultableBoolean[] levels)
        {
            foreach (var level in levels)
            {
                if (level != DefaultableBoolean.Default)
                    return level == DefaultableBoolean.True;
            }
            return fallback;
        }
    }
}
