using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Design;
using System.Linq;
using Dorreren.FE.Data;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using NessyFETypes.Bool8Type;
using Category = System.ComponentModel.CategoryAttribute;
using DefaultValue = System.ComponentModel.DefaultValueAttribute;
using Description = System.ComponentModel.DescriptionAttribute;
using TypeConverter = System.ComponentModel.TypeConverterAttribute;
using System.CodeDom.Compiler;

namespace NessyFE.Not.Outputs
{
   /// <summary>
   /// Out1 output
   /// </summary>
   [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
   [@Category("Outputs")]
   public class NfnotOutput1Output : GlbBool8Type, IFEOutput
   {
      private FEOutputImpl _impl;
      public NfnotOutput1Output()
      {
         Name = "Output1";
         Description = "inverted from Input 1";
         TypeId = GlbBool8Type.TypeIdValue;

         _impl = new FEOutputImpl(this);
      }

      public TypedObjectsCollection<IFEUIParameter> UIParams
      {
         [DebuggerStepThrough]
         get
         {
            return _impl.UIParams;
         }
      }

      #region FEOutput Implementation

      [DebuggerStepThrough]
      void IFEOutput.InternalSetUIParams(TypedObjectsCollection<IFEUIParameter> uiParams)
      {
         _impl.InternalSetUIParams(uiParams);
      }

      [DebuggerStepThrough]
      public IList<FEOnlineValue> GetOutputValues()
      {
         return _impl.GetOutputValues();
      }

      #endregion

      #region FETypedObject Implementation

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
         var retVal = (NfnotOutput1Output)(base.CloneCore());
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
