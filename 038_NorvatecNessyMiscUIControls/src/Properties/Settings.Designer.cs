using System.CodeDom.Compiler;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;

namespace Norvatec.Nessy.Misc.UIControls.Properties
{
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed class Settings : ApplicationSettingsBase
    {
        static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string PIViewerSourceTypeFilter
        {
            get { return (string)this["PIViewerSourceTypeFilter"]; }
            set { this["PIViewerSourceTypeFilter"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string PIViewerColumnWidths
        {
            get { return (string)this["PIViewerColumnWidths"]; }
            set { this["PIViewerColumnWidths"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool PIViewerShowXTBits
        {
            get { return (bool)this["PIViewerShowXTBits"]; }
            set { this["PIViewerShowXTBits"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool PIViewerShowGWBits
        {
            get { return (bool)this["PIViewerShowGWBits"]; }
            set { this["PIViewerShowGWBits"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool PIViewerShowCpuBits
        {
            get { return (bool)this["PIViewerShowCpuBits"]; }
            set { this["PIViewerShowCpuBits"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        public Rectangle PIViewerBounds
        {
            get { return (Rectangle)this["PIViewerBounds"]; }
            set { this["PIViewerBounds"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool PIViewerAutoUpdate
        {
            get { return (bool)this["PIViewerAutoUpdate"]; }
            set { this["PIViewerAutoUpdate"] = value; }
        }
    }
}
