using System;
using System.Collections.Generic;
using FSInterfaces.V1.Module.Head;
using FSInterfaces.V1_6_1.Module.Head;

namespace FSInterfaces.V1_6_1.Station.Logic
{
    /// <summary>
    /// Station access to the logic editor.
    /// </summary>
    public interface IStationWithLogicEditor
    {
        /// <summary>
        /// This is the LogicEditor instance of the application.
        /// </summary>
        ILogicEditor LogicEditor { get; }

        /// <summary>
        /// A new logic editor can be created, which invalidates an "old" LogicEditor instance (e.g. when loading a file or creating a new one).
        /// In this case, this event is called and <see cref="LogicEditor"/> will return the new logic editor instance.
        /// </summary>
        event EventHandler LogicEditorChanged;

        /// <summary>
        /// Get the pages where a bit is used
        /// </summary>
        IList<LogicEditorPage> GetPagesWhereBitIsPlaced(int bitID);

        /// <summary>
        /// Jump with the Logic Editor to the page and select the bits
        /// </summary>
        void JumpToLogicEditorAndSelectBits(string pageID, IList<int> bitsToSelect);
    }
}
