using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using Dorreren.ResourceManagement;

namespace Dorreren.Reporting.Properties
{
  [System.CodeDom.Compiler.GeneratedCode("Vendor.SyteVo.Tools.ImageResourceCodeGen.CodeGenerator", "1.0.0.0")]
  [DebuggerNonUserCode]
  public class ImageResourceHelper : Component
  {
    private static readonly string _resourcesPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\Resources";
    private static readonly string _resourcesBaseName = "FSReporting";
    private static readonly FSResourcePackage _resourcePackage = FSResourceManager.GetResourcePackage(_resourcesBaseName, _resourcesPath);    

    public static class ResourceIds
    {
      public static IEnumerable<string> AvailableResourceIds
      {
        get
        {
          yield return ExportBom;
          yield return ModifyTree;
          yield return Print;
          yield return ProjectComparison;
          yield return Properties;
          yield return Refresh;
          yield return Save;
        }
      }
      public static string ExportBom
      {
        get { return "ExportBom"; }
      }
      public static string ModifyTree
      {
        get { return "ModifyTree"; }
      }
      public static string Print
      {
        get { return "Print"; }
      }
      public static string ProjectComparison
      {
        get { return "ProjectComparison"; }
      }
      public static string Properties
      {
        get { return "Properties"; }
      }
      public static string Refresh
      {
        get { return "Refresh"; }
      }
      public static string Save
      {
        get { return "Save"; }
      }

    }

    public static FSResourcePackage ResourcePackage
    {
      get { return _resourcePackage; }
    }

    [Conditional("DEBUG")]
    public static void AssertValidResourceId(string resourceId)
    {
      foreach (string validResourceId in ResourceIds.AvailableResourceIds)
      {
        if (resourceId == validResourceId)
          return;
      }
      Debug.Assert(false, "Invalid resource id '" + resourceId + "'.");
    }

    public static Bitmap GetImage(string resourceId)
    {
      return ResourcePackage.GetImage(resourceId);
    }

    readonly Dictionary<string, Bitmap> _images = new Dictionary<string, Bitmap>();
    readonly object _imagesLock = new object();

    public ImageResourceHelper()
    {
    }

    public ImageResourceHelper(IContainer container)
      : this()
    {
      if (container != null)
        container.Add(this);
    }

    protected override void Dispose(bool disposing)
    {
      try
      {
        if (disposing)
        {
          foreach (KeyValuePair<string, Bitmap> pair in _images)
          {
            pair.Value.Dispose();
          }
          _images.Clear();
        }
      }
      finally
      {
        base.Dispose(disposing);
      }
    }

    public override string ToString()
    {
      return string.Format("{0} cached images", _images.Count);
    }

    public Bitmap GetCachedImage(string resourceId)
    {
      lock (_imagesLock)
      {
        Bitmap image;
        if (_images.TryGetValue(resourceId, out image))
          return image;
        image = ResourcePackage.GetImage(resourceId);
        _images.Add(resourceId, image);
        return image;
      }
    }

    public Bitmap CachedExportBom
    {
      get { return GetCachedImage(ResourceIds.ExportBom); }
    }
    public Bitmap CachedModifyTree
    {
      get { return GetCachedImage(ResourceIds.ModifyTree); }
    }
    public Bitmap CachedPrint
    {
      get { return GetCachedImage(ResourceIds.Print); }
    }
    public Bitmap CachedProjectComparison
    {
      get { return GetCachedImage(ResourceIds.ProjectComparison); }
    }
    public Bitmap CachedProperties
    {
      get { return GetCachedImage(ResourceIds.Properties); }
    }
    public Bitmap CachedRefresh
    {
      get { return GetCachedImage(ResourceIds.Refresh); }
    }
    public Bitmap CachedSave
    {
      get { return GetCachedImage(ResourceIds.Save); }
    }

    public static Bitmap ModifyTree
    {
      get { return GetImage(ResourceIds.ModifyTree); }
    }
    public static Bitmap Print
    {
      get { return GetImage(ResourceIds.Print); }
    }
    public static Bitmap Properties
    {
      get { return GetImage(ResourceIds.Properties); }
    }
    public static Bitmap Refresh
    {
      get { return GetImage(ResourceIds.Refresh); }
    }
    public static Bitmap Save
    {
      get { return GetImage(ResourceIds.Save); }
    }
  }
}
