// Written from their callers (099 LogicEditorConfigurationProvider, ResourceUsageValidator, MainFrameBL): the lost XML
// entities of the saved logic. No sample file survived, so the form is what GetConfigString writes and CreateConfiguration
// reads back; only the members those use are here.
using System.Xml.Serialization;

namespace Dorreren.AppEditor.LogicEditor.XmlEntities
{
    /// <summary>
    /// The saved logic: blocks, groups, placed process image bits, jump addresses, lines, notes and pages.
    /// </summary>
    public class LogicConfiguration
    {
        public FunctionElementShadowListType FeShadowList { get; set; }

        public ProgramOrganizationBlockType[] POB { get; set; }

        public CustomProgramOrganizationBlockType[] CustomPOB { get; set; }

        public ProcessAddressType[] ProcessBit { get; set; }

        public JumpAddressExType[] JumpAdressEx { get; set; }

        public ConnectionLineType[] ConnectionLines { get; set; }

        public RoughPaperType[] RoughPaper { get; set; }

        public PageInfoType PageInfo { get; set; }
    }

    /// <summary>
    /// The logic of an export (*.NeExIm) with the custom function blocks it uses.
    /// </summary>
    public class LogicEditorExport
    {
        public string LogicEditorData { get; set; }

        public string CustomFunctionBlocks { get; set; }
    }

    public class FunctionElementVersionType
    {
        public int Major { get; set; }

        public int Minor { get; set; }

        public int Build { get; set; }
    }

    /// <summary>
    /// The pre and post function elements of the head module, with the offsets of their lists in the binary stream.
    /// </summary>
    public class FunctionElementShadowListType
    {
        public ulong PreListDorrerenStreamStartOffset { get; set; }

        public ulong PostListDorrerenStreamStartOffset { get; set; }

        public FunctionElementShadowListElementType[] PreFeList { get; set; }

        public FunctionElementShadowListElementType[] PostFeList { get; set; }
    }

    public class FunctionElementShadowListElementType
    {
        public ushort id { get; set; }

        public FunctionElementVersionType Version { get; set; }

        public byte[] uiStream { get; set; }

        public uint GeneratedId { get; set; }

        [XmlIgnore]
        public bool GeneratedIdSpecified { get; set; }
    }

    /// <summary>
    /// A placed function block.
    /// </summary>
    public class ProgramOrganizationBlockType
    {
        public uint PobID { get; set; }

        public uint FunID { get; set; }

        public byte ExtFunID { get; set; }

        public FunctionElementVersionType Version { get; set; }

        public uint XPos { get; set; }

        public uint YPos { get; set; }

        public uint Page { get; set; }

        public int FixedNumber { get; set; }

        [XmlIgnore]
        public bool FixedNumberSpecified { get; set; }

        public string UserText { get; set; }

        public uint GeneratedId { get; set; }

        [XmlIgnore]
        public bool GeneratedIdSpecified { get; set; }

        public InputAddressType[] Ins { get; set; }

        public OutputAddressType[] Outs { get; set; }

        public byte[] UiStream { get; set; }

        public byte[] LockFlagsStream { get; set; }

        public byte[] ConfigStream { get; set; }
    }

    public class InputAddressType
    {
        public int Source { get; set; }

        public int Offset { get; set; }

        public bool Active { get; set; }

        public string UserText { get; set; }
    }

    public class OutputAddressType
    {
        public int Source { get; set; }

        public int Offset { get; set; }

        public bool Active { get; set; }

        public string UserText { get; set; }

        public int TestPatternLinkId { get; set; }

        [XmlIgnore]
        public bool TestPatternLinkIdSpecified { get; set; }
    }

    /// <summary>
    /// A placed function block group (custom function block).
    /// </summary>
    public class CustomProgramOrganizationBlockType
    {
        public string GfbGUID { get; set; }

        public string CfbGUID { get; set; }

        public string Name { get; set; }

        public uint ItemIndex { get; set; }

        public string CfbPassKey { get; set; }

        public byte[] Image { get; set; }

        public uint XPos { get; set; }

        public uint YPos { get; set; }

        public uint Page { get; set; }

        public CustomPobInputOutputType[] Ins { get; set; }

