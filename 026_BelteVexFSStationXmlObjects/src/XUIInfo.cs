using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Xml.Serialization;
using FSInterfaces.V1.Element;

namespace BelteVex.FSStation.XmlObjects
{
    /// <remarks/>
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.norvatec.example/sytevo/1.0/elements")]
    [DebuggerDisplay("Title = {Title}, SubTitle = {SubTitle}, Cat1 = {Cat1}, Cat2 = {Cat2}")]
    public partial class XUIInfo
    {
        private XCategory cat1Field;

        private XCategory cat2Field;

        private XLocalizableText titleField;

        private XLocalizableText subtitleField;

        private XImage imageField;

        private XImage imageSmallField;

        /// <remarks/>
        public XCategory Cat1
        {
            get
            {
                return this.cat1Field;
            }
            set
            {
                this.cat1Field = value;
            }
        }

        /// <remarks/>
        public XCategory Cat2
        {
            get
            {
                return this.cat2Field;
            }
            set
            {
                this.cat2Field = value;
            }
        }

        /// <remarks/>
        public XLocalizableText Title
        {
            get
            {
                return this.titleField;
            }
            set
            {
                this.titleField = value;
            }
        }

        /// <remarks/>
        public XLocalizableText Subtitle
        {
            get
            {
                return this.subtitleField;
            }
            set
            {
                this.subtitleField = value;
            }
        }

        /// <remarks/>
        public XImage Image
        {
            get
            {
                return this.imageField;
            }
            set
            {
                this.imageField = value;
            }
        }

        /// <remarks/>
        public XImage ImageSmall
        {
            get
            {
                return this.imageSmallField;
            }
            set
            {
                this.imageSmallField = value;
            }
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="XUIInfo"/> class.
        /// </summary>
        public XUIInfo()
        { }
        /// <summary>
        /// Initializes a new instance of the <see cref="XUIInfo"/> class.
        /// </summary>
        /// <param name="element">The <see cref="IElement"/></param>
        public XUIInfo(IElement element)
        {
            this.InitFromUIInfo(element);
        }

        /// <summary>
        /// Inits from ui info.
        /// </summary>
        /// <param name="element"> the <see cref=" IElement"/> </param>
        public void InitFromUIInfo(IElement element)
        {
            if (element == null)
            {
                Cat1 = null;
                Cat2 = null;
                Image = null;
                ImageSmall = null;
                Title = null;
                Subtitle = null;
                return;
            }

            Cat1 = new XCategory(element.MainCategory);
            Cat2 = new XCategory(element.SubCategory);
            using (System.Drawing.Image image = element.UIInfo.Image.CreateImageClone())
            {
                Image = new XImage(image);
            }

            if (element.UIInfo.ImageSmall != null)
            {
                using (System.Drawing.Image smallImage = element.UIInfo.ImageSmall.CreateImageClone())
                {
                    ImageSmall = new XImage(smallImage);
                }
            }
            else
            {
                ImageSmall = null;
            }

            Title = new XLocalizableText(element.UIInfo.Title);
            Subtitle = new XLocalizableText(element.UIInfo.Subtitle);
        }
    }
}
