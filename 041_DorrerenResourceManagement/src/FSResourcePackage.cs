#region Using

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Resources;
using System.Threading;
using FileBasedResourceManager = lib.ResourceManagement.FileBasedResourceManager;

#endregion

namespace Dorreren.ResourceManagement {
  public partial class FSResourcePackage {
    static FSResourcePackage() {
      DefaultCulture = new CultureInfo("en-US");
    }

    #region Constructor

    readonly IList<CultureInfo> _cultures = new List<CultureInfo>();

    internal FSResourcePackage(string resourcePackageName, string resourceRootPath, CultureInfo currentCulture, bool isVisualStudio) {
      _resourcePackageName = resourcePackageName;
      _isVisualStudio = isVisualStudio;
      ResourcePath = resourceRootPath;

      // In Visual Studio mode no cultures are found and the managers stay null; every getter must
      // check _isVisualStudio first or it would dereference null.
      if (!_isVisualStudio) {
        _cultures = GetAvailableCultures(_resourcePackageName, ResourcePath); //Calculates available cultures
        CurrentCultureCore = currentCulture;

        LoadResources(); //Loads the resource files
      }
    }

    /// <summary>
    /// Gets the culture from resource file name.
    /// </summary>
    /// <param name="fileName">Name of the file.</param>
    /// <returns></returns>
    internal static CultureInfo GetCultureInfoFromResourceFileName(string fileName) {
      CultureInfo info = null;
      string[] fileNameParts = fileName.Split(new[] { ResFileNamePartDelim }, StringSplitOptions.RemoveEmptyEntries);

      //A FSResourcePackage file name might look like this: Sample.Resources.Strings.resources
      //or like this: Sample.Resources.Strings.af-ZA.resources
      //-> we take the second last part as we are only interested in the culture
      if (fileNameParts.Length > 2) {
        // With "Sample.Resources.Strings.resources" the second last part is "Strings", which is
        // rejected below, so only a name with a culture segment yields a culture.
        string value = fileNameParts[fileNameParts.Length - 2];

        try {
          //If this case happens, we decide to take 'es-ES'
          if (value == "es-ES") {
            // The culture is created by its name, so it equals a culture the caller creates by name.
            info = new CultureInfo("es-ES");
          }
          else if (!string.IsNullOrEmpty(value) && value != BinaryResourcesBaseName && value != StringResourcesBaseName) {
            // An unknown name throws ArgumentException, caught below, so any unrelated resource
            // file is silently skipped and null is returned.
            info = new CultureInfo(value);
          }
        }
        catch (ArgumentException) {
          //There exists a huge possibility that just any resource file is within the root directory
          //So, just ignore any unknown resource file
        }
      }

      return info;
    }

    /// <summary>
    /// Gets the available cultures.
    /// </summary>
    /// <param name="baseName">Name of the base.</param>
    /// <param name="path">The path.</param>
    /// <returns></returns>
    internal static IList<CultureInfo> GetAvailableCultures(string baseName, string path) {
      List<CultureInfo> result = new List<CultureInfo>();

      try {
        DirectoryInfo dir = new DirectoryInfo(path);
        string searchMask = baseName + ResFileNamePartDelim + ResFileSearchMask;

        FileInfo[] resourceFiles = dir.GetFiles(searchMask);
        foreach (FileInfo resourceFile in resourceFiles) {
          CultureInfo info = GetCultureInfoFromResourceFileName(resourceFile.Name);
          if (info != null && !result.Contains(info)) {
            result.Add(info);
          }
        }

        // The invariant culture is always appended last, so a folder with only neutral files still
        // yields one entry; errors reading the folder return what was gathered so far, possibly
        // empty.
        result.Add(new CultureInfo(""));
      }
      catch (ArgumentException) {
      }
      catch (IOException) {
      }

      return result;
    }

    internal void LoadResources() {
      _stringsResourcesManager = new FileBasedResourceManager(_resourcePackageName + "." + StringResourcesBaseName, ResourcePath);
      // Only string lookups ignore key case; binary objects must be requested with exact casing.
      _stringsResourcesManager.IgnoreCase = true;
      _binariesResourcesManager = new FileBasedResourceManager(_resourcePackageName + "." + BinaryResourcesBaseName, ResourcePath);
    }

