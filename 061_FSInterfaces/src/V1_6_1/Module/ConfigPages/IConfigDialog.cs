/*
 * Declares a configuration dialog that holds config pages keyed by string ID. Callers can activate
 * a page and set its visibility, title, image, modified flag and validity.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace FSInterfaces.V1_6_1.Module.ConfigPages
{
    public interface IConfigDialog
    {
        IEnumerable<IConfigPage> Pages { get; }

        void ActivatePage(string pageID);

        void SetPageVisibility(string pageID, bool visible);
        void SetPageTitle(string pageID, string title);
        void SetPageImage(string pageID, Image image);
        void SetPageModified(string pageID, bool modified);
        void SetPageValidity(string pageID, bool isValid);

        /// <summary>
        /// A handler gets CancelEventArgs, so it can set Cancel to ask that the save stop.
        /// </summary>
        event CancelEventHandler Save;
        event EventHandler Cancel;
    }
}
