namespace BelteVex.FSLogicEditor.LogicEditor.Resources
{
   /// <summary>
   /// <para>Helper class to access all the language specific texts.</para>
   /// </summary>
   public static partial class ResourceHelper
   {
      #region Properties

      /// <summary>
      /// <para>[cl0LogicEditorEditorAreaPleaseenterJumpAddressText] Header of the Modal-Dialog box</para>
      /// </summary>
      public static string cl0LogicEditorEditorAreaPleaseenterJumpAddressText
      {
         // The property name and its ResourceIds member are spelled identically. A rename has to
         // change both, or the generated key list and this accessor drift apart.
         get
         {
            // The text is fetched anew on every read and this class keeps no copy, so callers get
            // whatever ResourcePackage returns at that moment. Keep the getter a plain lookup so
            // every text is resolved the same way.
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorEditorAreaPleaseenterJumpAddressText);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorEditorAreaReplaceItem] Text to ask if item should be replace.</para>
      /// </summary>
      public static string cl0LogicEditorEditorAreaReplaceItem
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorEditorAreaReplaceItem);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorEditorAreaReplaceItemDialogCaption] Caption of the replace item dialog.</para>
      /// </summary>
      public static string cl0LogicEditorEditorAreaReplaceItemDialogCaption
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorEditorAreaReplaceItemDialogCaption);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorEditorAreaRouteFastShutOffOnlyBitRoutable] Tooltip text for invalid connection in editor: Fast shut off routable with input signals of type FSoSignal only.</para>
      /// </summary>
      public static string cl0LogicEditorEditorAreaRouteFastShutOffOnlyBitRoutable
      {
         get
         {
            // The three fast shut off tooltips each name a separate routing rule: signal type,
            // single module, and same bit offset. Keep them as separate keys so the editor can
            // report exactly which rule a connection broke.
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorEditorAreaRouteFastShutOffOnlyBitRoutable);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorEditorAreaRouteFastShutOffOnlyBitsFromOneModule] Tooltip text for invalid connection in editor: Fast shut off routable with bits from one module only.</para>
      /// </summary>
      public static string cl0LogicEditorEditorAreaRouteFastShutOffOnlyBitsFromOneModule
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorEditorAreaRouteFastShutOffOnlyBitsFromOneModule);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorEditorAreaRouteFastShutOffOnlyOneBitWithSameOffsetRoutable] Tooltip text for invalid connection in editor: Fast shut off routable with bits with same offset only.</para>
      /// </summary>
      public static string cl0LogicEditorEditorAreaRouteFastShutOffOnlyOneBitWithSameOffsetRoutable
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorEditorAreaRouteFastShutOffOnlyOneBitWithSameOffsetRoutable);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorEditorAreaRouteFunctionBlockInputToOutput] Tooltip text for invalid connection in editor: Function block input to output connection routable.</para>
      /// </summary>
      public static string cl0LogicEditorEditorAreaRouteFunctionBlockInputToOutput
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorEditorAreaRouteFunctionBlockInputToOutput);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorEditorAreaRouteInputCouldOnlyConnectedFromOneSource] Tooltip text for invalid connection in editor: Input could only connected from one source.</para>
      /// </summary>
      public static string cl0LogicEditorEditorAreaRouteInputCouldOnlyConnectedFromOneSource
      {
         get
         {
            // The input rule here and the output rule under
            // cl0LogicEditorEditorAreaRouteOutputOnlyGetInformationFromOneSource are different
            // keys. Do not merge them, because the editor tells the two cases apart.
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorEditorAreaRouteInputCouldOnlyConnectedFromOneSource);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorEditorAreaRouteInputToOutputDirectlyNotAllowed] Tooltip text for invalid connection in editor: Input to output directly not allowed.</para>
      /// </summary>
      public static string cl0LogicEditorEditorAreaRouteInputToOutputDirectlyNotAllowed
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorEditorAreaRouteInputToOutputDirectlyNotAllowed);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorEditorAreaRouteOnlyOneOutputCanConnect] Tooltip text for invalid connection in editor: Only one output can connect.</para>
      /// </summary>
      public static string cl0LogicEditorEditorAreaRouteOnlyOneOutputCanConnect
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorEditorAreaRouteOnlyOneOutputCanConnect);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorEditorAreaRouteOutputOnlyGetInformationFromOneSource] Tooltip text for invalid connection in editor: Output could only connected from one source.</para>
      /// </summary>
      public static string cl0LogicEditorEditorAreaRouteOutputOnlyGetInformationFromOneSource
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorEditorAreaRouteOutputOnlyGetInformationFromOneSource);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorEditorAreaRouteSameConnectionTypesNotAllowed] Tooltip text for invalid connection in editor: Same connection types not allowed.</para>
      /// </summary>
      public static string cl0LogicEditorEditorAreaRouteSameConnectionTypesNotAllowed
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorEditorAreaRouteSameConnectionTypesNotAllowed);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorEditorCancelButton] Contextmenu: Cancel button.</para>
      /// </summary>
      public static string cl0LogicEditorEditorCancelButton
      {
         get
         {
            // Cancel, Close and Ok are fetched like any other text and are not taken from the
            // framework's built-in button captions. They therefore follow the editor's language
            // package.
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorEditorCancelButton);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorEditorCloseButton] Contextmenu: Close button.</para>
      /// </summary>
      public static string cl0LogicEditorEditorCloseButton
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorEditorCloseButton);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorEditorCreateJumpAddressContextMenu] Sticky note contextmenu create jump address.</para>
      /// </summary>
      public static string cl0LogicEditorEditorCreateJumpAddressContextMenu
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorEditorCreateJumpAddressContextMenu);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorEditorCreateJumpAddressDialogTitle] Create jump address dialog title.</para>
      /// </summary>
      public static string cl0LogicEditorEditorCreateJumpAddressDialogTitle
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorEditorCreateJumpAddressDialogTitle);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorEditorCreateJumpAddressPleaseEnterJumpAddressLabel] Placeholder of the new jump address.</para>
      /// </summary>
      public static string cl0LogicEditorEditorCreateJumpAddressPleaseEnterJumpAddressLabel
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorEditorCreateJumpAddressPleaseEnterJumpAddressLabel);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorEditorDialogTitle] Default Dialog Title.</para>
      /// </summary>
      public static string cl0LogicEditorEditorDialogTitle
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorEditorDialogTitle);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorEditorGoToJumpAddressSourceText] Text GoToJumpAddress source.</para>
      /// </summary>
      public static string cl0LogicEditorEditorGoToJumpAddressSourceText
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorEditorGoToJumpAddressSourceText);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorEditorOkButton] Contextmenu: Ok button.</para>
      /// </summary>
      public static string cl0LogicEditorEditorOkButton
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorEditorOkButton);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorEditorPasteItemCannotPasteHere] Item can not pasted on this location.</para>
      /// </summary>
      public static string cl0LogicEditorEditorPasteItemCannotPasteHere
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorEditorPasteItemCannotPasteHere);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorEditorProcessImageBitNotAvailableInProcessImage] Process Image Bit not available in safety process image.</para>
      /// </summary>
      public static string cl0LogicEditorEditorProcessImageBitNotAvailableInProcessImage
      {
         get
         {
            // This text and the Hint below are a pair, a message and its short error hint. Both
            // keys have to stay present.
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorEditorProcessImageBitNotAvailableInProcessImage);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorEditorProcessImageBitNotAvailableInProcessImageHint] Process image bit error.</para>
      /// </summary>
      public static string cl0LogicEditorEditorProcessImageBitNotAvailableInProcessImageHint
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorEditorProcessImageBitNotAvailableInProcessImageHint);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorEditorProtectPageContextMenu] Contextmenu: Protect page button.</para>
      /// </summary>
      public static string cl0LogicEditorEditorProtectPageContextMenu
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorEditorProtectPageContextMenu);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorEditorProtectPageVisibilityContextMenu] Contextmenu: Remove Page Visibility button.</para>
      /// </summary>
      public static string cl0LogicEditorEditorProtectPageVisibilityContextMenu
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorEditorProtectPageVisibilityContextMenu);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorEditorProtectRemovePageContextMenu] Contextmenu: Protect Remove page button.</para>
      /// </summary>
      public static string cl0LogicEditorEditorProtectRemovePageContextMenu
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorEditorProtectRemovePageContextMenu);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorEditorRemovePageVisibilityContextMenu] Contextmenu: Set Page Visibility button.</para>
      /// </summary>
      public static string cl0LogicEditorEditorRemovePageVisibilityContextMenu
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorEditorRemovePageVisibilityContextMenu);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorEditorRenamedPageAlreadyExist] Caption for the rename modal dialog page already exist.</para>
      /// </summary>
      public static string cl0LogicEditorEditorRenamedPageAlreadyExist
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorEditorRenamedPageAlreadyExist);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorEditorReportTitle] Edit report title.</para>
      /// </summary>
      public static string cl0LogicEditorEditorReportTitle
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorEditorReportTitle);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorEditorSearchFunctionBlockDescriptionLabel] Caption for the FB Search Dialog.</para>
      /// </summary>
      public static string cl0LogicEditorEditorSearchFunctionBlockDescriptionLabel
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorEditorSearchFunctionBlockDescriptionLabel);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorEditorSearchFunctionBlockDialogTitle] Title for the FB Search Dialog.</para>
      /// </summary>
      public static string cl0LogicEditorEditorSearchFunctionBlockDialogTitle
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorEditorSearchFunctionBlockDialogTitle);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorEditorSearchFunctionBlockEnteredFbIncorrect] Error message, when the entered function block is invalid.</para>
      /// </summary>
      public static string cl0LogicEditorEditorSearchFunctionBlockEnteredFbIncorrect
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorEditorSearchFunctionBlockEnteredFbIncorrect);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorEditorSelectJumpAddressContextMenu] Sticky note contextmenu select jump address.</para>
      /// </summary>
      public static string cl0LogicEditorEditorSelectJumpAddressContextMenu
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorEditorSelectJumpAddressContextMenu);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorEditorSelectJumpAddressDialogTitle] Dialog title for the select new jump address.</para>
      /// </summary>
      public static string cl0LogicEditorEditorSelectJumpAddressDialogTitle
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorEditorSelectJumpAddressDialogTitle);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorEditorTestFunctionsProviderActivationFile] FSO license path xml - Select FSO config dialog Filter in FBAreaWizard.</para>
      /// </summary>
      public static string cl0LogicEditorEditorTestFunctionsProviderActivationFile
      {
         get
         {
            // Per its own summary, this text is used as a file dialog filter. A filter string has
            // to keep the description|pattern form when it is translated, so changes belong in the
            // resource package and not here.
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorEditorTestFunctionsProviderActivationFile);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorEditorViewDefaultPageDescription] Headline for the default page in the editor.</para>
      /// </summary>
      public static string cl0LogicEditorEditorViewDefaultPageDescription
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorEditorViewDefaultPageDescription);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorErrorLoginPageProtection] Additional report text: Login page is protected.</para>
      /// </summary>
      public static string cl0LogicEditorErrorLoginPageProtection
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorErrorLoginPageProtection);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorErrorUnableToAddPublicParameterItExistsAlready] Error message: Unable to ins./copy public parameters - There is already entry in the public parameters.</para>
      /// </summary>
      public static string cl0LogicEditorErrorUnableToAddPublicParameterItExistsAlready
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorErrorUnableToAddPublicParameterItExistsAlready);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorExportPathCauseEffectMatrix] Cause Effect Matrix excel export dialog title.</para>
      /// </summary>
      public static string cl0LogicEditorExportPathCauseEffectMatrix
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorExportPathCauseEffectMatrix);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorForceParamterDialogTitle] Title of the modal dialog, to force logic parameter values.</para>
      /// </summary>
      public static string cl0LogicEditorForceParamterDialogTitle
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorForceParamterDialogTitle);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorForcingToolBarTriggerForceButtonHint] Toolbar Forcing - Tooltip button: Trigger force every scan cycle the forced values once.</para>
      /// </summary>
      public static string cl0LogicEditorForcingToolBarTriggerForceButtonHint
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorForcingToolBarTriggerForceButtonHint);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFsoConfigInvalidMessageText] Message box text to inform the user that the FSO configuration is not valid.</para>
      /// </summary>
      public static string cl0LogicEditorFsoConfigInvalidMessageText
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFsoConfigInvalidMessageText);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFsoConfigInvalidMessageTitle] Message box caption to inform the user that the FSO configuration is not valid.</para>
      /// </summary>
      public static string cl0LogicEditorFsoConfigInvalidMessageTitle
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFsoConfigInvalidMessageTitle);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFsoModuleNotSupportBypass] FSO config not support bypass caption.</para>
      /// </summary>
      public static string cl0LogicEditorFsoModuleNotSupportBypass
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFsoModuleNotSupportBypass);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFunctionBlockConfigurationHasWarningsInfoLineText] Function block configuration has warnings info line text.</para>
      /// </summary>
      public static string cl0LogicEditorFunctionBlockConfigurationHasWarningsInfoLineText
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFunctionBlockConfigurationHasWarningsInfoLineText);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFunctionBlockConfigurationHasWarningsInfoLineToolTipText] Function block configuration has warnings info line tooltip text.</para>
      /// </summary>
      public static string cl0LogicEditorFunctionBlockConfigurationHasWarningsInfoLineToolTipText
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFunctionBlockConfigurationHasWarningsInfoLineToolTipText);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFunctionBlockConfigurationIsInvalidInfoLineText] Function block configuration is invalid info line text.</para>
      /// </summary>
      public static string cl0LogicEditorFunctionBlockConfigurationIsInvalidInfoLineText
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFunctionBlockConfigurationIsInvalidInfoLineText);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFunctionBlockConfigurationIsInvalidInfoLineToolTipText] Function block configuration is invalid info line tooltip text.</para>
      /// </summary>
      public static string cl0LogicEditorFunctionBlockConfigurationIsInvalidInfoLineToolTipText
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFunctionBlockConfigurationIsInvalidInfoLineToolTipText);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFunctionBlockConfigurationIsValidInfoLineText] Function block configuration is valid info line text.</para>
      /// </summary>
      public static string cl0LogicEditorFunctionBlockConfigurationIsValidInfoLineText
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFunctionBlockConfigurationIsValidInfoLineText);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFunctionBlockGroupDockContentName] Function block groups dock content name.</para>
      /// </summary>
      public static string cl0LogicEditorFunctionBlockGroupDockContentName
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFunctionBlockGroupDockContentName);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFunctionBlockListDockContentName] Function block list dock content name.</para>
      /// </summary>
      public static string cl0LogicEditorFunctionBlockListDockContentName
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFunctionBlockListDockContentName);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFunctionBlockOnlineStatus] Function block online status caption.</para>
      /// </summary>
      public static string cl0LogicEditorFunctionBlockOnlineStatus
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFunctionBlockOnlineStatus);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFunctionBlockOnlineStatusAp1StBdcLeft] [Function block online info - Advanced press] - FUNCTIONBLOCKONLINEINFO_AP_APGBVALID_INACTIVE_TRAV_CON_LEAVE_LLF_B = $cl0$ Probe 12 exited the light field before TBDC reached.</para>

      /// </summary>
      public static string cl0LogicEditorFunctionBlockOnlineStatusAp1StBdcLeft
      {
         get
         {
            // The online status texts below return a single string each. Choosing which one to
            // show from the function block state is the caller's job, and this class only maps a
            // key to its text.
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFunctionBlockOnlineStatusAp1StBdcLeft);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFunctionBlockOnlineStatusAp1StBdcReached] [Function block online info - Advanced press] - FUNCTIONBLOCKONLINEINFO_AP_APGBVALID_INACTIVE_TRAV_DIST_TOO_SHORT_2_LLF_B = $cl0$ Probe 12 exited the light field after TBDC.</para>

      /// </summary>
      public static string cl0LogicEditorFunctionBlockOnlineStatusAp1StBdcReached
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFunctionBlockOnlineStatusAp1StBdcReached);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFunctionBlockOnlineStatusAp2StBdcLeft] [Function block online info - Advanced press] - FUNCTIONBLOCKONLINEINFO_AP_APGBVALID_INACTIVE_TRAV_CON_LEAVE_LLF_R = $cl0$ Probe 22 exited the light field before TBDC reached.</para>

      /// </summary>
      public static string cl0LogicEditorFunctionBlockOnlineStatusAp2StBdcLeft
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFunctionBlockOnlineStatusAp2StBdcLeft);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFunctionBlockOnlineStatusAp2StBdcReached] [Function block online info - Advanced press] - FUNCTIONBLOCKONLINEINFO_AP_APGBVALID_INACTIVE_TRAV_DIST_TOO_SHORT_2_LLF_R = $cl0$ Probe 22 exited the light field after TBDC.</para>

      /// </summary>
      public static string cl0LogicEditorFunctionBlockOnlineStatusAp2StBdcReached
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFunctionBlockOnlineStatusAp2StBdcReached);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFunctionBlockOnlineStatusApActive] [Function block online status - Advanced press] - FUNCTIONBLOCKONLINEINFO_AP_ACTIVE_ACT = $cl0$ Safety category 2 device activated.</para>

      /// </summary>
      public static string cl0LogicEditorFunctionBlockOnlineStatusApActive
      {
         get
         {
            // Active and Inactive are separate keys rather than one formatted text, so each
            // language can word the two states independently.
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFunctionBlockOnlineStatusApActive);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFunctionBlockOnlineStatusApBackward] [Function block online info - Advanced press] - FUNCTIONBLOCKONLINEINFO_AP_BACKWARD_BWD = $cl0$ Motion sequence or error reset in progress</para>

      /// </summary>
      public static string cl0LogicEditorFunctionBlockOnlineStatusApBackward
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFunctionBlockOnlineStatusApBackward);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFunctionBlockOnlineStatusApCaptureTimeRunning] [Function block online info - Advanced press] - FUNCTIONBLOCKONLINEINFO_AP_TC_RUNNING_TC_ACT = $cl0$ Discrepancy time running.</para>

      /// </summary>
      public static string cl0LogicEditorFunctionBlockOnlineStatusApCaptureTimeRunning
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFunctionBlockOnlineStatusApCaptureTimeRunning);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFunctionBlockOnlineStatusApDiscrepant] [Function block online info - Advanced press] - FUNCTIONBLOCKONLINEINFO_AP_DISCREPANT_STATUS_TRUE = $cl0$ Discrepancy time is running or already passed.</para>

      /// </summary>
      public static string cl0LogicEditorFunctionBlockOnlineStatusApDiscrepant
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFunctionBlockOnlineStatusApDiscrepant);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFunctionBlockOnlineStatusApDiscrepantAndCaptureTimeRunning] [Function block online status - Advanced press] - FUNCTIONBLOCKONLINEINFO_AP_TC_RUNNING_DEV1_OR_DEV2_ACT_AND_DISCREPANT = $cl0$ Discrepancy time is running and already passed.</para>

      /// </summary>
      public static string cl0LogicEditorFunctionBlockOnlineStatusApDiscrepantAndCaptureTimeRunning
      {
         get
         {
            // This key sits apart from the ApDiscrepant and ApCaptureTimeRunning keys. It is a
            // combined state with its own text, not those two strings joined together.
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFunctionBlockOnlineStatusApDiscrepantAndCaptureTimeRunning);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFunctionBlockOnlineStatusApEdgeDetect] [Function block online info - Advanced press] - FUNCTIONBLOCKONLINEINFO_AP_APGBVALID_INACTIVE_TRAV_EDGE_DETECTED_LLF = $cl0$ Probe = edge detected</para>

      /// </summary>
      public static string cl0LogicEditorFunctionBlockOnlineStatusApEdgeDetect
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFunctionBlockOnlineStatusApEdgeDetect);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFunctionBlockOnlineStatusApError] [Function block online status - Advanced press] function block output AP_ERROR_STATUS is active.</para>

      /// </summary>
      public static string cl0LogicEditorFunctionBlockOnlineStatusApError
      {
         get
         {
            // The summaries of ApError, ApUmsStatus, ApResetRestartUnlocked and
            // ApRestartRestartLocked name function block outputs, not online info codes. They are
            // still fetched exactly the same way.
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFunctionBlockOnlineStatusApError);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFunctionBlockOnlineStatusApForward] [Function block online info - Advanced press] - FUNCTIONBLOCKONLINEINFO_AP_FORWARD_FWD = $cl0$ Motion sequence in progress</para>

      /// </summary>
      public static string cl0LogicEditorFunctionBlockOnlineStatusApForward
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFunctionBlockOnlineStatusApForward);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFunctionBlockOnlineStatusApFunctestRequired] [Function block online info - Advanced press] - FUNCTIONBLOCKONLINEINFO_AP_APSTATE_TH1_RESET_FUNC1_RST_BLOCK = $cl0$ Error reset 1 required</para>

      /// </summary>
      public static string cl0LogicEditorFunctionBlockOnlineStatusApFunctestRequired
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFunctionBlockOnlineStatusApFunctestRequired);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFunctionBlockOnlineStatusApInactive] [Function block online info - Advanced press] - FUNCTIONBLOCKONLINEINFO_AP_ACTIVE_NACT = $cl0$ Safety category 2 device not activated.</para>

      /// </summary>
      public static string cl0LogicEditorFunctionBlockOnlineStatusApInactive
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFunctionBlockOnlineStatusApInactive);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFunctionBlockOnlineStatusApMonitoringDisabled] [Function block online info - Advanced press] - FUNCTIONBLOCKONLINEINFO_AP_APSTATE_NERR_DEF_PASSIVE_OPERATING_IRR = $cl0$ Category 2 device is supplied with independent reset.</para>

      /// </summary>
      public static string cl0LogicEditorFunctionBlockOnlineStatusApMonitoringDisabled
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFunctionBlockOnlineStatusApMonitoringDisabled);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFunctionBlockOnlineStatusApMutingActive] [Function block online info - Advanced press] - FUNCTIONBLOCKONLINEINFO_AP_MUTING_LRDIS = $cl0$ Suppression of Category 2 device is active.</para>

      /// </summary>
      public static string cl0LogicEditorFunctionBlockOnlineStatusApMutingActive
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFunctionBlockOnlineStatusApMutingActive);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFunctionBlockOnlineStatusApNoEdgeDetect] [Function block online info - Advanced press] - FUNCTIONBLOCKONLINEINFO_AP_APGBVALID_INACTIVE_TRAV_NO_EDGE_DETECTED_LLF = $cl0$ Probe free</para>

      /// </summary>
      public static string cl0LogicEditorFunctionBlockOnlineStatusApNoEdgeDetect
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFunctionBlockOnlineStatusApNoEdgeDetect);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFunctionBlockOnlineStatusApOffDelayWait] [Function block online info - Advanced press] - FUNCTIONBLOCKONLINEINFO_AP_APSTATE_WAIT_TIME_RESET_FUNC1_RST_BLOCK_OFF_DELAY = $cl0$ Error reset blocked by OffDelayTime</para>

      /// </summary>
      public static string cl0LogicEditorFunctionBlockOnlineStatusApOffDelayWait
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFunctionBlockOnlineStatusApOffDelayWait);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFunctionBlockOnlineStatusApOnDelayWait] [Function block online info - Advanced press] - FUNCTIONBLOCKONLINEINFO_AP_APSTATE_WAIT_TIME_RESET_FUNC1_RST_BLOCK_ON_DELAY = $cl0$ Error reset blocked by OnDelayTime</para>

      /// </summary>
      public static string cl0LogicEditorFunctionBlockOnlineStatusApOnDelayWait
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFunctionBlockOnlineStatusApOnDelayWait);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFunctionBlockOnlineStatusApOperating] [Function block online info - Advanced press] - FUNCTIONBLOCKONLINEINFO_AP_APSTATE_OPERATING_TERR_DYN_CON_DYN = $cl0$ Test mode active.</para>

      /// </summary>
      public static string cl0LogicEditorFunctionBlockOnlineStatusApOperating
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFunctionBlockOnlineStatusApOperating);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFunctionBlockOnlineStatusApOverflow] [Function block online info - Advanced press] - FUNCTIONBLOCKONLINEINFO_AP_APGBVALID_INACTIVE_TRAV_OVERFLOW_LLF = $cl0$ Probe 12 dust error</para>

      /// </summary>
      public static string cl0LogicEditorFunctionBlockOnlineStatusApOverflow
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFunctionBlockOnlineStatusApOverflow);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFunctionBlockOnlineStatusApOverrunCamLeft] [Function block online status - Advanced press] - FUNCTIONBLOCKONLINEINFO_AP_APPLAUSEPATTERN_INACTIVE_MOD_BUT_CON_LEAVE_CAM = $cl0$ Ram/Light curtain 1 exited the range of motion before UpCam.</para>

      /// </summary>
      public static string cl0LogicEditorFunctionBlockOnlineStatusApOverrunCamLeft
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFunctionBlockOnlineStatusApOverrunCamLeft);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFunctionBlockOnlineStatusApOverrunCamReached] [Function block online status - Advanced press] - FUNCTIONBLOCKONLINEINFO_AP_APPLAUSEPATTERN_INACTIVE_MOD_AND_TDC_BUT_CON_NOT_LEAVE_CAM = $cl0$ Ram/Light curtain 1 exited the range of motion after UpCam before TDC.</para>

      /// </summary>
      public static string cl0LogicEditorFunctionBlockOnlineStatusApOverrunCamReached
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFunctionBlockOnlineStatusApOverrunCamReached);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFunctionBlockOnlineStatusApOvrRequired] [Function block online info - Advanced press] - FUNCTIONBLOCKONLINEINFO_AP_APSTATE_TH2_RESET_FUNC2_RST_BLOCK = $cl0$ Error reset 2 required</para>

      /// </summary>
      public static string cl0LogicEditorFunctionBlockOnlineStatusApOvrRequired
      {
         get
         {
            // Error reset 1 and Error reset 2 come from two separate keys, ApFunctestRequired and
            // this one. The pairing between key and reset number is set by these names, not by any
            // order.
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFunctionBlockOnlineStatusApOvrRequired);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFunctionBlockOnlineStatusApReleaseTimeRunning] [Function block online info - Advanced press] - FUNCTIONBLOCKONLINEINFO_AP_TU_RUNNING_TU_ACT = $cl0$ Simultaneity time running.</para>

      /// </summary>
      public static string cl0LogicEditorFunctionBlockOnlineStatusApReleaseTimeRunning
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFunctionBlockOnlineStatusApReleaseTimeRunning);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFunctionBlockOnlineStatusApResetRestartRequired] [Function block online info - Advanced press] - FUNCTIONBLOCKONLINEINFO_AP_APSTATE_TH1_RESET = $cl0$ ResetRestart required</para>

      /// </summary>
      public static string cl0LogicEditorFunctionBlockOnlineStatusApResetRestartRequired
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFunctionBlockOnlineStatusApResetRestartRequired);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFunctionBlockOnlineStatusApResetRestartUnlocked] [Function block online info - Advanced press] function block output AP_UNLOCK_RESET_RESTART_STATUS is active.</para>

      /// </summary>
      public static string cl0LogicEditorFunctionBlockOnlineStatusApResetRestartUnlocked
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFunctionBlockOnlineStatusApResetRestartUnlocked);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFunctionBlockOnlineStatusApRestartRestartLocked] [Function block online info - Advanced press]  function block output AP_LOCKED_RESTART_STATUS is active.</para>

      /// </summary>
      public static string cl0LogicEditorFunctionBlockOnlineStatusApRestartRestartLocked
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFunctionBlockOnlineStatusApRestartRestartLocked);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFunctionBlockOnlineStatusApRunning] [Function block online info - Advanced press] - FUNCTIONBLOCKONLINEINFO_AP_APSTATE_RUNNINGTERMINALSACTIVE_TERR_CON_CON = $cl0$ Stationary function test in progress.</para>

      /// </summary>
      public static string cl0LogicEditorFunctionBlockOnlineStatusApRunning
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFunctionBlockOnlineStatusApRunning);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFunctionBlockOnlineStatusApRunUpCamReached] [Function block online status - Advanced press] - FUNCTIONBLOCKONLINEINFO_AP_APPLAUSEPATTERN_INACTIVE_MOD_AND_UC_BUT_CON_NOT_LEAVE_CAM = $cl0$ Ram/Light curtain 1 exited the light field after UpCam.</para>

      /// </summary>
      public static string cl0LogicEditorFunctionBlockOnlineStatusApRunUpCamReached
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFunctionBlockOnlineStatusApRunUpCamReached);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFunctionBlockOnlineStatusApStopped] [Function block online info - Advanced press] - FUNCTIONBLOCKONLINEINFO_AP_APSTATE_STOPPED_TERR_CON_DYN = $cl0$ The stationary test is cancelled due to an error.</para>

      /// </summary>
      public static string cl0LogicEditorFunctionBlockOnlineStatusApStopped
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFunctionBlockOnlineStatusApStopped);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFunctionBlockOnlineStatusApTdcLeft] [Function block online info - Advanced press] - FUNCTIONBLOCKONLINEINFO_AP_APGBVALID_INACTIVE_TRAV_CON_LEAVE_LLF_AB = $cl0$ Probe 12 exited monitoring light field after TDC but before TBDC.</para>

      /// </summary>
      public static string cl0LogicEditorFunctionBlockOnlineStatusApTdcLeft
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFunctionBlockOnlineStatusApTdcLeft);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFunctionBlockOnlineStatusApTdcReached] [Function block online info - Advanced press] - FUNCTIONBLOCKONLINEINFO_AP_APGBVALID_INACTIVE_TRAV_TDC_REACHED = $cl0$ Probe 12 still in the light field after TDC</para>

      /// </summary>
      public static string cl0LogicEditorFunctionBlockOnlineStatusApTdcReached
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFunctionBlockOnlineStatusApTdcReached);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFunctionBlockOnlineStatusApUmsStatus] [Function block online status - Advanced press] function block output AP_UMS_STATUS is active.</para>

      /// </summary>
      public static string cl0LogicEditorFunctionBlockOnlineStatusApUmsStatus
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFunctionBlockOnlineStatusApUmsStatus);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFunctionBlockOnlineStatusApUmValid] [Function block online info - Advanced press] - FUNCTIONBLOCKONLINEINFO_AP_APPLAUSEPATTERN_INACTIVE_UMSVALID_KO = $cl0$ Light webs are free.</para>

      /// </summary>
      public static string cl0LogicEditorFunctionBlockOnlineStatusApUmValid
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFunctionBlockOnlineStatusApUmValid);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFunctionBlockOnlineStatusApUnderflow] [Function block online info - Advanced press] - FUNCTIONBLOCKONLINEINFO_AP_APGBVALID_INACTIVE_TRAV_UNDERFLOW_LLF = $cl0$ Probe 12 underflow error</para>

      /// </summary>
      public static string cl0LogicEditorFunctionBlockOnlineStatusApUnderflow
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFunctionBlockOnlineStatusApUnderflow);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFunctionBlockOnlineStatusApValve1Active] [Function block online info - Advanced press] - FUNCTIONBLOCKONLINEINFO_AP_APGBVALID_INACTIVE_TRAV_WEBS_OVERRUN_CLEAR_FOR_VALVE_RECHECK = $cl0$ Valve 1 is closed.</para>

      /// </summary>
      public static string cl0LogicEditorFunctionBlockOnlineStatusApValve1Active
      {
         get
         {
            // Valve 1 and valve 2 use two separate keys. A third valve would need both a new
            // ResourceIds entry and a new property.
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFunctionBlockOnlineStatusApValve1Active);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFunctionBlockOnlineStatusApValve2Active] [Function block online info - Advanced press] - FUNCTIONBLOCKONLINEINFO_AP_APGBVALID_INACTIVE_TRAV_WEBS_OVERRUN_CLEAR_FOR_VALVE2_RECHECK = $cl0$ Valve 2 is closed.</para>

      /// </summary>
      public static string cl0LogicEditorFunctionBlockOnlineStatusApValve2Active
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFunctionBlockOnlineStatusApValve2Active);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFunctionBlockOnlineStatusApWaitForFeedback] [Function block online info - Advanced press]  - FUNCTIONBLOCKONLINEINFO_AP_APSTATE_WAIT_FEEDBACK_RESET_ON_REL_ERR__RESET_FUNC = $cl0$Safety category 2 device in error, releasing the error hides the message.</para>

      /// </summary>
      public static string cl0LogicEditorFunctionBlockOnlineStatusApWaitForFeedback
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFunctionBlockOnlineStatusApWaitForFeedback);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFunctionBlockOnlineStatusApWaitForStart] [Function block online info - Advanced press] - FUNCTIONBLOCKONLINEINFO_AP_APSTATE_WAIT_FOR_START_STARTMSI_AFTER_RESET_BLOCK = $cl0$ Press START button (MSI)</para>

      /// </summary>
      public static string cl0LogicEditorFunctionBlockOnlineStatusApWaitForStart
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFunctionBlockOnlineStatusApWaitForStart);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFunctionBlockOnlineStatusApWaitForStop] [Function block online info - Advanced press] - FUNCTIONBLOCKONLINEINFO_AP_APSTATE_CHECK_FAILED_STOPMSI_AFTER_RESET_BLOCK = $cl0$ Press STOP button (MSI).</para>

      /// </summary>
      public static string cl0LogicEditorFunctionBlockOnlineStatusApWaitForStop
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFunctionBlockOnlineStatusApWaitForStop);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFunctionBlockOnlineStatusApWaitTimeRunning] [Function block online info - Advanced press] - FUNCTIONBLOCKONLINEINFO_AP_TD_RUNNING_TD_ACT = $cl0$ Error reset delay time running.</para>

      /// </summary>
      public static string cl0LogicEditorFunctionBlockOnlineStatusApWaitTimeRunning
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFunctionBlockOnlineStatusApWaitTimeRunning);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFunctionBlockPreviewBarChartHeaderCaptionLeft] Header text above the operating line of the left axis.</para>
      /// </summary>
      public static string cl0LogicEditorFunctionBlockPreviewBarChartHeaderCaptionLeft
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFunctionBlockPreviewBarChartHeaderCaptionLeft);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFunctionBlockPreviewBarChartHeaderCaptionRight] Header text above the operating line of the right axis.</para>
      /// </summary>
      public static string cl0LogicEditorFunctionBlockPreviewBarChartHeaderCaptionRight
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFunctionBlockPreviewBarChartHeaderCaptionRight);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFunctionBlockPreviewBarChartLeftMaxUnit] Name of the max. value unit of the left axis.</para>
      /// </summary>
      public static string cl0LogicEditorFunctionBlockPreviewBarChartLeftMaxUnit
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFunctionBlockPreviewBarChartLeftMaxUnit);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFunctionBlockPreviewBarChartLeftUnit] Name of the value unit of the left axis.</para>
      /// </summary>
      public static string cl0LogicEditorFunctionBlockPreviewBarChartLeftUnit
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFunctionBlockPreviewBarChartLeftUnit);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFunctionBlockPreviewBarChartUnitMs] Name of the value unit ms</para>
      /// </summary>
      public static string cl0LogicEditorFunctionBlockPreviewBarChartUnitMs
      {
         get
         {
            // The unit text is localized as well, so callers should take it from here and not
            // hard-code an abbreviation next to chart values.
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFunctionBlockPreviewBarChartUnitMs);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFunctionBlockPreviewDockContentName] Function block preview dock content name.</para>
      /// </summary>
      public static string cl0LogicEditorFunctionBlockPreviewDockContentName
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFunctionBlockPreviewDockContentName);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFunctionBlockPreviewInOutUsedOnPage] Info on which other pages an input or output of a function block is used.</para>
      /// </summary>
      public static string cl0LogicEditorFunctionBlockPreviewInOutUsedOnPage
      {
         get
         {
            // Per its summary, this text lists other pages. Any placeholder for those pages lives
            // in the resource string, so the caller has to fill it in the form that the string
            // expects.
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFunctionBlockPreviewInOutUsedOnPage);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFunctionBlockSelectorCustomFunctionBlockCategory] Function block selector custom function block category.</para>
      /// </summary>
      public static string cl0LogicEditorFunctionBlockSelectorCustomFunctionBlockCategory
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFunctionBlockSelectorCustomFunctionBlockCategory);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFunctionBlockSelectorDeleteCustomFunctionBlock] Function block selector context menu delete custom function block.</para>
      /// </summary>
      public static string cl0LogicEditorFunctionBlockSelectorDeleteCustomFunctionBlock
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFunctionBlockSelectorDeleteCustomFunctionBlock);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFunctionBlockSelectorRefreshCustomFunctionBlocks] Function block selector context menu reload custom function blocks.</para>
      /// </summary>
      public static string cl0LogicEditorFunctionBlockSelectorRefreshCustomFunctionBlocks
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFunctionBlockSelectorRefreshCustomFunctionBlocks);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFunctionBlockSelectorSafetySystemCfbCategory] Function block selector safety system predefined function block category.</para>
      /// </summary>
      public static string cl0LogicEditorFunctionBlockSelectorSafetySystemCfbCategory
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFunctionBlockSelectorSafetySystemCfbCategory);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorFunctionBlockTargetTextDescription] FB ToolTip text which displays the behavior of "release on complete restart" or "immediate disable".</para>
      /// </summary>
      public static string cl0LogicEditorFunctionBlockTargetTextDescription
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorFunctionBlockTargetTextDescription);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorGroupedFunctionBlockEditModeInfoText] When the edit mode is turned on, it will show the Edit mode info text.</para>
      /// </summary>
      public static string cl0LogicEditorGroupedFunctionBlockEditModeInfoText
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorGroupedFunctionBlockEditModeInfoText);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorGroupedFunctionBlockEditModeInfoTextHeadline] When the edit mode is turned on, it will show the Edit mode info text headline.</para>
      /// </summary>
      public static string cl0LogicEditorGroupedFunctionBlockEditModeInfoTextHeadline
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorGroupedFunctionBlockEditModeInfoTextHeadline);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorGroupedFunctionBlockInputTreeItem] Name of the grouped function block tree inputs: Treeview node caption</para>
      /// </summary>
      public static string cl0LogicEditorGroupedFunctionBlockInputTreeItem
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorGroupedFunctionBlockInputTreeItem);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorGroupedFunctionBlockInputTreePublicParameters] Name of the grouped function block tree inputs: Treeview node public parameters caption</para>
      /// </summary>
      public static string cl0LogicEditorGroupedFunctionBlockInputTreePublicParameters
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorGroupedFunctionBlockInputTreePublicParameters);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorGroupedFunctionBlockInputTreeSummary] Summary of the grouped function block inputs</para>
      /// </summary>
      public static string cl0LogicEditorGroupedFunctionBlockInputTreeSummary
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorGroupedFunctionBlockInputTreeSummary);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorGroupedFunctionBlockInputTreeTitle] Name of the grouped function block tree inputs - Treeview title</para>
      /// </summary>
      public static string cl0LogicEditorGroupedFunctionBlockInputTreeTitle
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorGroupedFunctionBlockInputTreeTitle);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorGroupedFunctionBlockOutputTreeItem] Name of the grouped function block tree outputs: Treeview node caption</para>
      /// </summary>
      public static string cl0LogicEditorGroupedFunctionBlockOutputTreeItem
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorGroupedFunctionBlockOutputTreeItem);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorGroupedFunctionBlockOutputTreeTitle] Name of the grouped function block tree outputs - Treeview title</para>
      /// </summary>
      public static string cl0LogicEditorGroupedFunctionBlockOutputTreeTitle
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorGroupedFunctionBlockOutputTreeTitle);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorGroupedFunctionBlockReadOnlyModeInfoText] When the edit mode is turned off, it will show the read only mode info text.</para>
      /// </summary>
      public static string cl0LogicEditorGroupedFunctionBlockReadOnlyModeInfoText
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorGroupedFunctionBlockReadOnlyModeInfoText);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorGroupedFunctionBlockReadOnlyModeInfoTextHeadline] When the edit mode is turned off, it will show the read only mode info text headline.</para>
      /// </summary>
      public static string cl0LogicEditorGroupedFunctionBlockReadOnlyModeInfoTextHeadline
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorGroupedFunctionBlockReadOnlyModeInfoTextHeadline);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorGroupedFunctionBlockToolStripButtonEditMode] Caption of the toolStrip button in the grouped function block editing tab.</para>
      /// </summary>
      public static string cl0LogicEditorGroupedFunctionBlockToolStripButtonEditMode
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorGroupedFunctionBlockToolStripButtonEditMode);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorGroupedFunctionBlockToolStripButtonSaveCustomFunctionBlock] Caption of the toolStrip button in the grouped function block editing tab.</para>
      /// </summary>
      public static string cl0LogicEditorGroupedFunctionBlockToolStripButtonSaveCustomFunctionBlock
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorGroupedFunctionBlockToolStripButtonSaveCustomFunctionBlock);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorGroupedFunctionCouldNotCreateGroupedFunctionBlockMessageTitle] Message title could not create grouped function block.</para>
      /// </summary>
      public static string cl0LogicEditorGroupedFunctionCouldNotCreateGroupedFunctionBlockMessageTitle
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorGroupedFunctionCouldNotCreateGroupedFunctionBlockMessageTitle);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorGroupedFunctionCouldNotCreateGroupedFunctionBlockReachedInOutLimit] Message text could not create grouped function block.</para>
      /// </summary>
      public static string cl0LogicEditorGroupedFunctionCouldNotCreateGroupedFunctionBlockReachedInOutLimit
      {
         get
         {
            // This message text goes with the title returned by
            // cl0LogicEditorGroupedFunctionCouldNotCreateGroupedFunctionBlockMessageTitle. Showing
            // one without the other leaves the dialog half empty.
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorGroupedFunctionCouldNotCreateGroupedFunctionBlockReachedInOutLimit);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorGroupedFunctionCouldNotSaveAsCustomBlockNameExisting] Message text custom block already exists.</para>
      /// </summary>
      public static string cl0LogicEditorGroupedFunctionCouldNotSaveAsCustomBlockNameExisting
      {
         get
         {
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorGroupedFunctionCouldNotSaveAsCustomBlockNameExisting);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorGroupedFunctionCouldNotSaveAsCustomBlockNameExistingTitle] Message title custom block name already exists.</para>
      /// </summary>
      public static string cl0LogicEditorGroupedFunctionCouldNotSaveAsCustomBlockNameExistingTitle
      {
         get
         {
            // Custom and grouped blocks have their own name-exists texts. Only the custom one has
            // a title key among the members listed here.
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorGroupedFunctionCouldNotSaveAsCustomBlockNameExistingTitle);
         }
      }

      /// <summary>
      /// <para>[cl0LogicEditorGroupedFunctionCouldNotSaveAsGroupedBlockNameExisting] Message text grouped block already exists.</para>
      /// </summary>
      public static string cl0LogicEditorGroupedFunctionCouldNotSaveAsGroupedBlockNameExisting
      {
         get
         {
            // New texts are added as another getter of this same form inside the Properties
            // region. Other parts of this partial class can hold further members.
            return ResourcePackage.GetString(ResourceIds.cl0LogicEditorGroupedFunctionCouldNotSaveAsGroupedBlockNameExisting);
         }
      }

      #endregion
   }
}
