/*
 * Replaces the resource packages of the common FE assembly and of the And, Or and Not FE
 * assemblies once, before the host is first used.
 */
namespace Nessy.FE.Common.Tests
{
    internal sealed partial class FeHost
    {
        static FeHost()
        {
            UseResourcesWithoutXaml((typeof(Dorreren.FE.Common.FeResourcePackage).Assembly, "Dorreren.FE.Common.FeResourcePackage"),
                (typeof(NessyFE.And.NfandFE).Assembly, "NessyFE.And.AndResourcePackage"), (typeof(NessyFE.Or.NforFE).Assembly, "NessyFE.Or.OrResourcePackage"),
                (typeof(NessyFE.Not.NfnotFE).Assembly, "NessyFE.Not.NotResourcePackage"));
        }
    }
}
