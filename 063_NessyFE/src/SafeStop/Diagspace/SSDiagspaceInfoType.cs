namespace NessyFE.SafeStop.Diagspace
{
    using Dorreren.FE.Interfaces;
    using Dorreren.FE.Types;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    /// <summary>
    /// SSDiagspaceInfoType
    /// </summary>
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class SSDiagspaceInfoType :
        FEBitFieldType
    {
        #region Constructor
        /// <summary>
        /// Constructor for creating SSDiagspaceInfoType
        /// </summary>
        public SSDiagspaceInfoType()
            : base(GetMembers())
        {
            Name = "Info";
            Description = "Diagnostic Information";
            TypeId = TypeIdValue;
        }

        private static IEnumerable<IFEType> GetMembers()
        {
            yield return new FEEnumType<SSDiagspaceInfoStateValues>(7) { DefaultValue = SSDiagspaceInfoStateValues.WaitForTrigger, Value = SSDiagspaceInfoStateValues.WaitForTrigger, Name = "State", Description = "State machine Status" };
            yield return new FEEnumType<SSDiagspaceInfoErrorValues>(1) { DefaultValue = SSDiagspaceInfoErrorValues.NoError, Value = SSDiagspaceInfoErrorValues.NoError, Name = "Error", Description = "Error Bit" };
        }
        #endregion Constructor

        #region Constants
        #region TypeIdValue
        /// <summary>
        /// FE TypeId <em>SSDiagspaceInfoType</em>.
        /// </summary>
        public static readonly FETypeId TypeIdValue = FETypeId.SubType;
        #endregion TypeIdValue
        #endregion Constants

        #region Members
        #region State
        /// <summary>
        /// State machine Status
        /// </summary>
        public FEEnumType<SSDiagspaceInfoStateValues> State
        {
            get { return this.Get<FEEnumType<SSDiagspaceInfoStateValues>>("State"); }
        }
        #endregion State

        #region Error
        /// <summary>
        /// Error Bit
        /// </summary>
        public FEEnumType<SSDiagspaceInfoErrorValues> Error
        {
            get { return this.Get<FEEnumType<SSDiagspaceInfoErrorValues>>("Error"); }
        }
        #endregion Error
        #endregion Members


    }
}
