/*
 * Keeps display metadata (title, tooltip, tag name, sort index, image and containing module) for a
 * process image group whose bytes come from the byte providers passed to the PIGroup base. Title,
 * tooltip and tag name are held as Localizable<string> values, which the Set methods replace
 * directly. The Title and Tooltip property setters instead wrap a plain string in a
 * ConstantLocalizable. The tag name is read-only through the property: CanEditTagName is false and
 * the setter throws, so SetTagName is the only way to change it.
 */
using System;
using System.Collections.Generic;
using FSInterfaces.V1.Misc;
using FSInterfaces.V1.PI;
using FSInterfaces.V1.Module.Module;
using Norvatec.Nessy.Misc.Utils;

namespace Dorreren.Interfaces.V1.Implementations.PI {

  public class DefaultPIGroup : PIGroup, IProcessImageGroup {

    /// <summary>
    /// One shared instance is the starting value of all three localizable fields until a setter
    /// replaces it.
    /// </summary>
    private static readonly ConstantLocalizable<string> Default = new ConstantLocalizable<string>("");

    public DefaultPIGroup(IEnumerable<IPIByteProvider> byteProviders) : base(byteProviders) {
    }

    #region Private fields...
    private IImageAccess _image;
    private int _sortIndex;
    private Localizable<string> _title = Default;
    private Localizable<string> _tooltip = Default;
    private Localizable<string> _tagName = Default;
    private IModule _container;
    #endregion

    #region Set methods...
    public void SetTitle(Localizable<string> title) {
      _title = title;
    }

    public void SetTooltip(Localizable<string> tooltip) {
      _tooltip = tooltip;
    }

    public void SetTagName(Localizable<string> tagName) {
      _tagName = tagName;
    }
    #endregion

    #region ToString
    public override string ToString() {
      // Copies the inherited InformationBits into a list only to count them, so the bits are
      // enumerated once per call.
      List<IProcessImageBit> bits = new List<IProcessImageBit>(InformationBits);
      return StringHelper.Format("{0} - {1} information bits", Title, bits.Count);
    }
    #endregion
  
    #region Props...
    public int SortIndex {
      get { return _sortIndex; }
      set { _sortIndex = value; }
    }
    public IImageAccess Image {
      get { return _image; }
      set { _image = value; }
    }
    public IModule Container {
      get { return _container; }
      set { _container = value; }
    }
    public string Title {
      // Resolved through Localizable's explicit string conversion on every read, not cached.
      get { return (string)_title; }
      set { _title = new ConstantLocalizable<string>(value); }
    }
    public bool CanEditTagName { 
      get { return false; }
    }
    public string TagName {
      get { return (string)_tagName; }
      // Always throws, matching CanEditTagName; use SetTagName instead.
      set { throw new InvalidOperationException("It's not allowed to edit the tag name."); }
    }
    public string Tooltip {
      get { return (string)_tooltip; }
      set { _tooltip = new ConstantLocalizable<string>(value); }
    }
    #endregion

  }
}
