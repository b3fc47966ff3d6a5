using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Microsoft.Practices.ObjectBuilder;




using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Services;
using Microsoft.Practices.CompositeUI.UIElements;
using System.CodeDom.Compiler;
using Microsoft.Practices.CompositeUI.Utility;
using NessyFE.SpeedDirPosMon.BL;

namespace NessyFE.SpeedDirPosMon
{
    ///<summary>
    /// Encapsulates a Nessy-Module -> sdpmmodule.module.xml.</summary>
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.0.0.42")]
    public class SdpmModule : ModuleInit
    {
#pragma warning disable 1591

        private readonly WorkItem _workItem;

        /// <summary>
        /// Announces both speed/direction/position monitor blocks to the logic editor host.</summary>
        [InjectionConstructor]
        public SdpmModule([ServiceDependency] WorkItem parentWorkItem)
        {
            this._workItem = parentWorkItem;
            this._workItem.Disposed += this.WorkItemDisposed;

            try
            {
                this.InstallTenSpeedLimitsFE();
                this.InstallSpeedMonitorFE();
            }
            catch (FileNotFoundException ex)
            {
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Publishes the description of the ten speed limits function block.</summary>
        private void InstallTenSpeedLimitsFE()
        {

                     TenSpeedLimitsFBDescription description = new TenSpeedLimitsFBDescription(new NfsdpmFE());

            DataEventArgs<IFunctionBlockDescription> e = new DataEventArgs<IFunctionBlockDescription>(description);

            this._workItem.EventTopics[GlobalEvents.NewFunctionBlockDescription].Fire(this, e, this._workItem, PublicationScope.Global);
        }

        private void InstallSpeedMonitorFE()
        {

                     SpeedMonitorFBDescription description = new SpeedMonitorFBDescription(new NfsdpmFE());

            DataEventArgs<IFunctionBlockDescription> e = new DataEventArgs<IFunctionBlockDescription>(description);

            this._workItem.EventTopics[GlobalEvents.NewFunctionBlockDescription].Fire(this, e, this._workItem, PublicationScope.Global);
        }

        /// <summary>
        /// Handles the Disposed event of the work item to remove the handler from it.</summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">Event arguments</param>
        private void WorkItemDisposed(object sender, EventArgs e)
        {
            this._workItem.Disposed -= this.WorkItemDisposed;
        }

#pragma warning restore 1591

    }
}
