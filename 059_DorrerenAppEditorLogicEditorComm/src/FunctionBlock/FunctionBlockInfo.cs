/*
 * Describes a function block type: its ids, timing and register values, icon, help file, names,
 * revision, input/output limits, tree order and flags for customising and grouping. Apart from the
 * alternate id map, every member is a plain property. The constructor only sets the defaults that
 * differ from the type defaults.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Dorreren.AppEditor.LogicEditor.Common.FunctionBlock
{
    public class FunctionBlockInfo : IFunctionBlockInfo
    {
        /// <summary>
        /// Created in the constructor and exposed read-only, so callers fill it by adding entries
        /// rather than assigning a new dictionary.
        /// </summary>
        private readonly IDictionary<ushort, byte> _alternateSfbIdList;
        /// <summary>
        /// Holds -1 until a tree order number is assigned.
        /// </summary>
        private int _optionalTreeOrderNumber = -1;

        public FunctionBlockInfo()
        {
            ExSFB_ID = 0;
            // The maxima start at -1, while MinInputs and MinOutputs keep 0.
            MaxInputs = -1;
            MaxOutputs = -1;
            // Both flags start true and must be cleared explicitly for types that do not allow it.
            Customizable = true;
            Groupable = true;

            // int.MaxValue is the largest possible index, so an unset sort index never compares
            // lower than one that was set.
            TypeSortIndex = int.MaxValue;
            _alternateSfbIdList = new Dictionary<ushort, byte>();
        }

        public bool Delay { get; set; }

        public bool Syncro { get; set; }

        public ushort SFB_ID { get; set; }

        public Byte ExSFB_ID { get; set;}
        
        /// <summary>
        /// For migration only. A list of sfb ids and their matching ex sfb ids.
        /// Key is the ordinary sfb id, and the value is the alternate ex sfb id.
        /// </summary>
        public IDictionary<ushort, byte> AlternateSfbIDList
        {
            get{ return _alternateSfbIdList;}
        }

        public string Type { get; set; }

        public int TypeSortIndex { get; set; }

        public ushort Event_ID { get; set; }

        public uint IntervalTime { get; set; }

        public uint CtrlStatRegister { get; set; }

        public uint MinExetime { get; set; }

        public uint MaxExetime { get; set; }

        public Image Icon { get; set; }

        public string HelpFile { get; set; }

        public string Name { get; set; }

        public string SubName { get; set; }

        public bool FaultPresent { get; set; }

        public Version Revision { get; set; }
        
        public int MinInputs { get; set; }
        
        public int MaxInputs { get; set; }
        
        public int MinOutputs { get; set; }
        
        public int MaxOutputs { get; set; }
        
        public int OptionalTreeOrderNumber
        {
            get { return _optionalTreeOrderNumber; }
            set { _optionalTreeOrderNumber = value; }
        }

        public bool Customizable { get; set; }
        
        public bool Groupable { get; set; }
    }
}
