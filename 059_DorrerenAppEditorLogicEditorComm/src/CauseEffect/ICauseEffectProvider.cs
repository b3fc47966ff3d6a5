/*
 * Offers the cause-effect matrix as semicolon text or as a cell table.
 */
using System.Collections.Generic;

namespace Dorreren.AppEditor.LogicEditor.Common.CauseEffect
{
    public interface ICauseEffectProvider
    {
        string GetCauseEffectMatrix();
        IList<IList<object>> GetCauseEffectMatrixTable();
    }
}
