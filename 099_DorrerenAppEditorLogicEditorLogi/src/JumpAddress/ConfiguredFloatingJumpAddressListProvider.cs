/*
 * Keeps the logic editor's list of floating jump addresses, where sources and destinations are
 * paired by equal tag name. Inserting a destination links it to the first source of that name.
 * Deleting removes attached connection lines through the connection line list provider and, for a
 * source, its linked destinations too. Each change raises the before-change event first (only when
 * an undo step is requested), then the list-changed and source-changed events, and publishes a
 * global redraw topic on the work item. The MuteMessages flag holds back list-changed events
 * during bulk work and raises one when cleared, and the page-jump menu built here highlights the
 * chosen address and asks the work item to show its page.
 */
using Dorreren.AppEditor.LogicEditor.Common.JumpAddress;
using Microsoft.Practices.CompositeUI;
using System;
using System.Collections.Generic;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Microsoft.Practices.CompositeUI.Utility;
using Microsoft.Practices.CompositeUI.EventBroker;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.ConnectionLine;
using System.Windows.Forms;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;

namespace Dorreren.AppEditor.LogicEditor.LogicEditor.JumpAddress
{
  public class ConfiguredFloatingJumpAddressListProvider : IConfiguredFloatingJumpAddressListProvider
  {
    /// <summary>
    /// Supplies event topics and services; its Disposed event clears the list and sets all three
    /// references to null.
    /// </summary>
    private LogicEditorWorkItem _workItem;
    private IConnectionLineListProvider _lineListProvider;
    /// <summary>
    /// Set through MuteMessages; while true, insert and delete skip
    /// ConfiguredFloatingJumpAddressListChanged, and insert also skips SourceJumpAddressChanged.
    /// </summary>
    private bool _muteMessages;

    /// <summary>
    /// Raised before a change only when the caller asks for an undo step, so subscribers can record
    /// the state that precedes it.
    /// </summary>
    public event BeforeConfiguredFloatingJumpAddressListChangedHandler BeforeConfiguredFloatingJumpAddressListChanged;
    public event ConfiguredFloatingJumpAddressListChangedHandler ConfiguredFloatingJumpAddressListChanged;
    public event SourceJumpAddressChangedHandler SourceJumpAddressChanged;

    /// <summary>
    /// Holds sources and destinations together; IsSource tells them apart and TagName pairs them.
    /// </summary>
    private IList<IFloatingJumpAddress> _floatingJumpAddressList = new List<IFloatingJumpAddress>();
    /// <summary>
    /// Last factor passed to SetScalingFactor; UpdateScaling reapplies it to items whose factor
    /// differs.
    /// </summary>
    private float _scaleFactor = 1.0f;

    [InjectionConstructor]
    public ConfiguredFloatingJumpAddressListProvider([ServiceDependency]LogicEditorWorkItem workItem, [ServiceDependency]IConnectionLineListProvider lineListProvider)
    {
      _workItem          = workItem;
      _workItem.Disposed += new EventHandler(_workItem_Disposed);

      _lineListProvider  = lineListProvider;
    }

    #region EventHandler

    private void _workItem_Disposed(object sender, EventArgs e)
    {
      _floatingJumpAddressList.Clear();

      // Unsubscribing comes before _workItem is set to null, since it needs the reference.
      _workItem.Disposed -= new EventHandler(_workItem_Disposed);

      _lineListProvider          = null;
      _floatingJumpAddressList   = null;
      _workItem                  = null;
    }

    #endregion

    #region private procedures and functions

    /// <summary>
    /// Returns the first non-source entry whose tag name equals the source's, or null; list order
    /// decides which of several destinations is found.
    /// </summary>
    private IFloatingJumpAddress GetDestinationJumpPoint(IFloatingJumpAddress source)
    {
      foreach (IFloatingJumpAddress jumpAddress in _floatingJumpAddressList)
        if (!jumpAddress.IsSource && source.TagName == jumpAddress.TagName)
          return jumpAddress;

      return null;
    }

