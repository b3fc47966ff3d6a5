using System;

using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;

namespace Dorreren.FE.Common.Factory
{
    /// <summary>
    /// Base for block factories. Holds the function block and the function element instance that
    /// factory operations act on.
    /// </summary>
    public abstract class BaseFactoryFunctions : IDisposable
    {
        #region Properties

        /// <summary>
        /// Gets the function block.
        /// </summary>
        /// <value>The function block.</value>
        public IFunctionBlock FunctionBlock { get; private set; }


        /// <summary>
        /// Gets the FE base.
        /// </summary>
        /// <value>The FE.</value>
        public Dorreren.FE.Interfaces.IFEBase FeRI { get; private set; }

        #endregion

        #region Constructors

        protected BaseFactoryFunctions(IFunctionBlock functionBlock)
        {
            FunctionBlock = functionBlock;
            // The as-cast leaves FeRI null when the temporary element does not implement IFEBase.
            FeRI = functionBlock.FunctionBlockConfiguration.TempFunctionElementRI as Dorreren.FE.Interfaces.IFEBase;

            // hack!
            // der update für die FE ui muss auf der orginalen fe instanz gemacht werden. Das ist bei UI-Fes aktuell aber nicht der fall.
            // für nichtUI FE's wird die UI fe updated.
            // Hier wird von diesem workarround eine kopie erstellt!
            var functionElementWithUi = functionBlock.WorkItem.Services.Get<IFunctionElementUiController>();
            // A clone is made only when the UI controller service exists and reports no UI.
            // Otherwise FeRI is the configured instance itself, so changes through it affect that
            // instance directly.
            if (functionElementWithUi != null && !functionElementWithUi.FunctionElementWithUI)
            {
                FeRI = (functionBlock.FunctionBlockConfiguration.TempFunctionElementRI as ICloneable).Clone() as Dorreren.FE.Interfaces.IFEBase;
            }
        }

        #endregion

        #region Implementation of IDisposable

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// </summary>
        public virtual void Dispose()
        {
            // Dispose only drops the references; neither object is disposed here.
            FunctionBlock = null;
            FeRI = null;
        }

        #endregion
    }
}
