/*
 * Defines a rough paper item with editable text and the provider that keeps the list of them.
 * Items share the drawing, scaling and cloning interfaces of other editor items, and the provider
 * inserts and removes them, raises parameterless events around list changes, and applies one
 * scaling factor.
 */
using System.Collections.Generic;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;

namespace Dorreren.AppEditor.LogicEditor.Common.LogicEditor.RoughPaper
{
    public delegate void BeforeRoughPaperListChangedHandler();
    public delegate void ConfiguredRoughPaperListChangedHandler();

    public interface IRoughPaper : IDrawCommon, IDrawable, IScaling, IItemCloneable
    {
        string Text { get; set; }
        void ShowTextInputDialog();
    }

    public interface IRoughPaperProvider
    {
        event BeforeRoughPaperListChangedHandler BeforeRoughPaperListChanged;
        event ConfiguredRoughPaperListChangedHandler ConfiguredRoughPaperListChanged;
        /// <summary>
        /// saveStepInUndoRedo chooses whether the insertion or removal is recorded as an undo step.
        /// </summary>
        bool InsertRoughPaper(IRoughPaper roughPaper, bool saveStepInUndoRedo);
        bool RemoveRoughPaper(IRoughPaper roughPaper, bool saveStepInUndoRedo);
        IList<IRoughPaper> RoughPaperList { get; }
        void SetScalingFactor(float scaleFactor);
        void UpdateScaling();
        bool MuteMessages { get; set; }
    }
}