    /// <summary>
    /// Returns the first source with the destination's tag name, or null; InsertJumpAddress uses it
    /// to link a new destination.
    /// </summary>
    private IFloatingJumpAddress GetSourceJumpPoint(IFloatingJumpAddress destination)
    {
      foreach (IFloatingJumpAddress jumpAddress in _floatingJumpAddressList)
        if ( jumpAddress.IsSource && destination.TagName == jumpAddress.TagName )
          return jumpAddress;

      return null;
    }

    /// <summary>
    /// Counts entries whose IsSource equals the argument; passing true gives the number of sources
    /// that InsertJumpAddress checks against the configured limit.
    /// </summary>
    private int GetCountOfJumpAddresse(bool isSource)
    {
      int count = 0;

      foreach (IFloatingJumpAddress jumpAddress in _floatingJumpAddressList)
        if (jumpAddress.IsSource == isSource)
          count++;

      return count;
    }

    /// <summary>
    /// Event-Handler for a selection of a jump address
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void toolStripItem_Click(object sender, EventArgs e)
    {
      // Each item's Tag is set by GetMenuItemsOfUsedJumpAddresses to a JumpAddressInfoStruct;
      // senders of any other type are ignored.
      if (sender is ToolStripMenuItem)
      {
        foreach (IFloatingJumpAddress jumpAddress in _floatingJumpAddressList)
        {
          // Every entry is cleared first, so only addresses matching both the tag name and the
          // page of the clicked item stay highlighted; several on one page can match.
          jumpAddress.Highlight = false;
          if ( jumpAddress.TagName == ((JumpAddressInfoStruct)((ToolStripMenuItem)sender).Tag).JumpAddressName
            && jumpAddress.PageNumber == ((JumpAddressInfoStruct)((ToolStripMenuItem)sender).Tag).PageNumber)
         { 
            jumpAddress.Highlight = true;
          }
        }

        DataEventArgs<int> d = new DataEventArgs<int>(((JumpAddressInfoStruct)((ToolStripMenuItem)sender).Tag).PageNumber);
        // Publishing the page number globally asks whichever subscriber handles ViewActivePage to
        // show that page.
        _workItem.EventTopics[GlobalEvents.ViewActivePage].Fire(this, d, _workItem, PublicationScope.Global);     
      }
    }



    #endregion

    #region IConfiguredFloatingJumpAddressListProvider implementation

    #region public methods

