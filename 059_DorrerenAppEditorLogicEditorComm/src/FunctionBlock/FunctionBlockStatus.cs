/*
 * Provides a static lookup from function block online status codes to localized display texts. The
 * map is built lazily on the first read of FunctionBlockOnlineStatus, which also subscribes once
 * to the resource package's LanguageChanged event. On a language change the map is cleared and
 * rebuilt, so its texts are read again from ResourceHelper. All state is static and shared by
 * every caller.
 */
using System;
using System.Collections.Generic;
using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;

namespace Dorreren.AppEditor.LogicEditor.Common.FunctionBlock
{
    public class FunctionBlockStatus
    {
        /// <summary>
        /// Starts empty; an empty map is the signal for UpdateFunctionBlockOnlineStatusList to fill
        /// it.
        /// </summary>
        private static IDictionary<int, string> _functionBlockOnlineStatus = new Dictionary<int, string>();
        /// <summary>
        /// Makes sure the LanguageChanged handler is added only once, however often the property is
        /// read.
        /// </summary>
        private static bool _isLanguageChangedEvenRegistered = false;

        public static IDictionary<int, string> FunctionBlockOnlineStatus
        {
            // Every read calls the update method, but it fills the map only when it is empty, so
            // after the first read this just returns the existing map.
            get
            {
                // Check if even is already registered.
                if (!_isLanguageChangedEvenRegistered)
                {
                    // List is empty and the LanguageChanged  even is not registered yet -> register even and create list
                    ResourceHelper.ResourcePackage.LanguageChanged += new EventHandler(ResourcePackage_LanguageChanged);
                    // Set right after subscribing so that later reads skip the subscription.
                    _isLanguageChangedEvenRegistered = true;
                }
                // Runs on each read, so a map emptied by a language change is refilled before it
                // is returned.
                UpdateFunctionBlockOnlineStatusList();
                return _functionBlockOnlineStatus;
            }
        }

