/*
 * Builds a data recorder group whose ID comes from the FE base's generated ID and whose title is
 * the base's name value, with no subtitle or image.
 */
namespace Dorreren.FE.Common.DataRecorderValues
{
    using FSInterfaces.V1.Misc;

    using Dorreren.FE.Interfaces;
    using Dorreren.FE.Types;
    using Dorreren.LogicEditor.Interfaces;

    using Norvatec.Nessy.Misc.Utils;

    public sealed class DataRecorderGroup : IDataRecorderGroup
    {
        public DataRecorderGroup(IFEBase feBase)
        {
            ID = CreateID(feBase);
            Title = new ConstantLocalizable<string>(feBase.NameUIParam.Value);
            SubTitle = null;
            Image = null;
        }

        public DataRecorderValueID ID { get; private set; }

        public IImageAccess Image { get; private set; }

        public Localizable<string> Title { get; private set; }

        public Localizable<string> SubTitle { get; private set; }


        private DataRecorderValueID CreateID(IFEBase feBase)
        {
            // The cast to long happens before the shift, so the shift is done in 64 bits; the low
            // 16 bits stay zero, e.g. GeneratedId 3 gives 196608.
            return new DataRecorderValueID((long)feBase.GeneratedId << 16);
        }
    }
}
