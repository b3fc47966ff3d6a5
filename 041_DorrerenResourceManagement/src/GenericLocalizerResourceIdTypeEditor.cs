/*
 * Supplies a drop-down editor for the property grid that lists the string resource ids of a
 * resource package and returns the id the user picks. EditValue gets the package from
 * FindResourcePackage. That method looks first at the extender provider behind the property (a
 * GenericLocalizer or a TextLocalizer), then at a ResourcePackage property on the edited object.
 * If no package or no editor service is found, the current value is returned unchanged.
 */
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Dorreren.ResourceManagement
{
    /// <summary>
    /// Property grid editor for a resource id: drops down the string ids of the resource package
    /// in use, that of the GenericLocalizer/TextLocalizer providing the property, else the
    /// edited object's own ResourcePackage property.
    /// </summary>
    public class GenericLocalizerResourceIdTypeEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }

        public override object EditValue(ITypeDescriptorContext context, System.IServiceProvider provider, object value)
        {
            FSResourcePackage package = FindResourcePackage(context);
            // Without a provider, or when the provider offers no IWindowsFormsEditorService,
            // editorService stays null and no drop-down is shown.
            var editorService = provider == null ? null : (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
            if (package == null || editorService == null)
            {
                return value;
            }

            using (var listBox = new ListBox())
            {
                foreach (string id in package.GetStringResourceIds())
                {
                    listBox.Items.Add(id);
                }
                // An id that is not in the list, or a null value, leaves the list with nothing
                // selected.
                listBox.SelectedItem = value as string;
                // DropDownControl blocks until the drop-down closes, so a single click on an item
                // both selects it and ends the edit.
                listBox.Click += (sender, e) => editorService.CloseDropDown();
                editorService.DropDownControl(listBox);
                // When nothing is selected, for example because the drop-down was dismissed
                // without a click, the old value is kept.
                return listBox.SelectedItem ?? value;
            }
        }

        private static FSResourcePackage FindResourcePackage(ITypeDescriptorContext context)
        {
            if (context == null)
            {
                return null;
            }

            if (context.PropertyDescriptor != null)
            {
                // Properties added through an IExtenderProvider carry this attribute, and its
                // Provider is the extender component that owns the ResourcePackage.
                var extender = (ExtenderProvidedPropertyAttribute)context.PropertyDescriptor.Attributes[typeof(ExtenderProvidedPropertyAttribute)];
                if (extender != null)
                {
                    var genericLocalizer = extender.Provider as GenericLocalizer;
                    if (genericLocalizer != null)
                        return genericLocalizer.ResourcePackage;
                    var textLocalizer = extender.Provider as TextLocalizer;
                    if (textLocalizer != null)
                        return textLocalizer.ResourcePackage;
                }
            }

            if (context.Instance != null)
            {
                // The property is looked up by name, so a ResourcePackage property of another type
                // yields null through the as cast.
                PropertyDescriptor property = TypeDescriptor.GetProperties(context.Instance)["ResourcePackage"];
                if (property != null)
                    return property.GetValue(context.Instance) as FSResourcePackage;
            }
            return null;
        }
    }
}
