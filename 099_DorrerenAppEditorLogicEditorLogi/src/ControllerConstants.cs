// Written from their callers (EaOverviewTableGenerator, ConfiguredProcessImageBitListProvider): two constant sets of
// the controller that no part defines.
namespace Dorreren.AppEditor.LogicEditor.LogicEditor
{
    /// <summary>
    /// Kind of a block's in/out (IInOutParamter.Type): I an input, Q an output.
    /// </summary>
    internal static class InOutType
    {
        public const int TYPE_I = 0;
        public const int TYPE_Q = 1;
    }

    /// <summary>
    /// Source types of process image bits that come from outside the station's own modules (EFI 1, EFI 2,
    /// FlexiLink): such a bit missing from the process image stays on its page as an invalid placeholder, as the
    /// loader (LogicEditorConfigurationProvider) keeps the same source types.
    /// </summary>
    internal enum as_pi_classification
    {
        CLASSIFICATION_INPUT = 8,
        CLASSIFICATION_OUTPUT = 9,
        CLASSIFICATION_COMMAND = 10,
        CLASSIFICATION_QUITTUNG = 11,
        CLASSIFICATION_LAMP = 29,
    }
}
