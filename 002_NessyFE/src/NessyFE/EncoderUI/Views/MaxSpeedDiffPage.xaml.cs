/*
 * Code-behind for MaxSpeedDiffPage. When a resource package is assigned, it also gives localized
 * resources to the UnitToStringConverter declared in the page's XAML resources.
 * SetAllowedUserUnits refills the user-unit combo box with one item per allowed unit. Each item
 * displays the converted unit text and keeps the unit value in Tag for later lookup.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using lib.ResourceManagement;
using NessyFE.EncoderUI.Converters;
using NessyFE.EncoderUI.Properties;
using NessyFETypes.DMonUIMotionTypes;

namespace NessyFE.EncoderUI.Views
{
    internal sealed partial class MaxSpeedDiffPage
    {
        public MaxSpeedDiffPage()
            => InitializeComponent();

        public override IResourcePackage ResourcePackage
        {
            get { return base.ResourcePackage; }
            set
            {
                base.ResourcePackage = value;
                // The XAML converter instance is fetched by its key; FindResource throws if no
                // resource with that key exists.
                var unitToStringConverter = (UnitToStringConverter) FindResource("UnitToStringConverter");
                unitToStringConverter.Resources = new FE_EncoderUI(value);
            }
        }

        public void SetAllowedUserUnits(IEnumerable<GlbUI_MotionSpeedUnitValues> units)
        {
            // Clearing first makes each call replace the list rather than append to it. A separate
            // converter with DontAddPerMS set formats these entries, leaving the page's shared
            // converter unchanged.
            _cboUserUnit.Items.Clear();
            var converter = new UnitToStringConverter
            {
                Resources = new FE_EncoderUI(ResourcePackage),
                DontAddPerMS = true
            };
            foreach (var unit in units)
                _cboUserUnit.Items.Add(new ComboBoxItem
                {
                    Content = converter.Convert(unit, typeof(string), null, null),
                    Tag = unit
                });
        }
    }
}
