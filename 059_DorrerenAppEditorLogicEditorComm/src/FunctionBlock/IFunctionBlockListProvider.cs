/*
 * Catalogue of available function block descriptions and function elements, with lookup by ID,
 * optional extended ID and revision, and insertion of new descriptions.
 */
using System.Collections.Generic;
using Dorreren.FE.Interfaces;

namespace Dorreren.AppEditor.LogicEditor.Common.FunctionBlock
{
    public interface IFunctionBlockListProvider
    {
        IList<IFEBase> AllFeList { get; }
        
        IList<IFunctionBlockDescription> FbList { get; }

        /// <summary>
        /// functionBlockExID is nullable, so a lookup can leave out the extended ID.
        /// </summary>
        IFunctionBlockDescription GetFunctionBlockDescription(int functionBlockID, int? functionBlockExID, System.Version revision);

        void InsertFunctionBlockDescription(IFunctionBlockDescription fbDescription);

        Dorreren.FE.FE.FERegistry DorrerenFECatalog { get; }
    }
}
