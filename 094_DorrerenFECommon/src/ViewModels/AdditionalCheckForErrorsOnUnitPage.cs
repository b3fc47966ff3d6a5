using System.Collections.Generic;

using lib.WpfExtensions.Core.Data;

namespace Dorreren.FE.Common.ViewModels;

/// <summary>
/// Delegate definition for AdditionalCheckHandler
/// </summary>
/// <param name="vm"></param>
/// <param name="feParam"></param>
/// <returns></returns>
public delegate IEnumerable<UIDataError> AdditionalCheckForErrorsOnUnitPage(UnitAndAxisVM vm, UIData feParam);
