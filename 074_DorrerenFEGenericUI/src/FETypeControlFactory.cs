/*
 * Builds WPF controls bound to the values of FE type descriptions. Each public entry point calls
 * GetInfo, which picks a builder from the runtime type of the IFEType (and, for numerics, its
 * TypeFamily) and returns an FETypeControlInfo holding a control type, an optional default style
 * and a factory lambda. The controls and their UI data bindings are created inside those lambdas,
 * not when the info object is built. Struct, bit-field and array builders call GetInfo again for
 * every member or element and lay the results out in a two-column Grid inside an Expander. All
 * styles are looked up in one resource dictionary that is loaded during type initialization, after
 * making sure a WPF Application exists.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using lib.WpfExtensions.Core.Controls;
using lib.WpfExtensions.Core.Data;
using Dorreren.FE.GenericUI.FEBinding;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;

namespace Dorreren.FE.GenericUI
{
    /// <summary>
    /// Factory class to create concrete UI controls that are bound to <see cref="IFEType"/>
    /// </summary>
    public static class FETypeControlFactory
    {
        /// <summary>
        /// Loads the wpf extension resources or creates them if nesessary.
        /// </summary>
        /// <returns>ResourceDictionary for Wpf Extension Controls.</returns>
        private static ResourceDictionary LoadWpfExtensionResources()
        {
            // Ensure Application Resources to be read
            if (Application.Current == null)
                new Application();

            // Setting Source loads and parses the XAML at once, so a wrong pack URI or a missing
            // assembly fails here as an exception. Because this runs from a static field
            // initializer, that failure surfaces on first use of the factory.
            var wpfExtensionResources = new ResourceDictionary { Source = new Uri("pack://application:,,,/lib.WpfExtensions.Core;component/Styles/UIDataBoundControls.xaml") };
            System.Diagnostics.Debug.Assert(wpfExtensionResources != null, "The resource dictionary couldn't be read from lib.WpfExtensions.Core: Check if the resource dictionary pack URI is correct!");

            return wpfExtensionResources;
        }

        /// <summary>
        /// Loaded once per AppDomain and shared by every TryLoadWpfExtensionStyle call. It must
        /// come after LoadWpfExtensionResources is defined only in reading order; static
        /// initializer order does not depend on it, since it is the only static field.
        /// </summary>
        private static readonly ResourceDictionary WpfExtensionResources = LoadWpfExtensionResources();

        /// <summary>
        /// Create <see cref="FrameworkElement"/> that represents a control that is bound to <paramref name="feType"/>.
        /// </summary>
        /// <param name="feType">Type to create bound control for</param>
        /// <returns>UI control created</returns>
        public static FrameworkElement CreateBoundControl(IFEType feType)
        {
            // The public default shows array, struct and bit-field controls expanded at the top
            // level. Nested members are always built collapsed.
            return CreateBoundControl(feType, true);
        }

        /// <summary>
        /// Create <see cref="FrameworkElement"/> that represents a control that is bound to <paramref name="feType"/>.
        /// </summary>
        /// <param name="feType">Type to create bound control for</param>
        /// <param name="expandComplexTypeControl">Provide info to the UI controls if they should show expanded view</param>
        /// <returns>UI control created</returns>
        private static FrameworkElement CreateBoundControl(IFEType feType, bool expandComplexTypeControl)
        {
            // Uses the non-generic layout (no name, range or tooltip) and keeps the specialised
            // numeric editors, because the optional flags default to false.
            var controlInfo = GetInfo(feType, expandComplexTypeControl);
            return controlInfo.CreateBoundUI();
        }

        /// <summary>
        /// Create <see cref="FrameworkElement"/> that represents a control that is bound to <paramref name="feType"/> adding information like name,
        /// description and value ranges. This Method is intended to present generic parameters to the user.
        /// </summary>
        /// <param name="feType">Type to create bound control for</param>
        /// <param name="useOnlyDefaultControls">Only UI controls are used that have the same look in generic and nongeneric views</param>
        /// <returns>UI control created</returns>
        public static FrameworkElement CreateBoundControlForGenericView(IFEType feType, bool useOnlyDefaultControls = true)
        {
            // For example, with useOnlyDefaultControls left at true, an FENumericType of family
            // SignedInt gets a TextBox instead of a LongUpDown, wrapped in the name/range row.
            var controlInfo = GetInfo(feType, true, true, useOnlyDefaultControls);
            return controlInfo.CreateBoundUI();
        }

        /// <summary>
        /// Find information how to create concrete UI control based on requested <paramref name="feType"/>.
        /// </summary>
        /// <param name="feType">Type to create bound control for</param>
        /// <param name="expandComplexTypeControl">If UI control for array, enum or struct is expanded currently (value will be preserved to recreate control).</param>
        /// <param name="genericParamView">Decides if the bound control should also show the Type-Name, -Range and -Description</param>
        /// <param name="useOnlyDefaultControls">Only UI controls are used that have the same look in generic and nongeneric views</param>
        /// <returns>Control info</returns>
        /// <remarks>The method is 'internal' to expose it internally to UnitTests.</remarks>
        internal static FETypeControlInfo GetInfo(IFEType feType, bool expandComplexTypeControl, bool genericParamView = false, bool useOnlyDefaultControls = false)
        {
            // Type patterns are tested top to bottom and the first match wins, so a more derived
            // FE type must be listed before any base type it shares a case with. A null feType
            // matches no case and reaches the throw below, where feType.GetType() raises a
            // NullReferenceException rather than the ArgumentException.
            switch (feType)
            {
                case FEStringType stringType:
                    return genericParamView ? GetInfoWithNameForString(stringType) : GetInfoForString(stringType);
                case FENumericType numericType:
                    // This check comes before TypeFamily, so with the flag set every numeric type,
                    // whatever its family, is edited in a TextBox through the non-numeric
                    // builders.
                    if (useOnlyDefaultControls)
                    {
                        return genericParamView ? GetInfoWithNameForNonNumeric(numericType) : GetInfoForNonNumeric(numericType);
                    }

                    switch (numericType.TypeFamily)
                    {
                        case NumericTypeFamily.Float:
                            return genericParamView ? GetInfoWithNameForFloat(numericType) : GetInfoForFloat(numericType);
                        case NumericTypeFamily.SignedInt:
                            return genericParamView ? GetInfoWithNameForSigned(numericType) : GetInfoForSigned(numericType);
                        case NumericTypeFamily.UnsignedInt:
                            return genericParamView ? GetInfoWithNameForUnsigned(numericType) : GetInfoForUnsigned(numericType);
                        // The switch has no default. A TypeFamily value not listed here reaches
                        // the break and ends in the ArgumentException below.
                        case NumericTypeFamily.NoNumericType:
                            return genericParamView ? GetInfoWithNameForNonNumeric(numericType) : GetInfoForNonNumeric(numericType);
                    }

                    break;
                case FEBoolType boolType:
                    // Booleans ignore genericParamView and always get a bare CheckBox, even in the
                    // generic parameter view.
                    return GetInfoForBool(boolType);
                case FEEnumType enumType:
                    return genericParamView ? GetInfoWithNameForEnum(enumType) : GetInfoForEnum(enumType);
                case FEBaseStructBitFieldType structOrBitField:
                    // Only the container builders receive expandComplexTypeControl. It sets the
                    // Expander's initial IsExpanded state and is not passed on to their children.
                    return GetInfoForStructOrBitField(structOrBitField, expandComplexTypeControl, genericParamView);
                case FEArrayType arrayType:
                    return GetInfoForArray(arrayType, expandComplexTypeControl, genericParamView);
                case FEReservedType reservedType:
                    // Reserved types ignore all flags and produce a read-only text, not a bound
                    // editor.
                    return GetInfoForReserved(reservedType);
            }

            throw new ArgumentException($"Unsupported FE type '{feType.GetType().Name}'. Is this a new type?");
        }

        private static FETypeControlInfo GetInfoForString(FEStringType feType)
        {
            return new FETypeControlInfo
            {
                ControlType = typeof(TextBox),
                FactoryMethod = () =>
                {
                    // Like the other editors, this binds the TextBox to the UI data wrapper of the
                    // string type, as the "UIDataTextBox" style expects.
                    var textBox = new TextBox { DataContext = FEToUIDataBinder.BindToUIData<string>(feType).UIData };
                    // The automation id is the FE type name, so UI automation can find the editor
                    // by that name. Array elements get this id replaced later.
                    AutomationProperties.SetAutomationId(textBox, feType.Name);
                    return textBox;
                },
                FEType = feType,
                DefaultStyle = TryLoadWpfExtensionStyle("UIDataTextBox"),
            };
        }

        private static FETypeControlInfo GetInfoForFloat(FENumericType feType)
        {
            return new FETypeControlInfo
            {
                ControlType = typeof(DoubleUpDown),
                FactoryMethod = () =>
                {
                    // The non-generic BindToUIData overload is used for all numeric families. The
                    // numeric value type then comes from the binder, not from the call site.
                    var doubleUpDown = new DoubleUpDown { DataContext = FEToUIDataBinder.BindToUIData(feType).UIData };
                    AutomationProperties.SetAutomationId(doubleUpDown, feType.Name);
                    return doubleUpDown;
                },
                FEType = feType,
                DefaultStyle = TryLoadWpfExtensionStyle("UIDataDoubleUpDown"),
            };
        }

        private static FETypeControlInfo GetInfoForSigned(FENumericType feType)
        {
            return new FETypeControlInfo
            {
                ControlType = typeof(LongUpDown),
                FactoryMethod = () =>
                {
                    // Signed integers of any width share the 64-bit LongUpDown. Any range limits
                    // therefore have to come from the bound UI data or the style, because none are
                    // set on the control here.
                    var longUpDown = new LongUpDown { DataContext = FEToUIDataBinder.BindToUIData(feType).UIData };
                    AutomationProperties.SetAutomationId(longUpDown, feType.Name);
                    return longUpDown;
                },
                FEType = feType,
                DefaultStyle = TryLoadWpfExtensionStyle("UIDataLongUpDown"),
            };
        }

        private static FETypeControlInfo GetInfoForUnsigned(FENumericType feType)
        {
            return new FETypeControlInfo
            {
                ControlType = typeof(ULongUpDown),
                FactoryMethod = () =>
                {
                    // Unsigned integers of any width share ULongUpDown, so even a byte-sized field
                    // is edited as a 64-bit unsigned value.
                    var ulongUpDown = new ULongUpDown { DataContext = FEToUIDataBinder.BindToUIData(feType).UIData };
                    AutomationProperties.SetAutomationId(ulongUpDown, feType.Name);
                    return ulongUpDown;
                },
                FEType = feType,
                DefaultStyle = TryLoadWpfExtensionStyle("UIDataULongUpDown"),
            };
        }

        private static FETypeControlInfo GetInfoForNonNumeric(FENumericType feType)
        {
            return new FETypeControlInfo
            {
                ControlType = typeof(TextBox),
                FactoryMethod = () =>
                {
                    // Uses the same TextBox style as strings, but binds through the non-generic
                    // overload, so the text is converted by the numeric UI data, not treated as a
                    // plain string.
                    var textBox = new TextBox { DataContext = FEToUIDataBinder.BindToUIData(feType).UIData };
                    AutomationProperties.SetAutomationId(textBox, feType.Name);
                    return textBox;
                },
                FEType = feType,
                DefaultStyle = TryLoadWpfExtensionStyle("UIDataTextBox"),
            };
        }

        private static FETypeControlInfo GetInfoForBool(FEBoolType feType)
        {
            return new FETypeControlInfo
            {
                ControlType = typeof(CheckBox),
                FactoryMethod = () =>
                {
                    // CheckBox derives from ToggleButton, so a style whose target type is
                    // ToggleButton can be applied to it as its default style.
                    var checkBox = new CheckBox { DataContext = FEToUIDataBinder.BindToUIData<bool>(feType).UIData };
                    AutomationProperties.SetAutomationId(checkBox, feType.Name);
                    return checkBox;
                },
                FEType = feType,
                DefaultStyle = TryLoadWpfExtensionStyle("UIDataToggleButton"),
            };
        }

        private static FETypeControlInfo GetInfoForEnum(FEEnumType feType)
        {
            return new FETypeControlInfo
            {
                ControlType = typeof(ComboBox),
                FactoryMethod = () =>
                {
                    // If the items are enum values, the D format prints the underlying integer
                    // before the name. For example, a member Fast = 2 is listed as "2: Fast".
                    var comboBox = new ComboBox { DataContext = FEToUIDataBinder.BindToUIData(feType).UIData, ItemStringFormat = "{0:D}: {0}" };
                    AutomationProperties.SetAutomationId(comboBox, feType.Name);
                    return comboBox;
                },
                FEType = feType,
                DefaultStyle = TryLoadWpfExtensionStyle("UIDataComboBox"),
            };
        }

        private static FETypeControlInfo GetInfoForStructOrBitField(FEBaseStructBitFieldType feType, bool isExpanded, bool genericParamView = false)
        {
            return new FETypeControlInfo
            {
                ControlType = typeof(Expander),
                FactoryMethod = () =>
                {
                    // The Expander gets no automation id of its own. An empty or null name falls
                    // back to a fixed placeholder header, so the control is never headerless.
                    var expander = new Expander
                    {
                        IsExpanded = isExpanded,
                        Header = string.IsNullOrEmpty(feType.Name) ? "<Struct/BitField>" : feType.Name,
                    };

                    var grid = new Grid();
                    grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                    grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

                    var row = 0;
                    // Each member takes one grid row, in the order of feType.Members. An empty
                    // member list yields an Expander holding an empty Grid.
                    foreach (var memberType in feType.Members)
                    {
                        // Grid layout: Column #0: Label, Column #1: Value
                        grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

                        var label = new Label { Content = memberType.Name, Margin = new Thickness(2.0) };
                        label.SetValue(Grid.ColumnProperty, 0);
                        label.SetValue(Grid.RowProperty, row);
                        grid.Children.Add(label);

                        // This recursion handles nested structs, arrays and other members alike,
                        // each built collapsed and without the name/range layout, because the row
                        // label already shows the name. Note that the parent's genericParamView is
                        // passed in the useOnlyDefaultControls position. In the generic view,
                        // numeric members are therefore edited in TextBoxes.
                        var valueControl = GetInfo(memberType, false, false, genericParamView).CreateBoundUI();

                        // The margin is set after creation, so it overrides any margin the
                        // member's factory or style applied.
                        valueControl.Margin = new Thickness(2.0);
                        valueControl.SetValue(Grid.ColumnProperty, 1);
                        valueControl.SetValue(Grid.RowProperty, row);
                        grid.Children.Add(valueControl);
                        row++;
                    }

                    expander.Content = grid;

                    return expander;
                },
                FEType = feType,
                DefaultStyle = null, // no style for expander
            };
        }

        private static FETypeControlInfo GetInfoForArray(FEArrayType feType, bool isExpanded, bool genericParamView = false)
        {
            return new FETypeControlInfo
            {
                ControlType = typeof(Expander),
                FactoryMethod = () =>
                {
                    var expander = new Expander
                    {
                        IsExpanded = isExpanded,
                        Header = string.IsNullOrEmpty(feType.Name) ? "<Array>" : feType.Name,
                    };

                    // Two auto-width columns: labels in column 0, editors in column 1. For
                    // variable arrays, grid row 0 is taken by the length editor.
                    var panel = new Grid();
                    panel.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                    panel.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

                    // lengthRow is the next free grid row. It starts at 0 and becomes 1 once the
                    // length row exists, while row below counts element indices from 0. For a
                    // variable array, element i therefore sits in grid row i + 1.
                    var lengthRow = 0;
                    if (feType.IsVariable)
                    {
                        panel.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                        var arrayLengthLabel = new Label { Content = "Length", Margin = new Thickness(2.0, 2.0, 2.0, 10.0) };
                        arrayLengthLabel.SetValue(Grid.ColumnProperty, 0);
                        arrayLengthLabel.SetValue(Grid.RowProperty, lengthRow);

                        panel.Children.Add(arrayLengthLabel);

                        // Bound directly to the FEArrayType's Length property, not to a UI data
                        // wrapper. Maximum caps the length the user can enter at MaxLength.
                        var arrayLengthCtrl = new UIntUpDown
                        {
                            DataContext = feType,
                            Maximum = feType.MaxLength,
                            Margin = new Thickness(2.0, 2.0, 2.0, 10.0),
                        };
                        arrayLengthCtrl.SetBinding(UIntUpDown.ValueProperty, "Length");
                        arrayLengthCtrl.SetValue(Grid.ColumnProperty, 1);
                        arrayLengthCtrl.SetValue(Grid.RowProperty, lengthRow);
                        // The handler captures panel and feType, so every change of the up-down's
                        // value re-evaluates which element rows are shown.
                        arrayLengthCtrl.ValueChanged += (sender, args) => UpdateArrayElementVisibility(panel, feType);
                        // The literal "Length" is interpolated inside the brackets, giving ids
                        // such as "Buffer[Length]" alongside "Buffer[0]", "Buffer[1]" for the
                        // elements.
                        AutomationProperties.SetAutomationId(arrayLengthCtrl, $"{feType.Name}[{"Length"}]");

                        panel.Children.Add(arrayLengthCtrl);

                        lengthRow++;
                    }

                    var row = 0;
                    // A row is built for every element the array can hold, not only the current
                    // Length. Surplus rows are hidden afterwards instead of being created and
                    // removed on each length change.
                    foreach (var elementType in feType.AllUntypedElements)
                    {
                        // Grid layout: Column #0: Label, Column #1: Value
                        panel.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                        var label = new Label { Content = "[" + row + "]", Margin = new Thickness(2.0) };
                        label.SetValue(Grid.ColumnProperty, 0);
                        label.SetValue(Grid.RowProperty, lengthRow);
                        panel.Children.Add(label);

                        // Element editors are built collapsed and, like struct members, get the
                        // parent's genericParamView in the useOnlyDefaultControls position.
                        var valueControl = GetInfo(elementType, false, false, genericParamView).CreateBoundUI();
                        valueControl.Margin = new Thickness(2.0);
                        valueControl.SetValue(Grid.ColumnProperty, 1);
                        valueControl.SetValue(Grid.RowProperty, lengthRow);
                        // This runs after the element's own factory, so it replaces the id that
                        // factory set from the element's name with an index-based id such as
                        // "Values[3]".
                        AutomationProperties.SetAutomationId(valueControl, $"{feType.Name}[{row}]");

                        panel.Children.Add(valueControl);

                        lengthRow++;
                        row++;
                    }

                    // Must run after all rows are added and before the control is shown.
                    // ValueChanged fires only on later changes, so without this call every element
                    // row would start visible.
                    UpdateArrayElementVisibility(panel, feType);
                    expander.Content = panel;
                    return expander;
                },
                FEType = feType,
                DefaultStyle = null, // no style for expander
            };
        }

        /// <summary>
        /// Fixed-size arrays are left untouched, so all their elements stay visible.
        /// </summary>
        private static void UpdateArrayElementVisibility(Grid elementContainer, FEArrayType feType)
        {
            if (!feType.IsVariable)
            {
                return;
            }

            // Works on grid rows, not element indices, so labels and editors in the same row are
            // hidden together. Example with Length = 2: rows 0 (length editor), 1 ([0]) and 2
            // ([1]) are visible, and rows 3 and up are collapsed. Row 0 stays visible for any
            // non-negative Length.
            foreach (var panel in elementContainer.Children.OfType<FrameworkElement>())
            {
                var row = (int)panel.GetValue(Grid.RowProperty);
                // Collapsed, unlike Hidden, frees the row's space, so the Expander shrinks as the
                // length decreases.
                panel.Visibility = row > feType.Length ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        private static FETypeControlInfo GetInfoForReserved(FEReservedType feType)
        {
            return new FETypeControlInfo
            {
                ControlType = typeof(TextBlock),
                FactoryMethod = () =>
                {
                    // Reserved types have no editable value. The text only names the type and its
                    // size, for example "Reserved type 'Pad' with 4 bytes".
                    var textBlock = new TextBlock();

                    textBlock.Text = $"Reserved type '{feType.Name}' with {feType.Length} bytes";
                    AutomationProperties.SetAutomationId(textBlock, feType.Name);

                    return textBlock;
                },
                FEType = feType,
                DefaultStyle = null,
            };
        }

        private static Style TryLoadWpfExtensionStyle(string styleName)
        {
            // A null dictionary yields no style, and the control keeps its WPF default look
            // instead of throwing.
            if (WpfExtensionResources == null)
                return null;

            // The ResourceDictionary indexer returns null for an unknown key, and the as-cast
            // turns a resource that is not a Style into null. Both cases mean no default style.
            var res = WpfExtensionResources[styleName];
            return res as Style;
        }

        private static FETypeControlInfo GetInfoWithNameForString(FEStringType feType)
        {
            // The generic-view builders set no DefaultStyle. The style is assigned directly on the
            // inner editor instead, because the factory returns the surrounding StackPanel, not
            // the control named by ControlType.
            return new FETypeControlInfo()
            {
                ControlType = typeof(TextBox),
                FactoryMethod = () =>
                {
                    // The generic row layout is a fixed-width name (200), then the editor (100),
                    // then, for numerics, a range column (100). Fixed widths keep successive
                    // parameter rows aligned without a shared grid.
                    var stackPanel = new StackPanel() { Orientation = Orientation.Horizontal };
                    var textBlock = new TextBlock() { Text = feType.Name, Width = 200 };
                    var textBox = new TextBox()
                    {
                        DataContext = FEToUIDataBinder.BindToUIData<string>(feType).UIData,
                        Style = TryLoadWpfExtensionStyle("UIDataTextBox"),
                        Width = 100
                    };
                    // The tooltip and the automation id go on the editor, not the StackPanel, so
                    // tests and users reach the actual input control.
                    CreateDescriptionTooltip(textBox, feType);
                    AutomationProperties.SetAutomationId(textBox, feType.Name);
                    stackPanel.Children.Add(textBlock);
                    stackPanel.Children.Add(textBox);
                    return stackPanel;
                },
                FEType = feType,
            };
        }

        private static FETypeControlInfo GetInfoWithNameForFloat(FENumericType feType)
        {
            return new FETypeControlInfo()
            {
                ControlType = typeof(DoubleUpDown),
                FactoryMethod = () =>
                {
                    var stackPanel = new StackPanel() {Orientation = Orientation.Horizontal};
                    var textBlock = new TextBlock() { Text = feType.Name, Width = 200 };
                    var doubleUpDown = new DoubleUpDown()
                    {
                        DataContext = FEToUIDataBinder.BindToUIData(feType).UIData,
                        Style = TryLoadWpfExtensionStyle("UIDataDoubleUpDown"),
                        Width = 100
                    };
                    CreateDescriptionTooltip(doubleUpDown, feType);
                    // The range block is added even when it is empty, so the row keeps the same
                    // total width as rows that show a range.
                    var typeMinMaxValueTextBlock = CreateMinMaxValueTextBlock(feType);
                    AutomationProperties.SetAutomationId(doubleUpDown, feType.Name);
                    stackPanel.Children.Add(textBlock);
                    stackPanel.Children.Add(doubleUpDown);
                    stackPanel.Children.Add(typeMinMaxValueTextBlock);
                    return stackPanel;
                },
                FEType = feType,
            };
        }

        private static FETypeControlInfo GetInfoWithNameForSigned(FENumericType feType)
        {
            return new FETypeControlInfo()
            {
                ControlType = typeof(LongUpDown),
                FactoryMethod = () =>
                {
                    var stackPanel = new StackPanel() { Orientation = Orientation.Horizontal };
                    var textBlock = new TextBlock() { Text = feType.Name, Width = 200 };
                    var longUpDown = new LongUpDown()
                    {
                        DataContext = FEToUIDataBinder.BindToUIData(feType).UIData,
                        Style = TryLoadWpfExtensionStyle("UIDataLongUpDown"),
                        Width = 100
                    };
                    CreateDescriptionTooltip(longUpDown, feType);
                    var typeMinMaxValueTextBlock = CreateMinMaxValueTextBlock(feType);
                    AutomationProperties.SetAutomationId(longUpDown, feType.Name);
                    stackPanel.Children.Add(textBlock);
                    stackPanel.Children.Add(longUpDown);
                    stackPanel.Children.Add(typeMinMaxValueTextBlock);
                    return stackPanel;
                },
                FEType = feType,
            };
        }

        private static FETypeControlInfo GetInfoWithNameForUnsigned(FENumericType feType)
        {
            return new FETypeControlInfo()
            {
                ControlType = typeof(ULongUpDown),
                FactoryMethod = () =>
                {
                    var stackPanel = new StackPanel() { Orientation = Orientation.Horizontal };
                    var textBlock = new TextBlock() { Text = feType.Name, Width = 200 };
                    var ulongUpDown = new ULongUpDown()
                    {
                        DataContext = FEToUIDataBinder.BindToUIData(feType).UIData,
                        Style = TryLoadWpfExtensionStyle("UIDataULongUpDown"),
                        Width = 100
                    };
                    CreateDescriptionTooltip(ulongUpDown, feType);
                    var typeMinMaxValueTextBlock = CreateMinMaxValueTextBlock(feType);
                    AutomationProperties.SetAutomationId(ulongUpDown, feType.Name);
                    stackPanel.Children.Add(textBlock);
                    stackPanel.Children.Add(ulongUpDown);
                    stackPanel.Children.Add(typeMinMaxValueTextBlock);
                    return stackPanel;
                },
                FEType = feType,
            };
        }

        /// <summary>
        /// Only reached when useOnlyDefaultControls is set or the family is NoNumericType. The
        /// range block is still shown, because the type is an FENumericType.
        /// </summary>
        private static FETypeControlInfo GetInfoWithNameForNonNumeric(FENumericType feType)
        {
            return new FETypeControlInfo()
            {
                ControlType = typeof(TextBox),
                FactoryMethod = () =>
                {
                    var stackPanel = new StackPanel() { Orientation = Orientation.Horizontal };
                    var textBlock = new TextBlock() { Text = feType.Name, Width = 200 };
                    var textBox = new TextBox()
                    {
                        DataContext = FEToUIDataBinder.BindToUIData(feType).UIData,
                        Style = TryLoadWpfExtensionStyle("UIDataTextBox"),
                        Width = 100
                    };
                    CreateDescriptionTooltip(textBox, feType);
                    var typeMinMaxValueTextBlock = CreateMinMaxValueTextBlock(feType);
                    AutomationProperties.SetAutomationId(textBox, feType.Name);
                    stackPanel.Children.Add(textBlock);
                    stackPanel.Children.Add(textBox);
                    stackPanel.Children.Add(typeMinMaxValueTextBlock);
                    return stackPanel;
                },
                FEType = feType,
            };
        }

        private static FETypeControlInfo GetInfoWithNameForEnum(FEEnumType feType)
        {
            return new FETypeControlInfo()
            {
                ControlType = typeof(ComboBox),
                FactoryMethod = () =>
                {
                    var stackPanel = new StackPanel() { Orientation = Orientation.Horizontal };
                    var textBlock = new TextBlock() { Text = feType.Name, Width = 200 };
                    // Unlike GetInfoForEnum, this ComboBox sets no ItemStringFormat, so item text
                    // depends only on the style and the items themselves.
                    var comboBox = new ComboBox()
                    {
                        DataContext = FEToUIDataBinder.BindToUIData(feType).UIData,
                        Style = TryLoadWpfExtensionStyle("UIDataComboBox"),
                        Width = 100
                    };
                    CreateDescriptionTooltip(comboBox, feType);
                    AutomationProperties.SetAutomationId(comboBox, feType.Name);
                    stackPanel.Children.Add(textBlock);
                    stackPanel.Children.Add(comboBox);
                    return stackPanel;
                },
                FEType = feType,
            };
        }

        /// <summary>
        /// Takes the FEType base class, so every concrete FE type passed in here must derive from
        /// it. A null or empty description leaves the control's ToolTip unchanged.
        /// </summary>
        private static void CreateDescriptionTooltip(Control control, FEType feType)
        {
            if (!string.IsNullOrEmpty(feType.Description))
            {
                var toolTip = new ToolTip() {Content = feType.Description};
                control.ToolTip = toolTip;
            }
        }

        private static TextBlock CreateMinMaxValueTextBlock(FENumericType feType)
        {
            // The range is shown only when both bounds are non-null. For example, MinValue -128
            // and MaxValue 127 give "[-128..127]", while a missing bound gives an empty text.
            // Interpolation formats the bounds with the current culture, so a decimal separator
            // may appear as a comma.
            return new TextBlock()
            {
                Text = feType.MinValue != null && feType.MaxValue != null ? $"[{feType.MinValue}..{feType.MaxValue}]" : string.Empty,
                Width = 100,
                TextAlignment = TextAlignment.Right
            };
        }
    }
}
