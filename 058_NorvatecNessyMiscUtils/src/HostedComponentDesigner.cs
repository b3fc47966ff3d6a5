/*
 * When a designer adds a component, sets the component's host property to the designer's parent
 * component. It uses the property named by a HostedComponentPropertyAttribute on the component's
 * class, or "Host" if there is none. It throws ArgumentException when no public property of that
 * name exists.
 */
using System;
using System.Collections;
using System.Reflection;
using System.ComponentModel.Design;

namespace Norvatec.Nessy.Misc.Utils
{
    public class HostedComponentDesigner : ComponentDesigner
    {
        public override void InitializeNewComponent(IDictionary defaultValues)
        {
            base.InitializeNewComponent(defaultValues);

            var propName = "Host";
            var attribs = Component.GetType().GetCustomAttributes(typeof(HostedComponentPropertyAttribute), true);
            if (attribs != null && attribs.Length != 0)
                propName = ((HostedComponentPropertyAttribute) attribs[0]).HostProperty;

            var pi = Component.GetType().GetProperty(propName);
            if (pi == null)
                throw new ArgumentException(StringHelper.Format("Host-Property '{0}' not found.", propName));
            
            pi.SetValue(Component, ParentComponent, null);
        }
    }
}
