using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using FSInterfaces.V1.ChannelParameter;
using FSInterfaces.V1.Element;
using FSInterfaces.V1.Misc;
using FSInterfaces.V1.TagName;
using Norvatec.Nessy.Misc.Utils;
using Xunit;

namespace BelteVex.FSStation.XmlObjects.Tests
{
    public class ElementFileTests
    {
        [Fact]
        public void ElementFile_WrittenAndReadBack_KeepsElementAndSubElements()
        {
            var element = new XElement
            {
                TypeId = 4711,
                SortValue = 3,
                SortValueSpecified = true,
                BomInfo = new XBomInfo { PartNumber = "1234567", Manufacturer = "ACME", PieceCount = 2 },
                SubElements = new[]
                {
                    new XSubElement
                    {
                        Mode = XMode.InputModeDualChannelEquivChain,
                        SwitchableTestOutput = XSwitchableTestOutputValue.OutputTested,
                        SwitchableTestOutputSpecified = true,
                        PossibleNessyFEs = new[] { new XNessyFE { Name = "Edm", FunctionId = 21, MajorVersion = 1 } },
                    },
                },
            };

            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            try
            {
                ElementEntityFactory.Instance.SaveEntityToFile(element, file);
                var read = Assert.IsType<XElement>(ElementEntityFactory.Instance.LoadEntityFromFile(file));

                Assert.Equal(4711, read.TypeId);
                Assert.True(read.SortValueSpecified);
                Assert.Equal("1234567", read.BomInfo.PartNumber);
                Assert.Equal(2, read.BomInfo.PieceCount);
                var sub = Assert.Single(read.SubElements);
                Assert.Equal(Mode.InputModeDualChannelEquivChain, ElementEnumExtensions.Convert(sub.Mode));
                Assert.Equal(SwitchableTestOutputValue.OutputTested, ElementEnumExtensions.Convert(sub.SwitchableTestOutput));
                Assert.Equal((ushort)21, Assert.Single(sub.PossibleNessyFEs).FunctionId);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void ElementFile_IsReadAsTheKindItsRootNames()
        {
            var factory = ElementEntityFactory.Instance;

            string loop = factory.CreateXml(new XFlexiLoopElement { LoopAddress = 5, SafetySubElement = new XSubElement() });
            var readLoop = Assert.IsType<XFlexiLoopElement>(factory.LoadEntity(loop));
            Assert.Equal(5, readLoop.LoopAddress);
            Assert.NotNull(readLoop.SafetySubElement);

            Assert.IsType<XSdlElement>(factory.LoadEntity(factory.CreateXml(new XSdlElement { FdtName = "Sdl" })));
            Assert.Null(factory.LoadEntity("<Unknown />"));
        }

        [Fact]
        public void UIInfo_TakenFromElement_IsWrittenWithItsTextsAndImages()
        {
            var title = new Dictionary<CultureInfo, string> { { new CultureInfo("en"), "Light curtain" }, { new CultureInfo("de"), "Lichtvorhang" } };
            var element = new TestElement(new DictionaryLocalizable<string>(title), new Bitmap(2, 3));

            var written = new XElement { UIInfo = new XUIInfo(element) };
            var read = (XElement)ElementEntityFactory.Instance.LoadEntity(ElementEntityFactory.Instance.CreateXml(written));

            Assert.Contains(read.UIInfo.Title.Text, t => t.Key == "de" && t.Value == "Lichtvorhang");
            Assert.Contains(read.UIInfo.Cat1.Title.Text, t => t.Key == "en" && t.Value == "Safety");
            using (var image = ImageUtils.LoadFromByteArray(read.UIInfo.Image.Value))
            {
                Assert.Equal(new Size(2, 3), image.Size);
            }
            Assert.Null(read.UIInfo.ImageSmall);
        }

        [Fact]
        public void ChannelModes_WithoutXmlCounterpart_AreRejectedWhenWriting()
        {
            Assert.Equal(XMode.SsiEncoder, ElementEnumExtensions.Convert(Mode.SsiEncoder));
            Assert.Throws<ArgumentException>(() => ElementEnumExtensions.Convert(Mode.Unknown));
            Assert.Equal(SwitchableTestOutputValue.DontCare, ElementEnumExtensions.Convert((XSwitchableTestOutputValue)99));
        }

        private sealed class TestCategory : ICategoryUIInfo
        {
            public Localizable<string> Title { get; set; }
            public Image Image { get; set; }
        }

        private sealed class TestUIInfo : IElementUIInfo
        {
            public Localizable<string> Title { get; set; }
            public Localizable<string> Subtitle { get; set; }
            public IImageAccess Image { get; set; }
            public IImageAccess ImageSmall { get; set; }
            public IImageAccess ImageWithIO { get; set; }
        }

        private sealed class TestElement : IElement
        {
            public TestElement(Localizable<string> title, Image image)
            {
                UIInfo = new TestUIInfo { Title = title, Subtitle = title, Image = ImageAccess.Create(image) };
                var category = new Dictionary<CultureInfo, string> { { new CultureInfo("en"), "Safety" } };
                MainCategory = new TestCategory { Title = new DictionaryLocalizable<string>(category) };
                SubCategory = new TestCategory { Title = new DictionaryLocalizable<string>(category) };
            }

            public ICategoryUIInfo MainCategory { get; }
            public ICategoryUIInfo SubCategory { get; }
            public IBomInfo BomInfo => null;
            public int TypeId => 1;
            public int ConnectId => 0;
            public bool IsCustomElement => false;
            public int? SortValue => null;
            public IElementUIInfo UIInfo { get; }
            public IElementTagName TagName => null;
            public IList<ISubElement> SubElements => new ISubElement[0];
        }
    }
}
