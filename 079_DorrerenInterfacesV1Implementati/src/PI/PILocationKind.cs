/*
 * Names three kinds of process image location as string keys held in static readonly fields.
 */
namespace Dorreren.Interfaces.V1.Implementations.PI {
  public static class PILocationKind {
    public static readonly string FieldBlock = "FieldBlock";
    public static readonly string LogicResults = "LogicResults";
    public static readonly string CpuMarker = "CpuMarker";
  }
}
