/*
 * A plain list of RowDefinition objects, used as the value type of GridEx.RowDefinitions.
 */
using System.Collections.Generic;
using System.Windows.Controls;

namespace Dorreren.FE.Styles.UserControls
{
    public class RowDefinitionCollection : List<RowDefinition>
    {
    }
}
