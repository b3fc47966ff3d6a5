/*
 * Grid drawing styles; Dots and Points equal Dotes, and Grid equals Lines.
 */
namespace Dorreren.AppEditor.LogicEditor.Common.Interfaces
{
    public enum GridStyles
    {
        Dotes,
        Lines,
        Dots = Dotes, Points = Dotes, Grid = Lines,
    }
}
