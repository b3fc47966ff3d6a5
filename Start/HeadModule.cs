using System.Collections.Generic;
using System.Linq;
using Dorreren.FE.Interfaces;
using Dorreren.LogicEditor.Interfaces;
using NessyFE.SBusInputs;
using NessyFE.SBusOutputs;

namespace Dorreren.LogicEditor.Start
{
    /// <summary>
    /// The station's head module as it hands it to the logic editor: the FE the controller runs before the logic (SBus
    /// inputs, whose outputs are the module's inputs in the logic) and the one it runs after it (SBus outputs, whose
    /// inputs take the logic's outputs). The station keeps one of each; a logic read from its streams configures them.
    /// </summary>
    public sealed class HeadModule : IExternalFEProvider
    {
        private readonly Dictionary<IFEBase, object> _descriptions = new Dictionary<IFEBase, object>();

        public HeadModule()
        {
            var inputs = new NfsbiFE();
            var outputs = new SboFE();
            _descriptions.Add(inputs, new NessyFE.SBusInputs.BL.FunctionBlockDescription(inputs));
            _descriptions.Add(outputs, new NessyFE.SBusOutputs.BL.FunctionBlockDescription(outputs));
            PreFE = inputs;
            PostFE = outputs;
        }

        public IFEBase PreFE { get; }

        public IFEBase PostFE { get; }

        public IEnumerable<object> AllPreFEs => new object[] { PreFE };
        public IEnumerable<object> PreFEs => AllPreFEs;
        public IEnumerable<object> AllPostFEs => new object[] { PostFE };
        public IEnumerable<object> PostFEs => AllPostFEs;

        /// <summary>The station's own FE of that id and major version, which the editor then reads from the logic's stream.</summary>
        public object CreatePreFE(ushort functionId, byte majorVersion, byte minorVersion) => Find(PreFEs, functionId, majorVersion);

        public object CreatePostFE(ushort functionId, byte majorVersion, byte minorVersion) => Find(PostFEs, functionId, majorVersion);

        public object GetFBDescription(object fe) => fe is IFEBase key && _descriptions.TryGetValue(key, out var description) ? description : null;

        private static object Find(IEnumerable<object> fes, ushort functionId, byte majorVersion) =>
            fes.Cast<IFEBase>().FirstOrDefault(fe => fe.FunctionId == functionId && fe.Version.Major == majorVersion);
    }
}
