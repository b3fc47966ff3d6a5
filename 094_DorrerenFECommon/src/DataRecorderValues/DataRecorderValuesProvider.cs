using System.Collections.Generic;

namespace Dorreren.FE.Common.DataRecorderValues;

/// <summary>
/// Converts values from base to unit.
/// </summary>
/// <param name="baseValueList">The base values.</param>
/// <returns>unit values.</returns>
public delegate IEnumerable<double> CalculateUnitValues(IEnumerable<double> baseValueList);

/// <summary>
/// Converts values from unit to base.
/// </summary>
/// <param name="baseValueList">The unit values.</param>
/// <returns>base values.</returns>
public delegate IEnumerable<double> CalculateBaseValues(IEnumerable<double> baseValueList);
/// <summary>
/// Returns the unit label that matches the converted values.
/// </summary>
public delegate string GetUnitString();
