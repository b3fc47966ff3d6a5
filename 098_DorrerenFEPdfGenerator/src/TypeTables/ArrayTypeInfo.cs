/*
 * Describes an array-typed object for the type tables. It records the array length as text and
 * decomposes the type into elements. Each element is wrapped with the base class's config stream
 * offset, context and function element.
 */
using Dorreren.FE.Interfaces;
using Dorreren.FE.PdfGenerator.ExtensionPackages;
using Dorreren.FE.Types;
using System.Collections.Generic;
using System.Linq;

namespace Dorreren.FE.PdfGenerator.TypeTables
{
    public sealed class ArrayTypeInfo : TypeTableInfo
    {
        public ArrayTypeInfo(FEArrayType feType, PdfContext context, IFEBase fe) 
            : base(feType, context, fe)
        {
            Length = feType.Length.ToString();
            var decomposition = new DefaultTypeDecomposition();
            var elements = decomposition.Decompose(feType);
            ArrayElements = elements.Select(e => new ComposedTypeSubInfo(e, ConfigStreamOffset, context, fe)).ToList();
        }

        public string Length { get; set; }

        public IList<ComposedTypeSubInfo> ArrayElements { get; set; }

        public override string ToString()
        {
            // For example, Name "Speeds" with Length "4" yields "Array 'Speeds' with 4 elements".
            return $"Array '{Name}' with {Length} elements";
        }
    }
}
