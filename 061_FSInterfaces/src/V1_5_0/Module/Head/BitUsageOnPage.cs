/*
 * Plain data holder linking a PI bit id to a page and a function block description where that bit
 * is used.
 */
namespace FSInterfaces.V1_5_0.Module.Head
{
    public class BitUsageOnPage
    {
        public int PIBitId
        {
            get;
            set;
        }

        public string Page
        {
            get;
            set;
        }

        public string FBDescription
        {
            get;
            set;
        }

        public override string ToString()
        {
            // Page and FBDescription are not included, so two usages of the same bit print the
            // same text.
            return "Usage for PI bit " + this.PIBitId;
        }
    }
}
