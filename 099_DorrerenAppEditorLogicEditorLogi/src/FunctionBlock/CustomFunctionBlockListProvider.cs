/*
 * Keeps the editor's custom function blocks as ".nef" fragment files and a table of block icons
 * read from an icon directory. Icons load once in the constructor, while the block list loads
 * lazily: reading CustomFunctionBlockList rebuilds it only after
 * TriggerReloadCustomizedFunctionBlocks has cleared _listIsInitialized, which each save, restore,
 * import and delete does. Every fragment file holds a decimal CRC line followed by compressed XML,
 * and BuildUpCustomizedFunctionBlocks rejects files whose CRC does not match. Save, restore and
 * import mostly end by firing UpdateFunctionBlockSelector globally, and the work item's Disposed
 * event tears the shared state down.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

using log4net;

using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Utility;
using Microsoft.Practices.ObjectBuilder;

using Dorreren.AppEditor.LogicEditor.Common.Common;
using Dorreren.AppEditor.LogicEditor.Common.EasyApps;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.PO;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;
using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;
using Dorreren.AppEditor.LogicEditor.XmlEntities;

using Norvatec.Dorreren.Misc.UIControls;
using Norvatec.Nessy.Misc.Utils;
using Norvatec.Nessy.Misc.UIControls;

namespace Dorreren.AppEditor.LogicEditor.LogicEditor.FunctionBlock
{
  /// <summary>
  /// Created by ObjectBuilder with the logic editor work item injected; every service it needs is
  /// fetched from that work item's Services on each call.
  /// </summary>
  internal sealed class CustomFunctionBlockListProvider : ICustomFunctionBlockListProvider
  {
    /// <summary>
    /// Fills _customFunctionBlockIconList from the icon directory, with the built-in default icon
    /// stored first under EditorAreaSettings.DefaultItemIndex.
    /// </summary>
    private void CreateCustomFunctionIconList()
    {
      // SortValue 0 together with the strict comparison in CustomFunctionBlockIconList keeps this
      // entry ahead of any file icon whose SortValue is also 0.
      CustomFunctionBlockIcon defItem = new CustomFunctionBlockIcon();
      defItem.IconID = EditorAreaSettings.DefaultItemIndex;
      defItem.SortValue = 0;

      ImageT image = new ImageT();
      image.Value = _imageResourceHelper.CachedLogicEditorDefaultGroupedFunctionBlockIcon.ConvertImageToByteArray();
      defItem.Image = image;

      // insert default item, because this item must be always at the first list position
      _customFunctionBlockIconList.Add(EditorAreaSettings.DefaultItemIndex, defItem);

      // Select is lazy, so each reader is opened only when its iteration starts and is closed in
      // the finally block below.
      foreach (StreamReader sr in Directory.GetFiles(GlobalSettings.Default.FunctionBlockCustomizedIconDirectory)
        .Select(file => new StreamReader(file)))
      {
        try
        {
          CustomFunctionBlockIcon customIconItem = XmlFactory.GetCustomFunctionBlockIcon(sr.ReadToEnd());
          if (customIconItem != null)
          {
            // The first entry for an IconID wins; a file reusing the default index or an earlier
            // file's ID is skipped without notice.
            if (!_customFunctionBlockIconList.ContainsKey(customIconItem.IconID))
            {
              _customFunctionBlockIconList.Add(customIconItem.IconID, customIconItem);
            }
          }
        }
        catch (Exception ex)
        {
          // A file that cannot be parsed is logged and rethrown, which aborts the constructor and
          // thus creation of the provider.
          _log.Error(ex.Message ?? "", ex);
          throw;
        }
        finally
        {
          sr.Close();
          sr.Dispose();
        }
      }
    }

    /// <summary>
    /// Lazily built list of loaded custom blocks, one per distinct group GUID; set to null when the
    /// work item is disposed.
    /// </summary>
    private IList<ICustomFunctionBlockTreeInfo> _customFunctionBlockList = new List<ICustomFunctionBlockTreeInfo>();

    /// <summary>
    /// Maps a custom block's FunctionBlockGroupGUID to the full path of the .nef file it was read
    /// from; filled only by BuildUpCustomizedFunctionBlocks, so it reflects the last build.
    /// </summary>
    private readonly IDictionary<string, string> _fileList = new Dictionary<string, string>();
    /// <summary>
    /// Icon table keyed by IconID, filled once in the constructor and never changed afterwards.
    /// </summary>
    private readonly IDictionary<uint, CustomFunctionBlockIcon> _customFunctionBlockIconList = new Dictionary<uint,CustomFunctionBlockIcon>();
    
    [InjectionConstructor]
    public CustomFunctionBlockListProvider([ServiceDependency] LogicEditorWorkItem workItem)
    {
      _workItem = workItem;
      _imageResourceHelper = new ImageResourceHelper();
      _workItem.Disposed += WorkItemDisposed;
      
      // Icons load here eagerly, while the function block list waits for the first read of
      // CustomFunctionBlockList.
      this.CreateCustomFunctionIconList();
    }

    /// <summary>
    /// Releases the block list and image helper and unsubscribes, so the handler runs at most once
    /// per work item.
    /// </summary>
    private void WorkItemDisposed(object sender, EventArgs e)
    {
      _customFunctionBlockList.Clear();
      _imageResourceHelper.Dispose();
      _workItem.Disposed -= WorkItemDisposed;

      _imageResourceHelper = null;
      _customFunctionBlockList = null;
      _workItem = null;
    }

    #region ICustomFunctionBlockListProvider Members

    /// <summary>
    /// Each read may rescan the fragment directory when a reload was triggered, so callers that
    /// loop over it should keep the returned list rather than re-read the property.
    /// </summary>
    public IList<ICustomFunctionBlockTreeInfo> CustomFunctionBlockList
    {
      get
      {
        BuildUpCustomizedFunctionBlocks();

        return _customFunctionBlockList;
      }
    }
    
    /// <summary>
    /// Builds a fresh list sorted by SortValue with an insertion sort; because the test is strictly
    /// less-than, equal values keep their enumeration order. For sort values 0, 5, 3 the list grows
    /// as [0], [0,5], then 3 goes before 5 giving [0,3,5].
    /// </summary>
    public IList<CustomFunctionBlockIcon> CustomFunctionBlockIconList
    {
      get
      {
        IList<CustomFunctionBlockIcon> ordererCustomFunctionBlockIconList = new List<CustomFunctionBlockIcon>();

        foreach (KeyValuePair<uint, CustomFunctionBlockIcon> pair in _customFunctionBlockIconList)
        {
          bool inserted = false;

          for (int i = 0; i < ordererCustomFunctionBlockIconList.Count; i++)
          {
            if (pair.Value.SortValue < ordererCustomFunctionBlockIconList[i].SortValue)
            {
              ordererCustomFunctionBlockIconList.Insert(i, pair.Value);
              inserted = true;
              break;
            }
          }
          if (!inserted)
          {
            ordererCustomFunctionBlockIconList.Add(pair.Value);
          }
        }

        return ordererCustomFunctionBlockIconList;
      }
    }

    /// <summary>
    /// Looks up by CustomFunctionBlockGUID through the CustomFunctionBlockList property, so it can
    /// trigger a rebuild; returns null when no loaded block carries that ID.
    /// </summary>
    public Image GetCustomFunctionBlockIcon(string functionBlockId)
    {
      foreach (ICustomFunctionBlockTreeInfo info  in CustomFunctionBlockList)
      {
        IFunctionBlockGroup groupedFb = info.GroupedFunctionBlock;
        if (groupedFb.CustomFunctionBlockGUID == functionBlockId)
        {
          return groupedFb.Description.FunctionBlockInfo.Icon;
        }
      }
      return null;
    }

    /// <summary>
    /// An unknown index falls back to the default icon, which the constructor always inserts; each
    /// call decodes a new Image from the stored bytes.
    /// </summary>
    public Image GetCustomFunctionBlockIcon(uint itemIndex)
    {
      Image imageReference = null;

      CustomFunctionBlockIcon icon;
      if (_customFunctionBlockIconList.TryGetValue(itemIndex, out icon))
      {
        imageReference = icon.Image.Value.ConvertByteStreamToImage();
      }
      else
      {
        if (_customFunctionBlockIconList.TryGetValue(EditorAreaSettings.DefaultItemIndex, out icon))
        {
          imageReference = icon.Image.Value.ConvertByteStreamToImage();
        }
      }

      return imageReference;
    }

    /// <summary>
    /// customFbId is the GUID of a grouped block in the current configuration; the method copies
    /// that group into a new fragment file under a freshly chosen custom GUID.
    /// </summary>
    public void SaveCustomFunctionBlock(string customFbId, bool showCustomGuidDialog)
    {
      // Without a configuration provider nothing is saved, but the selector update event below
      // still fires.
      ILogicEditorConfigurationProvider configurationProvider = _workItem.Services.Get<ILogicEditorConfigurationProvider>();
      if (configurationProvider != null)
      {
        IConfiguredFunctionBlockListProvider configuredFunctionBlockListProvider = _workItem.Services.Get<IConfiguredFunctionBlockListProvider>();
        string errorMsg;
        // Groups containing blocks that may not be part of a custom block are refused here, before
        // any dialog opens.
        if (!configuredFunctionBlockListProvider.CouldGfbSavedAsCfb(customFbId, out errorMsg))
        {
          MessageBox.Show(errorMsg, ResourceHelper.cl0AppGenLeNotAllowedFunctionBlocksInGroupedFunctionBlockToSaveAsCustomFunctionBlockTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          return;
        }
        // get source group from configured function block list
        IFunctionBlockGroup sourceGroup = configuredFunctionBlockListProvider.GetGroupedFunctionBlock(customFbId);
        if (sourceGroup != null)
        {
          var pp = _workItem.Services.Get<ILogicEditorParameterProvider>();
          // A random GUID is used unless the caller asks for the dialog, whose CalculatedGuid then
          // replaces it; cancelling that dialog returns before the selector event fires.
          string customFunctionBlockGuid = Guid.NewGuid().ToString(); //initialized with default value
          // check for custom ID is necessary
          if (showCustomGuidDialog)
          {
            using (var d = new EasyAppSafeDialog())
            {
              if (d.ShowDialog() == DialogResult.Cancel) return;
              customFunctionBlockGuid = d.CalculatedGuid.ToString();
            }
          }

            // The third argument is true when no parameter provider is registered, otherwise it
            // takes HideCfbFunctionalitySupported from the editor parameters.
            using (var settingsDialog = new GroupedFunctionBlockSettings(CustomFunctionBlockIconList, CustomFbRenameMode.SaveAsCfb, pp == null || pp.LogicEditorParamter.HideCfbFunctionalitySupported))
            {
              settingsDialog.ImageIndex = sourceGroup.IconIndex;
              settingsDialog.EnableBrowseIconButton = true;
              settingsDialog.FunctionBlockName = sourceGroup.Description.FunctionBlockInfo.Name;
              bool showDialog;

              // The loop reopens the same dialog instance, keeping the user's entries, only when a
              // name clash is answered with Retry; Cancel, an empty name or a successful save all
              // end it.
              do
              {
                showDialog = false;

                if (settingsDialog.ShowDialog() == DialogResult.OK && !string.IsNullOrEmpty(settingsDialog.FunctionBlockName))
                {
                  // The clash check runs against _customFunctionBlockList as it currently stands,
                  // without forcing a rebuild first, and compares names exactly and
                  // case-sensitively.
                  if (ExistCfbWithName(settingsDialog.FunctionBlockName))
                  {
                    if (MessageBox.Show(ResourceHelper.cl0AppGenLeGroupedFunctionCouldNotSaveAsCustomBlockNameExisting,
                                        ResourceHelper.cl0AppGenLeGroupedFunctionCouldNotSaveAsCustomBlockNameExistingTitle,
                                        MessageBoxButtons.RetryCancel, MessageBoxIcon.Exclamation) == DialogResult.Retry)
                    {
                      showDialog = true;
                    }
                  }
                  else
                  {
                    CustomFunctionBlockInfo fbInfo = new CustomFunctionBlockInfo();
                    fbInfo.FunctionBlockGUID = customFbId;
                    fbInfo.CustomFunctionBlockGUID = customFunctionBlockGuid;
                    fbInfo.FunctionBlockName = settingsDialog.FunctionBlockName;
                    fbInfo.IconIndex = settingsDialog.ImageIndex;
                    fbInfo.CustomIcon = settingsDialog.UserChoosenImage;
                    // A password is stored only when the dialog's restriction option is set;
                    // otherwise an empty string is written.
                    fbInfo.CustomFunctionBlockPassword = settingsDialog.PasswordRestrictionSet ? settingsDialog.EnteredPassword : string.Empty;

                    string xmlConfItem = configurationProvider.GetCustomFunctionBlockConfig(fbInfo);

                    // do nothing, if config item is empty
                    if (!string.IsNullOrEmpty(xmlConfItem))
                    {
                      // The file is named after the custom GUID, so a fixed GUID from the dialog
                      // can collide with an existing file, which the user may overwrite or
                      // abandon.
                      string filePath = Path.Combine(GlobalSettings.NessyFragmentsXmlDirectory, fbInfo.CustomFunctionBlockGUID + ".nef");
                      if (File.Exists(filePath))
                      {
                        var answer = MessageBox.Show("Cfb with the same generated ID exists already. Do you want to overwrite it?", "Existing CFB", MessageBoxButtons.YesNo);
                        if (answer == DialogResult.No)
                        {
                          // Declining the overwrite returns at once, so the selector update event
                          // is not fired.
                          return;
                        }
                      }
                      using (StreamWriter sw = new StreamWriter(filePath))
                      {
                        // Format shared with BuildUpCustomizedFunctionBlocks: first line the CRC
                        // of the compressed text as decimal, then the compressed text with no
                        // trailing newline.
                        string compressedStr = xmlConfItem.Compress();
                        uint crc = compressedStr.NameCRC();
                        sw.WriteLine(crc.ToString());
                        sw.Write(compressedStr);
                      }
                      // Only marks the list stale; the directory is rescanned on the next read of
                      // CustomFunctionBlockList.
                      TriggerReloadCustomizedFunctionBlocks();
                    }
                  }
                }
              } while (showDialog);
            }
          }
      }
      _workItem.EventTopics[GlobalEvents.UpdateFunctionBlockSelector].Fire(this, EventArgs.Empty, _workItem, PublicationScope.Global);
    }
    /// <summary>
    /// Offers to recreate fragment files for custom blocks referenced in the configuration but
    /// absent from _fileList, asking once for the whole batch; every exception is logged and shown,
    /// never rethrown.
    /// </summary>
    public void RestoreCustomFunctionBlocks()
    {
      try
      {
        IConfiguredFunctionBlockListProvider configuredFunctionBlockListProvider = _workItem.Services.Get<IConfiguredFunctionBlockListProvider>();

        List<string> unknownCfbsList = new List<string>();

        foreach (IFunctionBlockGroup groupFb in configuredFunctionBlockListProvider.GetAllFunctionBlockGroups())
        {
          if (groupFb.CustomFunctionBlockGUID != null)
          {
            // Each unknown custom GUID is queued once, even when several groups in the
            // configuration share it.
            if (!_fileList.ContainsKey(groupFb.CustomFunctionBlockGUID) && 
                (!unknownCfbsList.Contains(groupFb.CustomFunctionBlockGUID)))
            {
              unknownCfbsList.Add(groupFb.CustomFunctionBlockGUID);
            }
          }
        }

        if (unknownCfbsList.Count <= 0) return;

        if (MessageBox.Show(UIContext.MainWindow,
                            ResourceHelper.cl0AppGenLeDoYouWantToImportCustomFunctionBlocks,
                            ResourceHelper.cl0AppGenLeDoYouWantToImportCustomFunctionBlocksTitle,
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

        foreach (string cfbId in unknownCfbsList)
        {
          RestoreCustomFunctionBlock(cfbId);
        }
      }
      catch (Exception ex)
      {
        _log.Error("Failed to restore custom function blocks", ex);
        MBox.Error(UIContext.MainWindow, "Failed to restore custom function blocks", ex);
      }
    }

    /// <summary>
    /// Rebuilds one fragment file from the first configured group carrying this custom GUID,
    /// keeping that GUID as the file name; each early return skips the selector event at the end.
    /// </summary>
    public void RestoreCustomFunctionBlock(string customFbId)
    {
      ILogicEditorConfigurationProvider configProvider = _workItem.Services.Get<ILogicEditorConfigurationProvider>();
      if (configProvider != null)
      {
        IConfiguredFunctionBlockListProvider configuredFunctionBlockListProvider = _workItem.Services.Get<IConfiguredFunctionBlockListProvider>();
        IFunctionBlockGroup sourceGroup = configuredFunctionBlockListProvider.GetAllFunctionBlockGroups().FirstOrDefault(x => { return x.CustomFunctionBlockGUID == customFbId; });

        if (sourceGroup == null)
        {
          _log.WarnFormat("Unable to CFB with the ID '{0}' in logic editor configuration", customFbId);
          return;
        }

        string error;
        // test, is it possibile to save the groupfb as cfb
        if (!configuredFunctionBlockListProvider.CouldGfbSavedAsCfb(sourceGroup.FunctionBlockGroupGUID, out error))
        {
          _log.WarnFormat(
            "Unable to determine grouped function block for CFB with ID '{0}' or unable to save CFB from GFB data, {1}",
            customFbId, error);
          return;
        }

        // The ID becomes a file name, so an ID that is empty or has characters invalid in file
        // names is refused.
        if (!IsValidFragmentFileId(customFbId))
        {
          _log.WarnFormat("The CFB ID '{0}' can not be used as file name.", customFbId);
          return;
        }

        string filePath = Path.Combine(GlobalSettings.NessyFragmentsXmlDirectory, $"{customFbId}.nef");
        // An existing file is never overwritten here; it is only logged.
        if (File.Exists(filePath))
        {
          _log.WarnFormat("CFB with the ID '{0}' exists already.", customFbId);
          return;
        }

        // get source group from configured function block list
        IFunctionBlockGroup fb = configuredFunctionBlockListProvider.GetGroupedFunctionBlock(sourceGroup.FunctionBlockGroupGUID);
        if (fb != null)
        {
          ILogicEditorParameterProvider pp = _workItem.Services.Get<ILogicEditorParameterProvider>();
          // Unlike SaveCustomFunctionBlock, name, icon and password are taken straight from the
          // configured group, with no dialog.
          CustomFunctionBlockInfo fbInfo = new CustomFunctionBlockInfo
          {
            FunctionBlockGUID = sourceGroup.FunctionBlockGroupGUID,
            CustomFunctionBlockGUID = customFbId,
            FunctionBlockName = fb.Description.FunctionBlockInfo.Name,
            IconIndex = fb.IconIndex,
            CustomIcon = fb.Description.FunctionBlockInfo.Icon,
            CustomFunctionBlockPassword = fb.CustomFunctionBlockPassword
          };

          string xmlConfItem = configProvider.GetCustomFunctionBlockConfig(fbInfo);

          // do nothing, if config item is empty
          if (!string.IsNullOrEmpty(xmlConfItem))
          {
            // Same CRC-plus-compressed layout as in SaveCustomFunctionBlock so
            // BuildUpCustomizedFunctionBlocks accepts the file.
            using (StreamWriter sw = new StreamWriter(filePath))
            {
              string compressedStr = xmlConfItem.Compress();
              uint crc = compressedStr.NameCRC();
              sw.WriteLine(crc.ToString());
              sw.Write(compressedStr);
            }
            TriggerReloadCustomizedFunctionBlocks();
          }
        }
      }
      
      _workItem.EventTopics[GlobalEvents.UpdateFunctionBlockSelector].Fire(this, EventArgs.Empty, _workItem, PublicationScope.Global);
    }

    /// <summary>
    /// Strips index suffixes "[0]" to "[9]" in that order, then trims spaces. "X[1][0]" loses "[0]"
    /// then "[1]" giving "X", but "X[0][1]" loses only "[1]" giving "X[0]", because "[0]" was
    /// already tested.
    /// </summary>
    private string TrimFunctionBlockName(string fbName)
    {
      if (!string.IsNullOrEmpty(fbName))
      {
        string[] suffixList = new[] { "[0]", "[1]", "[2]", "[3]", "[4]", "[5]", "[6]", "[7]", "[8]", "[9]" };
        foreach (string suffix in suffixList)
        {
          if (fbName.EndsWith(suffix))
          {
            fbName = fbName.Substring(0, fbName.Length - suffix.Length);
          }
        }
        fbName = fbName.Trim();
      }
      return fbName;
    }

    /// <summary>
    /// Deletion is refused while the configuration still uses the block; a missing file entry,
    /// missing file or missing tree entry ends the call silently.
    /// </summary>
    public void DeleteCustomFunctionBlock(string customFbId)
    {
      if (IsCustomFunctionBlockInConfig(customFbId))
      {
        MessageBox.Show(ResourceHelper.cl0AppGenLeCouldNotDeleteCustomFunctionBlockFromTree, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
      }
      else
      {
        string filename;
        if (_fileList.TryGetValue(customFbId, out filename) && File.Exists(filename))
        {
          // The tree entry is matched by group GUID, the same key used in _fileList.
          ICustomFunctionBlockTreeInfo customFb = GetCustomFunctionBlockTreeInfo(customFbId);
          if (customFb!=null)
          {
            string fbName = customFb.GroupedFunctionBlock.Description.FunctionBlockInfo.Name;

            if (MessageBox.Show(ResourceHelper.cl0AppGenLeDoYouReallyWantToDeleteCustomFunctionBlockFromTree.SafeFormat(fbName), "",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
              File.Delete(filename);
            }
            // A reload is triggered even when the user answers No, so the list is rebuilt on next
            // access either way.
            TriggerReloadCustomizedFunctionBlocks();
          }
        }
      }
    }

    /// <summary>
    /// Collects the raw text of each fragment file whose block the configuration uses, CRC line
    /// included, and returns it as an XML-serialized List&lt;string&gt;; with none in use the XML
    /// holds an empty list.
    /// </summary>
    public string SaveCustomFunctionBlocksUsedInConfig()
    {
      List<string> fileContents = new List<string>();
      foreach (var cfbInfo in _fileList)
      {
        if (IsCustomFunctionBlockInConfig(cfbInfo.Key))
        {
          using (StreamReader sr = new StreamReader(cfbInfo.Value))
          {
            try
            {
              fileContents.Add(sr.ReadToEnd());
            }
            catch (Exception ex)
            {
              // A file that fails to read is reported and left out; the remaining files are still
              // collected.
              MBox.Error(UIContext.MainWindow, ex.Message);
            }
            finally
            {
              sr.Close();
              sr.Dispose();
            }
          }
        }
      }
      var serializer = new XmlSerializer(typeof(List<string>));
      var sw = new StringWriter();
      serializer.Serialize(sw, fileContents);
      return sw.ToString();
    }

    /// <summary>
    /// Reverses SaveCustomFunctionBlocksUsedInConfig: each string is a full fragment file and is
    /// written back verbatim when its block is not yet known.
    /// </summary>
    public void LoadCustomFunctionBlocksFromProjectFile(string customFunctionBlocks)
    {
      var projectParameter = _workItem.Services.Get<ILogicEditorParameterProvider>();
      // When the editor parameters say not to import, the method returns before the selector event
      // fires.
      if ((projectParameter != null) && projectParameter.LogicEditorParamter.NotImportCustomFunctionBlocks)
      {
        // if not import version, we do nothing...
        return;
      }

      ILogicEditorConfigurationProvider configProvider = _workItem.Services.Get<ILogicEditorConfigurationProvider>();
      if (configProvider != null)
      {
        var serializer = new XmlSerializer(typeof( List<string>));
        var sr = new StringReader(customFunctionBlocks);
        var fragments = (List<string>)serializer.Deserialize(sr);
        bool confirmed = false;
        foreach (string fragment in fragments)
        {
          StreamReader stream = new StreamReader(new MemoryStream(Encoding.Default.GetBytes(fragment)));
          // The first line must be a decimal number; anything else makes Convert.ToUInt32 throw
          // out of this method, while a fragment whose CRC does not match is skipped silently.
          uint crc = Convert.ToUInt32(stream.ReadLine());
          string fileContent = stream.ReadToEnd();
          if (fileContent.NameCRC() == crc)
          {
            string xmlConfigItem = fileContent.Decompress();

            IList<object> cfgItemList = configProvider.GetCustomFunctionBlockItemListFromConfig(xmlConfigItem);

            ICustomFunctionBlockTreeInfo info = new CustomFunctionBlockTreeInfo();
            info.CustomFunctionBlockItems = cfgItemList;

            // The group GUID read from the fragment content becomes the file name, so it must be
            // non-empty and contain no characters that Path.GetInvalidFileNameChars reports.
            if (!IsValidFragmentFileId(info.GroupedFunctionBlock.FunctionBlockGroupGUID))
            {
              _log.WarnFormat("The CFB ID '{0}' can not be used as file name.", info.GroupedFunctionBlock.FunctionBlockGroupGUID);
              continue;
            }
            
            // prevent dublicates
            if (!_fileList.ContainsKey(info.GroupedFunctionBlock.FunctionBlockGroupGUID))
            {
              // The user is asked once, and only when the first new fragment appears; answering No
              // abandons the rest and skips the selector event.
              if (!confirmed)
              {
                confirmed = true;
                if (MessageBox.Show(ResourceHelper.cl0AppGenLeDoYouWantToImportCustomFunctionBlocks, 
                  ResourceHelper.cl0AppGenLeDoYouWantToImportCustomFunctionBlocksTitle, 
                  MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                  return;
                }
              }
              string newFilename = Path.Combine(GlobalSettings.NessyFragmentsXmlDirectory, info.GroupedFunctionBlock.FunctionBlockGroupGUID + ".nef");
              // A file left from an unrelated GUID clash is not overwritten; the user is told the
              // block's name and target path instead.
              if (!File.Exists(newFilename))
              {
                using (StreamWriter fileStream = new StreamWriter(newFilename))
                {
                  fileStream.Write(fragment);
                }
                TriggerReloadCustomizedFunctionBlocks();
              }
              else
              {
                MessageBox.Show(
                  ResourceHelper.cl0AppGenLeCouldNotImportCustomFunctionBlockFileExists.SafeFormat(info.GroupedFunctionBlock.Description.FunctionBlockInfo.Name, newFilename),
                  "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
              }
            }
          }
        }
      }
      _workItem.EventTopics[GlobalEvents.UpdateFunctionBlockSelector].Fire(this, EventArgs.Empty, _workItem, PublicationScope.Global);
    }
    
    private static void DumpXml(string filePath, string xml)
    {
    }

    /// <summary>
    /// Returns false for null or empty IDs as well as for any ID containing a character not allowed
    /// in file names.
    /// </summary>
    private static bool IsValidFragmentFileId(string id)
    {
      return !string.IsNullOrEmpty(id) && id.IndexOfAny(Path.GetInvalidFileNameChars()) < 0;
    }

    /// <summary>
    /// Renames and re-icons a grouped block in place through the settings dialog, without touching
    /// any fragment file or firing the selector update event.
    /// </summary>
    public void RenameCustomFunctionBlock(IFunctionBlockGroup fbFroup, CustomFbRenameMode renameMode)
    {
      if (fbFroup != null)
        {
          using (GroupedFunctionBlockSettings settingsDialog = new GroupedFunctionBlockSettings(CustomFunctionBlockIconList, renameMode))
          {
            settingsDialog.ImageIndex = fbFroup.IconIndex;
            settingsDialog.FunctionBlockName = fbFroup.Description.FunctionBlockInfo.Name;
            // The browse button is off here, so only icons from CustomFunctionBlockIconList can be
            // picked.
            settingsDialog.EnableBrowseIconButton = false;
            bool showDialog;
            do
            {
              showDialog = false;
              if (settingsDialog.ShowDialog() == DialogResult.OK && !string.IsNullOrEmpty(settingsDialog.FunctionBlockName))
              {
                // A clash is reported only if the name exists and differs from the current one, so
                // confirming an unchanged name does not block the icon change.
                if (_workItem.Services.Get<IConfiguredFunctionBlockListProvider>().GfbOrCfbWithNameExisting(settingsDialog.FunctionBlockName) && 
                    (settingsDialog.FunctionBlockName != fbFroup.Description.FunctionBlockInfo.Name))
                {
                  if (MessageBox.Show(ResourceHelper.cl0AppGenLeGroupedFunctionCouldNotSaveAsGroupedBlockNameExisting,
                                      ResourceHelper.cl0AppGenLeGroupedFunctionCouldNotSaveAsGroupedBlockNameExistingTitle,
                                      MessageBoxButtons.RetryCancel, MessageBoxIcon.Exclamation) == DialogResult.Retry)
                  {
                    showDialog = true;
                  }
                }
                else
                {
                  IEditorPageParameter pp = new EditorPageParameter();
                  pp.WorkspaceName = fbFroup.FunctionBlockGroupGUID;
                  pp.PageName = settingsDialog.FunctionBlockName;
                  // change page name
                  var pm = _workItem.Services.Get<IPageManager>();
                  // With no page manager registered, neither the name nor the icon change is
                  // applied.
                  if (pm != null)
                  {
                    if (settingsDialog.FunctionBlockName != fbFroup.Description.FunctionBlockInfo.Name)
                    {
                      var args = new DataEventArgs<string>(GlobalEvents.ConfigurationChanged);
                      // ConfigurationChanged fires before the group is modified, then the name,
                      // comment and temp configuration are updated and the page is renamed through
                      // the page manager and the RenamePage event.
                      _workItem.EventTopics[GlobalEvents.ConfigurationChanged].Fire(this, args, _workItem, PublicationScope.Global);

                      fbFroup.Description.FunctionBlockInfo.Name = settingsDialog.FunctionBlockName;
                      fbFroup.UserComment = settingsDialog.FunctionBlockName;
                      fbFroup.SaveTempConfiguration(null);
                        
                      pm.SetPageName(pp.WorkspaceName, pp.PageName);
                      var pageArgs = new DataEventArgs<IEditorPageParameter>(pp);
                      _workItem.EventTopics[GlobalEvents.RenamePage].Fire(this, pageArgs, _workItem, PublicationScope.Global);
                    }
                    // change icon
                    if (fbFroup.IconIndex != settingsDialog.ImageIndex)
                    {
                      fbFroup.IconIndex = settingsDialog.ImageIndex;
                    }
                  }
                }
              }
            } while (showDialog);
          }
        }
    }

    /// <summary>
    /// Returns null when no loaded block has this group GUID; it searches the current list without
    /// forcing a rebuild.
    /// </summary>
    private ICustomFunctionBlockTreeInfo GetCustomFunctionBlockTreeInfo(string customFbId)
    {
      return _customFunctionBlockList.FirstOrDefault(info => info.GroupedFunctionBlock.FunctionBlockGroupGUID == customFbId);
    }

    /// <summary>
    /// Does no I/O; it only makes the next read of CustomFunctionBlockList rescan the fragment
    /// directory.
    /// </summary>
    private void TriggerReloadCustomizedFunctionBlocks()
    {
      _listIsInitialized = false;
    }
    
    /// <summary>
    /// BuildUpCustomizedFunctionBlocks
    /// </summary>
    private void BuildUpCustomizedFunctionBlocks()
    {
      if (_listIsInitialized)
      {
        return;
      }

      // The flag is set before loading, so a file that fails is reported once per reload rather
      // than on every later read of the list.
      _listIsInitialized = true;
      
      ILogicEditorConfigurationProvider configProvider = _workItem.Services.Get<ILogicEditorConfigurationProvider>();

      var projectParameter = _workItem.Services.Get<ILogicEditorParameterProvider>();
      var easyAppsProvider = _workItem.Services.Get<IEasyAppsProvider>();

      // Both collections are cleared together so _fileList and _customFunctionBlockList always
      // describe the same set of blocks.
      _fileList.Clear();
      _customFunctionBlockList.Clear();

      if (configProvider != null)
      {
        var files = Directory.GetFiles(GlobalSettings.NessyFragmentsXmlDirectory,"*.nef");
        foreach (string filename in files)
        {
          StreamReader stream = new StreamReader(filename);
          var fileWithoutExtension = Path.GetFileNameWithoutExtension(filename);
          // A file is loaded when no parameter provider exists, when its name is not an easy app,
          // or when that easy app is listed as supported by the current editor parameters.
          if ((projectParameter == null) ||
              !easyAppsProvider.IsEasyApp(fileWithoutExtension)
              ||
              projectParameter.LogicEditorParamter.SupportedEasyApps.Contains(fileWithoutExtension))
          {
            try
            {
              uint crc = Convert.ToUInt32(stream.ReadLine());
              string fileContent = stream.ReadToEnd();
              // Mismatched CRCs are turned into an exception so the catch below reports them the
              // same way as parse errors; the file is then skipped and loading goes on.
              if (fileContent.NameCRC() == crc)
              {
                string xmlConfigItem = fileContent.Decompress();

                IList<object> cfgItemList = configProvider.GetCustomFunctionBlockItemListFromConfig(xmlConfigItem);

                ICustomFunctionBlockTreeInfo info = new CustomFunctionBlockTreeInfo();
                info.CustomFunctionBlockItems = cfgItemList;

                // prevent dublicates
                if (!_fileList.ContainsKey(info.GroupedFunctionBlock.FunctionBlockGroupGUID))
                {
                  _fileList.Add(info.GroupedFunctionBlock.FunctionBlockGroupGUID, filename);
                  _customFunctionBlockList.Add(info);
                }
              }
              else
              {
                throw new Exception("Could not load custom function block!");
              }
            }
            catch (Exception ex)
            {
              MBox.Error(UIContext.MainWindow, ex.Message);
            }
            finally
            {
              stream.Close();
              stream.Dispose();
            }
          }
        }
      }
    }

    /// <summary>
    /// True when any grouped block in the configured list carries this custom GUID; false also when
    /// the configured list provider is missing.
    /// </summary>
    private bool IsCustomFunctionBlockInConfig(string customFunctionBlockID)
    {
      IConfiguredFunctionBlockListProvider configuredFunctionBlockListProvider = _workItem.Services.Get<IConfiguredFunctionBlockListProvider>();
      if (configuredFunctionBlockListProvider != null)
      {
        foreach (IFunctionBlock fb in configuredFunctionBlockListProvider.FunctionBlockList)
        {
          var groupFb = fb as IFunctionBlockGroup;
          if (groupFb != null && groupFb.CustomFunctionBlockGUID == customFunctionBlockID)
          {
            return true;
          }
        }
      }
      return false;
    }

    /// <summary>
    /// Exact, case-sensitive name match against the currently loaded custom blocks; entries without
    /// a grouped block are skipped.
    /// </summary>
    private bool ExistCfbWithName(string name)
    {
      foreach (ICustomFunctionBlockTreeInfo info  in _customFunctionBlockList)
      {
        IFunctionBlockGroup groupFb = info.GroupedFunctionBlock;

        if ((groupFb != null) && (groupFb.Description.FunctionBlockInfo.Name.Equals(name)))
        {
          return true;
        }
      }
      return false;
    }

    #endregion

    private WorkItem _workItem;
    private ImageResourceHelper _imageResourceHelper;

    /// <summary>
    /// Starts false, so the first read of CustomFunctionBlockList builds the list.
    /// </summary>
    private bool _listIsInitialized;

    static readonly log4net.ILog _log = LogManager.GetLogger(typeof(CustomFunctionBlockListProvider));

  }
}