        /// <summary>
        /// Builds the map only when Count is zero. The codes run without gaps from 0 to 41, 42
        /// entries in all; the key is the status number and the value is the text read from
        /// ResourceHelper at build time.
        /// </summary>
        private static void UpdateFunctionBlockOnlineStatusList()
        {
            // Function Block Online Status
            if (_functionBlockOnlineStatus.Count == 0)
            {
                // A new instance replaces the current one, so after a language change the property
                // returns a different dictionary; a reference taken earlier still points to the
                // cleared one and stays empty.
                _functionBlockOnlineStatus = new Dictionary<int, string>();
                // Add throws on a duplicate key, so a new status code must get a number not yet
                // used.
                _functionBlockOnlineStatus.Add(0, ResourceHelper.cl0AppGenLeFunctionBlockOnlineStatusApOperating);
                _functionBlockOnlineStatus.Add(1, ResourceHelper.cl0AppGenLeFunctionBlockOnlineStatusApRestartRestartLocked);
                _functionBlockOnlineStatus.Add(2, ResourceHelper.cl0AppGenLeFunctionBlockOnlineStatusApResetRestartRequired);
                _functionBlockOnlineStatus.Add(3, ResourceHelper.cl0AppGenLeFunctionBlockOnlineStatusApResetRestartUnlocked);
                _functionBlockOnlineStatus.Add(4, ResourceHelper.cl0AppGenLeFunctionBlockOnlineStatusApInactive);
                _functionBlockOnlineStatus.Add(5, ResourceHelper.cl0AppGenLeFunctionBlockOnlineStatusApActive);
                _functionBlockOnlineStatus.Add(6, ResourceHelper.cl0AppGenLeFunctionBlockOnlineStatusApDiscrepant);
                _functionBlockOnlineStatus.Add(7, ResourceHelper.cl0AppGenLeFunctionBlockOnlineStatusApWaitForFeedback);
                _functionBlockOnlineStatus.Add(8, ResourceHelper.cl0AppGenLeFunctionBlockOnlineStatusApOnDelayWait);
                _functionBlockOnlineStatus.Add(9, ResourceHelper.cl0AppGenLeFunctionBlockOnlineStatusApOffDelayWait);
                _functionBlockOnlineStatus.Add(10, ResourceHelper.cl0AppGenLeFunctionBlockOnlineStatusApUmValid);
                _functionBlockOnlineStatus.Add(11, ResourceHelper.cl0AppGenLeFunctionBlockOnlineStatusApUmsStatus);
                _functionBlockOnlineStatus.Add(12, ResourceHelper.cl0AppGenLeFunctionBlockOnlineStatusApFunctestRequired);
                _functionBlockOnlineStatus.Add(13, ResourceHelper.cl0AppGenLeFunctionBlockOnlineStatusApUnderflow);
                _functionBlockOnlineStatus.Add(14, ResourceHelper.cl0AppGenLeFunctionBlockOnlineStatusApOverflow);
                _functionBlockOnlineStatus.Add(15, ResourceHelper.cl0AppGenLeFunctionBlockOnlineStatusApNoEdgeDetect);
                _functionBlockOnlineStatus.Add(16, ResourceHelper.cl0AppGenLeFunctionBlockOnlineStatusApEdgeDetect);
                _functionBlockOnlineStatus.Add(17, ResourceHelper.cl0AppGenLeFunctionBlockOnlineStatusApValve1Active);
                _functionBlockOnlineStatus.Add(18, ResourceHelper.cl0AppGenLeFunctionBlockOnlineStatusApValve2Active);
                _functionBlockOnlineStatus.Add(19, ResourceHelper.cl0AppGenLeFunctionBlockOnlineStatusApMutingActive);
                _functionBlockOnlineStatus.Add(20, ResourceHelper.cl0AppGenLeFunctionBlockOnlineStatusApOvrRequired);
                _functionBlockOnlineStatus.Add(21, ResourceHelper.cl0AppGenLeFunctionBlockOnlineStatusApOverrunCamLeft);
                _functionBlockOnlineStatus.Add(22, ResourceHelper.cl0AppGenLeFunctionBlockOnlineStatusApOverrunCamReached);
                _functionBlockOnlineStatus.Add(23, ResourceHelper.cl0AppGenLeFunctionBlockOnlineStatusApRunUpCamReached);
                _functionBlockOnlineStatus.Add(24, ResourceHelper.cl0AppGenLeFunctionBlockOnlineStatusApTdcLeft);
                _functionBlockOnlineStatus.Add(25, ResourceHelper.cl0AppGenLeFunctionBlockOnlineStatusAp1StBdcReached);
                _functionBlockOnlineStatus.Add(26, ResourceHelper.cl0AppGenLeFunctionBlockOnlineStatusAp1StBdcLeft);
                _functionBlockOnlineStatus.Add(27, ResourceHelper.cl0AppGenLeFunctionBlockOnlineStatusAp2StBdcReached);
                _functionBlockOnlineStatus.Add(28, ResourceHelper.cl0AppGenLeFunctionBlockOnlineStatusAp2StBdcLeft);
                _functionBlockOnlineStatus.Add(29, ResourceHelper.cl0AppGenLeFunctionBlockOnlineStatusApTdcReached);
                _functionBlockOnlineStatus.Add(30, ResourceHelper.cl0AppGenLeFunctionBlockOnlineStatusApError);
                _functionBlockOnlineStatus.Add(31, ResourceHelper.cl0AppGenLeFunctionBlockOnlineStatusApMonitoringDisabled);
                _functionBlockOnlineStatus.Add(32, ResourceHelper.cl0AppGenLeFunctionBlockOnlineStatusApRunning);
                _functionBlockOnlineStatus.Add(33, ResourceHelper.cl0AppGenLeFunctionBlockOnlineStatusApWaitForStop);
                _functionBlockOnlineStatus.Add(34, ResourceHelper.cl0AppGenLeFunctionBlockOnlineStatusApStopped);
                _functionBlockOnlineStatus.Add(35, ResourceHelper.cl0AppGenLeFunctionBlockOnlineStatusApWaitForStart);
                _functionBlockOnlineStatus.Add(36, ResourceHelper.cl0AppGenLeFunctionBlockOnlineStatusApWaitTimeRunning);
                _functionBlockOnlineStatus.Add(37, ResourceHelper.cl0AppGenLeFunctionBlockOnlineStatusApReleaseTimeRunning);
                _functionBlockOnlineStatus.Add(38, ResourceHelper.cl0AppGenLeFunctionBlockOnlineStatusApForward);
                _functionBlockOnlineStatus.Add(39, ResourceHelper.cl0AppGenLeFunctionBlockOnlineStatusApBackward);
                _functionBlockOnlineStatus.Add(40, ResourceHelper.cl0AppGenLeFunctionBlockOnlineStatusApCaptureTimeRunning);
                _functionBlockOnlineStatus.Add(41, ResourceHelper.cl0AppGenLeFunctionBlockOnlineStatusApDiscrepantAndCaptureTimeRunning);
            }
        }

        /// <summary>
        /// Runs on every language switch once the property has been read at least once.
        /// </summary>
        private static void ResourcePackage_LanguageChanged(object sender, EventArgs e)
        {
            // Switch Language. Diposline should be sorted by number
            _functionBlockOnlineStatus.Clear();
            // Clearing first makes the Count check pass, so the map is refilled with the texts of
            // the new language.
            UpdateFunctionBlockOnlineStatusList();
        }
    }
}
