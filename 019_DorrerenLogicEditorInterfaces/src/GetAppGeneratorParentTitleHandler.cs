 /*
  * Parameterless string-returning callback, the type of
  * IDorrerenAppGenerator.GetAppGeneratorParentTitle.
  */
 namespace Dorreren.LogicEditor.Interfaces
{
    public delegate string GetAppGeneratorParentTitleHandler();
}
