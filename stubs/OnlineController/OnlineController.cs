// Stand-in for the safety controller as the station talks to it online (the controller and the station's link to it
// are not in the repository): it takes the program the editor gives for download, and answers with the two diagnose
// streams of that program's layout, in program order: the outputs of each function element (process data) and the
// diagnosis space of each that has one. The values are the ones a test or the start sets; it computes no logic.
using System.Collections.Generic;
using System.IO;
using Dorreren.FE.FE;
using Dorreren.FE.Data;
using Dorreren.FE.Interfaces;
using Dorreren.LogicEditor.Interfaces;

namespace OnlineController
{
    public sealed class OnlineController
    {
        private readonly IDorrerenAppGenerator _editor;

        public OnlineController(IDorrerenAppGenerator editor)
        {
            _editor = editor;
        }

        /// <summary>The function elements of the program downloaded last, in program order.</summary>
        public IList<IFEBase> Program { get; private set; } = new List<IFEBase>();

        /// <summary>Downloads the editor's program and tells the editor the controller is online.</summary>
        public void Connect()
        {
            var registry = (FERegistry)_editor.CreateFERegistry();
            Program = NessyConfigStream.ReadFEsFromStream(_editor.GetDorrerenConfigStream(), registry.CreateFE);
            _editor.SetOnlineState(AppGeneratorOnlineState.Online);
        }

        public void Disconnect()
        {
            _editor.SetOnlineState(AppGeneratorOnlineState.Offline);
        }

        /// <summary>Sets an output of a function element of the program (its bytes as the stream holds them).</summary>
        public void SetOutput(int functionElement, int output, params byte[] value)
        {
            Program[functionElement].Outputs[output].ReadFrom(new NessyStreamReader(Alignment.NessyCompacted, value));
        }

        /// <summary>Sends the output and the diagnosis stream with the values set.</summary>
        public void Send()
        {
            var outputs = new MemoryStream();
            var diagnosis = new MemoryStream();
            var outputWriter = new NessyStreamWriter(Alignment.NessyCompacted, outputs);
            var diagnosisWriter = new NessyStreamWriter(Alignment.NessyCompacted, diagnosis);
            foreach (var fe in Program)
            {
                fe.WriteOutputsTo(outputWriter);
                fe.Diagspace?.WriteTo(diagnosisWriter);
            }
            _editor.SetDorrerenOutputDiagnoseStream(outputs.ToArray());
            _editor.SetDorrerenDiagnoseStream(diagnosis.ToArray());
        }
    }
}
