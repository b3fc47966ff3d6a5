/*
 * Turns motion-typed process values into display entries. Each value part, such as speed or a
 * position, becomes an online element, and each status flag becomes an element built from that
 * value element's UIData. The basic motion type yields four entries: both values first, then their
 * two valid flags, which are hidden. The extended type yields speed, then absolute position only
 * in the AbsolutePosition input mode, then relative position, and each value is followed by its
 * valid flag and its reliability flag. The remaining helpers copy units between UI motion types
 * and wrap bool8 and numeric types in elements.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.FE.Common.BL;
using Dorreren.AppEditor.LogicEditor.Common.Helper;
using Dorreren.FE.Common.OnlineElement;
using Dorreren.FE.Types;
using NessyFETypes.DMonExtendedMotionTypes;
using NessyFETypes.DMonMotionTypes;
using NessyFETypes.DMonUIExtendedMotionTypes;

namespace Dorreren.FE.Common.Factory
{
    public static class OnlineElementsFactory
    {
        /// <summary>
        /// The adapter and both callbacks may be null here; they are passed on to the element
        /// constructors unchanged.
        /// </summary>
        public static IEnumerable<FunctionElementOnlineElement> MotionTypeToUiData(GlbMotionType motionType, IInOutParamter inOutParameter, MotionUiParameterAdapter uiParameterAdapter = null, PropertyChangedEventHandler speedValueCallback = null, PropertyChangedEventHandler posValueCallback = null)
        {
            var result = new List<FunctionElementOnlineElement>();
            var speed = new OnlineElementMotionSpeed(motionType.Speed, inOutParameter, uiParameterAdapter, speedValueCallback);
            // The flag element is given the speed element's UIData, so the speed element must be
            // built before its flag.
            var speedValidFlag = new OnlineElementMotionValidFlag(motionType.Flags.SpeedValid, inOutParameter, speed.OnlineElement.UIData);
            // Throughout this class the second argument is true for value entries and false for
            // flag entries. Every entry loads its icon again through ImageHelper.LoadBitmap;
            // nothing is cached.
            var speedUiData = new FunctionElementOnlineElement(speed, true)
                                  {
                                      Icon = ImageHelper.LoadBitmap(FeResourcePackage.Resources.Bin.MotionOnlineElementImage),
                                      Caption = inOutParameter.InOutDescription,
                                      ParamCaption = motionType.Speed.Name
                                  };
            // Flag entries in this overload are built but hidden.
            var speedValidUiData = new FunctionElementOnlineElement(speedValidFlag, false)
                                       {
                                           Icon = ImageHelper.LoadBitmap(FeResourcePackage.Resources.Bin.MotionOnlineElementImage),
                                           Caption = inOutParameter.InOutDescription,
                                           ParamCaption = motionType.Flags.SpeedValid.Name,
                                           IsVisible = false
                                       };
            // The position element gets no inOutParameter, unlike the speed element and the flag
            // elements.
            var posSpeed = new OnlineElementMotionPosition(motionType.RelPos, uiParameterAdapter, posValueCallback);
            // posSpeed holds the relative-position element, and its UIData links this flag to that
            // element.
            var posValidFlag = new OnlineElementMotionValidFlag(motionType.Flags.RelPosValid, inOutParameter, posSpeed.OnlineElement.UIData);
            var posUiData = new FunctionElementOnlineElement(posSpeed, true)
                                {
                                    Icon = ImageHelper.LoadBitmap(FeResourcePackage.Resources.Bin.MotionOnlineElementImage),
                                    Caption = inOutParameter.InOutDescription,
                                    ParamCaption = motionType.RelPos.Name
                                };
            var posValidUiData = new FunctionElementOnlineElement(posValidFlag, false)
                                     {
                                         Icon = ImageHelper.LoadBitmap(FeResourcePackage.Resources.Bin.MotionOnlineElementImage),
                                         Caption = inOutParameter.InOutDescription,
                                         ParamCaption = motionType.Flags.RelPosValid.Name,
                                         IsVisible = false
                                     };
            // The order added differs from the order built: the values come first. The indexes are
            // speed 0, position 1, speed-valid 2 and position-valid 3.
            result.Add(speedUiData);
            result.Add(posUiData);
            result.Add(speedValidUiData);
            result.Add(posValidUiData);
            return result;
        }

        /// <summary>
        /// Here the adapter is required, because InputMotionType is read without a null check. The
        /// result has six entries, or nine in AbsolutePosition mode.
        /// </summary>
        public static IEnumerable<FunctionElementOnlineElement> MotionTypeToUiData(GlbXMotionType motionType, IInOutParamter inOutParameter, ExtendedMotionUiParameterAdapter uiParameterAdapter,
            PropertyChangedEventHandler speedValueCallback = null, PropertyChangedEventHandler posValueCallback = null)
        {
            var result = new List<FunctionElementOnlineElement>();
            var speed = new OnlineElementMotionSpeed(motionType.Speed, inOutParameter, uiParameterAdapter, speedValueCallback);
            var speedUiData = new FunctionElementOnlineElement(speed, true)
                                  {
                                      Icon = ImageHelper.LoadBitmap(FeResourcePackage.Resources.Bin.MotionOnlineElementImage),
                                      Caption = inOutParameter.InOutDescription,
                                      ParamCaption = motionType.Speed.Name
                                  };
            result.Add(speedUiData);

            // No IsVisible is set on the speed flag entries, unlike in the first overload, so they
            // keep the element's default.
            var speedValidUiData = new FunctionElementOnlineElement(new OnlineElementMotionValidFlag(motionType.Flags.SpeedValid, inOutParameter, speed.OnlineElement.UIData), false)
                                   {
                                       Icon = ImageHelper.LoadBitmap(FeResourcePackage.Resources.Bin.MotionOnlineElementImage),
                                       Caption = inOutParameter.InOutDescription,
                                       ParamCaption = motionType.Flags.SpeedValid.Name,
                                   };
            result.Add(speedValidUiData);
            // The reliability flag is built from the same speed UIData as the valid flag, so both
            // flags refer to one value element.
            var speedReliabilityUiData = new FunctionElementOnlineElement(new OnlineElementMotionReliabilityFlag(motionType.Flags.SpeedReliability, inOutParameter, speed.OnlineElement.UIData), false)
                                   {
                                       Icon = ImageHelper.LoadBitmap(FeResourcePackage.Resources.Bin.MotionOnlineElementImage),
                                       Caption = inOutParameter.InOutDescription,
                                       ParamCaption = motionType.Flags.SpeedReliability.Name,
                                   };
            result.Add(speedReliabilityUiData);

            // In any other mode the absolute-position entries are left out of the result entirely
            // rather than added hidden.
            if (uiParameterAdapter.InputMotionType == GlbUI_MotionTypeMotionTypeValues.AbsolutePosition)
            {
                var absPos = new OnlineElementMotionPosition(motionType.AbsPos, uiParameterAdapter, posValueCallback);
                // Inside this branch the IsVisible condition is always true, so all three
                // absolute-position entries are visible.
                var absPosUiData = new FunctionElementOnlineElement(absPos, true)
                                   {
                                       Icon = ImageHelper.LoadBitmap(FeResourcePackage.Resources.Bin.MotionOnlineElementImage),
                                       Caption = inOutParameter.InOutDescription,
                                       ParamCaption = motionType.AbsPos.Name,
                                       IsVisible = uiParameterAdapter.InputMotionType == GlbUI_MotionTypeMotionTypeValues.AbsolutePosition
                                   };
                result.Add(absPosUiData);
                var absPosValidUiData = new FunctionElementOnlineElement(new OnlineElementMotionValidFlag(motionType.Flags.AbsPosValid, inOutParameter, absPos.OnlineElement.UIData), false)
                                       {
                                           Icon = ImageHelper.LoadBitmap(FeResourcePackage.Resources.Bin.MotionOnlineElementImage),
                                           Caption = inOutParameter.InOutDescription,
                                           ParamCaption = motionType.Flags.AbsPosValid.Name,
                                           IsVisible = uiParameterAdapter.InputMotionType == GlbUI_MotionTypeMotionTypeValues.AbsolutePosition
                                       };
                result.Add(absPosValidUiData);
                var absPosReliabilityUiData = new FunctionElementOnlineElement(new OnlineElementMotionReliabilityFlag(motionType.Flags.AbsPosReliability, inOutParameter, absPos.OnlineElement.UIData), false)
                                       {
                                           Icon = ImageHelper.LoadBitmap(FeResourcePackage.Resources.Bin.MotionOnlineElementImage),
                                           Caption = inOutParameter.InOutDescription,
                                           ParamCaption = motionType.Flags.AbsPosReliability.Name,
                                           IsVisible = uiParameterAdapter.InputMotionType == GlbUI_MotionTypeMotionTypeValues.AbsolutePosition
                                       };
                result.Add(absPosReliabilityUiData);
            }

            // The relative-position entries are always added, with IsVisible set explicitly to
            // true.
            var posSpeed = new OnlineElementMotionPosition(motionType.RelPos, uiParameterAdapter, posValueCallback);
            var posUiData = new FunctionElementOnlineElement(posSpeed, true)
                                {
                                    Icon = ImageHelper.LoadBitmap(FeResourcePackage.Resources.Bin.MotionOnlineElementImage),
                                    Caption = inOutParameter.InOutDescription,
                                    ParamCaption = motionType.RelPos.Name,
                                    IsVisible = true
                                };
            result.Add(posUiData);
            var posValidUiData = new FunctionElementOnlineElement(new OnlineElementMotionValidFlag(motionType.Flags.RelPosValid, inOutParameter, posSpeed.OnlineElement.UIData), false)
                                     {
                                         Icon = ImageHelper.LoadBitmap(FeResourcePackage.Resources.Bin.MotionOnlineElementImage),
                                         Caption = inOutParameter.InOutDescription,
                                         ParamCaption = motionType.Flags.RelPosValid.Name,
                                         IsVisible = true
                                     };
            result.Add(posValidUiData);
            var posReliabilityUiData = new FunctionElementOnlineElement(new OnlineElementMotionReliabilityFlag(motionType.Flags.RelPosReliability, inOutParameter, posSpeed.OnlineElement.UIData), false)
                                    {
                                        Icon = ImageHelper.LoadBitmap(FeResourcePackage.Resources.Bin.MotionOnlineElementImage),
                                        Caption = inOutParameter.InOutDescription,
                                        ParamCaption = motionType.Flags.RelPosReliability.Name,
                                        IsVisible = true
                                    };
            result.Add(posReliabilityUiData);
            // Example in AbsolutePosition mode: speed, speed-valid, speed-reliability, absolute
            // position, its two flags, relative position and its two flags, which makes nine
            // entries.
            return result;
        }

        /// <summary>
        /// Extension method. The units are written on the object returned by Clone; the cast throws
        /// if Clone returns another type. Only SpeedUnit and PositionUnit values come from
        /// unitsToTakeOver, and both arguments must be non-null.
        /// </summary>
        public static GlbUI_XMotionType CloneAndTakeOverUnits(this GlbUI_XMotionType objToClone, GlbUI_XMotionType unitsToTakeOver)
        {
            var result = (GlbUI_XMotionType)objToClone.Clone();
            result.SpeedUnit.Value = unitsToTakeOver.SpeedUnit.Value;
            result.PositionUnit.Value = unitsToTakeOver.PositionUnit.Value;
            return result;
        }

        /// <summary>
        /// Each call builds a new element, and nothing is cached or shared between calls.
        /// </summary>
        public static IOnlineElement GlbBool8TypeToUiData(FENumericType boolType, IInOutParamter inOutParam)
        {
            return new OnlineElementBool8Type(boolType, inOutParam);
        }

        public static IOnlineElement NumericTypeToUiData(FENumericType numType, IInOutParamter inOutParam)
        {
            return new OnlineElementNumeric(numType, inOutParam);
        }
    }
}
