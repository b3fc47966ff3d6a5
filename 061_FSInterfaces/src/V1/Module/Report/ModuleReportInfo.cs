/*
 * Carries the basic identity data reported for one module: the module object and its hardware,
 * serial and software version strings, all set freely through properties.
 */
namespace FSInterfaces.V1.Module.Report
{
    using FSInterfaces.V1.Module.Module;

    public class ModuleReportInfo
    {
        public IModule Module
        {
            get;
            set;
        }

        public string HardwareVersion
        {
            get;
            set;
        }

        public string SerialNumber
        {
            get;
            set;
        }

        public string SoftwareVersion
        {
            get;
            set;
        }

        public ModuleReportInfo ()
        {
        }

        public ModuleReportInfo (IModule module)
        {
            Module = module;
        }

        /// <summary>
        /// Reads Module.Type, so Module must be set first, as the IModule constructor does.
        /// </summary>
        public override string ToString()
        {
            return string.Format("ModuleReportInfo for module of type '{0}'", Module.Type);
        }
    }
}
