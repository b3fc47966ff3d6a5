namespace NessyFE.SafeStop.Diagspace
{
    using Dorreren.FE.Interfaces;
    using Dorreren.FE.Types;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    /// <summary>
    /// SSDiagspaceType
    /// </summary>
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class SSDiagspaceType :
        FEStructType
    {
        #region Constructor
        /// <summary>
        /// Constructor for creating SSDiagspaceType
        /// </summary>
        public SSDiagspaceType()
            : base(GetMembers())
        {
            Name = "Diagspace";
            Description = "";
            TypeId = TypeIdValue;
        }

        private static IEnumerable<IFEType> GetMembers()
        {
            yield return new SSDiagspaceInfoType() { Name = "Info", Description = "Diagnostic Information" };
            yield return new FENumericType<ushort>(0, 0, 0, 65535, 16){ Name = "SpeedLimit", Description = "Speed Limit Slope", TypeId = FETypeId.SubType};
        }
        #endregion Constructor

        #region Constants
        #region TypeIdValue
        /// <summary>
        /// FE TypeId <em>SSDiagspaceType</em>.
        /// </summary>
        public static readonly FETypeId TypeIdValue = FETypeId.SubType;
        #endregion TypeIdValue
        #endregion Constants

        #region Members
        #region Info
        /// <summary>
        /// Diagnostic Information
        /// </summary>
        public SSDiagspaceInfoType Info
        {
            get { return this.Get<SSDiagspaceInfoType>("Info"); }
        }
        #endregion Info

        #region SpeedLimit
        /// <summary>
        /// Speed Limit Slope
        /// </summary>
        public FENumericType<ushort> SpeedLimit
        {
            get { return this.Get<FENumericType<ushort>>("SpeedLimit"); }
        }
        #endregion SpeedLimit
        #endregion Members


    }
}
