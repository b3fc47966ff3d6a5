/*
 * Saves and loads the element's UI parameter configuration and chooses which minor version is
 * written into config streams. Saving always leaves out UI_SpeedAcquisitionResolution. Loading
 * chooses the parameter set from the stream's element version and then recalculates speed
 * acquisition resolution from the values just loaded, so that parameter is derived each time
 * rather than stored. When a stream with minor version 1 or 2 is loaded, OnLoadedFromConfigStream
 * keeps that minor, and the element writes back with the same one.
 */
namespace NessyFE.BasicEncoder
{
    using System.Collections.Generic;
    using System.Linq;
    using Dorreren.FE.Common.DataRecorderValues;
    using Dorreren.FE.Data;
    using Dorreren.FE.Interfaces;
    using Dorreren.LogicEditor.Interfaces;
    using static Dorreren.FE.Common.FeResourcePackage;
    using Dorreren.FE.Types;
    using NessyFE.EncoderUI.BL;
    using NessyFE.EncoderUI.Factory;

    public partial class BEFE
    {
        protected override void WriteUIConfigToCore(NessyStreamWriter writer)
        {
            var serializableParams = GetSerializableUIParams();
            writer.WriteFromDeprecated(serializableParams);
        }

        protected override void ReadUIConfigFromCore(NessyStreamReader reader, FEVersion feVersionInStream)
        {
            // Streams older than 1.0.16 hold only UI_MotionParam and the name UI parameter, in
            // that order; for example 1.0.15 takes this branch and 1.0.16 takes the else branch.
            if (feVersionInStream < new FEVersion(1, 0, 16))
            {
                reader.ReadIntoDeprecated(
                    new IFEUIParameter[] { UIMotionParam, NameUIParam });
            }
            else
            {
                IEnumerable<IFEUIParameter> serializableParams = this.GetSerializableUIParams();
                reader.ReadIntoDeprecated(serializableParams);
            }

            // Update managed UI parameters
            CalculateEncoderFEParameters.UpdateSpeedAcquisitionResolution(this);
        }

        private IEnumerable<IFEUIParameter> GetSerializableUIParams()
        {
            // The filter compares by reference, so for versions 1.0.16 and later the set that is
            // read matches the set that is written.
            return UIParameters.Where(uiParam =>
                (uiParam != UISpeedAcquisitionResolution)
            );
        }

        public string CreateReportChapterXml(string chapterTitle)
        {
            var checkSettings =
                new EncoderUISettings
                {
                    LogicCycleTime = LogicCycleTime
                };

            return EncoderUIFactory.CreateReportChapterXml(this, checkSettings, chapterTitle);
        }

        /// <summary>
        /// The value starts at 2, and only OnLoadedFromConfigStream changes it.
        /// </summary>
        private byte _minorVersionForConfigStream = 2;

        public override byte MinorVersionForConfigStream => this._minorVersionForConfigStream;

        public override void OnLoadedFromConfigStream(FEHeaderData headerData)
        {
            base.OnLoadedFromConfigStream(headerData);

            // Only function id 13004 with major version 1 and minor 1 or 2 changes the value; for
            // example a 1.1 header sets it to 1, while a 1.3 header or another id leaves it
            // unchanged.
            if (headerData.FunctionId == 13004 &&
                headerData.Version.Major == 1 &&
                (headerData.Version.Minor == 1 || headerData.Version.Minor == 2))
            {
                _minorVersionForConfigStream = headerData.Version.Minor;
            }
        }
    }
}
