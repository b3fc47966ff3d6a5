using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Norvatec.Nessy.Misc.Utils;

namespace Dorreren.FE.Common.FE
{
    /// <summary>
    /// Some utility extension methods for a FB.
    /// </summary>
    public static class FeExtensionMethods
    {
        /// <summary>
        /// Returns a copy of the given FunctionBlock
        /// </summary>
        /// <param name="fe">Defines the as ICloneable (FB must implement)</param>
        /// <param name="inOutParamter">Defines an optional InOutParameter with given values which will be copied in the FB clone.</param>
        /// <returns></returns>
        public static IFunctionBlock CloneFeForTemp(this IFunctionBlock fe, IFunctionBlockInOutParamter inOutParamter = null)
        {
            // By default the block's own current I/O settings are copied onto the clone.
            if (inOutParamter == null)
            {
                inOutParamter = fe.FunctionBlockInOutputs;
            }

            // The block must implement ICloneable, or the cast throws. Working on a clone keeps
            // SaveTempConfiguration from changing the original.
            var clonedFE = fe.Clone() as IFunctionBlock;

            if (clonedFE is not IDrawCommon)
            {
                return null;
            }

            // Refrain from scaling when the image is saved in this method
            if (clonedFE is IScaling cloneDrawCommon)
            {
                cloneDrawCommon.SetScaleFactor(1f);
            }

            IFunctionBlockInOutParamter cloneFbInOut = clonedFE.FunctionBlockInOutputs;

            // Matching is by index, so inOutParamter must have at least as many inputs and outputs
            // as the clone, or the indexer throws.
            for (var i = 0; i < cloneFbInOut.Inputs.Count; i++)
            {
                var oldInOutput = cloneFbInOut.Inputs[i];
                oldInOutput.Activated = inOutParamter.Inputs[i].IsUsable;
                oldInOutput.UserComment = inOutParamter.Inputs[i].UserComment;
            }

            for (var i = 0; i < cloneFbInOut.Outputs.Count; i++)
            {
                var oldInOutput = cloneFbInOut.Outputs[i];
                oldInOutput.Activated = inOutParamter.Outputs[i].IsUsable;
                oldInOutput.UserComment = inOutParamter.Outputs[i].UserComment;
            }

            clonedFE.SaveTempConfiguration(cloneFbInOut);

            return clonedFE;
        }

        /// <summary>
        /// Retrieves important InOut drawing reference positions
        /// </summary>
        /// <param name="fe">Defines the FB for which the InOut Points should be retrieved.</param>
        /// <param name="inOutParamter">Defines an optional InOutParameter with given values which will be copied from the FB clone.</param>
        /// <returns></returns>
        public static FeInOutDrawInfo GetFeInOutDrawInfo(this IFunctionBlock fe, IFunctionBlockInOutParamter inOutParamter = null)
        {
            var inputPosList = new List<int>();
            var outputPosList = new List<int>();

            // Clone the fb aswell as the call to SaveTempConfiguration changes the fb
            IFunctionBlock cloneFe = fe.CloneFeForTemp(inOutParamter);

            if (cloneFe is IDrawCommon drawCommon and IFunctionBlockDraw drawFe)
            {
                // A fixed origin of (0, 12) makes the returned Y positions comparable between
                // blocks, independent of where the original sits on the canvas.
                drawCommon.Position = new System.Drawing.Point(0, 12);

                drawFe.CalcPointPositionsForDrawingBigPOB();

                // Only activated points that can be drawn are recorded, so list indexes need not
                // match the block's point numbers.
                for (var index = 0; index < cloneFe.InputListNumberCount; index++)
                {
                    IInOutParamter cloneInput = cloneFe.GetInputPoint(index) as IInOutParamter;
                    var drawInput = cloneInput as IDrawCommon;
                    if (cloneInput != null && cloneInput.Activated && drawInput != null)
                    {
                        inputPosList.Add(drawInput.Position.Y);
                    }
                }

                for (var index = 0; index < cloneFe.OutputListNumberCount; index++)
                {
                    IInOutParamter cloneOutput = cloneFe.GetOutputPoint(index) as IInOutParamter;
                    var drawOutput = cloneOutput as IDrawCommon;
                    if (cloneOutput != null && cloneOutput.Activated && drawOutput != null)
                    {
                        outputPosList.Add(drawOutput.Position.Y);
                    }
                }

                return new FeInOutDrawInfo(inputPosList, outputPosList);
            }

            return null;
        }

        /// <summary>
        /// Retrieves an image of a given FB in the current state. The image of the FB will be returned without the InOut rectangles
        /// </summary>
        /// <param name="fe">Defines the FB for which the image should be retrieved.</param>
        /// <param name="inOutParamter">Defines an optional InOutParameter with given values which will be copied from the FB clone.</param>
        /// <returns></returns>
        public static Bitmap GetFeInfoImage(this IFunctionBlock fe, IFunctionBlockInOutParamter inOutParamter = null)
        {
            if (fe == null)
            {
                return null;
            }

            // Clone the fb aswell as the call to SaveTempConfiguration changes the fb
            if (CloneFeForTemp(fe, inOutParamter) is not IFunctionBlockDraw drawObjectClone)
            {
                return null;
            }

            // The scratch bitmap is the screen size plus 200 pixels each way, so a block drawn at
            // its own position fits before it is cropped.
            int bigWidth = (int)SystemParameters.PrimaryScreenWidth + 200;
            int bigHeight = (int)SystemParameters.PrimaryScreenHeight + 200;

            using var bigImage = new Bitmap(bigWidth, bigHeight);

            Rectangle drawObjBoundingRect;
            using (Graphics g = Graphics.FromImage(bigImage))
            {
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
                g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                drawObjBoundingRect = drawObjectClone.DrawFbInfo(g);
            }

            // The crop starts 10 px above the bounding box and adds the same 10 px to the height,
            // so a box at Top=50, Height=80 copies rows 40 to 129.
            var result = new Bitmap(drawObjBoundingRect.Width, drawObjBoundingRect.Height + 10); // +10 due to thicker border of selected draw object
            using (Graphics gCompleteImage = Graphics.FromImage(result))
            {
                gCompleteImage.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                gCompleteImage.DrawImage(bigImage, 0, 0, new Rectangle(drawObjBoundingRect.Left, drawObjBoundingRect.Top - 10, drawObjBoundingRect.Width, drawObjBoundingRect.Height + 10), GraphicsUnit.Pixel);
            }

            return result;
        }

