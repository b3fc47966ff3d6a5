using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Design;
using Dorreren.FE.Data;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using NessyFETypes.Bool8Type;
using Category = System.ComponentModel.CategoryAttribute;
using DefaultValue = System.ComponentModel.DefaultValueAttribute;
using Description = System.ComponentModel.DescriptionAttribute;
using DisplayName = System.ComponentModel.DisplayNameAttribute;
using Dorreren.FE.Common.ViewModels;
using System.CodeDom.Compiler;
using Dorreren.FE.Common.FE;

namespace NessyFE.Not.Inputs
{
   /// <summary>
   /// Beschreibung input 1 input
   /// </summary>
   [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
   [@Category("Inputs")]
   public class NfnotInput1Input : GlbBool8Type, IFEInput
   {
      private FEInputImpl _impl;
      public NfnotInput1Input()
      {
         Name = "Input1";
         Description = "Input 1";
         TypeId = GlbBool8Type.TypeIdValue;

         MinValue = 0;
         MaxValue = 1;
         _impl = new FEInputImpl(this, false);
      }

      public short SourceFunctionElementNumber
      {
         [DebuggerStepThrough]
         get
         {
            return _impl.SourceFunctionElementNumber;
         }
         [DebuggerStepThrough]
         set
         {
            _impl.SourceFunctionElementNumber = value;
         }
      }

      public IOAddress SourceFunctionElementOffset
      {
         [DebuggerStepThrough]
         get
         {
            return _impl.SourceFunctionElementOffset;
         }
         [DebuggerStepThrough]
         set
         {
            _impl.SourceFunctionElementOffset = value;
         }
      }

      public bool IsOptional
      {
         [DebuggerStepThrough]
         get
         {
            return _impl.IsOptional;
         }
      }

      #region FEUIParameter Implementation

      public IFEBase FE
      {
         [DebuggerStepThrough]
         get { return ((FETypedObjectImpl)_impl).FE; }
      }

      public int Offset
      {
         [DebuggerStepThrough]
         get { return ((FETypedObjectImpl)_impl).Offset; }
      }

      [DebuggerStepThrough]
      void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
      {
         ((FETypedObjectImpl)_impl).InternalSetFE(fe, offset);
      }

      #endregion

      #region ICloneable Implementation

      protected override object CloneCore()
      {
         var retVal = (NfnotInput1Input)(base.CloneCore());
         retVal._impl = _impl.Clone(retVal);
         return retVal;
      }

      #endregion

      #region Equals
      
      [DebuggerStepThrough]
      public override string ToString()
      {
         return _impl.ToString();
      }

      #endregion
   }
}
