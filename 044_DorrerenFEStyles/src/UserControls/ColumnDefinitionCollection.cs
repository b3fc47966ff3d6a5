/*
 * A plain list of ColumnDefinition objects, used as the value type of GridEx.ColumnDefinitions.
 */
using System.Collections.Generic;
using System.Windows.Controls;

namespace Dorreren.FE.Styles.UserControls
{
    public class ColumnDefinitionCollection : List<ColumnDefinition>
    {
    }
}
