// This code is generated. Do not modify this file!

namespace BelteVex.FSStation.XmlObjects
{
    using Norvatec.Nessy.Misc.Utils;

    /// <summary>
    /// Lazily created singleton; the instance reads and writes NorvatecElementModifiableInfo documents
    /// against one schema.
    /// </summary>
    public sealed class NorvatecElementModifiableInfoEntityFactory : EntityFactory<NorvatecElementModifiableInfoT>
    {
        private static NorvatecElementModifiableInfoEntityFactory _instance;

        public static NorvatecElementModifiableInfoEntityFactory Instance => _instance ?? (_instance = new NorvatecElementModifiableInfoEntityFactory());

        private NorvatecElementModifiableInfoEntityFactory() => SchemaInfos = new[] { EntitySchemas.NorvatecElementModifiableInfo };
    }
}
