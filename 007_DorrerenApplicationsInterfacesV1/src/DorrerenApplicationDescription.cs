/*
 * Holds descriptive data for one application: title, description, image and the module type keys
 * it lists as supported. ToString shows only the title.
 */
using System.Collections.Generic;
using System.Drawing;

namespace Dorreren.Applications.Interfaces.V1_0_0
{
    public sealed class DorrerenApplicationDescription
    {
        public DorrerenApplicationDescription()
        {
            // Starts as an empty list so keys can be added at once.
            this.SupportedModuleTypeKeys = new List<string>();
        }

        public string Title { get; set; }

        public string Description { get; set; }

        public Image Image { get; set; }

        public IList<string> SupportedModuleTypeKeys { get; set; }

        public override string ToString()
        {
            return string.Format("Dorreren application '{0}'", this.Title);
        }
    }
}
