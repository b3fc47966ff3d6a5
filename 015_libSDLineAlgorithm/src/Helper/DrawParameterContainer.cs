namespace lib.SD.LineAlgorithm.Helper
{
  /// <summary>
  /// Container for the factor by which all help lines must be compressed to draw all connections.
  /// </summary>
  internal class DrawParameterContainer
  {
    public DrawParameterContainer()
    {      
    }
    /// <summary>
    /// double.MaxValue as the start means any real factor compared by minimum replaces it.
    /// </summary>
    private const double InitialFactorValue = double.MaxValue;
    internal double Factor;
    internal double MoveDistance;

    /// <summary>
    /// Set Factor and MoveDistance to none defeating start values.
    /// </summary>
    public void Clear()
    {
      Factor = InitialFactorValue;
      MoveDistance = 0;
    }

    /// <summary>
    /// Takes the higher factor and the corresponding MoveDistance into own parameters.
    /// </summary>
    /// <param name="drawParameters">The object to compare.</param>
    public void TakeTheMaximalOnes(DrawParameterContainer drawParameters)
    {
      // Only a strictly larger factor replaces the current one; on a tie the first MoveDistance is
      // kept.
      if (drawParameters.Factor > Factor)
      {
        Factor = drawParameters.Factor;
        MoveDistance = drawParameters.MoveDistance;
      }
    }
    
    /// <summary>
    /// Set Factor and MoveDistance to none defeating start values.
    /// </summary>
    public void ClearForMax()
    {
      // Zero is the start value when collecting a maximum through TakeTheMaximalOnes.
      Factor = 0;
      MoveDistance = 0;
    }


    /// <summary>
    /// If Factor still holds the untouched start value, it becomes 0, so an unset minimum does not
    /// act as a huge maximum.
    /// </summary>
    public void ReduceMaxFactor()
    {
      if (Factor == InitialFactorValue)
      {
        Factor = 0;
      }
    }
  }
}
