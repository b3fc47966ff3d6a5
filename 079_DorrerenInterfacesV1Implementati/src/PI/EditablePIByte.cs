/*
 * A process image byte whose tag name and tag-name editability are served by the
 * IEditablePIByteProvider it was built with, passing itself as the key. The base byte's properties
 * use the same provider.
 */
using FSInterfaces.V1_3_2.PI;

namespace Dorreren.Interfaces.V1.Implementations.PI {
  public class EditablePIByte : ProcessImageByte, IEditablePIByte2 {
    private readonly IEditablePIByteProvider _provider;

    public EditablePIByte(IEditablePIByteProvider provider) : base(provider) {
      if (provider == null) throw new System.ArgumentNullException("provider");
      _provider = provider;
    }

    public string TagName {
      get { return _provider.GetTagName(this); }
      // The value goes to the provider without checking IsTagNameEditable.
      set { _provider.SetTagName(this, value); }
    }

    public bool IsTagNameEditable {
      get { return _provider.GetIsTagNameEditable(this); }
    }
  }
}
