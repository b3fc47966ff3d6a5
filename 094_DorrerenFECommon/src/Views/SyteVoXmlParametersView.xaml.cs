/*
 * Shows a selected FE as an XML fragment. The fragment is a DorrerenFE element carrying the FE's
 * name, ID, version and protection area mask, with one Param child for each checked parameter.
 * Setting SelectedFE builds one check box per parameter and per UI parameter, all checked, and
 * then regenerates the text; any later check box change regenerates it from the current state of
 * both panels. The panels' children double as the selection state, because the serializer reads
 * the check boxes and their Tag values back. A separate text box edits a stream CRC through the
 * view model.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Xml;
using Dorreren.FE.Common.ViewModels;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;

namespace Dorreren.FE.Common.Views
{
  public partial class SyteVoXmlParametersView
  {
    private IFEBase _selectedFE;

    public SyteVoXmlParametersView()
    {
      InitializeComponent();
    }

    public IFEBase SelectedFE
    {
      get { return _selectedFE; }
      set
      {
        // Both panels are cleared even for null, so no check boxes from the previous FE remain.
        _selectedFE = value;
        _pnlParams.Children.Clear();
        _pnlUIParams.Children.Clear();

        if (_selectedFE != null)
        {
          CreateCheckboxes(_pnlParams, _selectedFE.Parameters);
          CreateCheckboxes(_pnlUIParams, _selectedFE.UIParameters);
        }

        // Also runs for null; the serializer then writes nothing and the text box ends up empty.
        UpdateXml();
      }
    }

    /// <summary>
    /// Only the min/max checkbox is wired here in the markup; toggling it regenerates the whole
    /// fragment.
    /// </summary>
    /// <summary>
    /// One check box per parameter (its FE type in Tag); the checked ones go into the XML.
    /// </summary>
    private void CreateCheckboxes(Panel panel, System.Collections.Generic.IEnumerable<IFEType> parameters)
    {
      foreach (var parameter in parameters)
      {
        var checkBox = new CheckBox { Content = parameter.Name, Tag = parameter, IsChecked = true };
        checkBox.Checked += Chk_Checked;
        checkBox.Unchecked += Chk_Unchecked;
        panel.Children.Add(checkBox);
      }
    }

    private void Chk_Checked(object sender, RoutedEventArgs routedEventArgs)
    {
      UpdateXml();
    }

    private void Chk_Unchecked(object sender, RoutedEventArgs e)
    {
      UpdateXml();
    }

    public void UpdateXml()
    {
      _txtXml.Text = SerializeDorrerenFE();
    }

    private string SerializeDorrerenFE()
    {
      // Fragment conformance lets the writer emit a bare element without an XML declaration.
      XmlWriterSettings settings = new XmlWriterSettings
      {
        ConformanceLevel = ConformanceLevel.Fragment,
        Indent = true
      };

      using (StringWriter contentHandler = new StringWriter())
      {
        using (XmlWriter xml = XmlWriter.Create(contentHandler, settings))
        {
          SerializeDorrerenFE(xml);

          // The writer is flushed before the StringWriter is read, since it may still hold
          // buffered output.
          xml.Flush();
          contentHandler.Flush();

          return contentHandler.ToString();
        }
      }
    }

    private void SerializeDorrerenFE(XmlWriter xml)
    {
      if (SelectedFE == null)
      {
        return;
      }

      xml.WriteStartElement("DorrerenFE");
      xml.WriteAttributeString("Name", SelectedFE.Name);
      xml.WriteAttributeString("FEID", SelectedFE.FunctionId.ToString());
      xml.WriteAttributeString("MajorVersion", SelectedFE.Version.Major.ToString());
      xml.WriteAttributeString("MinorVersion", SelectedFE.Version.Minor.ToString());
      // Each mask byte becomes two uppercase hex digits; for example, bytes 0x0A and 0xFF give
      // "0AFF".
      var paMask = string.Join(string.Empty, SelectedFE.GetProtectionAreaMask().Select(b => b.ToString("X2")).ToArray());
      xml.WriteAttributeString("ProtectionAreaMask", paMask);

      // Both lists share one min/max flag, and an indeterminate check box counts as false.
      SerializeFEParams(xml, _pnlParams, _chkWithMinMaxValues.IsChecked.GetValueOrDefault());
      SerializeFEParams(xml, _pnlUIParams, _chkWithMinMaxValues.IsChecked.GetValueOrDefault());

      xml.WriteEndElement();
    }

    private static void SerializeFEParams(XmlWriter xml, Panel panel, bool withMinMaxValues)
    {
      // Cast expects only check boxes in the panel, which is all that CreateCheckboxes adds.
      // Unchecked boxes are skipped, and output follows panel order.
      foreach (var chk in panel.Children.Cast<CheckBox>().Where(chk => chk.IsChecked.GetValueOrDefault()))
      {
        // Requires each parameter to be an FEType, since SerializeAsText is called on that type.
        FEType paramType = (FEType) chk.Tag;
        var value = paramType.SerializeAsText(withMinMaxValues);

        xml.WriteStartElement("Param");
        xml.WriteAttributeString("Name", paramType.Name);
        xml.WriteAttributeString("Value", value);
        xml.WriteEndElement();
      }
    }

    private void BtnCopyToClipboard_Click(object sender, RoutedEventArgs e)
    {
      Clipboard.SetText(_txtXml.Text);
    }

    /// <summary>
    /// When focus leaves the box, the view model decides whether the typed text is accepted, and
    /// the background colour shows the outcome.
    /// </summary>
    private void TxtStreamCrc_LostFocus(object sender, RoutedEventArgs e)
    {
      var viewModel = DataContext as SyteVoXmlParametersViewModel;
      if (viewModel != null)
      {
        if (viewModel.TryChangeStreamCrc(_txtStreamCrc.Text))
        {
          _txtStreamCrc.Background = Brushes.White;
        }
        else
        {
          _txtStreamCrc.Background = Brushes.Red;
        }
        // The box is then reset to the view model's value, so rejected input is replaced rather
        // than kept.
        _txtStreamCrc.Text = viewModel.StreamCrc;
      }
    }
  }
}