        /// <summary>
        /// Retrieves an image of a given FB in the current state.
        /// </summary>
        /// <param name="fe">Defines the FB for which the image should be retrieved.</param>
        /// <param name="inOutParamter">Defines an optional InOutParameter with given values which will be copied from the FB clone.</param>
        /// <param name="drawInOutRectangle">Defines whether gray rectangles are drawn at I/O</param>
        /// <returns></returns>
        public static Bitmap GetFeImage(this IFunctionBlock fe, bool drawInOutRectangle, IFunctionBlockInOutParamter inOutParamter = null)
        {
            if (fe == null)
            {
                return null;
            }

            if (inOutParamter == null)
            {
                inOutParamter = fe.FunctionBlockInOutputs;
            }

            // This repeats the clone-and-configure steps of CloneFeForTemp inline, because the
            // draw object itself is needed afterwards.
            var clonedFE = fe.Clone() as IFunctionBlock;

            if (clonedFE is not IDrawCommon
                || clonedFE is not IFunctionBlockDraw drawObject)
            {
                return null;
            }

            // Refrain from scaling when the image is saved in this method
            if (clonedFE is IScaling scaling)
            {
                scaling.SetScaleFactor(1f);
            }

            IFunctionBlockInOutParamter cloneFbInOut = clonedFE.FunctionBlockInOutputs;

            for (var i = 0; i < cloneFbInOut.Inputs.Count; i++)
            {
                var oldInOutput = cloneFbInOut.Inputs[i];
                oldInOutput.Activated = inOutParamter.Inputs[i].IsUsable;
                oldInOutput.UserComment = inOutParamter.Inputs[i].UserComment;
            }

            for (var i = 0; i < cloneFbInOut.Outputs.Count; i++)
            {
                var oldInOutput = cloneFbInOut.Outputs[i];
                oldInOutput.Activated = inOutParamter.Outputs[i].IsUsable;
                oldInOutput.UserComment = inOutParamter.Outputs[i].UserComment;
            }

            clonedFE.SaveTempConfiguration(cloneFbInOut);

            // Empty position lists are passed, so no reference positions are imposed on the
            // drawing.
            return drawObject.DrawFbInOutInfo(new List<int>(), new List<int>(), drawInOutRectangle, false);
        }
    }

    /// <summary>
    /// Class that holds the information about the positions of the input and output point of the given FB on the function block
    /// </summary>
    public class FeInOutDrawInfo
    {
        /// <summary>
        /// Gets or sets the y-positions of the points on the function block
        /// </summary>
        public List<int> InputPosList { get; set; }

        /// <summary>
        /// Gets or sets the y-positions of the points on the function block
        /// </summary>
        public List<int> OutputPosList { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="FeInOutDrawInfo"/> class.
        /// </summary>
        /// <param name="inputPosList">List of input point positions</param>
        /// <param name="outputPosList">List of output point positions</param>
        public FeInOutDrawInfo(List<int> inputPosList, List<int> outputPosList)
        {
            this.InputPosList = inputPosList;
            this.OutputPosList = outputPosList;
        }

        /// <summary>
        /// Returns the default margin between two input points
        /// </summary>
        /// <returns>Margin between input points</returns>
        public int GetMarginBetweenTwoInputs()
        {
#pragma warning disable MagicNumber
            if (this.InputPosList.Count >= 2)
            {
                // Assumes evenly spaced points; for positions 20, 35, 50 the margin is 15. With
                // fewer than two points it is 0.
                return this.InputPosList[1] - this.InputPosList[0];
            }

            return 0;
#pragma warning restore MagicNumber
        }

        /// <summary>
        /// Returns the input start position
        /// </summary>
        /// <returns>Startposition of the input point</returns>
        public int GetInputStartPosition()
        {
            // An empty list yields 0, which is indistinguishable from a real point at Y=0.
            if (this.InputPosList.Count < 1)
            {
                return 0;
            }

            return this.InputPosList[0];
        }

        /// <summary>
        /// Returns the default margin between two output points
        /// </summary>
        /// <returns>Margin between output points</returns>
        public int GetMarginBetweenTwoOutputs()
        {
#pragma warning disable MagicNumber
            if (this.OutputPosList.Count >= 2)
            {
                return this.OutputPosList[1] - this.OutputPosList[0];
            }

            return 0;
#pragma warning restore MagicNumber
        }

        /// <summary>
        /// Returns the output start position
        /// </summary>
        /// <returns>Startposition of the output point</returns>
        public int GetOutputStartPosition()
        {
            if (this.OutputPosList.Count < 1)
            {
                return 0;
            }

            return this.OutputPosList[0];
        }
    }
}