    #endregion

    #region Members

    const string BinaryResourcesBaseName = "Binaries";
    const string MissingTextPrefix = "#";
    const string ResFileSearchMask = "*.resources";
    const string StringResourcesBaseName = "Strings";
    const char ResFileNamePartDelim = '.';

    ResourceManager _binariesResourcesManager = null;
    readonly string _resourcePackageName;
    readonly bool _isVisualStudio;

    ResourceManager _stringsResourcesManager = null;
    CultureInfo _currentCulture;

    #endregion

    #region Events

    public event EventHandler LanguageChanged;

    internal void OnLanguageChanged(EventArgs e) {
      if (LanguageChanged != null) {
        // The sender is always null, so handlers cannot tell which package changed language.
        LanguageChanged(null, e);
      }
    }

    #endregion

    #region Properties

    public string ResourcePath { get; private set; }

    /// <summary>
    /// Returns all supported cultures.
    /// </summary>
    public ReadOnlyCollection<CultureInfo> Cultures {
      get {
        return new ReadOnlyCollection<CultureInfo>(_cultures);
      }
    }

    /// <summary>
    /// When set to true, the ResourceManager return the name of the resource as resource value, while accessing resource strings. While
    /// accessing Bitmaps or Icons, the ResourcePackage returns the internal default Icon or Bitmap.
    /// </summary>
    public bool GetResourceNameAsValue { get; set; }

    /// <summary>
    /// Gets or sets the current culture used to determine the right resource values.
    /// </summary>
    public CultureInfo CurrentCulture {
      get {
        return CurrentCultureCore;
      }
      set {
        // Reference comparison: assigning an equal but distinct CultureInfo still raises
        // LanguageChanged, and a value coerced to DefaultCulture raises it even though the
        // effective culture may not change.
        if (!ReferenceEquals(_currentCulture, value)) {
          CurrentCultureCore = value;
          OnLanguageChanged(EventArgs.Empty);
        }
      }
    }

    public static CultureInfo DefaultCulture { get; private set; }

    internal CultureInfo CurrentCultureCore {
      get {
        return _currentCulture;
      }
      set {
        CultureInfo toBeSetCulture;
        // Contains compares cultures by name, so any culture whose exact name was not found on
        // disk (including a neutral "de" when only "de-DE" exists) falls back to DefaultCulture
        // rather than a parent culture.
        if(_cultures.Contains(value)) {
          toBeSetCulture = value;
        }
        else {
          //All not available cultures will be ignored
          toBeSetCulture = DefaultCulture;
        }

        //We set current UICulture
        Thread.CurrentThread.CurrentUICulture = toBeSetCulture;
        _currentCulture = toBeSetCulture;
      }
    }

    #endregion

    #region Other

    /// <summary>
    /// Gets the missing resource value.
    /// </summary>
    /// <param name="resourceName">Name of the resource.</param>
    internal static string GetMissingResourceValue(string resourceName) {
      return MissingTextPrefix + resourceName;
    }

    internal static Icon DefaultIcon {
      get {
        return SystemIcons.Application;
      }
    }

    internal static Bitmap DefaultBitmap {
      get {
        // Each call creates a new Bitmap, so callers own and should dispose it.
        return DefaultIcon.ToBitmap();
      }
    }

    internal static T GetDefaultObject<T>() where T : class {
      if (typeof(T) == typeof(Icon)) {
        return DefaultIcon as T;
      }

      if (typeof(T) == typeof(Bitmap)) {
        return DefaultBitmap as T;
      }

      // Any type other than Icon or Bitmap has no fallback, so the generic getter can still return
      // null.
      return null;
    }

    /// <summary>
    /// Determines whether the specified resource key contains another resource.
    /// </summary>
    /// <param name="name">Name of the resource.</param>
    /// <returns></returns>
    public bool ContainsString(string name) {
      return ContainsString(name, _currentCulture);
    }

    /// <summary>
    /// Determines whether the specified resource key contains another resource.
    /// </summary>
    /// <param name="name">Name of the resource.</param>
    /// <param name="culture">The culture to use.</param>
    /// <returns></returns>
    public bool ContainsString(string name, CultureInfo culture) {
      if(_isVisualStudio) {
        return false;
      }

      try {
        // In Visual Studio mode the managers are null, so the check above returns first.
        return _stringsResourcesManager.GetString(name, culture) != null;
      }
      catch (MissingManifestResourceException) {
        return false;
      }
    }

