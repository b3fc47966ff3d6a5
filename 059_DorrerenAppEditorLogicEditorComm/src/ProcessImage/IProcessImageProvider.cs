/*
 * Loads the process image and keeps its bit list, announcing changes through ProcessImageChanged.
 * It also updates outputs and usage states, reports custom error messages per bit and controls
 * renaming.
 */
using System.Collections.Generic;
using FSInterfaces.V1.PI;

namespace Dorreren.AppEditor.LogicEditor.Common.ProcessImage
{
    public delegate void ProcessImageChangedEventHandler();

    public interface IProcessImageProvider
    {
        event ProcessImageChangedEventHandler ProcessImageChanged;
        bool LoadProcessImage(IProcessImage iProcessImage, IProcessImageEvents piEvents, bool loadInOwnThread);
        IList<IProcessImageBit> ProcessImageBitList { get; }
        void InsertProcessImageBit(IProcessImageBit imageBit);
        IProcessImageBit GetProcessImageBit(int bitID);
        void UpdatePiOutputs();
        bool IsListLocked { get; }
        /// <summary>
        /// Omitting bitId passes null instead of a bit id.
        /// </summary>
        void UpdateUsageStateOfImageBit(int? bitId = null);
        IList<string> GetCustomErrorMessagesForReport(int bitId);
        bool IsBitRenameAllowed(int bitID);
        bool RenameBit(int bitID);
    }
}
