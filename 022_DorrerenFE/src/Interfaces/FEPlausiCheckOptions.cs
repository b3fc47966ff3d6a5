/*
 * Options for a plausibility check; Language defaults to the culture current when the options
 * object is created.
 */
namespace Dorreren.FE.Interfaces
{
    public class FEPlausiCheckOptions
    {
        public FEPlausiCheckOptions()
        {
            Language=System.Globalization.CultureInfo.CurrentCulture;
        }


        public System.Globalization.CultureInfo Language { get; set; }


        public bool DontCheckUIParameters { get; set; }

    }
}
