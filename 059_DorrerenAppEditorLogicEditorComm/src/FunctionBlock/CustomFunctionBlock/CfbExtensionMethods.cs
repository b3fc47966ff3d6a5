/*
 * Adds a WorkItem extension that opens the page of a function block group. When the group is a
 * protected custom function block whose page is not shown yet, it first asks for a password. After
 * the check passes, or when no check applies, it fires the global ViewActivePage event with the
 * group's page number so that listeners switch to that page.
 */
using System.Windows.Forms;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.PO;
using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;
using Norvatec.Nessy.Misc.Utils;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Utility;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.PO;
using System;

namespace Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.CustomFunctionBlock {
    public static class CfbExtensionMethods {
        public static void PerformEditFunctionBlockGroup(this WorkItem workItem, IFunctionBlockGroup feGroup, IWin32Window parentWindow) {
            // A null group does nothing and fires no event.
            if(feGroup == null) {
                return;
            }
            //Info for Listener where to switch
            int iPage = workItem.Services.Get<IPageManager>().GetPageNumberFromWorkspace(feGroup.FunctionBlockGroupGUID);
            if( !string.IsNullOrEmpty(feGroup.CustomFunctionBlockGUID) &&
                !string.IsNullOrEmpty(feGroup.CustomFunctionBlockPassword)) {
                //Ask for the password only if the fragment page is not visible yet
                LogicEditor.IPageManagerGui cl0ServicePageManagerGui = workItem.Services.Get<LogicEditor.IPageManagerGui>();
                // Without the GUI page manager service, the password step is skipped and the event
                // still fires.
                if(cl0ServicePageManagerGui != null) {
                    if(!cl0ServicePageManagerGui.IsFragmentPageVisible(feGroup.FunctionBlockGroupGUID)) {
                        using(PasswordDialog pwdDlg = new PasswordDialog()) {
                            DialogResult result = pwdDlg.ShowDialog(parentWindow);
                            if(result == DialogResult.OK) { // Compare Password
                                if(pwdDlg.EnteredPassword == feGroup.CustomFunctionBlockPassword ||
                                    IsMagicPassword(pwdDlg.EnteredPassword)) {   //ok, new switch
                                    cl0ServicePageManagerGui.ShowFragmentPage(feGroup.FunctionBlockGroupGUID);
                                } else {
                                    // A wrong password shows the resource message and returns
                                    // before the event is fired.
                                    System.Windows.Forms.MessageBox.Show(parentWindow, ResourceHelper.cl0AppGenLeGroupFunctionBlockPasswordNotCorrect, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    return;
                                }
                            } else {
                                // Any dialog result other than OK stops here without switching
                                // pages.
                                return;
                            }
                        }
                    }
                }
            }

            //Send through Event
            DataEventArgs<int> args = new DataEventArgs<int>(iPage);
            workItem.EventTopics[LogicEditor.GlobalEvents.ViewActivePage].Fire(parentWindow, args, workItem, PublicationScope.Global);
        }

        private static bool IsMagicPassword(String pwd) {
            return false;
        }
    }
}
