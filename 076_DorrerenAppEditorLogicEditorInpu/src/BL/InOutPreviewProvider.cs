/*
 * Builds the controls for an input/output summary page from process image bits, floating jump
 * addresses and function block groups, each supplied by an injected provider. Entries are cloned,
 * bits and jump addresses are grouped per page, and each group is wrapped in a PagePreviewPanelPO.
 * A jump address group whose page matches an existing panel is attached to that panel instead of
 * creating a new one. The panels are then reordered by PageOrderNumber. A redraw broker event is
 * forwarded as PreviewDataChanged through the UI synchronizer, and disposing the work item
 * detaches the handler and drops held references.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.JumpAddress;
using Dorreren.AppEditor.LogicEditor.Common.ProcessImage;
using Microsoft.Practices.CompositeUI;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.InputOutputSummmaryPage.PO;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;
using Microsoft.Practices.CompositeUI.EventBroker;

namespace Dorreren.AppEditor.LogicEditor.InputOutputSummmaryPage.BL
{
  internal class InOutPreviewProvider : IInOutPreviewProvider
  {
    #region events
    public event PreviewDataChangedHandler PreviewDataChanged;
    #endregion

    #region fields
    private IConfiguredProcessImageBitListProvider _bitListProvider;
    private IConfiguredFloatingJumpAddressListProvider _jumpAddressProvider;
    private IConfiguredFunctionBlockListProvider _fbListProvider;
    private LogicEditorWorkItem _workItem;
    private IPageManager _pageManger;
    #endregion

    #region constructor
    /// <summary>
    /// The object builder uses this constructor and fills each [ServiceDependency] parameter from
    /// the work item's services. Hooking Disposed here is what later lets the instance release its
    /// references.
    /// </summary>
    [InjectionConstructor]
    public InOutPreviewProvider([ServiceDependency] LogicEditorWorkItem workItem,
                                [ServiceDependency] IConfiguredProcessImageBitListProvider bitListProvider,
                                [ServiceDependency] IConfiguredFloatingJumpAddressListProvider jumpAddressProvider,
                                [ServiceDependency] IConfiguredFunctionBlockListProvider fbListProvider,
                                [ServiceDependency] IPageManager pageManger)
    {
      _workItem = workItem;
      _workItem.Disposed += _workItem_Disposed;
      _bitListProvider = bitListProvider;
      _jumpAddressProvider = jumpAddressProvider;
      _fbListProvider = fbListProvider;
      _pageManger = pageManger;
    }
    #endregion

    #region dispose
    /// <summary>
    /// Calls RemovePublication on the redraw topic for this object and its handler name, then
    /// unhooks itself so it runs at most once, and clears the stored references.
    /// </summary>
    void _workItem_Disposed(object sender, EventArgs e)
    {
      _workItem.EventTopics[GlobalEvents.RedrawInOutSummaryPage].RemovePublication(this, "RedrawInOutSummaryPageHandler");
      _workItem.Disposed -= _workItem_Disposed;
      _bitListProvider = null;
      _jumpAddressProvider = null;
      _pageManger = null;
      _workItem = null;
    }
    #endregion

    #region Implementation of IInOutPreviewProvider
    /// <summary>
    /// Builds a new set of panels on every call. Bit groups are merged into a list kept in
    /// ascending page order, then jump address groups are merged into that same list. Every group
    /// is non-empty, so reading its page number from element [0] is valid.
    /// </summary>
    public List<Control> GetPreviewPanels()
    {
      List<Control> retValList = new List<Control>();
      IList<IList<IConfiguredImageBit>> sortedBitList = GetSortedBitList();
      IList<IList<IFloatingJumpAddress>> sortedJumpAddressList = GetSortedJumpAddressList();
      IList<IList<IConfiguredFunctionBlockGroupInOut>> sortedFbGroupBitList = GetSortedFbGroupBitList();

      // ascending by page number
      foreach (IList<IConfiguredImageBit> bitList in sortedBitList)
      {
        // handled records whether the group was attached to a panel or inserted before one. If no
        // panel has an equal or higher page, the group is appended at the end.
        bool handled = false;
        for (int i = 0; i < retValList.Count; i++)
        {
          var panel = ((PagePreviewPanelPO)retValList[i]);
          if (panel.PageNumber == bitList[0].PageNumber)
          {
            panel.ImageBitList = bitList;
            handled = true;
            break;
          }
          // Because the list is ascending by page, the first panel with a higher page marks the
          // insertion point. For example, with panels for pages 1 and 4, a page-3 group is
          // inserted at index 1.
          if (panel.PageNumber > bitList[0].PageNumber)
          {
            var tmpPanel = new PagePreviewPanelPO(_workItem, _pageManger);
            tmpPanel.ImageBitList = bitList;
            retValList.Insert(i, tmpPanel);
            handled = true;
            break;
          }
        }
        // An empty list skips the scan above, so the first group is added here.
        if (retValList.Count == 0)
        {
          var tmpPanel = new PagePreviewPanelPO(_workItem, _pageManger);
          tmpPanel.ImageBitList = bitList;
          retValList.Add(tmpPanel);
        }
        else if (!handled)
        {
          var tmpPanel = new PagePreviewPanelPO(_workItem, _pageManger);
          tmpPanel.ImageBitList = bitList;
          retValList.Add(tmpPanel);
        }
      }

      // This is the same merge for jump address groups, ordered among the panels already built
      // from bits.
      foreach (IList<IFloatingJumpAddress> jumpAddressList in sortedJumpAddressList)
      {
        bool handled = false;
        for (int i = 0; i < retValList.Count; i++)
        {
          var panel = ((PagePreviewPanelPO)retValList[i]);
          if (panel.PageNumber == jumpAddressList[0].PageNumber)
          {
            panel.JumpAddressList = jumpAddressList;
            handled = true;
            break;
          }
          if (panel.PageNumber > jumpAddressList[0].PageNumber)
          {
            var tmpPanel = new PagePreviewPanelPO(_workItem, _pageManger);
            tmpPanel.JumpAddressList = jumpAddressList;
            retValList.Insert(i, tmpPanel);
            handled = true;
            break;
          }
        }
        if (retValList.Count == 0)
        {
          var tmpPanel = new PagePreviewPanelPO(_workItem, _pageManger);
          tmpPanel.JumpAddressList = jumpAddressList;
          retValList.Add(tmpPanel);
        }
        else if (!handled)
        {
          var tmpPanel = new PagePreviewPanelPO(_workItem, _pageManger);
          tmpPanel.JumpAddressList = jumpAddressList;
          retValList.Add(tmpPanel);
        }
      }

      // Function block groups are not matched by page here: each becomes its own panel, appended
      // after all page panels.
      foreach (var fbList in sortedFbGroupBitList)
      {
        var tmpPanel = new PagePreviewPanelPO(_workItem, _pageManger);
        tmpPanel.FunctionBlockGroupInOut = fbList;
        retValList.Add(tmpPanel);
      }

      // Reorders the panels by PageOrderNumber. The first panel for each order number other than
      // -1 goes into a SortedDictionary, which enumerates in ascending key order. Panels with -1
      // or a repeated number keep their relative order and follow. For example, order numbers 3,
      // -1, 1, 3 end up as 1, the first 3, -1, the second 3.
      var sortedRepresentation = new SortedDictionary<int, PagePreviewPanelPO>();
      var unsortedRepresentation = new List<PagePreviewPanelPO>();
      foreach (PagePreviewPanelPO item in retValList)
      {
        if (sortedRepresentation.ContainsKey(item.PageOrderNumber) == false && item.PageOrderNumber != -1)
        {
          sortedRepresentation.Add(item.PageOrderNumber, item);
        }
        else
        {
          unsortedRepresentation.Add(item);
        }
      }

      retValList.Clear();

      foreach (var sortItem in sortedRepresentation)
      {
        retValList.Add(sortItem.Value);
      }
      foreach (var unsortItem in unsortedRepresentation)
      {
        retValList.Add(unsortItem);
      }

      return retValList;
    }

    /// <summary>
    /// Sums the heights of a freshly built panel set, so every call repeats the full work of
    /// GetPreviewPanels and creates new panel objects.
    /// </summary>
    public int GetPreviewPanelsHeight()
    {
      int retVal = 0;

      List<Control> panelList = GetPreviewPanels();
      foreach (Control panel in panelList)
      {
        retVal += panel.Height;
      }

      return retVal;
    }
    #endregion

    #region private methodes
    /// <summary>
    /// Checks whether a group already holds an entry with the same name and kind, and the list's
    /// runtime type decides the test. For bits, TagName and Classification must match. For jump
    /// addresses, type becomes a direction (input means source), and TagName and IsSource must
    /// match. Any other list type returns false.
    /// </summary>
    private bool ListContainsInOutWithName(object list, string name, int type)
    {
      IList<IConfiguredImageBit> bitList = list as IList<IConfiguredImageBit>;
      IList<IFloatingJumpAddress> jumpList = list as IList<IFloatingJumpAddress>;

      if (bitList != null)
      {
        foreach (IConfiguredImageBit bit in bitList)
        {
          if ((bit.ImageBit.TagName == name)
              && (bit.ImageBit.Classification == type))
          {
            return true;
          }
        }
      }
      else if (jumpList != null)
      {
        bool source = type == EditorAreaSettings.CLASSIFICATION_INPUT;
        foreach (IFloatingJumpAddress jumpAdr in jumpList)
        {
          if ((jumpAdr.TagName == name) && (jumpAdr.IsSource == source))
          {
            return true;
          }
        }
      }
      return false;
    }
    /// <summary>
    /// Groups cloned bits by page in the order pages are first met, without sorting. Within a page,
    /// a bit is dropped when one with the same tag name and classification is already present. For
    /// example, two input bits with the same tag on page 2 leave one entry. The first bit of a page
    /// is always added, so no group is empty.
    /// </summary>
    private IList<IList<IConfiguredImageBit>> GetSortedBitList()
    {
      IList<IList<IConfiguredImageBit>> retValList = new List<IList<IConfiguredImageBit>>();
      foreach (IConfiguredImageBit bit in _bitListProvider.ProcessImageBitList)
      {
        IConfiguredImageBit tmpBit = (IConfiguredImageBit)bit.Clone();
        IList<IConfiguredImageBit> tmpList = GetBitList(retValList, bit.PageNumber);
        if (tmpList == null)
        {
          tmpList = new List<IConfiguredImageBit>();
          retValList.Add(tmpList);
        }
        if (!ListContainsInOutWithName(tmpList, tmpBit.ImageBit.TagName, tmpBit.ImageBit.Classification))
        {
          tmpList.Add(tmpBit);
        }
      }
      return retValList;
    }

    /// <summary>
    /// Two passes place every source before every non-source within a page's group. Pages first met
    /// through a source also come before pages holding only non-sources. Each clone keeps a link to
    /// the entry it was cloned from through OriginalJumpAddress.
    /// </summary>
    private IList<IList<IFloatingJumpAddress>> GetSortedJumpAddressList()
    {
      IList<IList<IFloatingJumpAddress>> retValList = new List<IList<IFloatingJumpAddress>>();
      foreach (IFloatingJumpAddress jumpAdr in _jumpAddressProvider.FloatingJumpAddressList)
      {
        if (jumpAdr.IsSource)
        {
          IFloatingJumpAddress tmpJumpAdr = (IFloatingJumpAddress)jumpAdr.Clone();
          tmpJumpAdr.OriginalJumpAddress = jumpAdr;
          IList<IFloatingJumpAddress> tmpList = GetJumpAddressList(retValList, jumpAdr.PageNumber);
          if (tmpList == null)
          {
            tmpList = new List<IFloatingJumpAddress>();
            retValList.Add(tmpList);
          }
          // The direction is coded as a classification so that ListContainsInOutWithName can map
          // it back to IsSource. Duplicates within a page are judged by tag name and direction.
          int type = EditorAreaSettings.CLASSIFICATION_OUTPUT;
          if (tmpJumpAdr.IsSource)
          {
            type = EditorAreaSettings.CLASSIFICATION_INPUT;
          }
          if (!ListContainsInOutWithName(tmpList, tmpJumpAdr.TagName, type))
          {
            tmpList.Add(tmpJumpAdr);
          }
        }
      }

      foreach (IFloatingJumpAddress jumpAdr in _jumpAddressProvider.FloatingJumpAddressList)
      {
        if (!jumpAdr.IsSource)
        {
          IFloatingJumpAddress tmpJumpAdr = (IFloatingJumpAddress)jumpAdr.Clone();
          tmpJumpAdr.OriginalJumpAddress = jumpAdr;
          IList<IFloatingJumpAddress> tmpList = GetJumpAddressList(retValList, jumpAdr.PageNumber);
          if (tmpList == null)
          {
            tmpList = new List<IFloatingJumpAddress>();
            retValList.Add(tmpList);
          }
          int type = EditorAreaSettings.CLASSIFICATION_OUTPUT;
          if (tmpJumpAdr.IsSource)
          {
            type = EditorAreaSettings.CLASSIFICATION_INPUT;
          }
          if (!ListContainsInOutWithName(tmpList, tmpJumpAdr.TagName, type))
          {
            tmpList.Add(tmpJumpAdr);
          }
        }
      }
      return retValList;
    }

    /// <summary>
    /// Builds one list per function block group, with cloned inputs followed by cloned outputs.
    /// Null clones are skipped. Blocks that are not groups, and groups with no entries, add
    /// nothing.
    /// </summary>
    private IList<IList<IConfiguredFunctionBlockGroupInOut>> GetSortedFbGroupBitList()
    {
      IList<IList<IConfiguredFunctionBlockGroupInOut>> retValList = new List<IList<IConfiguredFunctionBlockGroupInOut>>();
      foreach (IFunctionBlock funcBlock in _fbListProvider.FunctionBlockList)
      {
        IFunctionBlockGroup group = funcBlock as IFunctionBlockGroup;
        if (group != null)
        {
          IList<IConfiguredFunctionBlockGroupInOut> retVal = new List<IConfiguredFunctionBlockGroupInOut>();
          foreach (IConfiguredFunctionBlockGroupInOut inOut in group.InOutManager.InputList)
          {
            IConfiguredFunctionBlockGroupInOut tmpInOut = (IConfiguredFunctionBlockGroupInOut)inOut.Clone();
            if (tmpInOut != null)
            {
              retVal.Add(tmpInOut);
            }
          }
          foreach (IConfiguredFunctionBlockGroupInOut inOut in group.InOutManager.OutputList)
          {
            IConfiguredFunctionBlockGroupInOut tmpInOut = (IConfiguredFunctionBlockGroupInOut)inOut.Clone();
            if (tmpInOut != null)
            {
              retVal.Add(tmpInOut);
            }
          }
          if (retVal.Count > 0)
          {
            retValList.Add(retVal);
          }
        }
      }
      return retValList;
    }

    /// <summary>
    /// Returns the group whose entries carry the given page number, or null so the caller creates
    /// one. Each group holds a single page, so the first match is the only match.
    /// </summary>
    private IList<IConfiguredImageBit> GetBitList(IList<IList<IConfiguredImageBit>> sortedBitList, int pageNumber)
    {
      foreach (IList<IConfiguredImageBit> sortBitList in sortedBitList)
      {
        foreach (IConfiguredImageBit bit in sortBitList)
        {
          if (bit.PageNumber == pageNumber)
          {
            return sortBitList;
          }
        }
      }
      return null;
    }

    /// <summary>
    /// Performs the same lookup as GetBitList, for jump address groups.
    /// </summary>
    private IList<IFloatingJumpAddress> GetJumpAddressList(IList<IList<IFloatingJumpAddress>> sortedJumpAddressList, int pageNumber)
    {
      foreach (IList<IFloatingJumpAddress> sortJumpAdrList in sortedJumpAddressList)
      {
        foreach (IFloatingJumpAddress jumpAdr in sortJumpAdrList)
        {
          if (jumpAdr.PageNumber == pageNumber)
          {
            return sortJumpAdrList;
          }
        }
      }
      return null;
    }
    #endregion

    /// <summary>
    /// Forwards the broker's redraw notification by passing a delegate that raises
    /// PreviewDataChanged to the work item's IUiSyncronizer Send method. Nothing is sent when
    /// PreviewDataChanged has no subscribers.
    /// </summary>
    [EventSubscription(GlobalEvents.RedrawInOutSummaryPage)]
    public void RedrawInOutSummaryPageHandler(object sender, EventArgs args)
    {
      if (PreviewDataChanged != null)
      {
        _workItem.Services.Get<IUiSyncronizer>().Send(new MethodInvoker(delegate { PreviewDataChanged(); }));
      }
    }
  }
}