    /// <summary>
    /// Inserts a jump address in the floating jump address list
    /// </summary>
    /// <returns>Zero-based index of inserted floating jump address</returns>
    public int InsertJumpAddress(IFloatingJumpAddress jumpAddress, bool saveStepInUndoRedo, bool muteMessages)
    {
      // Only a source is checked against the limit on the number of sources; on refusal a message
      // box is shown even when muteMessages is true, and -1 is returned without any change or undo
      // step.
      if (jumpAddress.IsSource && GetCountOfJumpAddresse(true) >= EditorAreaSettings.MaxJumpAddressDestination)
      {
        MessageBox.Show(ResourceHelper.cl0AppGenLeCouldNotAddNewJumpAddressSource, ResourceHelper.cl0AppGenLeCouldNotAddNewJumpAddressSourceTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
        return -1;
      }
            
      if (saveStepInUndoRedo)
        if (BeforeConfiguredFloatingJumpAddressListChanged != null)
          BeforeConfiguredFloatingJumpAddressListChanged();

      // A destination whose source already exists gets a two-way link: its SourceJumpAddress is
      // set and it joins the source's DestinationJumpAddress list. Without a source it stays
      // unlinked, and inserting a source later does not link it here.
      if (!jumpAddress.IsSource)
      {
        IFloatingJumpAddress source = GetSourceJumpPoint(jumpAddress);
        if (source != null)
        {
          jumpAddress.SourceJumpAddress = source;
          source.DestinationJumpAddress.Add(jumpAddress);
        }
      }

      if (_floatingJumpAddressList != null)
        _floatingJumpAddressList.Add(jumpAddress);
      
      // Two separate switches apply: the _muteMessages field controls the two events, while the
      // muteMessages parameter controls only the redraw topic.
      if (ConfiguredFloatingJumpAddressListChanged != null && !_muteMessages )
        ConfiguredFloatingJumpAddressListChanged();

      if (SourceJumpAddressChanged != null && !_muteMessages && jumpAddress.IsSource)
        SourceJumpAddressChanged();

      if (!muteMessages)
        _workItem.EventTopics[GlobalEvents.RedrawInOutSummaryPage].Fire(this, EventArgs.Empty, _workItem, PublicationScope.Global);


      // IndexOf returns the first position holding this object; for a new object added to a list
      // of three entries this is 3.
      return _floatingJumpAddressList.IndexOf(jumpAddress);
    }

    /// <summary>
    /// This function removes the passed jump address and its connters from the list
    /// </summary>
    public void DeleteJumpAddress(IFloatingJumpAddress jumpAddress, bool saveInUndoList)
    {
      if ( saveInUndoList )
        if (BeforeConfiguredFloatingJumpAddressListChanged != null)
          BeforeConfiguredFloatingJumpAddressListChanged();

      // Scans every connection line and removes one when either end's parent is the address or one
      // of its linked destinations; i is stepped back so the line shifted into slot i is examined
      // next.
      for ( int i=0; i<_lineListProvider.ConnectionLineList.Count; i++ )
      {
        Dorreren.AppEditor.LogicEditor.Common.ConnectionLine.ConnectionLine connectionLine = _lineListProvider.ConnectionLineList[i];

        IConnectionPoint startPoint = connectionLine.GetStartPoint();
        IConnectionPoint endPoint   = connectionLine.GetEndPoint();

        if ( startPoint.GetParent() == jumpAddress || endPoint.GetParent() == jumpAddress )
        {
          _lineListProvider.DeleteConnectionLine(connectionLine, saveInUndoList);
          i--;
        }

        foreach (IFloatingJumpAddress jumpAddressDestination in jumpAddress.DestinationJumpAddress )
        { 
          if (startPoint.GetParent() == jumpAddressDestination || endPoint.GetParent() == jumpAddressDestination)
          {
            _lineListProvider.DeleteConnectionLine(connectionLine, saveInUndoList);
            i--;
          }
        }
      }

      // Deleting a source also removes its linked destinations from the list; their lines were
      // handled by the scan above.
      if ( jumpAddress.IsSource )
      {
        foreach (IFloatingJumpAddress jumpAddressDestination in jumpAddress.DestinationJumpAddress)
          _floatingJumpAddressList.Remove(jumpAddressDestination);
      }
      else
      {
        // A destination added while no source of its tag name existed has no SourceJumpAddress
        // set by InsertJumpAddress and needs no unlinking.
        if (jumpAddress.SourceJumpAddress != null)
          jumpAddress.SourceJumpAddress.DestinationJumpAddress.Remove(jumpAddress);
      } 

      _floatingJumpAddressList.Remove(jumpAddress);

      if (ConfiguredFloatingJumpAddressListChanged != null && !_muteMessages)
        ConfiguredFloatingJumpAddressListChanged();
      
      // Unlike the list-changed event, this event is raised whatever MuteMessages holds, and the
      // redraw topic is always published.
      if (SourceJumpAddressChanged != null && jumpAddress.IsSource)
        SourceJumpAddressChanged();

      _workItem.EventTopics[GlobalEvents.RedrawInOutSummaryPage].Fire(this, EventArgs.Empty, _workItem, PublicationScope.Global);
    }

    #endregion

    #region public properties

    /// <summary>
    /// Returns the live list rather than a copy, so changes made through it skip the events and the
    /// source-destination links.
    /// </summary>
    public IList<IFloatingJumpAddress> FloatingJumpAddressList
    {
      get { return _floatingJumpAddressList; }
    }

    /// <summary>
    /// Builds a new list holding only sources, in list order, on every read.
    /// </summary>
    public IList<IFloatingJumpAddress> SelectableJumpAddressList
    {
      get {
        IList<IFloatingJumpAddress> selectableList = new List<IFloatingJumpAddress>();

        foreach (IFloatingJumpAddress jumpAddress in _floatingJumpAddressList )
          if (jumpAddress.IsSource )
            selectableList.Add( jumpAddress );

          return selectableList;
      }
    }

    #endregion public properties    

    #region public functions

    /// <summary>
    /// Compares tag names by exact string equality and returns the first entry of the requested
    /// role, or null.
    /// </summary>
    public IFloatingJumpAddress GetJumpAddress(string tagname, bool isSource)
    {
      foreach (IFloatingJumpAddress jumpAddress in _floatingJumpAddressList)
        if (jumpAddress.IsSource == isSource)
          if ( jumpAddress.TagName == tagname )
            return jumpAddress; 

      return null;
    }
    #endregion public functions

    #region Scaling-related Members

    public void SetScalingFactor(float scaleFactor)
    {
      _scaleFactor = scaleFactor;
      UpdateScaling();
    }

    /// <summary>
    /// Only items whose factor differs from _scaleFactor are updated, so a repeated call with the
    /// same factor changes nothing.
    /// </summary>
    public void UpdateScaling()
    {
      for (int i = 0; i < _floatingJumpAddressList.Count; i++)
      {
        if (_scaleFactor != _floatingJumpAddressList[i].ScaleFactor)
          _floatingJumpAddressList[i].SetScaleFactor(_scaleFactor);
      }
    }

    #endregion

    #region IMessageMuter Members

    public bool MuteMessages
    {
      set { 
        // Clearing the flag raises one list-changed event so subscribers catch up on changes made
        // while muted; setting it raises nothing.
        _muteMessages = value;
        if (!_muteMessages)
           if (ConfiguredFloatingJumpAddressListChanged != null)
            ConfiguredFloatingJumpAddressListChanged();
      }

      get { return _muteMessages; }
    }

    #endregion

    #region IConfiguredFloatingJumpAddressListProvider Members
    
    /// <summary>
    /// Raises only SourceJumpAddressChanged and ignores MuteMessages.
    /// </summary>
    public void FireMessages()
    {
      if (SourceJumpAddressChanged != null)
        SourceJumpAddressChanged();
    }
    #endregion

    public bool RenameJumpAddress(IFloatingJumpAddress jumpAddress, string newTagname)
    {
      // ConfigurationChanged is published before the rename, with the topic name itself as the
      // event data.
      DataEventArgs<string> e = new DataEventArgs<string>(GlobalEvents.ConfigurationChanged);
      _workItem.EventTopics[GlobalEvents.ConfigurationChanged].Fire(this, e, _workItem, PublicationScope.Global);

     IList<IFloatingJumpAddress> destinationList = null;
     // Renaming a source or a linked destination renames the source and all of its destinations,
     // so the pair keeps matching tag names; an unlinked destination is renamed alone. The result
     // is true in all three cases.
     if (jumpAddress.IsSource)
     {
         jumpAddress.TagName = newTagname;
         destinationList = jumpAddress.DestinationJumpAddress;
     }
     else if (jumpAddress.SourceJumpAddress == null)
     {
         jumpAddress.TagName = newTagname;
     }
     else
     {
         jumpAddress.SourceJumpAddress.TagName = newTagname;
         destinationList = jumpAddress.SourceJumpAddress.DestinationJumpAddress;
     }

     if (destinationList != null)
     {
       foreach (IFloatingJumpAddress destJumpAddress in destinationList)
         destJumpAddress.TagName = newTagname;
     }

     FireMessages();

     return true;
    }

    /// <summary>
    /// Function search for an unused jump addreses name in the referred project
    /// </summary>
    /// <param name="tagname">Wishname for the jump address</param>
    /// <returns>The wished name if there is no source jump address of that name, otherwise a new free name (tagname [1])</returns>
    public string GetFreeJumpAddressName(string tagname)
    {
      // Tries the wished name, then "name [1]", "name [2]" and so on until no source has it;
      // destinations do not block a name. With sources "A" and "A [1]", the input "A" yields "A
      // [2]".
      bool found   = false;
      string name  = tagname;        
      int index    = 1;

      while (!found)
      {
        if (GetJumpAddress(name, true) == null )
          found = true;
        
        if (!found)
          name = tagname + " [" + index.ToString() + "]";

        index++;
      }
      return name;
    }


	/// <summary>
	/// Returns a List of ToolStripMenuItems that are for selection of jump addresses. Every item is an unique representation of a tagname on an 
	/// specific page
	/// </summary>
	/// <param name="tagname"></param>
	/// <returns></returns>
	public List<ToolStripMenuItem> GetMenuItemsOfUsedJumpAddresses(string tagname)
    {
      List<ToolStripMenuItem> menuItemList                        = new List<ToolStripMenuItem>();
      // Keyed by page number and sorted ascending, so the menu gets one item per page in page
      // order.
      SortedDictionary<int, JumpAddressInfoStruct> scanList        = new SortedDictionary<int, JumpAddressInfoStruct>();

      IPageManager pageManager = _workItem.Services.Get<IPageManager>();

      // Without an IPageManager service the scan is skipped and an empty menu list is returned.
      if ( pageManager != null )
      {
        // collect all source jump addresses and add 
        // entries to scanList with pagenumber as key
        foreach (IFloatingJumpAddress jumpAddress in FloatingJumpAddressList)
        {
           // Sources are scanned first, so a page holding both a source and a destination shows
           // the source entry, whose text has the go-to-source suffix.
           if ( jumpAddress.TagName == tagname 
             && jumpAddress.IsSource
             && !scanList.ContainsKey(jumpAddress.PageNumber ))
          {  
            JumpAddressInfoStruct jmpAddrDes = new JumpAddressInfoStruct();
            jmpAddrDes.PageNumber              = jumpAddress.PageNumber;
            jmpAddrDes.SideName                = pageManager.GetPageNameFromWorkspace(pageManager.GetWorkspaceFromPageNumber(jumpAddress.PageNumber)) + " " + ResourceHelper.cl0AppGenLeEditorGoToJumpAddressSourceText;
            jmpAddrDes.JumpAddressName         = jumpAddress.TagName;
            scanList.Add(jumpAddress.PageNumber, jmpAddrDes);
          }
        }

        // collect all destination jump addresses and add 
        // entries to scanList with pagenumber as key
        foreach (IFloatingJumpAddress jumpAddress in FloatingJumpAddressList)
        {
           // Only pages with no source entry get a destination entry, labelled with the plain page
           // name.
           if ( jumpAddress.TagName == tagname 
             && !jumpAddress.IsSource
             && !scanList.ContainsKey(jumpAddress.PageNumber ) )
          {  
            JumpAddressInfoStruct jmpAddrDes = new JumpAddressInfoStruct();
            jmpAddrDes.PageNumber              = jumpAddress.PageNumber;
            jmpAddrDes.SideName                = pageManager.GetPageNameFromWorkspace(pageManager.GetWorkspaceFromPageNumber(jumpAddress.PageNumber));
            jmpAddrDes.JumpAddressName         = jumpAddress.TagName;
            scanList.Add(jumpAddress.PageNumber, jmpAddrDes);
          }
        }
      }

      foreach ( KeyValuePair<int, JumpAddressInfoStruct> kvp in  scanList )
      {
        ToolStripMenuItem jtsi         = new ToolStripMenuItem(kvp.Value.SideName);
        jtsi.Tag                       = kvp.Value;
        // The click handler reads the Tag set above to highlight matching addresses and switch to
        // the page.
        jtsi.Click                    += new EventHandler(toolStripItem_Click); 
        menuItemList.Add(jtsi);
      }

      return menuItemList;
    }


    #endregion

    #region private structs

    /// <summary>
    /// Stored in a menu item's Tag; SideName is the item's displayed text, and PageNumber with
    /// JumpAddressName selects what to highlight.
    /// </summary>
    private struct JumpAddressInfoStruct
    {
      public int PageNumber;
      public string SideName;
      public string JumpAddressName;
    }

    #endregion
  }
}
