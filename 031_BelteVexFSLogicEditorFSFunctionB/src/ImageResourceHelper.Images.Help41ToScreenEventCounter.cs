namespace BelteVex.FSLogicEditor.FSFunctionBlocksDescription.Resources
{
    using System.ComponentModel;
    /// <summary>
    ///   Creates a data modell to adress the resources
    /// </summary>
    public partial class ImageResourceHelper : Component
    {

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap cl0FunctionBlockHelp_41_0_Image02
        {
            // The property name and the ResourceIds member it passes always match, so a help page
            // can name an image by property and reach the same key. When an entry is renamed,
            // rename both together. A ResourceIds member that no longer exists stops the build
            // here.
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.cl0FunctionBlockHelp_41_0_Image02); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap cl0FunctionBlockHelp_42_0_Image01
        {
            // Each image for a help section gets its own property and its own key, such as Image01
            // and Image02 here, even when they sit in the same section. Adding a picture to a
            // section means adding both a property and a matching ResourceIds member.
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.cl0FunctionBlockHelp_42_0_Image01); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap cl0FunctionBlockHelp_42_0_Image02
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.cl0FunctionBlockHelp_42_0_Image02); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap cl0FunctionBlockHelp_44_0_Image01
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.cl0FunctionBlockHelp_44_0_Image01); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap cl0FunctionBlockHelp_44_0_Image02
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.cl0FunctionBlockHelp_44_0_Image02); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap cl0FunctionBlockHelp_44_0_Image03
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.cl0FunctionBlockHelp_44_0_Image03); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap cl0FunctionBlockHelp_44_0_Image04
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.cl0FunctionBlockHelp_44_0_Image04); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap cl0FunctionBlockHelp_45_0_Image01
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.cl0FunctionBlockHelp_45_0_Image01); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap cl0FunctionBlockHelp_45_0_Image02
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.cl0FunctionBlockHelp_45_0_Image02); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap cl0FunctionBlockHelp_46_0_Image01
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.cl0FunctionBlockHelp_46_0_Image01); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap cl0FunctionBlockHelp_46_0_Image02
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.cl0FunctionBlockHelp_46_0_Image02); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap cl0FunctionBlockHelp_46_0_Image03
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.cl0FunctionBlockHelp_46_0_Image03); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap cl0FunctionBlockHelp_46_0_Image04
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.cl0FunctionBlockHelp_46_0_Image04); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap cl0FunctionBlockHelp_46_0_Image05
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.cl0FunctionBlockHelp_46_0_Image05); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap cl0FunctionBlockHelp_47_0_Image01
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.cl0FunctionBlockHelp_47_0_Image01); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap cl0FunctionBlockHelp_47_0_Image02
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.cl0FunctionBlockHelp_47_0_Image02); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap cl0FunctionBlockHelp_47_0_Image03
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.cl0FunctionBlockHelp_47_0_Image03); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap cl0FunctionBlockHelp_47_0_Image04
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.cl0FunctionBlockHelp_47_0_Image04); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap cl0FunctionBlockHelp_47_0_Image05
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.cl0FunctionBlockHelp_47_0_Image05); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap cl0FunctionBlockHelp_47_0_Image06
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.cl0FunctionBlockHelp_47_0_Image06); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap cl0FunctionBlockHelp_48_0_Image01
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.cl0FunctionBlockHelp_48_0_Image01); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap cl0FunctionBlockHelp_49_0_Image01
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.cl0FunctionBlockHelp_49_0_Image01); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap cl0FunctionBlockHelp_4_0_Image01
        {
            // This list follows string order rather than numeric order, so the _4_ entries come
            // after the _49_ ones. The order of properties has no effect at run time, so a new
            // entry may go anywhere.
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.cl0FunctionBlockHelp_4_0_Image01); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap cl0FunctionBlockHelp_5_0_Image01
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.cl0FunctionBlockHelp_5_0_Image01); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap cl0FunctionBlockHelp_6_0_Image01
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.cl0FunctionBlockHelp_6_0_Image01); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap cl0FunctionBlockHelp_7_1_Image01
        {
            // The middle part of these names varies, as in _7_1_ and _7_2_ here, and it is carried
            // into the key unchanged. Keep it exactly as the ResourceIds member spells it.
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.cl0FunctionBlockHelp_7_1_Image01); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap cl0FunctionBlockHelp_7_1_Image02
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.cl0FunctionBlockHelp_7_1_Image02); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap cl0FunctionBlockHelp_7_2_Image01
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.cl0FunctionBlockHelp_7_2_Image01); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap cl0FunctionBlockHelp_7_2_Image02
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.cl0FunctionBlockHelp_7_2_Image02); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap cl0FunctionBlockHelp_8_1_Image01
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.cl0FunctionBlockHelp_8_1_Image01); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap cl0FunctionBlockHelp_8_1_Image02
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.cl0FunctionBlockHelp_8_1_Image02); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap cl0FunctionBlockHelp_9_0_Image01
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.cl0FunctionBlockHelp_9_0_Image01); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap cl0FunctionBlockHelp_9_0_Image02
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.cl0FunctionBlockHelp_9_0_Image02); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap cl0FunctionBlockHelp_X_10_Image01
        {
            // The X entries use the same lookup as the numbered ones. The letter is only part of
            // the key name and gets no special handling here.
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_10_Image01); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap cl0FunctionBlockHelp_X_10_Image02
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_10_Image02); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap cl0FunctionBlockHelp_X_20_Image01
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_20_Image01); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap cl0FunctionBlockHelp_X_20_Image02
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_20_Image02); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap cl0FunctionBlockHelp_X_30_Image01
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_30_Image01); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap cl0FunctionBlockHelp_X_30_Image02
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_30_Image02); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap cl0FunctionBlockHelp_X_31_Image01
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_31_Image01); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap cl0FunctionBlockHelp_X_35_Image01
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_35_Image01); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap cl0FunctionBlockHelp_X_35_Image02
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_35_Image02); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap cl0FunctionBlockHelp_X_35_Image03
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.cl0FunctionBlockHelp_X_35_Image03); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap DANGER
        {
            // The warning symbols go through the same localized lookup as the diagrams, so the
            // image shown depends on the same language choice as the rest of the page.
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.DANGER); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Darstellung_FB_ClockGenerator
        {
            // Names from here on are taken from the ResourceIds members as they stand, including
            // their mixed-language words. Translating or respelling one here without doing the
            // same to the key breaks the build.
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Darstellung_FB_ClockGenerator); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Darstellung_Muting_1Paar_Masse
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Darstellung_Muting_1Paar_Masse); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Darstellung_Muting_2Paar_par_Masse
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Darstellung_Muting_2Paar_par_Masse); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Darstellung_Muting_2Paar_ser_Masse
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Darstellung_Muting_2Paar_ser_Masse); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Darstellung_Muting_3Sensoren_Masse
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Darstellung_Muting_3Sensoren_Masse); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Darstellung_Muting_Sicherheit
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Darstellung_Muting_Sicherheit); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Darstellung_Muting_Transportmittel
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Darstellung_Muting_Transportmittel); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Diagramm_EncoderSignale_1_3gap180ps
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Diagramm_EncoderSignale_1_3gap180ps); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Diagramm_EncoderSignale_AB90ps
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Diagramm_EncoderSignale_AB90ps); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Diagramm_EncoderSignale_ZeroPulse
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Diagramm_EncoderSignale_ZeroPulse); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Diagramm_FB_AdjustableOffDelay
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Diagramm_FB_AdjustableOffDelay); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Diagramm_FB_AdjustableOnDelay
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Diagramm_FB_AdjustableOnDelay); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Diagramm_FB_ClockGenerator
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Diagramm_FB_ClockGenerator); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Diagramm_FB_EdgeDetection
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Diagramm_FB_EdgeDetection); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Diagramm_FB_EDM
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Diagramm_FB_EDM); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Diagramm_FB_EStop
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Diagramm_FB_EStop); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Diagramm_FB_Frequenzueberwachung_AktivierungFreigabe
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Diagramm_FB_Frequenzueberwachung_AktivierungFreigabe); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Diagramm_FB_Frequenzueberwachung_FrequenzXKonstantHigh
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Diagramm_FB_Frequenzueberwachung_FrequenzXKonstantHigh); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Diagramm_FB_Frequenzueberwachung_PeriodeZuGross
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Diagramm_FB_Frequenzueberwachung_PeriodeZuGross); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Diagramm_FB_Frequenzueberwachung_PeriodeZuKlein
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Diagramm_FB_Frequenzueberwachung_PeriodeZuKlein); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Diagramm_FB_Multioperator
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Diagramm_FB_Multioperator); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Diagramm_FB_OffDelay
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Diagramm_FB_OffDelay); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Diagramm_FB_OnDelay
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Diagramm_FB_OnDelay); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Diagramm_FB_PressAutomatic_OFFStop_UP
        {
            // The long press diagram names map one-to-one onto their keys. Two variants of one
            // block, such as the two OnDelay entries, are separate keys and never share an image
            // through this class.
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Diagramm_FB_PressAutomatic_OFFStop_UP); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Diagramm_FB_PressNBreak_ReleaseNotLimited
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Diagramm_FB_PressNBreak_ReleaseNotLimited); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Diagramm_FB_PressNBreak_RestartInterlockAlways
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Diagramm_FB_PressNBreak_RestartInterlockAlways); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Diagramm_FB_PressNBreak_RestartInterlockDeactivationPSDIonly
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Diagramm_FB_PressNBreak_RestartInterlockDeactivationPSDIonly); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Diagramm_FB_PressNBreak_Standard2Breaks
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Diagramm_FB_PressNBreak_Standard2Breaks); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Diagramm_FB_PressNBreak_Standard2Breaks_UpStrokeMuting
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Diagramm_FB_PressNBreak_Standard2Breaks_UpStrokeMuting); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Diagramm_FB_PressNBreak_Sweden2Breaks
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Diagramm_FB_PressNBreak_Sweden2Breaks); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Diagramm_FB_PressSetup
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Diagramm_FB_PressSetup); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Diagramm_FB_PressSingleStroke_StartOnlyMode
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Diagramm_FB_PressSingleStroke_StartOnlyMode); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Diagramm_FB_PressSingleStroke_SteppingMode
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Diagramm_FB_PressSingleStroke_SteppingMode); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Diagramm_FB_PressSingleStroke_UpstrokeMuting
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Diagramm_FB_PressSingleStroke_UpstrokeMuting); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Diagramm_FB_RampDown1
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Diagramm_FB_RampDown1); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Diagramm_FB_RampDown2
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Diagramm_FB_RampDown2); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Diagramm_FB_Reset
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Diagramm_FB_Reset); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Diagramm_FB_Restart
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Diagramm_FB_Restart); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Diagramm_FB_SGATE
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Diagramm_FB_SGATE); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Diagramm_FB_SGATE_Cat4
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Diagramm_FB_SGATE_Cat4); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Diagramm_FB_SGATE_Cat4FunctionTest
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Diagramm_FB_SGATE_Cat4FunctionTest); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Diagramm_FB_StartWarning_locked
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Diagramm_FB_StartWarning_locked); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Diagramm_FB_StartWarning_not_locked
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Diagramm_FB_StartWarning_not_locked); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Diagramm_FB_SwitchSynchronisation
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Diagramm_FB_SwitchSynchronisation); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Diagramm_FB_SwitchSynchronisation_with_cascading
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Diagramm_FB_SwitchSynchronisation_with_cascading); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Diagramm_FB_THC
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Diagramm_FB_THC); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Diagramm_FB_Tol2KanAusw_Abschaltverzoegerung
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Diagramm_FB_Tol2KanAusw_Abschaltverzoegerung); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Diagramm_FB_Tol2KanAusw_Fehlerruecksetzen
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Diagramm_FB_Tol2KanAusw_Fehlerruecksetzen); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Diagramm_FB_Tol2KanAusw_UND_Modus
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Diagramm_FB_Tol2KanAusw_UND_Modus); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Diagramm_FB_Tol2KanAusw_WechselZuAktiv
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Diagramm_FB_Tol2KanAusw_WechselZuAktiv); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Diagramm_FB_UMS
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Diagramm_FB_UMS); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Diagramm_FB_ValveMon_Directional
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Diagramm_FB_ValveMon_Directional); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Diagramm_FB_ValveMon_Dual
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Diagramm_FB_ValveMon_Dual); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Diagramm_FB_ValveMon_Single
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Diagramm_FB_ValveMon_Single); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Diagramm_Muting_2Parallel
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Diagramm_Muting_2Parallel); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Diagramm_Muting_2Sequential
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Diagramm_Muting_2Sequential); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Diagramm_Muting_Crossed
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Diagramm_Muting_Crossed); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Diagramm_Override
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Diagramm_Override); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Kontaktueberwachung_Exzenterpresse
        {
            // These drawings follow the same property-to-key pattern as the timing diagrams.
            // Nothing in this class groups them by machine type.
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Kontaktueberwachung_Exzenterpresse); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Kontaktueberwachung_Universalpresse_BDC
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Kontaktueberwachung_Universalpresse_BDC); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Kontaktueberwachung_Universalpresse_BDC_und_SCC
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Kontaktueberwachung_Universalpresse_BDC_und_SCC); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Kontaktueberwachung_Universalpresse_SCC
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Kontaktueberwachung_Universalpresse_SCC); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Nachlaufueberwachung_Exzenterpresse
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Nachlaufueberwachung_Exzenterpresse); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap Nachlaufueberwachung_Universalpresse
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.Nachlaufueberwachung_Universalpresse); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap NOTE
        {
            // Like DANGER, this symbol has no fallback of its own in this class. Any handling of a
            // missing or untranslated image comes only from GetImage.
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.NOTE); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap ScreenCombinationBinaryDecoder135
        {
            // The number at the end of each screenshot name is part of the key and must match the
            // ResourceIds member exactly. This class gives the number no meaning.
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.ScreenCombinationBinaryDecoder135); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap ScreenFastShutOffBypass130
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.ScreenFastShutOffBypass130); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap ScreenFastShutOffIOSettings126
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.ScreenFastShutOffIOSettings126); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap ScreenFastShutOffLightCurtains125
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.ScreenFastShutOffLightCurtains125); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap ScreenFastShutOffOutputSelect128
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.ScreenFastShutOffOutputSelect128); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap ScreenFastShutOffParameterSettings127
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.ScreenFastShutOffParameterSettings127); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap ScreenHardwareConfigurationIOLinkedToFastShutOff129
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.ScreenHardwareConfigurationIOLinkedToFastShutOff129); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap ScreenLogicEditorExampleCascadedSwitchSync164
        {
            // Screenshots are fetched through the same culture-aware lookup as the drawings, so
            // each language can supply its own screenshot under the same key.
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.ScreenLogicEditorExampleCascadedSwitchSync164); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap ScreenLogicEditorExampleDoubleDualChannelEval188
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.ScreenLogicEditorExampleDoubleDualChannelEval188); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap ScreenLogicEditorExampleDualChannelEvaluation186
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.ScreenLogicEditorExampleDualChannelEvaluation186); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap ScreenLogicEditorExampleErrorOutputCombination168
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.ScreenLogicEditorExampleErrorOutputCombination168); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap ScreenLogicEditorExampleFastShutOff124
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.ScreenLogicEditorExampleFastShutOff124); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap ScreenLogicEditorExampleMessageGenerator137
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.ScreenLogicEditorExampleMessageGenerator137); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap ScreenLogicEditorExampleRampDownDetection173
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.ScreenLogicEditorExampleRampDownDetection173); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap ScreenLogicEditorExampleTwoStartWarning182
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.ScreenLogicEditorExampleTwoStartWarning182); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap ScreenLogicEditorFunctionBlockAdjustOffDelayTimer149
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.ScreenLogicEditorFunctionBlockAdjustOffDelayTimer149); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap ScreenLogicEditorFunctionBlockAdjustOnDelayTimer153
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.ScreenLogicEditorFunctionBlockAdjustOnDelayTimer153); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap ScreenLogicEditorFunctionBlockBinaryDecoder134
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.ScreenLogicEditorFunctionBlockBinaryDecoder134); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap ScreenLogicEditorFunctionBlockBinaryEncoder133
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.ScreenLogicEditorFunctionBlockBinaryEncoder133); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap ScreenLogicEditorFunctionBlockClockGenerator119
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.ScreenLogicEditorFunctionBlockClockGenerator119); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap ScreenLogicEditorFunctionBlockCrossMuting219
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.ScreenLogicEditorFunctionBlockCrossMuting219); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap ScreenLogicEditorFunctionBlockCrossMutingC1Input216
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.ScreenLogicEditorFunctionBlockCrossMutingC1Input216); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap ScreenLogicEditorFunctionBlockEccentricPress222
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.ScreenLogicEditorFunctionBlockEccentricPress222); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap ScreenLogicEditorFunctionBlockEdgeDetection131
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.ScreenLogicEditorFunctionBlockEdgeDetection131); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap ScreenLogicEditorFunctionBlockEDM155
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.ScreenLogicEditorFunctionBlockEDM155); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap ScreenLogicEditorFunctionBlockEmergencyStop190
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.ScreenLogicEditorFunctionBlockEmergencyStop190); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap ScreenLogicEditorFunctionBlockErrorOutputCombination167
        {
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.ScreenLogicEditorFunctionBlockErrorOutputCombination167); }
        }

        /// <summary>
        ///   Looks up a localized image.
        /// </summary>
        public static System.Drawing.Bitmap ScreenLogicEditorFunctionBlockEventCounterUpandDown122
        {
            // The properties are static, so callers read them without creating the Component.
            // Creating an instance adds no state that these getters use.
            get { return ImageResourceHelper.GetImage(ImageResourceHelper.ResourceIds.ScreenLogicEditorFunctionBlockEventCounterUpandDown122); }
        }
    }
}
