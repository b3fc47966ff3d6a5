namespace NessyFE.CamEmulation.Inputs {
  using System.CodeDom.Compiler;
  using System.ComponentModel;
  using Dorreren.FE.Interfaces;
  using Dorreren.FE.TypedObjects;
  using Dorreren.FE.Types;
  using NessyFETypes.Bool8Type;
  using NessyFETypes.DMonExtendedMotionTypes;
  
  /// <summary>Input </summary>
  [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
  [Category("Inputs")]
  public class NfceMotionInInput : GlbXMotionType, IFEInput {
  
    private FEInputImpl _impl;
  
    public NfceMotionInInput() {
      this.Name = "MotionIn";
      this.Description = "Motion input";
      this.TypeId = GlbXMotionType.TypeIdValue;
      this._impl = new FEInputImpl(this, false);
    }
  
    public short SourceFunctionElementNumber {
      get {
            return _impl.SourceFunctionElementNumber;
        }
      set {
            _impl.SourceFunctionElementNumber = value;
        }
    }
  
    public IOAddress SourceFunctionElementOffset {
      get {
            return _impl.SourceFunctionElementOffset;
        }
      set {
            _impl.SourceFunctionElementOffset = value;
        }
    }
  
    /// <summary> If the input is optional this value is true </summary>
    public bool IsOptional {
      get {
            return _impl.IsOptional;
        }
    }
  
    public IFEBase FE {
      get {
            return this._impl.FE;
        }
    }
  
    public int Offset {
      get {
            return this._impl.Offset;
        }
    }
  
    void IFETypedObject.InternalSetFE(IFEBase fe, int offset) {
      this._impl.InternalSetFE(fe, offset);
    }
  
    protected override object CloneCore() {
      NfceMotionInInput _clone = ((NfceMotionInInput)(base.CloneCore()));
      _clone._impl = _impl.Clone(_clone);
      return _clone;
    }
  
    public override string ToString() {
      return this._impl.ToString();
    }
  }
  
  [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
  [Category("Inputs")]
  public class NfceDriveReleasedInput : GlbBool8Type, IFEInput {
  
    private FEInputImpl _impl;
  
    public NfceDriveReleasedInput() {
      this.Name = "DriveReleased";
      this.Description = "";
      this.TypeId = GlbBool8Type.TypeIdValue;
      this.DefaultValue = 0;
      this.Value = 0;
      this.MinValue = 0;
      this.MaxValue = 1;
      this._impl = new FEInputImpl(this, true);
    }
  
    public short SourceFunctionElementNumber {
      get {
            return _impl.SourceFunctionElementNumber;
        }
      set {
            _impl.SourceFunctionElementNumber = value;
        }
    }
  
    public IOAddress SourceFunctionElementOffset {
      get {
            return _impl.SourceFunctionElementOffset;
        }
      set {
            _impl.SourceFunctionElementOffset = value;
        }
    }
  
    /// <summary> If the input is optional this value is true </summary>
    public bool IsOptional {
      get {
            return _impl.IsOptional;
        }
    }
  
    public IFEBase FE {
      get {
            return this._impl.FE;
        }
    }
  
    public int Offset {
      get {
            return this._impl.Offset;
        }
    }
  
    void IFETypedObject.InternalSetFE(IFEBase fe, int offset) {
      this._impl.InternalSetFE(fe, offset);
    }
  
    protected override object CloneCore() {
      NfceDriveReleasedInput _clone = ((NfceDriveReleasedInput)(base.CloneCore()));
      _clone._impl = _impl.Clone(_clone);
      return _clone;
    }
  
    public override string ToString() {
      return this._impl.ToString();
    }
  }
  
  [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
  [Category("Inputs")]
  public class NfceResetInput : GlbBool8Type, IFEInput {
  
    private FEInputImpl _impl;
  
    public NfceResetInput() {
      this.Name = "Reset";
      this.Description = "";
      this.TypeId = GlbBool8Type.TypeIdValue;
      this.DefaultValue = 0;
      this.Value = 0;
      this.MinValue = 0;
      this.MaxValue = 1;
      this._impl = new FEInputImpl(this, true);
    }
  
    public short SourceFunctionElementNumber {
      get {
            return _impl.SourceFunctionElementNumber;
        }
      set {
            _impl.SourceFunctionElementNumber = value;
        }
    }
  
    public IOAddress SourceFunctionElementOffset {
      get {
            return _impl.SourceFunctionElementOffset;
        }
      set {
            _impl.SourceFunctionElementOffset = value;
        }
    }
  
    /// <summary> If the input is optional this value is true </summary>
    public bool IsOptional {
      get {
            return _impl.IsOptional;
        }
    }
  
    public IFEBase FE {
      get {
            return this._impl.FE;
        }
    }
  
    public int Offset {
      get {
            return this._impl.Offset;
        }
    }
  
    void IFETypedObject.InternalSetFE(IFEBase fe, int offset) {
      this._impl.InternalSetFE(fe, offset);
    }
  
    protected override object CloneCore() {
      NfceResetInput _clone = ((NfceResetInput)(base.CloneCore()));
      _clone._impl = _impl.Clone(_clone);
      return _clone;
    }
  
    public override string ToString() {
      return this._impl.ToString();
    }
  }
}
