using FSInterfaces.V1.Module.Configuration;
using System;
using FSInterfaces.V1.Module.Versions;

namespace FSInterfaces.V1.Module.Online
{
    /// <summary>
    /// Options applied for operation BuildPml.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("Type = {GetType().Name}, HeadToolVersion = {HeadToolVersion}, LoadModuleConfiguration = {LoadModuleConfiguration}, UploadFromHardware = {UploadFromHardware}, ReturnCpuItself = {ReturnCpuItself}, LoadContext = {Context}")]
    public class LoadDmlOptions
    {
        /// <summary>
        /// If specified, the head module configuration.
        /// </summary>
        private ToolVersion? _headToolVersion;

        /// <summary>
        /// Indicates whether the module configuration shall be loaded.
        /// </summary>
        /// <value><c>true</c> to load module configuration; otherwise, <c>false</c>.</value>
        private bool _loadModuleConfiguration;

        /// <summary>
        /// Indicates whether the modules shall be loaded from hardware.
        /// </summary>
        /// <value><c>true</c> to load from hardware; otherwise, <c>false</c>.</value>
        private bool _uploadFromHardware;

        /// <summary>
        /// Whether operation is performed with reduced functionality.
        /// </summary>
        private ILoadContext _context;

        /// <summary>
        /// Whether the CPU shall return itself or its gateway.
        /// </summary>
        private bool _returnCpuItself;

        /// <summary>
        /// If specified, the head module configuration.
        /// </summary>
        public ToolVersion? HeadToolVersion
        {
            get
            {
                // Null means no head tool version was given. The default and two-argument
                // constructors leave it null.
                return _headToolVersion;
            }
            set
            {
                _headToolVersion = value;
            }
        }

        /// <summary>
        /// Indicates whether the module configuration shall be loaded.
        /// </summary>
        /// <value><c>true</c> to load module configuration; otherwise, <c>false</c>.</value>
        public bool LoadModuleConfiguration
        {
            get
            {
                return _loadModuleConfiguration;
            }
            set
            {
                _loadModuleConfiguration = value;
            }
        }

        /// <summary>
        /// Indicates whether the modules shall be loaded from hardware.
        /// </summary>
        /// <value><c>true</c> to load from hardware; otherwise, <c>false</c>.</value>
        public bool UploadFromHardware
        {
            get
            {
                return _uploadFromHardware;
            }
            set
            {
                _uploadFromHardware = value;
            }
        }

        /// <summary>
        /// Whether operation is performed with reduced functionality.
        /// </summary>
        public ILoadContext Context
        {
            // The default constructor sets nothing: Context stays null and every flag starts
            // false.
            get { return _context; }
            set { _context = value; }
        }

        /// <summary>
        /// Whether the CPU shall return itself or its gateway.
        /// </summary>
        public bool ReturnCpuItself
        {
            get { return _returnCpuItself; }
            set { _returnCpuItself = value; }
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public LoadDmlOptions() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="LoadDmlOptions" /> class.
        /// </summary>
        /// <param name="loadModuleConfiguration">Specifies whether to load module configuration.</param>
        /// <param name="uploadFromHardware">Specifies whether to load from hardware.</param>
        [Obsolete("Don't use this constructor. It is bad programming practice to pass multiple booleans to a function. Instead use the property setters.")]
        public LoadDmlOptions(bool loadModuleConfiguration, bool uploadFromHardware)
        {
            // The two booleans are positional and easy to swap. Existing callers rely on the order
            // loadModuleConfiguration, then uploadFromHardware.
            LoadModuleConfiguration = loadModuleConfiguration;
            UploadFromHardware = uploadFromHardware;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LoadDmlOptions" /> class.
        /// </summary>
        /// <param name="loadModuleConfiguration">Specifies whether to load module configuration.</param>
        /// <param name="uploadFromHardware">Specifies whether to load from hardware.</param>
        /// <param name="headToolVersion">Specifies the current head module FW.</param>
        [Obsolete("Don't use this constructor. It is bad programming practice to pass multiple booleans to a function. Instead use the property setters.")]
        public LoadDmlOptions(bool loadModuleConfiguration, bool uploadFromHardware, ToolVersion headToolVersion)
        {
            LoadModuleConfiguration = loadModuleConfiguration;
            UploadFromHardware = uploadFromHardware;
            // ToolVersion is a value type, since it is used as a nullable. This therefore always
            // makes HeadToolVersion non-null, even for a default ToolVersion.
            HeadToolVersion = headToolVersion;
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>A string that represents the current object.</returns>
        public override string ToString()
        {
            // Reflects only LoadModuleConfiguration. The other options appear only in the debugger
            // display.
            return !LoadModuleConfiguration ? "Don't load module configuration" : "Load module configuration";
        }
    }
}
