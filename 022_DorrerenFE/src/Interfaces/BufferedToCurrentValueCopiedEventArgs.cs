/*
 * Event data naming the buffered typed object whose buffered value was just copied to its current
 * value; ToString simply defers to that object's own text.
 */
using System;
using Dorreren.FE.Interfaces;

namespace Dorreren.FE.Interfaces
{
    public class BufferedToCurrentValueCopiedEventArgs:EventArgs
    {
        public BufferedToCurrentValueCopiedEventArgs(IFETypedObjectWithBuffering typedObject)
        {
            TypedObject = typedObject;
        }


        public IFETypedObjectWithBuffering TypedObject { get; private set; }


        public override string ToString()
        {
            return TypedObject.ToString();
        }
    }
}
