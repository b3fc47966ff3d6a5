/*
 * Carries a function block group, its function blocks and an easy app as one read-only bundle, set
 * once by the constructor.
 */
using System.Collections.Generic;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;

namespace Dorreren.AppEditor.LogicEditor.Common.EasyApps {
    public sealed class EasyAppConfigEventArgs {
        public IFunctionBlockGroup FunctionBlockGroup {
            get;
            private set;
        }

        public IList<IFunctionBlock> FunctionBlocks {
            get;
            private set;
        }

        public IEasyApp EasyApp {
            get;
            private set;
        }

        public EasyAppConfigEventArgs(IFunctionBlockGroup functionBlockGroup, IList<IFunctionBlock> functionBlocks, IEasyApp easyApp) {
            this.FunctionBlockGroup = functionBlockGroup;
            // The list is stored by reference, so later changes made by the caller show through
            // this property.
            this.FunctionBlocks = functionBlocks;
            this.EasyApp = easyApp;
        }
    }
}