    /// <summary>
    /// Determines whether the specified resource key contains another resource.
    /// </summary>
    /// <param name="name">Name of the resource.</param>
    /// <returns></returns>
    public bool ContainsResourceObject(string name) {
      return ContainsResourceObject(name, _currentCulture);
    }

    /// <summary>
    /// Determines whether the specified resource key contains another resource.
    /// </summary>
    /// <param name="name">Name of the resource.</param>
    /// <param name="culture">The culture to use.</param>
    /// <returns></returns>
    public bool ContainsResourceObject(string name, CultureInfo culture) {
      if(_isVisualStudio) {
        return false;
      }

      try {
        return _binariesResourcesManager.GetObject(name, culture) != null;
      }
      catch (MissingManifestResourceException) {
        return false;
      }
    }

    public string GetString(string name) {
      return GetString(name, _currentCulture);
    }

    public string GetString(string name, CultureInfo culture) {
      if(_isVisualStudio) {
        return GetMissingResourceValue(name);
      }

      string value;
      try {
        if (GetResourceNameAsValue) {
          value = GetMissingResourceValue(name);
        }
        else {
          // A key absent in the requested culture falls back to parent and neutral resources
          // before returning null.
          value = _stringsResourcesManager.GetString(name, culture);
        }
      }
      catch (MissingManifestResourceException) {
        value = GetMissingResourceValue(name);
      }

      // Null from the manager means the key is absent in every fallback culture; it becomes "#" +
      // name, e.g. "Title" gives "#Title".
      if (value == null) {
        value = GetMissingResourceValue(name);
      }

      return value;
    }

    public string GetString(string name, CultureInfo culture, params object[] args) {
      try {
        // A text with braces not matching args, e.g. "{1}" with one argument, throws
        // FormatException and is replaced by the missing marker.
        return String.Format(culture, GetString(name, culture), args);
      }
      catch (FormatException) {
        return GetMissingResourceValue(name);
      }
    }

    public string GetString(string name, params object[] args) {
      return GetString(name, _currentCulture, args);
    }

    public Bitmap GetImage(string name) {
      return GetImage(name, _currentCulture);
    }

    public Bitmap GetImage(string name, CultureInfo culture) {
      return GetResourceObjectGeneric<Bitmap>(name, culture);
    }

    /// <summary>
    /// Gets any resource object.
    /// </summary>
    /// <param name="name">Name of the resource.</param>
    public object GetResourceObject(string name) {
      return GetResourceObject(name, _currentCulture);
    }

    /// <summary>
    /// Gets any resource object.
    /// </summary>
    /// <param name="name">Name of the resource.</param>
    /// <param name="culture">The culture to use.</param>
    /// <returns></returns>
    public object GetResourceObject(string name, CultureInfo culture) {
      if(_isVisualStudio) {
        return null;
      }

      try {
        return _binariesResourcesManager.GetObject(name, culture);
      }
      catch (MissingManifestResourceException) {
        return null;
      }
    }

    /// <summary>
    /// Gets any resource object and returns the default object, based on the genericly typed value.
    /// </summary>
    /// <param name="name">Name of the resource.</param>
    public T GetResourceObjectGeneric<T>(string name) where T : class {
      return GetResourceObjectGeneric<T>(name, _currentCulture);
    }

    /// <summary>
    /// Gets any resource object and returns the default object, based on the genericly typed value.
    /// </summary>
    /// <param name="name">Name of the resource.</param>
    /// <param name="culture">The culture to use.</param>
    /// <returns></returns>
    public T GetResourceObjectGeneric<T>(string name, CultureInfo culture) where T : class {
      if(_isVisualStudio) {
        return GetDefaultObject<T>();
      }

      object value;
      try {
        value = _binariesResourcesManager.GetObject(name, culture);
      }
      catch (MissingManifestResourceException) {
        value = null;
      }

      if (value != null) {
        // A stored object of another type returns null here rather than the default object.
        return value as T;
      }

      return GetDefaultObject<T>();
    }

    #endregion
  }
}
