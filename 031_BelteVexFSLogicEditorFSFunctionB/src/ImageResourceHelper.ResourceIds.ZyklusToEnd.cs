/*
 * Provides read-only static string properties that each return exactly their own property name, so
 * callers can use compile-checked members instead of repeating literal key strings. Because the
 * class is partial, further keys can be declared in other parts of it. The getters keep no state
 * and need no call order.
 */
namespace BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources
{
  using global::System;
  using global::System.CodeDom.Compiler;
  using global::System.ComponentModel;
  using global::System.Diagnostics;
  using global::System.Drawing;
  using global::System.IO;
  using global::System.Reflection;
  using global::System.Resources;


  public partial class ImageResourceHelper : Component
  {
    public static partial class ResourceIds
    {
      public static string Zyklus_Exzenterpresse_mit_DynamicCam_aufwaerts
      {
        get
        {
          // The returned text must stay identical to the property name, so rename both together.
          return "Zyklus_Exzenterpresse_mit_DynamicCam_aufwaerts";
        }
      }

      public static string Zyklus_Exzenterpresse_mit_DynamicCam_aufwaerts_und_abwaerts
      {
        get
        {
          return "Zyklus_Exzenterpresse_mit_DynamicCam_aufwaerts_und_abwaerts";
        }
      }

      public static string Zyklus_Exzenterpresse_ohne_DynamicCam
      {
        get
        {
          return "Zyklus_Exzenterpresse_ohne_DynamicCam";
        }
      }

      public static string Zyklus_Universalpresse_2x_BDC
      {
        get
        {
          return "Zyklus_Universalpresse_2x_BDC";
        }
      }

      public static string Zyklus_Universalpresse_BDC_vor_TDC
      {
        get
        {
          return "Zyklus_Universalpresse_BDC_vor_TDC";
        }
      }

      public static string Zyklus_Universalpresse_TDC_vor_BDC
      {
        get
        {
          return "Zyklus_Universalpresse_TDC_vor_BDC";
        }
      }

      public static string GEFAHR
      {
        get
        {
          // The upper-case text is returned exactly as written, with no change of case.
          return "GEFAHR";
        }
      }

      public static string HINWEIS
      {
        get
        {
          return "HINWEIS";
        }
      }

      /// <summary>
      /// The trailing digits are part of the returned key and must be kept.
      /// </summary>
      public static string ScreenLogicEditorFunctionBlockAnd111
      {
        get
        {
          return "ScreenLogicEditorFunctionBlockAnd111";
        }
      }

      public static string ScreenLogicEditorFunctionBlockOr112
      {
        get
        {
          return "ScreenLogicEditorFunctionBlockOr112";
        }
      }
    }
  }
}
