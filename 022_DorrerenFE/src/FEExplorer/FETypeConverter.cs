/*
 * Property-grid converter that lets FE types be expanded to show their properties. For FEArrayType
 * values it appends one read-only child entry per array element after the normal properties, while
 * every other value gets the plain ExpandableObjectConverter behaviour. Each element entry holds
 * on to its element object when the list is built, so it shows that object whichever component the
 * grid passes in.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;

namespace Dorreren.FE.FEExplorer
{
    public sealed class FETypeConverter : ExpandableObjectConverter
    {
        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
        {
            var feArrayType = value as FEArrayType;
            if (feArrayType == null)
                return base.GetProperties(context, value, attributes);

            return GetPropertiesForArray(context, value, attributes);
        }

        private PropertyDescriptorCollection GetPropertiesForArray(ITypeDescriptorContext context, object value, Attribute[] attributes)
        {
            // The base properties come first so the element entries appear after the array's
            // regular properties.
            PropertyDescriptorCollection orgProps = base.GetProperties(context, value, attributes);
            var pdc = new List<PropertyDescriptor>();

            foreach (PropertyDescriptor pd in orgProps)
            {
                pdc.Add(pd);
            }

            FEArrayType array = (FEArrayType) value;
            int i=0;
            foreach (var fe in array.UntypedElements)
            {
                // Example: an array with three elements gets Element[0], Element[1] and
                // Element[2], numbered in UntypedElements order.
                var elementPropertyDescriptor = new ArrayElementPropDesc(fe, i);
                pdc.Add(elementPropertyDescriptor);
                i++;
            }

            return new PropertyDescriptorCollection(pdc.ToArray());
        }

        /// <summary>
        /// Read-only descriptor: SetValue and ResetValue do nothing, reset and serialization are
        /// declined, and GetValue ignores the component.
        /// </summary>
        private sealed class ArrayElementPropDesc : PropertyDescriptor
        {
            private readonly IFEType _element;

            public ArrayElementPropDesc(IFEType element, int idx)
                : base("Element[" + idx.ToString() + "]", new Attribute[0])
            {
                _element = element;
            }

            public override bool CanResetValue(object component)
            {
                return false;
            }

            public override object GetValue(object component)
            {
                return _element;
            }

            public override void ResetValue(object component)
            {
            }

            public override void SetValue(object component, object value)
            {
            }

            public override bool ShouldSerializeValue(object component)
            {
                return false;
            }

            public override Type ComponentType => typeof (FEArrayType);

            public override bool IsReadOnly => true;

            /// <summary>
            /// The element's runtime type, so the grid picks the editor for the actual element
            /// class; a null element would throw here.
            /// </summary>
            public override Type PropertyType => _element.GetType();
        }
    }
}
