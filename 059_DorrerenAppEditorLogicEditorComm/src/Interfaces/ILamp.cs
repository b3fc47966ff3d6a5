/*
 * Lamp display settings: on and off colours, blinking, and an interval time.
 */
using System.Drawing;

namespace Dorreren.AppEditor.LogicEditor.Common.Interfaces
{
    public interface ILamp
    {
        Color OnColor{get;set;}
        Color OffColor{get;set;}
        int IntervalTime{get;set;}
        bool Blink{get;set;}
    }
}
