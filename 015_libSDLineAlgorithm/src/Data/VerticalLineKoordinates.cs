/*
 * Stores a vertical segment as one x position and an ordered y range, so UpperYPos is never
 * greater than LowerYPos, whichever way the length points.
 */
using lib.SD.LineAlgorithm.Contracts;

namespace lib.SD.LineAlgorithm.Data
{
  class VerticalLineKoordinates : IRectangleKoordinates
  {
    private readonly int _xPos;
    private readonly int _upperYPos;
    private readonly int _lowerYPos;

    public VerticalLineKoordinates(int xPos, int yPos, int length)
    {
      _xPos = xPos;
      // A negative length runs upward: xPos 5, yPos 10 and length -4 give UpperYPos 6 and
      // LowerYPos 10.
      if (length < 0)
      {
        _upperYPos = yPos + length;
        _lowerYPos = yPos;
      }
      else
      {
        _upperYPos = yPos;
        _lowerYPos = yPos + length;
      }
    }
    public int LeftXPos { get { return _xPos; } }
    public int RightXPos { get { return _xPos; } }
    public int UpperYPos { get { return _upperYPos; } }
    public int LowerYPos { get { return _lowerYPos; } }
  }
}
