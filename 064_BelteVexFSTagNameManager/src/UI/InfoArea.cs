/*
 * Panel with an info image and a localized message label. SetActiveSegment only records which
 * message resource belongs to a segment id. OnSegmentActivated shows that message, or the general
 * tree message if no segment has been recorded. OnTreeActivated always shows the general tree
 * message.
 */
using System.Drawing;
using System.Windows.Forms;
using Dorreren.ResourceManagement;
using BelteVex.FSTagNameManager.Properties;

namespace BelteVex.FSTagNameManager.UI
{
    internal partial class InfoArea : UserControl
    {
        /// <summary>
        /// Stays null until a recognized segment id is set.
        /// </summary>
        private string _segmentResourceId;

        public InfoArea()
        {
            InitializeComponent();

            _textLocalizer.ResourcePackage = ResourceHelper.ResourcePackage;
            _pbImage.Image = _images.CachedInfoArea;
        }

        public void SetActiveSegment(string segmentId)
        {
            // An id that matches no case leaves the previously recorded resource id unchanged.
            switch (segmentId)
            {
                case "Gateway1":
                    _segmentResourceId = ResourceHelper.ResourceIds.cl0InfoForGw1Group;
                    break;
                case "Gateway2":
                    _segmentResourceId = ResourceHelper.ResourceIds.cl0InfoForGw2Group;
                    break;
                case "EfiA":
                    _segmentResourceId = ResourceHelper.ResourceIds.cl0InfoForEfiAGroup;
                    break;
                case "EfiB":
                    _segmentResourceId = ResourceHelper.ResourceIds.cl0InfoForEfiBGroup;
                    break;
                case "RS232":
                    _segmentResourceId = ResourceHelper.ResourceIds.cl0InfoForRS232Group;
                    break;
                case "Marker":
                    _segmentResourceId = ResourceHelper.ResourceIds.cl0InfoForMarkerGroup;
                    break;
                case "LocalIO":
                    _segmentResourceId = ResourceHelper.ResourceIds.cl0InfoForLocalIOGroup;
                    break;
            }
        }

        public void OnSegmentActivated()
        {
            // The label changes only here; SetActiveSegment has no visible effect until this is
            // called.
            _textLocalizer.SetResourceId(_lblMessage, _segmentResourceId ?? ResourceHelper.ResourceIds.cl0InfoForTree);
        }

        public void OnTreeActivated()
        {
            // Does not clear the recorded segment, so a later OnSegmentActivated shows that
            // segment's message again.
            _textLocalizer.SetResourceId(_lblMessage, ResourceHelper.ResourceIds.cl0InfoForTree);
        }
    }
}
