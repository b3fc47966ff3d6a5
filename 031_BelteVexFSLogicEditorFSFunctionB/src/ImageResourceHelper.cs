/*
 * Maps a fixed set of bitmaps to named properties, each turning one ResourceIds member into a
 * Bitmap through one of two lookup calls. The 99 static properties need no instance and pass their
 * id to GetImage on every read. The 34 instance properties, whose names start with Cached, pass
 * their id to GetCachedImage, so a caller must create an ImageResourceHelper first. No field or
 * state is kept here, so any reuse of loaded images happens inside those two lookups, and choosing
 * a static or a Cached property decides which lookup serves the caller. The properties need no
 * particular call order.
 */
using System.Drawing;
using System.ComponentModel;

namespace BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources
{
  public partial class ImageResourceHelper : Component
  {
    /// <summary>
    /// Static, so help code can read it through the class name without creating a component. The
    /// getter stores no result, so two reads make two GetImage calls; whether they return the same
    /// Bitmap object is decided by GetImage.
    /// </summary>
    public static Bitmap cl0FunctionBlockHelp_10_0_Image01 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_10_0_Image01);} }
    public static Bitmap cl0FunctionBlockHelp_10_0_Image02 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_10_0_Image02);} }
    public static Bitmap cl0FunctionBlockHelp_11_0_Image01 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_11_0_Image01);} }
    public static Bitmap cl0FunctionBlockHelp_11_0_Image02 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_11_0_Image02);} }
    public static Bitmap cl0FunctionBlockHelp_12_0_Image01 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_12_0_Image01);} }
    public static Bitmap cl0FunctionBlockHelp_12_0_Image02 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_12_0_Image02);} }
    /// <summary>
    /// Numbers with a single image, such as 13_0, still use the Image01 suffix, so a second image
    /// can become Image02 without renaming this one.
    /// </summary>
    public static Bitmap cl0FunctionBlockHelp_13_0_Image01 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_13_0_Image01);} }
    public static Bitmap cl0FunctionBlockHelp_14_0_Image01 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_14_0_Image01);} }
    public static Bitmap cl0FunctionBlockHelp_14_0_Image02 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_14_0_Image02);} }
    /// <summary>
    /// The middle segment is 1 here, not 0 as in its neighbours. Each property name copies its
    /// ResourceIds member character for character, so a renamed id breaks the build at this getter
    /// rather than failing at run time.
    /// </summary>
    public static Bitmap cl0FunctionBlockHelp_15_1_Image01 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_15_1_Image01);} }
    public static Bitmap cl0FunctionBlockHelp_16_0_Image01 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_16_0_Image01);} }
    public static Bitmap cl0FunctionBlockHelp_16_0_Image02 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_16_0_Image02);} }
    public static Bitmap cl0FunctionBlockHelp_17_0_Image01 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_17_0_Image01);} }
    public static Bitmap cl0FunctionBlockHelp_17_0_Image02 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_17_0_Image02);} }
    public static Bitmap cl0FunctionBlockHelp_17_0_Image03 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_17_0_Image03);} }
    public static Bitmap cl0FunctionBlockHelp_18_0_Image01 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_18_0_Image01);} }
    public static Bitmap cl0FunctionBlockHelp_18_0_Image02 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_18_0_Image02);} }
    public static Bitmap cl0FunctionBlockHelp_18_0_Image03 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_18_0_Image03);} }
    public static Bitmap cl0FunctionBlockHelp_18_0_Image04 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_18_0_Image04);} }
    /// <summary>
    /// Number 19 has three middle segments, 11, 21 and 31, each with Image01 to Image03, which
    /// gives nine properties for that number.
    /// </summary>
    public static Bitmap cl0FunctionBlockHelp_19_11_Image01 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_19_11_Image01);} }
    public static Bitmap cl0FunctionBlockHelp_19_11_Image02 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_19_11_Image02);} }
    public static Bitmap cl0FunctionBlockHelp_19_11_Image03 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_19_11_Image03);} }
    public static Bitmap cl0FunctionBlockHelp_19_21_Image01 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_19_21_Image01);} }
    public static Bitmap cl0FunctionBlockHelp_19_21_Image02 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_19_21_Image02);} }
    public static Bitmap cl0FunctionBlockHelp_19_21_Image03 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_19_21_Image03);} }
    public static Bitmap cl0FunctionBlockHelp_19_31_Image01 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_19_31_Image01);} }
    public static Bitmap cl0FunctionBlockHelp_19_31_Image02 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_19_31_Image02);} }
    public static Bitmap cl0FunctionBlockHelp_19_31_Image03 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_19_31_Image03);} }
    /// <summary>
    /// The list follows ordinal string order, not numeric order. Comparing _1_0 with _19_31, the
    /// second characters are '_' and '9', and '_' (0x5F) sorts after '9' (0x39), so 1_0 comes after
    /// 19_31. The order has no effect on behaviour; it only helps when finding or inserting an
    /// entry.
    /// </summary>
    public static Bitmap cl0FunctionBlockHelp_1_0_Image01 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_1_0_Image01);} }
    /// <summary>
    /// Number 20 varies the middle segment from 0 to 3, with one image each, while most numbers
    /// vary the trailing ImageNN part instead.
    /// </summary>
    public static Bitmap cl0FunctionBlockHelp_20_0_Image01 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_20_0_Image01);} }
    public static Bitmap cl0FunctionBlockHelp_20_1_Image01 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_20_1_Image01);} }
    public static Bitmap cl0FunctionBlockHelp_20_2_Image01 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_20_2_Image01);} }
    public static Bitmap cl0FunctionBlockHelp_20_3_Image01 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_20_3_Image01);} }
    public static Bitmap cl0FunctionBlockHelp_21_0_Image01 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_21_0_Image01);} }
    public static Bitmap cl0FunctionBlockHelp_21_0_Image02 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_21_0_Image02);} }
    public static Bitmap cl0FunctionBlockHelp_21_0_Image03 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_21_0_Image03);} }
    /// <summary>
    /// There are six images for 23_0, Image01 through Image06. Adding Image07 needs both a new
    /// ResourceIds member and a getter of the same shape.
    /// </summary>
    public static Bitmap cl0FunctionBlockHelp_23_0_Image01 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_23_0_Image01);} }
    public static Bitmap cl0FunctionBlockHelp_23_0_Image02 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_23_0_Image02);} }
    public static Bitmap cl0FunctionBlockHelp_23_0_Image03 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_23_0_Image03);} }
    public static Bitmap cl0FunctionBlockHelp_23_0_Image04 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_23_0_Image04);} }
    public static Bitmap cl0FunctionBlockHelp_23_0_Image05 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_23_0_Image05);} }
    public static Bitmap cl0FunctionBlockHelp_23_0_Image06 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_23_0_Image06);} }
    /// <summary>
    /// This name has no Image part. By the same ordinal rule, _24_0_01 sorts before _24_0_Image01
    /// because '0' (0x30) comes before 'I' (0x49). It maps to its own id, separate from the nine
    /// ImageNN entries that follow.
    /// </summary>
    public static Bitmap cl0FunctionBlockHelp_24_0_01 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_24_0_01);} }
    public static Bitmap cl0FunctionBlockHelp_24_0_Image01 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_24_0_Image01);} }
    public static Bitmap cl0FunctionBlockHelp_24_0_Image02 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_24_0_Image02);} }
    public static Bitmap cl0FunctionBlockHelp_24_0_Image03 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_24_0_Image03);} }
    public static Bitmap cl0FunctionBlockHelp_24_0_Image04 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_24_0_Image04);} }
    public static Bitmap cl0FunctionBlockHelp_24_0_Image05 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_24_0_Image05);} }
    public static Bitmap cl0FunctionBlockHelp_24_0_Image06 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_24_0_Image06);} }
    public static Bitmap cl0FunctionBlockHelp_24_0_Image07 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_24_0_Image07);} }
    public static Bitmap cl0FunctionBlockHelp_24_0_Image08 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_24_0_Image08);} }
    public static Bitmap cl0FunctionBlockHelp_24_0_Image09 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_24_0_Image09);} }
    /// <summary>
    /// The two-digit suffixes Image01 to Image07 keep these entries in numeric order under string
    /// sorting. With one-digit suffixes, Image10 would sort before Image2.
    /// </summary>
    public static Bitmap cl0FunctionBlockHelp_25_0_Image01 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_25_0_Image01);} }
    public static Bitmap cl0FunctionBlockHelp_25_0_Image02 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_25_0_Image02);} }
    public static Bitmap cl0FunctionBlockHelp_25_0_Image03 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_25_0_Image03);} }
    public static Bitmap cl0FunctionBlockHelp_25_0_Image04 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_25_0_Image04);} }
    public static Bitmap cl0FunctionBlockHelp_25_0_Image05 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_25_0_Image05);} }
    public static Bitmap cl0FunctionBlockHelp_25_0_Image06 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_25_0_Image06);} }
    public static Bitmap cl0FunctionBlockHelp_25_0_Image07 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_25_0_Image07);} }
    public static Bitmap cl0FunctionBlockHelp_26_0_Image01 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_26_0_Image01);} }
    public static Bitmap cl0FunctionBlockHelp_26_0_Image02 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_26_0_Image02);} }
    public static Bitmap cl0FunctionBlockHelp_27_0_Image01 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_27_0_Image01);} }
    public static Bitmap cl0FunctionBlockHelp_27_0_Image02 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_27_0_Image02);} }
    public static Bitmap cl0FunctionBlockHelp_27_0_Image03 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_27_0_Image03);} }
    public static Bitmap cl0FunctionBlockHelp_27_0_Image04 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_27_0_Image04);} }
    public static Bitmap cl0FunctionBlockHelp_28_0_Image01 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_28_0_Image01);} }
    public static Bitmap cl0FunctionBlockHelp_28_0_Image02 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_28_0_Image02);} }
    public static Bitmap cl0FunctionBlockHelp_29_0_Image01 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_29_0_Image01);} }
    public static Bitmap cl0FunctionBlockHelp_29_0_Image02 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_29_0_Image02);} }
    public static Bitmap cl0FunctionBlockHelp_29_0_Image03 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_29_0_Image03);} }
    public static Bitmap cl0FunctionBlockHelp_29_0_Image04 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_29_0_Image04);} }
    public static Bitmap cl0FunctionBlockHelp_29_0_Image05 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_29_0_Image05);} }
    /// <summary>
    /// The same ordinal effect as for 1_0 applies: _2_0 follows _29_0 because '_' sorts after '9'.
    /// </summary>
    public static Bitmap cl0FunctionBlockHelp_2_0_Image01 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_2_0_Image01);} }
    public static Bitmap cl0FunctionBlockHelp_30_0_Image01 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_30_0_Image01);} }
    public static Bitmap cl0FunctionBlockHelp_31_0_Image01 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_31_0_Image01);} }
    public static Bitmap cl0FunctionBlockHelp_31_0_Image02 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_31_0_Image02);} }
    public static Bitmap cl0FunctionBlockHelp_32_0_Image01 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_32_0_Image01);} }
    public static Bitmap cl0FunctionBlockHelp_32_0_Image02 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_32_0_Image02);} }
    public static Bitmap cl0FunctionBlockHelp_32_0_Image03 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_32_0_Image03);} }
    public static Bitmap cl0FunctionBlockHelp_32_0_Image04 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_32_0_Image04);} }
    public static Bitmap cl0FunctionBlockHelp_32_0_Image05 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_32_0_Image05);} }
    public static Bitmap cl0FunctionBlockHelp_32_0_Image06 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_32_0_Image06);} }
    public static Bitmap cl0FunctionBlockHelp_32_0_Image07 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_32_0_Image07);} }
    public static Bitmap cl0FunctionBlockHelp_32_0_Image08 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_32_0_Image08);} }
    public static Bitmap cl0FunctionBlockHelp_33_0_Image01 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_33_0_Image01);} }
    public static Bitmap cl0FunctionBlockHelp_34_0_Image01 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_34_0_Image01);} }
    public static Bitmap cl0FunctionBlockHelp_34_0_Image02 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_34_0_Image02);} }
    public static Bitmap cl0FunctionBlockHelp_34_0_Image03 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_34_0_Image03);} }
    public static Bitmap cl0FunctionBlockHelp_34_0_Image04 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_34_0_Image04);} }
    public static Bitmap cl0FunctionBlockHelp_34_0_Image05 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_34_0_Image05);} }
    public static Bitmap cl0FunctionBlockHelp_34_0_Image06 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_34_0_Image06);} }
    public static Bitmap cl0FunctionBlockHelp_34_0_Image07 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_34_0_Image07);} }
    /// <summary>
    /// 38_0 comes before 3_0 by the ordinal rule ('8' before '_'), and 40_0 follows because '4'
    /// sorts after '3'.
    /// </summary>
    public static Bitmap cl0FunctionBlockHelp_38_0_Image01 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_38_0_Image01);} }
    public static Bitmap cl0FunctionBlockHelp_3_0_Image01 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_3_0_Image01);} }
    public static Bitmap cl0FunctionBlockHelp_40_0_Image01 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_40_0_Image01);} }
    public static Bitmap cl0FunctionBlockHelp_40_0_Image02 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_40_0_Image02);} }
    public static Bitmap cl0FunctionBlockHelp_40_0_Image03 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_40_0_Image03);} }
    public static Bitmap cl0FunctionBlockHelp_40_0_Image04 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_40_0_Image04);} }
    /// <summary>
    /// This is the last of the 99 static getters. An entry placed out of order changes only the
    /// reading order, since callers bind to the property name.
    /// </summary>
    public static Bitmap cl0FunctionBlockHelp_41_0_Image01 { get { return GetImage(ResourceIds.cl0FunctionBlockHelp_41_0_Image01);} }
    
    /// <summary>
    /// This is the first of the 34 instance getters. Because it is not static, it can only be read
    /// on an ImageResourceHelper instance, and it goes through GetCachedImage rather than GetImage.
    /// Its name is the ResourceIds member name with Cached in front.
    /// </summary>
    public Bitmap CachedGEFAHR
    {
      get
      {
        // Nothing here checks for null or catches errors, so whatever GetCachedImage returns or
        // throws for this id reaches the caller unchanged.
        return GetCachedImage(ResourceIds.GEFAHR);
      }
    }
    
    /// <summary>
    /// Sorts after GEFAHR and before every Screen name, because upper-case 'G' &lt; 'H' &lt; 'S' in
    /// ordinal order.
    /// </summary>
    public Bitmap CachedHINWEIS
    {
      get
      {
        return GetCachedImage(ResourceIds.HINWEIS);
      }
    }
    
    /// <summary>
    /// The ScreenLogicEditorFunctionBlock group holds 22 getters, from And through Xor. The number
    /// at the end of each name is part of the ResourceIds member and is repeated exactly as it
    /// stands.
    /// </summary>
    public Bitmap CachedScreenLogicEditorFunctionBlockAnd111
    {
      get
      {
        return GetCachedImage(ResourceIds.ScreenLogicEditorFunctionBlockAnd111);
      }
    }
    
    public Bitmap CachedScreenLogicEditorFunctionBlockOr112
    {
      get
      {
        return GetCachedImage(ResourceIds.ScreenLogicEditorFunctionBlockOr112);
      }
    }
    
    public Bitmap CachedScreenLogicEditorFunctionBlockPressSetup237
    {
      get
      {
        return GetCachedImage(ResourceIds.ScreenLogicEditorFunctionBlockPressSetup237);
      }
    }
    
    public Bitmap CachedScreenLogicEditorFunctionBlockPressSingleStroke239
    {
      get
      {
        return GetCachedImage(ResourceIds.ScreenLogicEditorFunctionBlockPressSingleStroke239);
      }
    }
    
    public Bitmap CachedScreenLogicEditorFunctionBlockRampDownDetection169
    {
      get
      {
        return GetCachedImage(ResourceIds.ScreenLogicEditorFunctionBlockRampDownDetection169);
      }
    }
    
    /// <summary>
    /// Reset comes before Restart because the names share 'Res' and then 'e' sorts before 't'.
    /// </summary>
    public Bitmap CachedScreenLogicEditorFunctionBlockReset143
    {
      get
      {
        return GetCachedImage(ResourceIds.ScreenLogicEditorFunctionBlockReset143);
      }
    }
    
    public Bitmap CachedScreenLogicEditorFunctionBlockRestart145
    {
      get
      {
        return GetCachedImage(ResourceIds.ScreenLogicEditorFunctionBlockRestart145);
      }
    }
    
    /// <summary>
    /// RoutingNtoN comes before RoutingOnetoN because 'N' sorts before 'O'; the same ordinal order
    /// runs through the whole Cached list.
    /// </summary>
    public Bitmap CachedScreenLogicEditorFunctionBlockRoutingNtoN142
    {
      get
      {
        return GetCachedImage(ResourceIds.ScreenLogicEditorFunctionBlockRoutingNtoN142);
      }
    }
    
    public Bitmap CachedScreenLogicEditorFunctionBlockRoutingOnetoN141
    {
      get
      {
        return GetCachedImage(ResourceIds.ScreenLogicEditorFunctionBlockRoutingOnetoN141);
      }
    }
    
    /// <summary>
    /// RsFlipFlop follows the Routing pair because, after the shared 'R', 's' sorts after 'o'.
    /// </summary>
    public Bitmap CachedScreenLogicEditorFunctionBlockRsFlipFlop116
    {
      get
      {
        return GetCachedImage(ResourceIds.ScreenLogicEditorFunctionBlockRsFlipFlop116);
      }
    }
    
    public Bitmap CachedScreenLogicEditorFunctionBlockSafetyGatewayMonitoring193
    {
      get
      {
        return GetCachedImage(ResourceIds.ScreenLogicEditorFunctionBlockSafetyGatewayMonitoring193);
      }
    }
    
    public Bitmap CachedScreenLogicEditorFunctionBlockSequentielMuting213
    {
      get
      {
        return GetCachedImage(ResourceIds.ScreenLogicEditorFunctionBlockSequentielMuting213);
      }
    }
    
    public Bitmap CachedScreenLogicEditorFunctionBlockStartWarning181
    {
      get
      {
        return GetCachedImage(ResourceIds.ScreenLogicEditorFunctionBlockStartWarning181);
      }
    }
    
    public Bitmap CachedScreenLogicEditorFunctionBlockSwitchSync163
    {
      get
      {
        return GetCachedImage(ResourceIds.ScreenLogicEditorFunctionBlockSwitchSync163);
      }
    }
    
    public Bitmap CachedScreenLogicEditorFunctionBlockTolerantDualChannelMonitor196
    {
      get
      {
        return GetCachedImage(ResourceIds.ScreenLogicEditorFunctionBlockTolerantDualChannelMonitor196);
      }
    }
    
    /// <summary>
    /// The two TwoHandControl getters differ only in the letter before the number, A then C, and
    /// each maps to its own id. Copying one to make another means changing both the property name
    /// and the ResourceIds member it passes.
    /// </summary>
    public Bitmap CachedScreenLogicEditorFunctionBlockTwoHandControlIIIA202
    {
      get
      {
        return GetCachedImage(ResourceIds.ScreenLogicEditorFunctionBlockTwoHandControlIIIA202);
      }
    }
    
    public Bitmap CachedScreenLogicEditorFunctionBlockTwoHandControlIIIC203
    {
      get
      {
        return GetCachedImage(ResourceIds.ScreenLogicEditorFunctionBlockTwoHandControlIIIC203);
      }
    }
    
    public Bitmap CachedScreenLogicEditorFunctionBlockUniversalPress228
    {
      get
      {
        return GetCachedImage(ResourceIds.ScreenLogicEditorFunctionBlockUniversalPress228);
      }
    }
    
    public Bitmap CachedScreenLogicEditorFunctionBlockUserModeSwitch161
    {
      get
      {
        return GetCachedImage(ResourceIds.ScreenLogicEditorFunctionBlockUserModeSwitch161);
      }
    }
    
    public Bitmap CachedScreenLogicEditorFunctionBlockValveMonitoring157
    {
      get
      {
        return GetCachedImage(ResourceIds.ScreenLogicEditorFunctionBlockValveMonitoring157);
      }
    }
    
    /// <summary>
    /// Xnor sorts before Xor because 'n' comes before 'o', which keeps the ordinal order to the end
    /// of the function block group.
    /// </summary>
    public Bitmap CachedScreenLogicEditorFunctionBlockXnor114
    {
      get
      {
        return GetCachedImage(ResourceIds.ScreenLogicEditorFunctionBlockXnor114);
      }
    }
    
    public Bitmap CachedScreenLogicEditorFunctionBlockXor113
    {
      get
      {
        return GetCachedImage(ResourceIds.ScreenLogicEditorFunctionBlockXor113);
      }
    }
    
    /// <summary>
    /// The three ScreenMessageGenerator getters follow the function block group because, after the
    /// shared Screen prefix, 'M' sorts after 'L'.
    /// </summary>
    public Bitmap CachedScreenMessageGeneratorIOSettings138
    {
      get
      {
        return GetCachedImage(ResourceIds.ScreenMessageGeneratorIOSettings138);
      }
    }
    
    public Bitmap CachedScreenMessageGeneratorMessageAssignment140
    {
      get
      {
        return GetCachedImage(ResourceIds.ScreenMessageGeneratorMessageAssignment140);
      }
    }
    
    public Bitmap CachedScreenMessageGeneratorMessages139
    {
      get
      {
        return GetCachedImage(ResourceIds.ScreenMessageGeneratorMessages139);
      }
    }
    
    /// <summary>
    /// This is the single getter between the Screen and Zyklus groups. Its underscores come from
    /// the id name and must match it exactly.
    /// </summary>
    public Bitmap CachedZustandsdiagramm_FB_ToleranteZweikanaligkeitsauswertung
    {
      get
      {
        return GetCachedImage(ResourceIds.Zustandsdiagramm_FB_ToleranteZweikanaligkeitsauswertung);
      }
    }
    
    /// <summary>
    /// Six Zyklus getters close the list. This name is a prefix of the next one, and a string that
    /// is a prefix of another sorts first.
    /// </summary>
    public Bitmap CachedZyklus_Exzenterpresse_mit_DynamicCam_aufwaerts
    {
      get
      {
        return GetCachedImage(ResourceIds.Zyklus_Exzenterpresse_mit_DynamicCam_aufwaerts);
      }
    }
    
    public Bitmap CachedZyklus_Exzenterpresse_mit_DynamicCam_aufwaerts_und_abwaerts
    {
      get
      {
        return GetCachedImage(ResourceIds.Zyklus_Exzenterpresse_mit_DynamicCam_aufwaerts_und_abwaerts);
      }
    }
    
    /// <summary>
    /// _ohne_ follows _mit_ because 'o' sorts after 'm'.
    /// </summary>
    public Bitmap CachedZyklus_Exzenterpresse_ohne_DynamicCam
    {
      get
      {
        return GetCachedImage(ResourceIds.Zyklus_Exzenterpresse_ohne_DynamicCam);
      }
    }
    
    /// <summary>
    /// The Universalpresse entries sort as 2x, BDC, TDC because digits sort before upper-case
    /// letters, and 'B' comes before 'T'.
    /// </summary>
    public Bitmap CachedZyklus_Universalpresse_2x_BDC
    {
      get
      {
        return GetCachedImage(ResourceIds.Zyklus_Universalpresse_2x_BDC);
      }
    }
    
    public Bitmap CachedZyklus_Universalpresse_BDC_vor_TDC
    {
      get
      {
        return GetCachedImage(ResourceIds.Zyklus_Universalpresse_BDC_vor_TDC);
      }
    }
    
    /// <summary>
    /// This is the last instance getter. Like the others, it keeps nothing between reads, so each
    /// access makes one GetCachedImage call with this id.
    /// </summary>
    public Bitmap CachedZyklus_Universalpresse_TDC_vor_BDC
    {
      get
      {
        return GetCachedImage(ResourceIds.Zyklus_Universalpresse_TDC_vor_BDC);
      }
    }
  }
}
