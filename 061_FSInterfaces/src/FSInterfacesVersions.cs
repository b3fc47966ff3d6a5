/*
 * Holds the version strings that tag each interface revision. Each one is a static readonly field
 * rather than a const, so callers read its value at run time instead of copying it in when they
 * compile.
 */
namespace FSInterfaces
{
  public static class FSInterfacesVersions
  {
    public static readonly string V1 = "1";
    public static readonly string V1_3_2 = "1.3.2";
    public static readonly string V1_4_0 = "1.4.0";
    public static readonly string V1_4_1 = "1.4.1";
    public static readonly string V1_5_0 = "1.5.0";
    public static readonly string V1_6_0 = "1.6.0";
    public static readonly string V1_6_1 = "1.6.1";
    public static readonly string V1_6_2 = "1.6.2";
    public static readonly string V1_6_3 = "1.6.3";
    public static readonly string V1_8_0 = "1.8.0";
    public static readonly string V1_9_0 = "1.9.0";
  }
} // namespace
