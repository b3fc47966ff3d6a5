/*
 * Holds an error-space check command with its reference path and the cycle it runs at. The result
 * object starts as a new ErrorSpaceResultObject built from 0 and can be replaced through its
 * public setter.
 */
using System;
using Dorreren.AppEditor.LogicEditor.Common.TestPattern;

namespace Dorreren.AppEditor.LogicEditor.TestPattern.TestPattern
{
    public sealed class CheckErrorSpace : ExternalFunction
    {
        public CheckErrorSpace(String refPath, ulong performAtCycle, string callString = null)
            : base(ExternalFunctionType.CheckErrorSpace, performAtCycle, callString)
        {
            RefPath = refPath;
            ErrorSpaceResultObject = new ErrorSpaceResultObject(0);
        }

        public String RefPath { get; private set; }

        public ErrorSpaceResultObject ErrorSpaceResultObject { get; set; }
    }
}
