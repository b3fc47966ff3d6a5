using Dorreren.ResourceManagement;
using System;
using System.CodeDom.Compiler;

namespace BelteVex.FSModule.Moc.Resources
{
    /// <summary>
    /// This class holds properties and methods to easily get resources
    /// </summary>
    public static partial class ResourceHelper
    {
        /// <summary>
        /// Absolute path of the folder containing Resources.
        /// </summary>
        private static readonly string _resourcesPath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + @"\Resources";

        /// <summary>
        /// Name used to build the name of the package file. 
        /// It follows this pattern: '[_resourcesBaseName].[CurrentCulture].xml'
        /// </summary>
        private static readonly string _resourcesBaseName = @"MocModule";

        /// <summary>
        /// Package containing all resources
        /// </summary>
        private static readonly FSResourcePackage _resourcePackage = FSResourceManager.GetResourcePackage(_resourcesBaseName, _resourcesPath);

        /// <summary>
        /// <see cref="ResourcePackage.GetString(int)"/> with ResourceIds.cl0MocNotSupportedForCompatibilityVersionLowerThan.
        /// Gets the string (MOC is only supported for {2}, but compatibility version {1} is configured to safety controller {0}).
        /// <para xml:lang="de">Zeichenfolge (MOC wird nur für {2}, Kompatibilitätsversion {1} mit Sicherheitssteuerung {0} unterstützt) auslesen.</para>
        /// <para xml:lang="cs">Řetězec (MOC je podporováno pouze pro {2}, ale na bezpečnostní řídící jednotku {0} je nastavena novější verze {1}) získán.</para>
        /// <para xml:lang="fr">Lecture de chaîne (MOC est supporté que pour {2}, mais la version de compatibilité {1} est configurée pour le contrôleur de sécurité {0}).</para>
        /// <include file="Resources\Documentation.xml" path="//resources[@id='0x8A78960B']/translation[@lang='en-US']/para[@id='0xFB071C22']//node()"/>
        /// </summary>
        public static string cl0MocNotSupportedForCompatibilityVersionLowerThan { get { return ResourcePackage.GetString(ResourceIds.cl0MocNotSupportedForCompatibilityVersionLowerThan); } }

        /// <summary>
        /// <see cref="ResourcePackage.GetString(int)"/> with ResourceIds.cl0MocMinimumFirmwareVersionNeedAdjustmentProjectCrcWillBeAdapted.
        /// Gets the string (&gt; The safety controller must be flashed with at least the firmware version V{0}.{1}.{2}.{3}. This is only important, if you want to transfer the safety project to the safety controller. The project CRC is automatically adapted to V{0}.{1}.{2}.{3}).
        /// <para xml:lang="de">Zeichenfolge (&gt; In die Sicherheitssteuerung muss mindestens die Firmware-Version V{0}.{1}.{2}.{3} geflasht werden. Das ist nur wichtig, wenn Sie das Sicherheitsprojekt in die Sicherheitssteuerung übertragen möchten. Die Projekt-CRC wird automatisch an V{0}.{1}.{2}.{3} angepasst.) auslesen.</para>
        /// <para xml:lang="cs">Řetězec (&gt; Bezpečnostní řídící jednotka musí mít nahranou nejméně firmware ve verzi V{0}.{1}.{2}.{3}. Toto je důležité pouze tehdy, chcete-li přenést konfiguraci do bezpečnostní řídící jednotky. Projekt CRC bude automaticky upraven podle V{0}.{1}.{2}.{3}) získán.</para>
        /// <para xml:lang="fr">Lecture de chaîne (&gt; Afin d'utiliser ce module, le contrôleur de sécurité doit avoir au minimum le firmware version V{0}.{1}.{2}.{3} installé. Ceci n'est important que pour transférer le projet de sécurité vers le contrôleur de sécurité. Le CRC du projet sera automatiquement adapté à la V{0}.{1}.{2}.{3}).</para>
        /// <include file="Resources\Documentation.xml" path="//resources[@id='0x8A78960B']/translation[@lang='en-US']/para[@id='0xAD63DAC9']//node()"/>
        /// </summary>
        public static string cl0MocMinimumFirmwareVersionNeedAdjustmentProjectCrcWillBeAdapted { get { return ResourcePackage.GetString(ResourceIds.cl0MocMinimumFirmwareVersionNeedAdjustmentProjectCrcWillBeAdapted); } }

        /// <summary>
        /// <see cref="ResourcePackage.GetString(int)"/> with ResourceIds.cl0MocConfigChecksumIsAdaptedFrom_0_To_1.
        /// Gets the string (The configuration checksum is adapted from {0} to {1}). The checksum needs to be adapted because the configuration is changed from an older format to a new format. This change is required in order to comply to a new standard.
        /// <para xml:lang="de">Zeichenfolge (Die Konfigurationsprüfsumme wurde von {0} in {1} geändert) auslesen. Die Prüfsumme muss angepasst werden, da die Konfiguration von einem älteren Format in ein neueres Format geändert wird. Diese Änderung ist erforderlich, um neuen Standards zu entsprechen.</para>
        /// <para xml:lang="cs">Řetězec (Kontrolní součet konfigurace bude upraven na {1} z verise {0}) získán. Kontrolní součet bude muset být upraven protože konfigurace se změní ze starší verise na novější. Tato změna je nezbytná za účelem souladu s novým standardem.</para>
        /// <para xml:lang="fr">Lecture de chaîne (La somme de contrôle de la configuration est adaptée de {0} vers {1}). La somme de contrôle doit être adaptée car la configuration a été modifiée dans un ancien format en un nouveau. Cette modification est requise afin de se conformer à un nouveau standard.</para>
        /// <include file="Resources\Documentation.xml" path="//resources[@id='0x8A78960B']/translation[@lang='en-US']/para[@id='0x1F43FDC3']//node()"/>
        /// </summary>
        public static string cl0MocConfigChecksumIsAdaptedFrom_0_To_1 { get { return ResourcePackage.GetString(ResourceIds.cl0MocConfigChecksumIsAdaptedFrom_0_To_1); } }

        /// <summary>
        /// <see cref="ResourcePackage.GetString(int)"/> with ResourceIds.cl2MocReportTeachRefPositionNotAssigned.
        /// Gets the string (Measure of distance from SD reference is possible only after initialization).
        /// <para xml:lang="de">Zeichenfolge (Die Abstandsbeziehung zur Sicherheitsreferenzposition kann nur nach der Initialisierung vermessen werden) auslesen.</para>
        /// <para xml:lang="cs">Řetězec (Měření vzdálenosti od referenční pozice bezpesčnostního skeneru je možné jen s inicializovaným bezpečnostním skenerem) získán.</para>
        /// <para xml:lang="fr">Lecture de chaîne (Mesurer la distance par rapport à la référence de la position du scanner de sécurité n'est possible qu'après initialisation).</para>
        /// <include file="Resources\Documentation.xml" path="//resources[@id='0x8A78960B']/translation[@lang='en-US']/para[@id='0xCEB98A90']//node()"/>
        /// </summary>
        public static string cl2MocReportTeachRefPositionNotAssigned { get { return ResourcePackage.GetString(ResourceIds.cl2MocReportTeachRefPositionNotAssigned); } }
    }
}