        public CustomPobInputOutputType[] Outs { get; set; }

        public byte[] UiStream { get; set; }

        public byte[] LockFlagsStream { get; set; }

        public byte[] ConfigStream { get; set; }
    }

    /// <summary>
    /// An input or output of a group as placed on the group's page.
    /// </summary>
    public class CustomPobInputOutputType
    {
        public int Xpos { get; set; }

        public int YPos { get; set; }

        public int Page { get; set; }

        public uint Offset { get; set; }

        public string TagName { get; set; }
    }

    /// <summary>
    /// A process image bit placed on a page.
    /// </summary>
    public class ProcessAddressType
    {
        public uint ID { get; set; }

        public uint InstID { get; set; }

        public bool IsIn { get; set; }

        public uint XPos { get; set; }

        public uint YPos { get; set; }

        public uint Page { get; set; }
    }

    /// <summary>
    /// A jump address source with its destinations.
    /// </summary>
    public class JumpAddressExType
    {
        public string Label { get; set; }

        public int XOutPos { get; set; }

        public int YOutPos { get; set; }

        public int Page { get; set; }

        public JumpAddressExDestType[] DestAddress { get; set; }
    }

    public class JumpAddressExDestType
    {
        public int XInPos { get; set; }

        public int YInPos { get; set; }

        public int Page { get; set; }
    }

    /// <summary>
    /// A line from Out (the start point, an output) to In (the end point, an input).
    /// </summary>
    public class ConnectionLineType
    {
        public uint Page { get; set; }

        public ConnectionPointType In { get; set; }

        public ConnectionPointType Out { get; set; }
    }

    /// <summary>
    /// One end of a line: exactly one of the kinds below.
    /// </summary>
    public class ConnectionPointType
    {
        [XmlElement("FB", typeof(FunctionBlockConnectionType))]
        [XmlElement("PBit", typeof(ConnectionPointTypePBit))]
        [XmlElement("JA", typeof(JumpAddressConnectionType))]
        [XmlElement("JAEx", typeof(JumpAddressEXConnectionType))]
        [XmlElement("FBG", typeof(FunctionBlockGroupConnectionType))]
        [XmlElement("FBGInternal", typeof(FunctionBlockGroupInternalConnectionType))]
        public object Item { get; set; }
    }

    public class FunctionBlockConnectionType
    {
        public uint FunctionBlockID { get; set; }

        public uint Position { get; set; }
    }

    public class ProcessImageBitConnectionType
    {
        public uint BitID { get; set; }

        public uint InstanceID { get; set; }
    }

    public class ConnectionPointTypePBit : ProcessImageBitConnectionType
    {
    }

    /// <summary>
    /// A jump address source, named by its tag name.
    /// </summary>
    public class JumpAddressConnectionType
    {
        public string Tagname { get; set; }
    }

    /// <summary>
    /// A jump address destination: InstanceID is its index under the source of that tag name.
    /// </summary>
    public class JumpAddressEXConnectionType
    {
        public string Tagname { get; set; }

        public uint InstanceID { get; set; }
    }

    public class FunctionBlockGroupConnectionType
    {
        public string FunctionBlockGroupID { get; set; }

        public uint Position { get; set; }
    }

    /// <summary>
    /// An input or output of a group, seen from inside the group's page.
    /// </summary>
    public class FunctionBlockGroupInternalConnectionType
    {
        public string FunctionBlockGroupID { get; set; }

        public uint Offset { get; set; }

        public uint InstanceID { get; set; }

        public int Classification { get; set; }
    }

    public class RoughPaperType
    {
        public int Page { get; set; }

        public int XPos { get; set; }

        public int YPos { get; set; }

        public int Width { get; set; }

        public int Height { get; set; }

        public string Text { get; set; }
    }

    public class PageInfoType
    {
        public PageDescriptionType[] Description { get; set; }
    }

    public class PageDescriptionType
    {
        public int Number { get; set; }

        public int OrderNum { get; set; }

        public string Text { get; set; }

        public string GfbGUID { get; set; }

        public AccessLevelType AccessLevel { get; set; }
    }

    public class AccessLevelType
    {
        public int Id { get; set; }
    }
}
