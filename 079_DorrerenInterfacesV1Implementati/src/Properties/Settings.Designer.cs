namespace Dorreren.Interfaces.V1.Implementations.Properties
{


    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {

        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TagNameFormat
        {
            get
            {
                return ((string)(this["TagNameFormat"]));
            }
            set
            {
                this["TagNameFormat"] = value;
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("9")]
        public int FaceplateShadowWidth
        {
            get
            {
                return ((int)(this["FaceplateShadowWidth"]));
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EnableCustomElements
        {
            get
            {
                return ((bool)(this["EnableCustomElements"]));
            }
            set
            {
                this["EnableCustomElements"] = value;
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("224, 184, 248")]
        public global::System.Drawing.Color EndpointHighlightColor
        {
            get
            {
                return ((global::System.Drawing.Color)(this["EndpointHighlightColor"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("186, 153, 206")]
        public global::System.Drawing.Color EndpointMarkColor
        {
            get
            {
                return ((global::System.Drawing.Color)(this["EndpointMarkColor"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("White")]
        public global::System.Drawing.Color EndpointNormalSubelement
        {
            get
            {
                return ((global::System.Drawing.Color)(this["EndpointNormalSubelement"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("255, 64, 63")]
        public global::System.Drawing.Color EndpointErroneousSubelement
        {
            get
            {
                return ((global::System.Drawing.Color)(this["EndpointErroneousSubelement"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("187, 174, 255")]
        public global::System.Drawing.Color EndpointUsedInLogicEditor
        {
            get
            {
                return ((global::System.Drawing.Color)(this["EndpointUsedInLogicEditor"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("255, 128, 0")]
        public global::System.Drawing.Color EndpointIsNotBestTestConfig
        {
            get
            {
                return ((global::System.Drawing.Color)(this["EndpointIsNotBestTestConfig"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100, 0, 120, 179")]
        public global::System.Drawing.Color SubElementSelection
        {
            get
            {
                return ((global::System.Drawing.Color)(this["SubElementSelection"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 200, 0")]
        public global::System.Drawing.Color EndpointOnlineMonitorOn
        {
            get
            {
                return ((global::System.Drawing.Color)(this["EndpointOnlineMonitorOn"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("255, 64, 63")]
        public global::System.Drawing.Color EndpointOnlineMonitorBlinking
        {
            get
            {
                return ((global::System.Drawing.Color)(this["EndpointOnlineMonitorBlinking"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("252, 208, 173")]
        public global::System.Drawing.Color EndpointConnectedToFsoBlockColor
        {
            get
            {
                return ((global::System.Drawing.Color)(this["EndpointConnectedToFsoBlockColor"]));
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TagNameFormatDelimiter
        {
            get
            {
                return ((string)(this["TagNameFormatDelimiter"]));
            }
            set
            {
                this["TagNameFormatDelimiter"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DontImportCustomFunctionBlocks
        {
            get
            {
                return ((bool)(this["DontImportCustomFunctionBlocks"]));
            }
            set
            {
                this["DontImportCustomFunctionBlocks"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EnableCpuRouting
        {
            get
            {
                return ((bool)(this["EnableCpuRouting"]));
            }
            set
            {
                this["EnableCpuRouting"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Arial")]
        public string ModuleTitle_FontFamily
        {
            get
            {
                return ((string)(this["ModuleTitle_FontFamily"]));
            }
            set
            {
                this["ModuleTitle_FontFamily"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public int ModuleTitle_MarginTop
        {
            get
            {
                return ((int)(this["ModuleTitle_MarginTop"]));
            }
            set
            {
                this["ModuleTitle_MarginTop"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("8")]
        public float ModuleTitle_FontSize
        {
            get
            {
                return ((float)(this["ModuleTitle_FontSize"]));
            }
            set
            {
                this["ModuleTitle_FontSize"] = value;
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("128")]
        public int MaxTextLength
        {
            get
            {
                return ((int)(this["MaxTextLength"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Cyan")]
        public global::System.Drawing.Color EndpointBitValueDifferentOnDeviceAndLogic
        {
            get
            {
                return ((global::System.Drawing.Color)(this["EndpointBitValueDifferentOnDeviceAndLogic"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int DefaultMaxPieceCount
        {
            get
            {
                return ((int)(this["DefaultMaxPieceCount"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EnableDataRecorder
        {
            get
            {
                return ((bool)(this["EnableDataRecorder"]));
            }
        }
    }
}
