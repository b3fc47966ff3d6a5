namespace BelteVex.FSStation.Station.Resources {
  using global::System;
  using global::System.Collections.Generic;
  using global::System.Diagnostics;
  using global::System.Drawing;
  using global::System.Globalization;
  using global::System.IO;
  using global::System.Linq;
  using global::System.Resources;

  using global::lib.ResourceManagement;

  
  ///<summary><para>Represents the resource package FSStation.Station.Resources.</para></summary>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
  [System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public class FSStationWpfResources : DelegatingResourcePackage, IDisposable {
    
    public BinRP Bin {
      get;
      private set;
    }
    
    public FSStationWpfResources(IResourcePackage resourcePackage) : 
        base(resourcePackage) {
      this.Strings = new StringsRP(resourcePackage);
      this.Bin = new BinRP(resourcePackage);
    }
    
    public void Dispose() {
      this.Bin.Dispose();
    }
    
    public StringsRP Strings {
      get;
      private set;
    }
    
    /// <summary><para>Represents the package Bin.</para></summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class BinRP : CachingResourcePackage {
      
      public BinRP(IResourcePackage resourcePackage) : 
          base(resourcePackage) {
      }
      
      [Conditional("DEBUG")]
      public static void AssertValidId(string resourceId) {
        global::System.Linq.Enumerable.Any(AllIds, (id => (id == resourceId)));
      }

      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap ArrowDown24 {
        get {
          return this.GetCachedObject<System.Drawing.Bitmap>(Ids.ArrowDown24);
        }
      }

      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap ArrowsCircle24 {
        get {
          return this.GetCachedObject<System.Drawing.Bitmap>(Ids.ArrowsCircle24);
        }
      }

      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap Award24 {
        get {
          return this.GetCachedObject<System.Drawing.Bitmap>(Ids.Award24);
        }
      }

      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap Award32 {
        get {
          return this.GetCachedObject<System.Drawing.Bitmap>(Ids.Award32);
        }
      }

      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap Certificate {
        get {
          return this.GetCachedObject<System.Drawing.Bitmap>(Ids.Certificate);
        }
      }

      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap Certificate24 {
        get {
          return this.GetCachedObject<System.Drawing.Bitmap>(Ids.Certificate24);
        }
      }

      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap Certificate32 {
        get {
          return this.GetCachedObject<System.Drawing.Bitmap>(Ids.Certificate32);
        }
      }

      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap ChangePassword {
        get {
          return this.GetCachedObject<System.Drawing.Bitmap>(Ids.ChangePassword);
        }
      }

      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap Copy {
        get {
          return this.GetCachedObject<System.Drawing.Bitmap>(Ids.Copy);
        }
      }

      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap Delete {
        get {
          return this.GetCachedObject<System.Drawing.Bitmap>(Ids.Delete);
        }
      }

      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap DeleteFilter {
        get {
          return this.GetCachedObject<System.Drawing.Bitmap>(Ids.DeleteFilter);
        }
      }

      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap Document {
        get {
          return this.GetCachedObject<System.Drawing.Bitmap>(Ids.Document);
        }
      }

      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap Download {
        get {
          return this.GetCachedObject<System.Drawing.Bitmap>(Ids.Download);
        }
      }

      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap EditInput {
        get {
          return this.GetCachedObject<System.Drawing.Bitmap>(Ids.EditInput);
        }
      }

      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap EditInput24 {
        get {
          return this.GetCachedObject<System.Drawing.Bitmap>(Ids.EditInput24);
        }
      }

      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap Error16 {
        get {
          return this.GetCachedObject<System.Drawing.Bitmap>(Ids.Error16);
        }
      }

      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap Folder {
        get {
          return this.GetCachedObject<System.Drawing.Bitmap>(Ids.Folder);
        }
      }

      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap FolderOpen {
        get {
          return this.GetCachedObject<System.Drawing.Bitmap>(Ids.FolderOpen);
        }
      }

      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap Image {
        get {
          return this.GetCachedObject<System.Drawing.Bitmap>(Ids.Image);
        }
      }

      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap ImportImage {
        get {
          return this.GetCachedObject<System.Drawing.Bitmap>(Ids.ImportImage);
        }
      }

      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap ImportImage24 {
        get {
          return this.GetCachedObject<System.Drawing.Bitmap>(Ids.ImportImage24);
        }
      }

      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap ImportPackage {
        get {
          return this.GetCachedObject<System.Drawing.Bitmap>(Ids.ImportPackage);
        }
      }

      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap ImportPackage24 {
        get {
          return this.GetCachedObject<System.Drawing.Bitmap>(Ids.ImportPackage24);
        }
      }

      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap ImportPackage32 {
        get {
          return this.GetCachedObject<System.Drawing.Bitmap>(Ids.ImportPackage32);
        }
      }

      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap Information16 {
        get {
          return this.GetCachedObject<System.Drawing.Bitmap>(Ids.Information16);
        }
      }

      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap InformationTooltip16 {
        get {
          return this.GetCachedObject<System.Drawing.Bitmap>(Ids.InformationTooltip16);
        }
      }

      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap Key {
        get {
          return this.GetCachedObject<System.Drawing.Bitmap>(Ids.Key);
        }
      }

      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap ListView {
        get {
          return this.GetCachedObject<System.Drawing.Bitmap>(Ids.ListView);
        }
      }

      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap ListViewTable24 {
        get {
          return this.GetCachedObject<System.Drawing.Bitmap>(Ids.ListViewTable24);
        }
      }

      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap Lock {
        get {
          return this.GetCachedObject<System.Drawing.Bitmap>(Ids.Lock);
        }
      }

      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap Markdown {
        get {
          return this.GetCachedObject<System.Drawing.Bitmap>(Ids.Markdown);
        }
      }

      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap Markdown24 {
        get {
          return this.GetCachedObject<System.Drawing.Bitmap>(Ids.Markdown24);
        }
      }

      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap NewFile {
        get {
          return this.GetCachedObject<System.Drawing.Bitmap>(Ids.NewFile);
        }
      }

      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap NewFile40 {
        get {
          return this.GetCachedObject<System.Drawing.Bitmap>(Ids.NewFile40);
        }
      }

      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap Plus24 {
        get {
          return this.GetCachedObject<System.Drawing.Bitmap>(Ids.Plus24);
        }
      }

      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap Pushpin {
        get {
          return this.GetCachedObject<System.Drawing.Bitmap>(Ids.Pushpin);
        }
      }

      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap PushpinUnpin {
        get {
          return this.GetCachedObject<System.Drawing.Bitmap>(Ids.PushpinUnpin);
        }
      }

      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap Refresh24 {
        get {
          return this.GetCachedObject<System.Drawing.Bitmap>(Ids.Refresh24);
        }
      }

      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap ResourceTemplate {
        get {
          return this.GetCachedObject<System.Drawing.Bitmap>(Ids.ResourceTemplate);
        }
      }

      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap Save {
        get {
          return this.GetCachedObject<System.Drawing.Bitmap>(Ids.Save);
        }
      }

      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap Save24 {
        get {
          return this.GetCachedObject<System.Drawing.Bitmap>(Ids.Save24);
        }
      }

      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap SaveAs {
        get {
          return this.GetCachedObject<System.Drawing.Bitmap>(Ids.SaveAs);
        }
      }

      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap Step24 {
        get {
          return this.GetCachedObject<System.Drawing.Bitmap>(Ids.Step24);
        }
      }

      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap Synchronize {
        get {
          return this.GetCachedObject<System.Drawing.Bitmap>(Ids.Synchronize);
        }
      }

      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap Table24 {
        get {
          return this.GetCachedObject<System.Drawing.Bitmap>(Ids.Table24);
        }
      }

      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap TextBox {
        get {
          return this.GetCachedObject<System.Drawing.Bitmap>(Ids.TextBox);
        }
      }

      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap TransferDownload24 {
        get {
          return this.GetCachedObject<System.Drawing.Bitmap>(Ids.TransferDownload24);
        }
      }

      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap Update {
        get {
          return this.GetCachedObject<System.Drawing.Bitmap>(Ids.Update);
        }
      }

      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap Warning16 {
        get {
          return this.GetCachedObject<System.Drawing.Bitmap>(Ids.Warning16);
        }
      }
      
      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap UncachedArrowDown24() {
        return this.GetObject<System.Drawing.Bitmap>(Ids.ArrowDown24);
      }
      
      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap UncachedArrowsCircle24() {
        return this.GetObject<System.Drawing.Bitmap>(Ids.ArrowsCircle24);
      }
      
      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap UncachedAward24() {
        return this.GetObject<System.Drawing.Bitmap>(Ids.Award24);
      }
      
      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap UncachedAward32() {
        return this.GetObject<System.Drawing.Bitmap>(Ids.Award32);
      }
      
      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap UncachedCertificate() {
        return this.GetObject<System.Drawing.Bitmap>(Ids.Certificate);
      }
      
      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap UncachedCertificate24() {
        return this.GetObject<System.Drawing.Bitmap>(Ids.Certificate24);
      }
      
      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap UncachedCertificate32() {
        return this.GetObject<System.Drawing.Bitmap>(Ids.Certificate32);
      }
      
      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap UncachedChangePassword() {
        return this.GetObject<System.Drawing.Bitmap>(Ids.ChangePassword);
      }
      
      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap UncachedCopy() {
        return this.GetObject<System.Drawing.Bitmap>(Ids.Copy);
      }
      
      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap UncachedDelete() {
        return this.GetObject<System.Drawing.Bitmap>(Ids.Delete);
      }
      
      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap UncachedDeleteFilter() {
        return this.GetObject<System.Drawing.Bitmap>(Ids.DeleteFilter);
      }
      
      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap UncachedDocument() {
        return this.GetObject<System.Drawing.Bitmap>(Ids.Document);
      }
      
      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap UncachedDownload() {
        return this.GetObject<System.Drawing.Bitmap>(Ids.Download);
      }
      
      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap UncachedEditInput() {
        return this.GetObject<System.Drawing.Bitmap>(Ids.EditInput);
      }
      
      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap UncachedEditInput24() {
        return this.GetObject<System.Drawing.Bitmap>(Ids.EditInput24);
      }
      
      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap UncachedError16() {
        return this.GetObject<System.Drawing.Bitmap>(Ids.Error16);
      }
      
      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap UncachedFolder() {
        return this.GetObject<System.Drawing.Bitmap>(Ids.Folder);
      }
      
      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap UncachedFolderOpen() {
        return this.GetObject<System.Drawing.Bitmap>(Ids.FolderOpen);
      }
      
      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap UncachedImage() {
        return this.GetObject<System.Drawing.Bitmap>(Ids.Image);
      }
      
      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap UncachedImportImage() {
        return this.GetObject<System.Drawing.Bitmap>(Ids.ImportImage);
      }
      
      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap UncachedImportImage24() {
        return this.GetObject<System.Drawing.Bitmap>(Ids.ImportImage24);
      }
      
      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap UncachedImportPackage() {
        return this.GetObject<System.Drawing.Bitmap>(Ids.ImportPackage);
      }
      
      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap UncachedImportPackage24() {
        return this.GetObject<System.Drawing.Bitmap>(Ids.ImportPackage24);
      }
      
      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap UncachedImportPackage32() {
        return this.GetObject<System.Drawing.Bitmap>(Ids.ImportPackage32);
      }
      
      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap UncachedInformation16() {
        return this.GetObject<System.Drawing.Bitmap>(Ids.Information16);
      }
      
      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap UncachedInformationTooltip16() {
        return this.GetObject<System.Drawing.Bitmap>(Ids.InformationTooltip16);
      }
      
      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap UncachedKey() {
        return this.GetObject<System.Drawing.Bitmap>(Ids.Key);
      }
      
      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap UncachedListView() {
        return this.GetObject<System.Drawing.Bitmap>(Ids.ListView);
      }
      
      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap UncachedListViewTable24() {
        return this.GetObject<System.Drawing.Bitmap>(Ids.ListViewTable24);
      }
      
      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap UncachedLock() {
        return this.GetObject<System.Drawing.Bitmap>(Ids.Lock);
      }
      
      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap UncachedMarkdown() {
        return this.GetObject<System.Drawing.Bitmap>(Ids.Markdown);
      }
      
      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap UncachedMarkdown24() {
        return this.GetObject<System.Drawing.Bitmap>(Ids.Markdown24);
      }
      
      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap UncachedNewFile() {
        return this.GetObject<System.Drawing.Bitmap>(Ids.NewFile);
      }
      
      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap UncachedNewFile40() {
        return this.GetObject<System.Drawing.Bitmap>(Ids.NewFile40);
      }
      
      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap UncachedPlus24() {
        return this.GetObject<System.Drawing.Bitmap>(Ids.Plus24);
      }
      
      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap UncachedPushpin() {
        return this.GetObject<System.Drawing.Bitmap>(Ids.Pushpin);
      }
      
      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap UncachedPushpinUnpin() {
        return this.GetObject<System.Drawing.Bitmap>(Ids.PushpinUnpin);
      }
      
      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap UncachedRefresh24() {
        return this.GetObject<System.Drawing.Bitmap>(Ids.Refresh24);
      }
      
      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap UncachedResourceTemplate() {
        return this.GetObject<System.Drawing.Bitmap>(Ids.ResourceTemplate);
      }
      
      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap UncachedSave() {
        return this.GetObject<System.Drawing.Bitmap>(Ids.Save);
      }
      
      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap UncachedSave24() {
        return this.GetObject<System.Drawing.Bitmap>(Ids.Save24);
      }
      
      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap UncachedSaveAs() {
        return this.GetObject<System.Drawing.Bitmap>(Ids.SaveAs);
      }
      
      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap UncachedStep24() {
        return this.GetObject<System.Drawing.Bitmap>(Ids.Step24);
      }
      
      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap UncachedSynchronize() {
        return this.GetObject<System.Drawing.Bitmap>(Ids.Synchronize);
      }
      
      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap UncachedTable24() {
        return this.GetObject<System.Drawing.Bitmap>(Ids.Table24);
      }
      
      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap UncachedTextBox() {
        return this.GetObject<System.Drawing.Bitmap>(Ids.TextBox);
      }
      
      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap UncachedTransferDownload24() {
        return this.GetObject<System.Drawing.Bitmap>(Ids.TransferDownload24);
      }
      
      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap UncachedUpdate() {
        return this.GetObject<System.Drawing.Bitmap>(Ids.Update);
      }
      
      /// <summary>Returns a bitmap from the package.</summary>
      public System.Drawing.Bitmap UncachedWarning16() {
        return this.GetObject<System.Drawing.Bitmap>(Ids.Warning16);
      }
      
      public static IEnumerable<string> AllIds {
        get {
          yield return Ids.ArrowDown24;
          yield return Ids.ArrowsCircle24;
          yield return Ids.Award24;
          yield return Ids.Award32;
          yield return Ids.Certificate;
          yield return Ids.Certificate24;
          yield return Ids.Certificate32;
          yield return Ids.ChangePassword;
          yield return Ids.Copy;
          yield return Ids.Delete;
          yield return Ids.DeleteFilter;
          yield return Ids.Document;
          yield return Ids.Download;
          yield return Ids.EditInput;
          yield return Ids.EditInput24;
          yield return Ids.Error16;
          yield return Ids.Folder;
          yield return Ids.FolderOpen;
          yield return Ids.Image;
          yield return Ids.ImportImage;
          yield return Ids.ImportImage24;
          yield return Ids.ImportPackage;
          yield return Ids.ImportPackage24;
          yield return Ids.ImportPackage32;
          yield return Ids.Information16;
          yield return Ids.InformationTooltip16;
          yield return Ids.Key;
          yield return Ids.ListView;
          yield return Ids.ListViewTable24;
          yield return Ids.Lock;
          yield return Ids.Markdown;
          yield return Ids.Markdown24;
          yield return Ids.NewFile;
          yield return Ids.NewFile40;
          yield return Ids.Plus24;
          yield return Ids.Pushpin;
          yield return Ids.PushpinUnpin;
          yield return Ids.Refresh24;
          yield return Ids.ResourceTemplate;
          yield return Ids.Save;
          yield return Ids.Save24;
          yield return Ids.SaveAs;
          yield return Ids.Step24;
          yield return Ids.Synchronize;
          yield return Ids.Table24;
          yield return Ids.TextBox;
          yield return Ids.TransferDownload24;
          yield return Ids.Update;
          yield return Ids.Warning16;
        }
      }
      
      /// <summary>This class contains the ids of this resource package. This class contains the generated resource ids.</summary>
      public static class Ids {
        
        public static string ArrowDown24 {
          get {
            return "ArrowDown24";
          }
        }
        
        public static string ArrowsCircle24 {
          get {
            return "ArrowsCircle24";
          }
        }
        
        public static string Award24 {
          get {
            return "Award24";
          }
        }
        
        public static string Award32 {
          get {
            return "Award32";
          }
        }
        
        public static string Certificate {
          get {
            return "Certificate";
          }
        }
        
        public static string Certificate24 {
          get {
            return "Certificate24";
          }
        }
        
        public static string Certificate32 {
          get {
            return "Certificate32";
          }
        }
        
        public static string ChangePassword {
          get {
            return "ChangePassword";
          }
        }
        
        public static string Copy {
          get {
            return "Copy";
          }
        }
        
        public static string Delete {
          get {
            return "Delete";
          }
        }
        
        public static string DeleteFilter {
          get {
            return "DeleteFilter";
          }
        }
        
        public static string Document {
          get {
            return "Document";
          }
        }
        
        public static string Download {
          get {
            return "Download";
          }
        }
        
        public static string EditInput {
          get {
            return "EditInput";
          }
        }
        
        public static string EditInput24 {
          get {
            return "EditInput24";
          }
        }
        
        public static string Error16 {
          get {
            return "Error16";
          }
        }
        
        public static string Folder {
          get {
            return "Folder";
          }
        }
        
        public static string FolderOpen {
          get {
            return "FolderOpen";
          }
        }
        
        public static string Image {
          get {
            return "Image";
          }
        }
        
        public static string ImportImage {
          get {
            return "ImportImage";
          }
        }
        
        public static string ImportImage24 {
          get {
            return "ImportImage24";
          }
        }
        
        public static string ImportPackage {
          get {
            return "ImportPackage";
          }
        }
        
        public static string ImportPackage24 {
          get {
            return "ImportPackage24";
          }
        }
        
        public static string ImportPackage32 {
          get {
            return "ImportPackage32";
          }
        }
        
        public static string Information16 {
          get {
            return "Information16";
          }
        }
        
        public static string InformationTooltip16 {
          get {
            return "InformationTooltip16";
          }
        }
        
        public static string Key {
          get {
            return "Key";
          }
        }
        
        public static string ListView {
          get {
            return "ListView";
          }
        }
        
        public static string ListViewTable24 {
          get {
            return "ListViewTable24";
          }
        }
        
        public static string Lock {
          get {
            return "Lock";
          }
        }
        
        public static string Markdown {
          get {
            return "Markdown";
          }
        }
        
        public static string Markdown24 {
          get {
            return "Markdown24";
          }
        }
        
        public static string NewFile {
          get {
            return "NewFile";
          }
        }
        
        public static string NewFile40 {
          get {
            return "NewFile40";
          }
        }
        
        public static string Plus24 {
          get {
            return "Plus24";
          }
        }
        
        public static string Pushpin {
          get {
            return "Pushpin";
          }
        }
        
        public static string PushpinUnpin {
          get {
            return "PushpinUnpin";
          }
        }
        
        public static string Refresh24 {
          get {
            return "Refresh24";
          }
        }
        
        public static string ResourceTemplate {
          get {
            return "ResourceTemplate";
          }
        }
        
        public static string Save {
          get {
            return "Save";
          }
        }
        
        public static string Save24 {
          get {
            return "Save24";
          }
        }
        
        public static string SaveAs {
          get {
            return "SaveAs";
          }
        }
        
        public static string Step24 {
          get {
            return "Step24";
          }
        }
        
        public static string Synchronize {
          get {
            return "Synchronize";
          }
        }
        
        public static string Table24 {
          get {
            return "Table24";
          }
        }
        
        public static string TextBox {
          get {
            return "TextBox";
          }
        }
        
        public static string TransferDownload24 {
          get {
            return "TransferDownload24";
          }
        }
        
        public static string Update {
          get {
            return "Update";
          }
        }
        
        public static string Warning16 {
          get {
            return "Warning16";
          }
        }
      }
    }
    
    /// <summary>Represents the package Strings.</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class StringsRP : DelegatingResourcePackage {
      
      public StringsRP(IResourcePackage resourcePackage) : 
          base(resourcePackage) {
      }
      
      [Conditional("DEBUG")]
      public static void AssertValidId(string resourceId) {
        global::System.Linq.Enumerable.Any(AllIds, (id => (id == resourceId)));
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0CancelButton {
        get {
          return this.GetObject<string>(Ids.cl0CancelButton);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0ExportPartialAppView_ColCRC {
        get {
          return this.GetObject<string>(Ids.cl0ExportPartialAppView_ColCRC);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0ExportPartialAppView_ColEditable {
        get {
          return this.GetObject<string>(Ids.cl0ExportPartialAppView_ColEditable);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0ExportPartialAppView_ColPage {
        get {
          return this.GetObject<string>(Ids.cl0ExportPartialAppView_ColPage);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0ExportPartialAppView_ColPassword {
        get {
          return this.GetObject<string>(Ids.cl0ExportPartialAppView_ColPassword);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0ExportPartialAppView_ColType {
        get {
          return this.GetObject<string>(Ids.cl0ExportPartialAppView_ColType);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0ExportPartialAppView_ColVerified {
        get {
          return this.GetObject<string>(Ids.cl0ExportPartialAppView_ColVerified);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0ExportPartialAppView_ColVisible {
        get {
          return this.GetObject<string>(Ids.cl0ExportPartialAppView_ColVisible);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0ExportPartialAppView_Description {
        get {
          return this.GetObject<string>(Ids.cl0ExportPartialAppView_Description);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0ExportPartialAppView_DisplayName {
        get {
          return this.GetObject<string>(Ids.cl0ExportPartialAppView_DisplayName);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0ExportPartialAppView_Distributor {
        get {
          return this.GetObject<string>(Ids.cl0ExportPartialAppView_Distributor);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0ExportPartialAppView_Editor {
        get {
          return this.GetObject<string>(Ids.cl0ExportPartialAppView_Editor);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0ExportPartialAppView_ExportFile {
        get {
          return this.GetObject<string>(Ids.cl0ExportPartialAppView_ExportFile);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0ExportPartialAppView_HintPresetValuesByUsingExistingFile {
        get {
          return this.GetObject<string>(Ids.cl0ExportPartialAppView_HintPresetValuesByUsingExistingFile);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0ExportPartialAppView_ImportSafetySystemTooltip {
        get {
          return this.GetObject<string>(Ids.cl0ExportPartialAppView_ImportSafetySystemTooltip);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0ExportPartialAppView_NoLogin {
        get {
          return this.GetObject<string>(Ids.cl0ExportPartialAppView_NoLogin);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0ExportPartialAppView_PasswordControlledByCfb {
        get {
          return this.GetObject<string>(Ids.cl0ExportPartialAppView_PasswordControlledByCfb);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0ExportPartialAppView_ProtectionLevel {
        get {
          return this.GetObject<string>(Ids.cl0ExportPartialAppView_ProtectionLevel);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0ExportPartialAppView_Revision {
        get {
          return this.GetObject<string>(Ids.cl0ExportPartialAppView_Revision);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0ExportPartialAppView_TooltipSetPassword {
        get {
          return this.GetObject<string>(Ids.cl0ExportPartialAppView_TooltipSetPassword);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0ExportPartialAppView_TooltipShowPasswordInPlainText {
        get {
          return this.GetObject<string>(Ids.cl0ExportPartialAppView_TooltipShowPasswordInPlainText);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0ExportPartialAppView_TooltipUsePassword {
        get {
          return this.GetObject<string>(Ids.cl0ExportPartialAppView_TooltipUsePassword);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0ExportPartialAppView_WarningNotVerifiedLogicPages {
        get {
          return this.GetObject<string>(Ids.cl0ExportPartialAppView_WarningNotVerifiedLogicPages);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0ExportPartialAppView_WindowTitle {
        get {
          return this.GetObject<string>(Ids.cl0ExportPartialAppView_WindowTitle);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0OkButton {
        get {
          return this.GetObject<string>(Ids.cl0OkButton);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0OverviewView_BtnCancel {
        get {
          return this.GetObject<string>(Ids.cl0OverviewView_BtnCancel);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0OverviewView_BtnOK {
        get {
          return this.GetObject<string>(Ids.cl0OverviewView_BtnOK);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0OverviewView_ClearFilterToolTip {
        get {
          return this.GetObject<string>(Ids.cl0OverviewView_ClearFilterToolTip);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0OverviewView_ColDisplayName {
        get {
          return this.GetObject<string>(Ids.cl0OverviewView_ColDisplayName);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0OverviewView_ColEffectiveLicense {
        get {
          return this.GetObject<string>(Ids.cl0OverviewView_ColEffectiveLicense);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0OverviewView_ColErrorInfo {
        get {
          return this.GetObject<string>(Ids.cl0OverviewView_ColErrorInfo);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0OverviewView_ColFileName {
        get {
          return this.GetObject<string>(Ids.cl0OverviewView_ColFileName);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0OverviewView_ColLicenseNumber {
        get {
          return this.GetObject<string>(Ids.cl0OverviewView_ColLicenseNumber);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0OverviewView_ColName {
        get {
          return this.GetObject<string>(Ids.cl0OverviewView_ColName);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0OverviewView_ColProductCode {
        get {
          return this.GetObject<string>(Ids.cl0OverviewView_ColProductCode);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0OverviewView_ColVersion {
        get {
          return this.GetObject<string>(Ids.cl0OverviewView_ColVersion);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0OverviewView_Filter {
        get {
          return this.GetObject<string>(Ids.cl0OverviewView_Filter);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0OverviewView_FilterToolTip {
        get {
          return this.GetObject<string>(Ids.cl0OverviewView_FilterToolTip);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_AddSafetySystem {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_AddSafetySystem);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_AddSafetySystemTooltip {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_AddSafetySystemTooltip);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_AppVersion {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_AppVersion);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_AppVersionDoesNotMatch {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_AppVersionDoesNotMatch);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_AppVersionTooltip {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_AppVersionTooltip);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_AvailableSafetySystems {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_AvailableSafetySystems);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_CheckEfiSupport {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_CheckEfiSupport);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_ColDate {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_ColDate);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_ColFileExt {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_ColFileExt);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_ColFileName {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_ColFileName);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_ColMessage {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_ColMessage);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_ColSeverity {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_ColSeverity);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_ColSize {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_ColSize);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_ColType {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_ColType);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_ColVisible {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_ColVisible);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_CopyFileTo {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_CopyFileTo);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_CopyToClipboard {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_CopyToClipboard);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_DisplayedLinkText {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_DisplayedLinkText);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_ErrorCopyingFile {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_ErrorCopyingFile);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_ErrorImportingSsaFile {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_ErrorImportingSsaFile);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_ErrorOpeningWebBrowser {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_ErrorOpeningWebBrowser);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_ErrorSafetySystemNameIsNotUnique {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_ErrorSafetySystemNameIsNotUnique);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_Files {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_Files);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_FindLatestSafetySystemsTooltip {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_FindLatestSafetySystemsTooltip);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_FurtherInformation {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_FurtherInformation);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_LblModules {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_LblModules);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_LicenseNumber {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_LicenseNumber);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_LicenseNumberDoesNotMatch {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_LicenseNumberDoesNotMatch);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_LicenseNumberTooltip {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_LicenseNumberTooltip);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_ListViewMode {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_ListViewMode);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_LongDescription {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_LongDescription);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_MenuAddFile {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_MenuAddFile);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_MenuOpenFolder {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_MenuOpenFolder);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_MenuRemoveFile {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_MenuRemoveFile);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_MenuViewContent {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_MenuViewContent);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_Messages {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_Messages);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_MinimumCpuRevision {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_MinimumCpuRevision);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_NoCpuPresent {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_NoCpuPresent);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_NoErrorOrWarning {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_NoErrorOrWarning);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_NoSafetySystemsFound {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_NoSafetySystemsFound);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_OpenLicensesDialogTooltip {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_OpenLicensesDialogTooltip);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_OpenTemporaryFolder {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_OpenTemporaryFolder);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_PasswordIsActivatedButNoPasswordIsSet {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_PasswordIsActivatedButNoPasswordIsSet);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_ProductCode {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_ProductCode);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_ProductCodeDoesNotMatch {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_ProductCodeDoesNotMatch);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_ProductCodeTooltip {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_ProductCodeTooltip);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_ProgressInserting {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_ProgressInserting);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_ProgressLoading {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_ProgressLoading);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_RefreshTooltip {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_RefreshTooltip);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_RequiresEfiChannel {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_RequiresEfiChannel);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_SafetySystemDisplayName {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_SafetySystemDisplayName);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_SafetySystemDisplayNameTooltip {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_SafetySystemDisplayNameTooltip);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_SafetySystemFileName {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_SafetySystemFileName);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_SafetySystemName {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_SafetySystemName);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_SafetySystemNameTooltip {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_SafetySystemNameTooltip);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_ShortDescription {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_ShortDescription);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_ShowOverviewTableTooltip {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_ShowOverviewTableTooltip);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_SsaFileFilter {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_SsaFileFilter);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_TabDescription {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_TabDescription);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_TabFiles {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_TabFiles);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_TabOverview {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_TabOverview);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_TabPages {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_TabPages);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_TabSteps {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_TabSteps);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_UnableToOpenFile {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_UnableToOpenFile);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_ValidationErrors {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_ValidationErrors);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_WarningEfiNotSupported {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_WarningEfiNotSupported);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0SafetyAppView_WarningIncompatibleCpuRevision {
        get {
          return this.GetObject<string>(Ids.cl0SafetyAppView_WarningIncompatibleCpuRevision);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0StepsView_ButtonClose {
        get {
          return this.GetObject<string>(Ids.cl0StepsView_ButtonClose);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0StepsView_HintPleaseExecuteSteps {
        get {
          return this.GetObject<string>(Ids.cl0StepsView_HintPleaseExecuteSteps);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0StepsView_TooltipCopyToClipboard {
        get {
          return this.GetObject<string>(Ids.cl0StepsView_TooltipCopyToClipboard);
        }
      }

      /// <summary>Returns the object with the given name from the package.</summary>
      public string cl0StepsView_WindowTitle {
        get {
          return this.GetObject<string>(Ids.cl0StepsView_WindowTitle);
        }
      }
      
      public static IEnumerable<string> AllIds {
        get {
          yield return Ids.cl0CancelButton;
          yield return Ids.cl0ExportPartialAppView_ColCRC;
          yield return Ids.cl0ExportPartialAppView_ColEditable;
          yield return Ids.cl0ExportPartialAppView_ColPage;
          yield return Ids.cl0ExportPartialAppView_ColPassword;
          yield return Ids.cl0ExportPartialAppView_ColType;
          yield return Ids.cl0ExportPartialAppView_ColVerified;
          yield return Ids.cl0ExportPartialAppView_ColVisible;
          yield return Ids.cl0ExportPartialAppView_Description;
          yield return Ids.cl0ExportPartialAppView_DisplayName;
          yield return Ids.cl0ExportPartialAppView_Distributor;
          yield return Ids.cl0ExportPartialAppView_Editor;
          yield return Ids.cl0ExportPartialAppView_ExportFile;
          yield return Ids.cl0ExportPartialAppView_HintPresetValuesByUsingExistingFile;
          yield return Ids.cl0ExportPartialAppView_ImportSafetySystemTooltip;
          yield return Ids.cl0ExportPartialAppView_NoLogin;
          yield return Ids.cl0ExportPartialAppView_PasswordControlledByCfb;
          yield return Ids.cl0ExportPartialAppView_ProtectionLevel;
          yield return Ids.cl0ExportPartialAppView_Revision;
          yield return Ids.cl0ExportPartialAppView_TooltipSetPassword;
          yield return Ids.cl0ExportPartialAppView_TooltipShowPasswordInPlainText;
          yield return Ids.cl0ExportPartialAppView_TooltipUsePassword;
          yield return Ids.cl0ExportPartialAppView_WarningNotVerifiedLogicPages;
          yield return Ids.cl0ExportPartialAppView_WindowTitle;
          yield return Ids.cl0OkButton;
          yield return Ids.cl0OverviewView_BtnCancel;
          yield return Ids.cl0OverviewView_BtnOK;
          yield return Ids.cl0OverviewView_ClearFilterToolTip;
          yield return Ids.cl0OverviewView_ColDisplayName;
          yield return Ids.cl0OverviewView_ColEffectiveLicense;
          yield return Ids.cl0OverviewView_ColErrorInfo;
          yield return Ids.cl0OverviewView_ColFileName;
          yield return Ids.cl0OverviewView_ColLicenseNumber;
          yield return Ids.cl0OverviewView_ColName;
          yield return Ids.cl0OverviewView_ColProductCode;
          yield return Ids.cl0OverviewView_ColVersion;
          yield return Ids.cl0OverviewView_Filter;
          yield return Ids.cl0OverviewView_FilterToolTip;
          yield return Ids.cl0SafetyAppView_AddSafetySystem;
          yield return Ids.cl0SafetyAppView_AddSafetySystemTooltip;
          yield return Ids.cl0SafetyAppView_AppVersion;
          yield return Ids.cl0SafetyAppView_AppVersionDoesNotMatch;
          yield return Ids.cl0SafetyAppView_AppVersionTooltip;
          yield return Ids.cl0SafetyAppView_AvailableSafetySystems;
          yield return Ids.cl0SafetyAppView_CheckEfiSupport;
          yield return Ids.cl0SafetyAppView_ColDate;
          yield return Ids.cl0SafetyAppView_ColFileExt;
          yield return Ids.cl0SafetyAppView_ColFileName;
          yield return Ids.cl0SafetyAppView_ColMessage;
          yield return Ids.cl0SafetyAppView_ColSeverity;
          yield return Ids.cl0SafetyAppView_ColSize;
          yield return Ids.cl0SafetyAppView_ColType;
          yield return Ids.cl0SafetyAppView_ColVisible;
          yield return Ids.cl0SafetyAppView_CopyFileTo;
          yield return Ids.cl0SafetyAppView_CopyToClipboard;
          yield return Ids.cl0SafetyAppView_DisplayedLinkText;
          yield return Ids.cl0SafetyAppView_ErrorCopyingFile;
          yield return Ids.cl0SafetyAppView_ErrorImportingSsaFile;
          yield return Ids.cl0SafetyAppView_ErrorOpeningWebBrowser;
          yield return Ids.cl0SafetyAppView_ErrorSafetySystemNameIsNotUnique;
          yield return Ids.cl0SafetyAppView_Files;
          yield return Ids.cl0SafetyAppView_FindLatestSafetySystemsTooltip;
          yield return Ids.cl0SafetyAppView_FurtherInformation;
          yield return Ids.cl0SafetyAppView_LblModules;
          yield return Ids.cl0SafetyAppView_LicenseNumber;
          yield return Ids.cl0SafetyAppView_LicenseNumberDoesNotMatch;
          yield return Ids.cl0SafetyAppView_LicenseNumberTooltip;
          yield return Ids.cl0SafetyAppView_ListViewMode;
          yield return Ids.cl0SafetyAppView_LongDescription;
          yield return Ids.cl0SafetyAppView_MenuAddFile;
          yield return Ids.cl0SafetyAppView_MenuOpenFolder;
          yield return Ids.cl0SafetyAppView_MenuRemoveFile;
          yield return Ids.cl0SafetyAppView_MenuViewContent;
          yield return Ids.cl0SafetyAppView_Messages;
          yield return Ids.cl0SafetyAppView_MinimumCpuRevision;
          yield return Ids.cl0SafetyAppView_NoCpuPresent;
          yield return Ids.cl0SafetyAppView_NoErrorOrWarning;
          yield return Ids.cl0SafetyAppView_NoSafetySystemsFound;
          yield return Ids.cl0SafetyAppView_OpenLicensesDialogTooltip;
          yield return Ids.cl0SafetyAppView_OpenTemporaryFolder;
          yield return Ids.cl0SafetyAppView_PasswordIsActivatedButNoPasswordIsSet;
          yield return Ids.cl0SafetyAppView_ProductCode;
          yield return Ids.cl0SafetyAppView_ProductCodeDoesNotMatch;
          yield return Ids.cl0SafetyAppView_ProductCodeTooltip;
          yield return Ids.cl0SafetyAppView_ProgressInserting;
          yield return Ids.cl0SafetyAppView_ProgressLoading;
          yield return Ids.cl0SafetyAppView_RefreshTooltip;
          yield return Ids.cl0SafetyAppView_RequiresEfiChannel;
          yield return Ids.cl0SafetyAppView_SafetySystemDisplayName;
          yield return Ids.cl0SafetyAppView_SafetySystemDisplayNameTooltip;
          yield return Ids.cl0SafetyAppView_SafetySystemFileName;
          yield return Ids.cl0SafetyAppView_SafetySystemName;
          yield return Ids.cl0SafetyAppView_SafetySystemNameTooltip;
          yield return Ids.cl0SafetyAppView_ShortDescription;
          yield return Ids.cl0SafetyAppView_ShowOverviewTableTooltip;
          yield return Ids.cl0SafetyAppView_SsaFileFilter;
          yield return Ids.cl0SafetyAppView_TabDescription;
          yield return Ids.cl0SafetyAppView_TabFiles;
          yield return Ids.cl0SafetyAppView_TabOverview;
          yield return Ids.cl0SafetyAppView_TabPages;
          yield return Ids.cl0SafetyAppView_TabSteps;
          yield return Ids.cl0SafetyAppView_UnableToOpenFile;
          yield return Ids.cl0SafetyAppView_ValidationErrors;
          yield return Ids.cl0SafetyAppView_WarningEfiNotSupported;
          yield return Ids.cl0SafetyAppView_WarningIncompatibleCpuRevision;
          yield return Ids.cl0StepsView_ButtonClose;
          yield return Ids.cl0StepsView_HintPleaseExecuteSteps;
          yield return Ids.cl0StepsView_TooltipCopyToClipboard;
          yield return Ids.cl0StepsView_WindowTitle;
        }
      }
      
      /// <summary>This class contains the ids of this resource package. This class contains the generated resource ids.</summary>
      public static class Ids {
        
        public static string cl0CancelButton {
          get {
            return "cl0CancelButton";
          }
        }
        
        public static string cl0ExportPartialAppView_ColCRC {
          get {
            return "cl0ExportPartialAppView_ColCRC";
          }
        }
        
        public static string cl0ExportPartialAppView_ColEditable {
          get {
            return "cl0ExportPartialAppView_ColEditable";
          }
        }
        
        public static string cl0ExportPartialAppView_ColPage {
          get {
            return "cl0ExportPartialAppView_ColPage";
          }
        }
        
        public static string cl0ExportPartialAppView_ColPassword {
          get {
            return "cl0ExportPartialAppView_ColPassword";
          }
        }
        
        public static string cl0ExportPartialAppView_ColType {
          get {
            return "cl0ExportPartialAppView_ColType";
          }
        }
        
        public static string cl0ExportPartialAppView_ColVerified {
          get {
            return "cl0ExportPartialAppView_ColVerified";
          }
        }
        
        public static string cl0ExportPartialAppView_ColVisible {
          get {
            return "cl0ExportPartialAppView_ColVisible";
          }
        }
        
        public static string cl0ExportPartialAppView_Description {
          get {
            return "cl0ExportPartialAppView_Description";
          }
        }
        
        public static string cl0ExportPartialAppView_DisplayName {
          get {
            return "cl0ExportPartialAppView_DisplayName";
          }
        }
        
        public static string cl0ExportPartialAppView_Distributor {
          get {
            return "cl0ExportPartialAppView_Distributor";
          }
        }
        
        public static string cl0ExportPartialAppView_Editor {
          get {
            return "cl0ExportPartialAppView_Editor";
          }
        }
        
        public static string cl0ExportPartialAppView_ExportFile {
          get {
            return "cl0ExportPartialAppView_ExportFile";
          }
        }
        
        public static string cl0ExportPartialAppView_HintPresetValuesByUsingExistingFile {
          get {
            return "cl0ExportPartialAppView_HintPresetValuesByUsingExistingFile";
          }
        }
        
        public static string cl0ExportPartialAppView_ImportSafetySystemTooltip {
          get {
            return "cl0ExportPartialAppView_ImportSafetySystemTooltip";
          }
        }
        
        public static string cl0ExportPartialAppView_NoLogin {
          get {
            return "cl0ExportPartialAppView_NoLogin";
          }
        }
        
        public static string cl0ExportPartialAppView_PasswordControlledByCfb {
          get {
            return "cl0ExportPartialAppView_PasswordControlledByCfb";
          }
        }
        
        public static string cl0ExportPartialAppView_ProtectionLevel {
          get {
            return "cl0ExportPartialAppView_ProtectionLevel";
          }
        }
        
        public static string cl0ExportPartialAppView_Revision {
          get {
            return "cl0ExportPartialAppView_Revision";
          }
        }
        
        public static string cl0ExportPartialAppView_TooltipSetPassword {
          get {
            return "cl0ExportPartialAppView_TooltipSetPassword";
          }
        }
        
        public static string cl0ExportPartialAppView_TooltipShowPasswordInPlainText {
          get {
            return "cl0ExportPartialAppView_TooltipShowPasswordInPlainText";
          }
        }
        
        public static string cl0ExportPartialAppView_TooltipUsePassword {
          get {
            return "cl0ExportPartialAppView_TooltipUsePassword";
          }
        }
        
        public static string cl0ExportPartialAppView_WarningNotVerifiedLogicPages {
          get {
            return "cl0ExportPartialAppView_WarningNotVerifiedLogicPages";
          }
        }
        
        public static string cl0ExportPartialAppView_WindowTitle {
          get {
            return "cl0ExportPartialAppView_WindowTitle";
          }
        }
        
        public static string cl0OkButton {
          get {
            return "cl0OkButton";
          }
        }
        
        public static string cl0OverviewView_BtnCancel {
          get {
            return "cl0OverviewView_BtnCancel";
          }
        }
        
        public static string cl0OverviewView_BtnOK {
          get {
            return "cl0OverviewView_BtnOK";
          }
        }
        
        public static string cl0OverviewView_ClearFilterToolTip {
          get {
            return "cl0OverviewView_ClearFilterToolTip";
          }
        }
        
        public static string cl0OverviewView_ColDisplayName {
          get {
            return "cl0OverviewView_ColDisplayName";
          }
        }
        
        public static string cl0OverviewView_ColEffectiveLicense {
          get {
            return "cl0OverviewView_ColEffectiveLicense";
          }
        }
        
        public static string cl0OverviewView_ColErrorInfo {
          get {
            return "cl0OverviewView_ColErrorInfo";
          }
        }
        
        public static string cl0OverviewView_ColFileName {
          get {
            return "cl0OverviewView_ColFileName";
          }
        }
        
        public static string cl0OverviewView_ColLicenseNumber {
          get {
            return "cl0OverviewView_ColLicenseNumber";
          }
        }
        
        public static string cl0OverviewView_ColName {
          get {
            return "cl0OverviewView_ColName";
          }
        }
        
        public static string cl0OverviewView_ColProductCode {
          get {
            return "cl0OverviewView_ColProductCode";
          }
        }
        
        public static string cl0OverviewView_ColVersion {
          get {
            return "cl0OverviewView_ColVersion";
          }
        }
        
        public static string cl0OverviewView_Filter {
          get {
            return "cl0OverviewView_Filter";
          }
        }
        
        public static string cl0OverviewView_FilterToolTip {
          get {
            return "cl0OverviewView_FilterToolTip";
          }
        }
        
        public static string cl0SafetyAppView_AddSafetySystem {
          get {
            return "cl0SafetyAppView_AddSafetySystem";
          }
        }
        
        public static string cl0SafetyAppView_AddSafetySystemTooltip {
          get {
            return "cl0SafetyAppView_AddSafetySystemTooltip";
          }
        }
        
        public static string cl0SafetyAppView_AppVersion {
          get {
            return "cl0SafetyAppView_AppVersion";
          }
        }
        
        public static string cl0SafetyAppView_AppVersionDoesNotMatch {
          get {
            return "cl0SafetyAppView_AppVersionDoesNotMatch";
          }
        }
        
        public static string cl0SafetyAppView_AppVersionTooltip {
          get {
            return "cl0SafetyAppView_AppVersionTooltip";
          }
        }
        
        public static string cl0SafetyAppView_AvailableSafetySystems {
          get {
            return "cl0SafetyAppView_AvailableSafetySystems";
          }
        }
        
        public static string cl0SafetyAppView_CheckEfiSupport {
          get {
            return "cl0SafetyAppView_CheckEfiSupport";
          }
        }
        
        public static string cl0SafetyAppView_ColDate {
          get {
            return "cl0SafetyAppView_ColDate";
          }
        }
        
        public static string cl0SafetyAppView_ColFileExt {
          get {
            return "cl0SafetyAppView_ColFileExt";
          }
        }
        
        public static string cl0SafetyAppView_ColFileName {
          get {
            return "cl0SafetyAppView_ColFileName";
          }
        }
        
        public static string cl0SafetyAppView_ColMessage {
          get {
            return "cl0SafetyAppView_ColMessage";
          }
        }
        
        public static string cl0SafetyAppView_ColSeverity {
          get {
            return "cl0SafetyAppView_ColSeverity";
          }
        }
        
        public static string cl0SafetyAppView_ColSize {
          get {
            return "cl0SafetyAppView_ColSize";
          }
        }
        
        public static string cl0SafetyAppView_ColType {
          get {
            return "cl0SafetyAppView_ColType";
          }
        }
        
        public static string cl0SafetyAppView_ColVisible {
          get {
            return "cl0SafetyAppView_ColVisible";
          }
        }
        
        public static string cl0SafetyAppView_CopyFileTo {
          get {
            return "cl0SafetyAppView_CopyFileTo";
          }
        }
        
        public static string cl0SafetyAppView_CopyToClipboard {
          get {
            return "cl0SafetyAppView_CopyToClipboard";
          }
        }
        
        public static string cl0SafetyAppView_DisplayedLinkText {
          get {
            return "cl0SafetyAppView_DisplayedLinkText";
          }
        }
        
        public static string cl0SafetyAppView_ErrorCopyingFile {
          get {
            return "cl0SafetyAppView_ErrorCopyingFile";
          }
        }
        
        public static string cl0SafetyAppView_ErrorImportingSsaFile {
          get {
            return "cl0SafetyAppView_ErrorImportingSsaFile";
          }
        }
        
        public static string cl0SafetyAppView_ErrorOpeningWebBrowser {
          get {
            return "cl0SafetyAppView_ErrorOpeningWebBrowser";
          }
        }
        
        public static string cl0SafetyAppView_ErrorSafetySystemNameIsNotUnique {
          get {
            return "cl0SafetyAppView_ErrorSafetySystemNameIsNotUnique";
          }
        }
        
        public static string cl0SafetyAppView_Files {
          get {
            return "cl0SafetyAppView_Files";
          }
        }
        
        public static string cl0SafetyAppView_FindLatestSafetySystemsTooltip {
          get {
            return "cl0SafetyAppView_FindLatestSafetySystemsTooltip";
          }
        }
        
        public static string cl0SafetyAppView_FurtherInformation {
          get {
            return "cl0SafetyAppView_FurtherInformation";
          }
        }
        
        public static string cl0SafetyAppView_LblModules {
          get {
            return "cl0SafetyAppView_LblModules";
          }
        }
        
        public static string cl0SafetyAppView_LicenseNumber {
          get {
            return "cl0SafetyAppView_LicenseNumber";
          }
        }
        
        public static string cl0SafetyAppView_LicenseNumberDoesNotMatch {
          get {
            return "cl0SafetyAppView_LicenseNumberDoesNotMatch";
          }
        }
        
        public static string cl0SafetyAppView_LicenseNumberTooltip {
          get {
            return "cl0SafetyAppView_LicenseNumberTooltip";
          }
        }
        
        public static string cl0SafetyAppView_ListViewMode {
          get {
            return "cl0SafetyAppView_ListViewMode";
          }
        }
        
        public static string cl0SafetyAppView_LongDescription {
          get {
            return "cl0SafetyAppView_LongDescription";
          }
        }
        
        public static string cl0SafetyAppView_MenuAddFile {
          get {
            return "cl0SafetyAppView_MenuAddFile";
          }
        }
        
        public static string cl0SafetyAppView_MenuOpenFolder {
          get {
            return "cl0SafetyAppView_MenuOpenFolder";
          }
        }
        
        public static string cl0SafetyAppView_MenuRemoveFile {
          get {
            return "cl0SafetyAppView_MenuRemoveFile";
          }
        }
        
        public static string cl0SafetyAppView_MenuViewContent {
          get {
            return "cl0SafetyAppView_MenuViewContent";
          }
        }
        
        public static string cl0SafetyAppView_Messages {
          get {
            return "cl0SafetyAppView_Messages";
          }
        }
        
        public static string cl0SafetyAppView_MinimumCpuRevision {
          get {
            return "cl0SafetyAppView_MinimumCpuRevision";
          }
        }
        
        public static string cl0SafetyAppView_NoCpuPresent {
          get {
            return "cl0SafetyAppView_NoCpuPresent";
          }
        }
        
        public static string cl0SafetyAppView_NoErrorOrWarning {
          get {
            return "cl0SafetyAppView_NoErrorOrWarning";
          }
        }
        
        public static string cl0SafetyAppView_NoSafetySystemsFound {
          get {
            return "cl0SafetyAppView_NoSafetySystemsFound";
          }
        }
        
        public static string cl0SafetyAppView_OpenLicensesDialogTooltip {
          get {
            return "cl0SafetyAppView_OpenLicensesDialogTooltip";
          }
        }
        
        public static string cl0SafetyAppView_OpenTemporaryFolder {
          get {
            return "cl0SafetyAppView_OpenTemporaryFolder";
          }
        }
        
        public static string cl0SafetyAppView_PasswordIsActivatedButNoPasswordIsSet {
          get {
            return "cl0SafetyAppView_PasswordIsActivatedButNoPasswordIsSet";
          }
        }
        
        public static string cl0SafetyAppView_ProductCode {
          get {
            return "cl0SafetyAppView_ProductCode";
          }
        }
        
        public static string cl0SafetyAppView_ProductCodeDoesNotMatch {
          get {
            return "cl0SafetyAppView_ProductCodeDoesNotMatch";
          }
        }
        
        public static string cl0SafetyAppView_ProductCodeTooltip {
          get {
            return "cl0SafetyAppView_ProductCodeTooltip";
          }
        }
        
        public static string cl0SafetyAppView_ProgressInserting {
          get {
            return "cl0SafetyAppView_ProgressInserting";
          }
        }
        
        public static string cl0SafetyAppView_ProgressLoading {
          get {
            return "cl0SafetyAppView_ProgressLoading";
          }
        }
        
        public static string cl0SafetyAppView_RefreshTooltip {
          get {
            return "cl0SafetyAppView_RefreshTooltip";
          }
        }
        
        public static string cl0SafetyAppView_RequiresEfiChannel {
          get {
            return "cl0SafetyAppView_RequiresEfiChannel";
          }
        }
        
        public static string cl0SafetyAppView_SafetySystemDisplayName {
          get {
            return "cl0SafetyAppView_SafetySystemDisplayName";
          }
        }
        
        public static string cl0SafetyAppView_SafetySystemDisplayNameTooltip {
          get {
            return "cl0SafetyAppView_SafetySystemDisplayNameTooltip";
          }
        }
        
        public static string cl0SafetyAppView_SafetySystemFileName {
          get {
            return "cl0SafetyAppView_SafetySystemFileName";
          }
        }
        
        public static string cl0SafetyAppView_SafetySystemName {
          get {
            return "cl0SafetyAppView_SafetySystemName";
          }
        }
        
        public static string cl0SafetyAppView_SafetySystemNameTooltip {
          get {
            return "cl0SafetyAppView_SafetySystemNameTooltip";
          }
        }
        
        public static string cl0SafetyAppView_ShortDescription {
          get {
            return "cl0SafetyAppView_ShortDescription";
          }
        }
        
        public static string cl0SafetyAppView_ShowOverviewTableTooltip {
          get {
            return "cl0SafetyAppView_ShowOverviewTableTooltip";
          }
        }
        
        public static string cl0SafetyAppView_SsaFileFilter {
          get {
            return "cl0SafetyAppView_SsaFileFilter";
          }
        }
        
        public static string cl0SafetyAppView_TabDescription {
          get {
            return "cl0SafetyAppView_TabDescription";
          }
        }
        
        public static string cl0SafetyAppView_TabFiles {
          get {
            return "cl0SafetyAppView_TabFiles";
          }
        }
        
        public static string cl0SafetyAppView_TabOverview {
          get {
            return "cl0SafetyAppView_TabOverview";
          }
        }
        
        public static string cl0SafetyAppView_TabPages {
          get {
            return "cl0SafetyAppView_TabPages";
          }
        }
        
        public static string cl0SafetyAppView_TabSteps {
          get {
            return "cl0SafetyAppView_TabSteps";
          }
        }
        
        public static string cl0SafetyAppView_UnableToOpenFile {
          get {
            return "cl0SafetyAppView_UnableToOpenFile";
          }
        }
        
        public static string cl0SafetyAppView_ValidationErrors {
          get {
            return "cl0SafetyAppView_ValidationErrors";
          }
        }
        
        public static string cl0SafetyAppView_WarningEfiNotSupported {
          get {
            return "cl0SafetyAppView_WarningEfiNotSupported";
          }
        }
        
        public static string cl0SafetyAppView_WarningIncompatibleCpuRevision {
          get {
            return "cl0SafetyAppView_WarningIncompatibleCpuRevision";
          }
        }
        
        public static string cl0StepsView_ButtonClose {
          get {
            return "cl0StepsView_ButtonClose";
          }
        }
        
        public static string cl0StepsView_HintPleaseExecuteSteps {
          get {
            return "cl0StepsView_HintPleaseExecuteSteps";
          }
        }
        
        public static string cl0StepsView_TooltipCopyToClipboard {
          get {
            return "cl0StepsView_TooltipCopyToClipboard";
          }
        }
        
        public static string cl0StepsView_WindowTitle {
          get {
            return "cl0StepsView_WindowTitle";
          }
        }
      }
    }
  }
}
