/*
 * Flattens a type tree into named, bit-sized entries. The struct and array handlers recurse
 * through DispatchDecompose. Each one pushes a name prefix before a nested member or array element
 * and pops it afterwards, so pushes and pops must stay balanced. Leaf types reach
 * DefaultDecomposeCore, which adds one entry sized from the config stream. The array-element stack
 * is shared state that lets ResolveName drop the name of an array element called "Entry".
 */
using System.Collections.Generic;
using Dorreren.FE.ConfigStream;
using Dorreren.FE.ExtensionPackages;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;

namespace Dorreren.FE.PdfGenerator.ExtensionPackages
{
    public sealed class DefaultDecompositionEntry : DecompositionEntry
    {
        public IFEType Type { get; set; }
    }

    public sealed class DefaultTypeDecomposition : TypeDecomposition<DefaultDecompositionEntry>
    {
        protected override void DecomposeCore(FEStructType feType)
        {
            // The root struct adds no name prefix, so its members appear without one.
            bool isRoot = feType == DecomposedRootType;

            if (!isRoot)
            {
                string feName = ResolveName(feType);
                PushNamePrefix(feName);
            }

            foreach (var structMember in feType.Members)
            {
                DispatchDecompose(structMember);
            }

            if (!isRoot)
            {
                PopNamePrefix();
            }
        }
        
        protected override void DecomposeCore(FEArrayType feType)
        {
            // A root array's elements are named Element[0], Element[1] and so on, while a nested
            // array uses its own name.
            string feName = (feType == DecomposedRootType)
              ? "Element"
              : feType.Name;

            int i = 0;
            foreach (IFEType type in feType.UntypedElements)
            {
                // add array index to entry name
                PushNamePrefix(string.Format("{0}[{1}]", feName, i));

                // Push element type on array elements stack
                _arrayElements.Push(type);

                DispatchDecompose(type);

                // Pop element type from array elements stack
                _arrayElements.Pop();

                PopNamePrefix();

                i++;
            }
        }

        protected override void DefaultDecomposeCore(IFEType feType)
        {
            // The config stream size is in bytes, so 4 bytes gives a bit size of 32.
            int bitSize = ConfigStreamHelper.GetConfigStreamSize(feType) * 8;
            string feName = ResolveName(feType);
            DefaultDecompositionEntry entry = AddEntry(feName, bitSize, true);
            entry.Type = feType;
        }

        private string ResolveName(IFEType feType)
        {
            // An array element named "Entry" resolves to an empty name, so only the index prefix,
            // such as Data[2], labels it.
            if (_arrayElements.Count > 0 &&
                feType == _arrayElements.Peek() &&
                feType.Name == "Entry")
            {
                return string.Empty;
            }

            return feType.Name;
        }

        /// <summary>
        /// Element types of the arrays currently being decomposed.
        /// </summary>
        private readonly Stack<IFEType> _arrayElements = new Stack<IFEType>();
    }
}
