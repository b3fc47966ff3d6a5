/*
 * Bundles what is needed to draw one wire: the Graphics surface, fixed at construction, plus a
 * settable source object, destination point, colour and thickness.
 */
using System.Drawing;

namespace FSInterfaces.V1_6_1.Module.Faceplate
{
  public class DrawWireParams
  {
    public DrawWireParams(Graphics graphics)
    {
      Graphics = graphics;
    }

    public Graphics Graphics { get; private set; }

    public object Source { get; set; }

    public Point Destination { get; set; }

    public Color WireColor { get; set; }

    public int WireThickness { get; set; }

    public override string ToString()
    {
      return string.Format("Wire for '{0}'", Source);
    }
  }
} // namespace
