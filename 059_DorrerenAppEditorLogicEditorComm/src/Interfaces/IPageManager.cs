using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Dorreren.AppEditor.LogicEditor.Common.Interfaces
{
    /// <summary>
    /// Page Manager provides a generic interface 
    /// between the UI (e.g. active windows) and dorreren reprensentation 
    /// e.g. function blocks, demo model, entity model
    /// </summary>
    public interface IPageManager
    {
        /// <summary>
        /// The event names equal their delegate type names; subscribe using the event name.
        /// </summary>
        event BeforeConfiguredPageListChangedHandler BeforeConfiguredPageListChangedHandler;
        event ConfiguredPageListChangedHandler ConfiguredPageListChangedHandler;
        event ActivePageChangedHandler ActivePageChanged;

        /// <summary>
        /// Gets the next numbers of then pages which is free.
        /// </summary>
        /// <returns>next free page number</returns>
        int GetFreePageNumber();

        /// <summary>
        /// Creates a new WindowsPage.
        /// </summary>
        /// <param name="pageParamter">parameters of the new page</param>
        Panel CreateNewEditorPage(IEditorPageParameter pageParamter);
        /// <summary>
        /// Pages are identified by workspace string; saveStepInUndoRedo chooses whether the removal
        /// can be undone.
        /// </summary>
        void RemovePage(string workspace, bool saveStepInUndoRedo);
        /// <summary>
        /// Page number, name and workspace can each be looked up from the others.
        /// </summary>
        int GetPageNumberFromWorkspace(string workspace);
        string GetPageNameFromWorkspace(string workspace);
        void SetPageName(string workspace, string pageName);

        /// <summary>
        /// Use this to reject duplicate names before renaming or creating a page.
        /// </summary>
        bool ExistPageName(string pageName);

        /// <summary>
        /// Gets workspace the of the page number.
        /// </summary>
        /// <param name="pageNumber"> the page number</param>
        /// <returns>workspace</returns>
        string GetWorkspaceFromPageNumber(int pageNumber);

        /// <summary>
        /// Gets the width of the page.
        /// </summary>
        /// <param name="pageNumber">page number with a width property</param>
        /// <returns> the page width</returns>
        Size GetPageSize(int pageNumber);

        /// <summary>
        /// Redraws all existing pages (e.g. routable lines must be updated after a undo/redo step)
        /// </summary>
        void RedrawPages();

        /// <summary>
        /// Called after undo or redo so pages can refresh their state.
        /// </summary>
        void OnUndoRedoPerformed();

        IList<string> WorkSpaceList { get;}
        /// <summary>
        /// Images keyed by workspace; the other variant also draws restriction markers.
        /// </summary>
        IDictionary<string, Bitmap> GetPageImages();
        
        IDictionary<string, Bitmap> GetPageImagesWithRestrictions();

        /// <summary>
        /// Read-only; ActivePageChanged fires when it changes.
        /// </summary>
        int ActivePageNumber { get;}

        IEditorAreaView GetEditorAreaView(string workspace);
    }
}
