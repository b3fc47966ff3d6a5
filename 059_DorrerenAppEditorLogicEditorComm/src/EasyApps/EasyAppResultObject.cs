/*
 * Pairs a map from function blocks to their in/out parameters with a config dialog, and both are
 * fixed at construction.
 */
using System.Collections.Generic;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;

namespace Dorreren.AppEditor.LogicEditor.Common.EasyApps {
    public sealed class EasyAppResultObject {
        public IDictionary<IFunctionBlock, IFunctionBlockInOutParamter> FEList {
            get;
            private set;
        }

        public IFunctionBlockConfigDialog ConfigDialog {
            get;
            private set;
        }

        public EasyAppResultObject(IDictionary<IFunctionBlock, IFunctionBlockInOutParamter> feList, IFunctionBlockConfigDialog configDialog) {
            this.FEList = feList;
            this.ConfigDialog = configDialog;
        }

        /// <summary>
        /// TryGetValue leaves ret at null when the block has no entry, so an unknown block yields
        /// null rather than an exception.
        /// </summary>
        public IFunctionBlockInOutParamter GetInOutParameterFromFe(IFunctionBlock fe) {
            IFunctionBlockInOutParamter ret = null;
            FEList.TryGetValue(fe, out ret);
            return ret;
        }
    }
}
