
namespace Dorreren.AppEditor.LogicEditor.Common.ConnectionLine
{
  ///<summary>
  /// Callback interface
  ///</summary>
  public interface ICanvasProvider
  {
    ///<summary>
    /// Gets canvas, which should be used for drawing connection lines
    ///</summary>
    Canvas LineCanvasObject { get; }
        
  }

}
