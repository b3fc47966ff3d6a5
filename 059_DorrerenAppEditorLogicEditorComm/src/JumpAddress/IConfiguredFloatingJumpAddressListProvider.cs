/*
 * Manages the floating jump addresses placed in the logic. InsertJumpAddress returns an int and
 * takes undo-redo and mute flags, and DeleteJumpAddress takes an undo flag. Separate events exist
 * for before and after list changes and for source changes, and a MuteMessages flag sits beside a
 * FireMessages method. Lookup is by tag name plus a source flag, and GetFreeJumpAddressName
 * derives a name from a given tag name. Scaling can be set to a factor or refreshed.
 */
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Dorreren.AppEditor.LogicEditor.Common.JumpAddress
{
    public delegate void BeforeConfiguredFloatingJumpAddressListChangedHandler();

    public delegate void ConfiguredFloatingJumpAddressListChangedHandler();

    public interface IConfiguredFloatingJumpAddressListProvider
    {
        event BeforeConfiguredFloatingJumpAddressListChangedHandler BeforeConfiguredFloatingJumpAddressListChanged;
        event ConfiguredFloatingJumpAddressListChangedHandler ConfiguredFloatingJumpAddressListChanged;
        event SourceJumpAddressChangedHandler SourceJumpAddressChanged;

        int InsertJumpAddress(IFloatingJumpAddress jumpAddress, bool saveStepInUndoRedo, bool muteMessages);
        void DeleteJumpAddress(IFloatingJumpAddress jumpAddress, bool saveInUndoList);

        IList<IFloatingJumpAddress> FloatingJumpAddressList { get; }
        IList<IFloatingJumpAddress> SelectableJumpAddressList {get;}
        IFloatingJumpAddress GetJumpAddress(string tagname, bool isSource);
        void SetScalingFactor(float scaleFactor);
        void UpdateScaling();

        bool MuteMessages { get; set; }
        void FireMessages();

        bool RenameJumpAddress(IFloatingJumpAddress jumpAddress, string newTagname);
        string GetFreeJumpAddressName(string tagname);
        List<ToolStripMenuItem> GetMenuItemsOfUsedJumpAddresses(string tagname);
    }
}
