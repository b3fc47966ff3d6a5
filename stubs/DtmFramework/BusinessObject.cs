// Stand-in for the DTM framework's business object (namespace CWGenericBase): the variables of a DTM, registered by
// index, with change callbacks, the exported ones written into the FDT parameter document and the persistent ones
// saved with the DTM. Written from the calls of the DTMs 034, 070 and 072.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Resources;
using CWBaseDefinitions;

namespace CWGenericBase
{
    public delegate void ObjectChanged(CWGenericDataType changed);

    /// <summary>One variable of a business object.</summary>
    public class CWGenericDataType
    {
        private object _value;
        internal ObjectChanged Changed;

        public CWGenericDataType(string name, object defaultValue, string unit, PERSISTENT persistent)
        {
            Name = name;
            _value = defaultValue;
            Unit = unit;
            Persistent = persistent;
        }

        public string Name { get; private set; }
        public string Unit { get; private set; }
        public PERSISTENT Persistent { get; private set; }
        public bool Validity { get; set; }
        public HANDLING Handling { get; set; }
        public OBJECT_STATUS Status { get; set; }
        /// <summary>Exported variables appear in the DTM's FDT parameter document and can be set through it.</summary>
        public bool ExportVariable { get; set; }

        /// <summary>Setting a different value marks the variable changed and calls its change callback.</summary>
        public object Value
        {
            get { return _value; }
            set
            {
                if (Equals(_value, value))
                    return;
                _value = value;
                Status = OBJECT_STATUS.CHANGED;
                if (Changed != null)
                    Changed(this);
            }
        }

        public string String
        {
            get { return Convert.ToString(_value, CultureInfo.InvariantCulture) ?? string.Empty; }
        }

        public byte Byte
        {
            get { return Convert.ToByte(_value, CultureInfo.InvariantCulture); }
        }

        public int Int
        {
            get { return Convert.ToInt32(_value, CultureInfo.InvariantCulture); }
        }
    }

    /// <summary>The variables of a business object by index.</summary>
    public class CWBaseDataSet
    {
        internal readonly SortedDictionary<int, CWGenericDataType> Objects = new SortedDictionary<int, CWGenericDataType>();
    }

    public class CWBaseBusinessObject
    {
        private CWBaseDataSet _dataSet;

        protected CWBaseBusinessObject()
        {
            Tracer = new CWTracer();
        }

        public CWTracer Tracer { get; private set; }
        public CWBaseDTM DTMModule { get; internal set; }
        public CWBaseComm CommModule { get; internal set; }

        /// <summary>Gives the business object its data set.</summary>
        public void SetDataSet(object dataManager, CWBaseDataSet dataSet)
        {
            _dataSet = dataSet;
        }

        private CWBaseDataSet DataSet
        {
            get
            {
                if (_dataSet == null)
                    throw new InvalidOperationException("The business object has no data set.");
                return _dataSet;
            }
        }

        public void AddObject(int index, CWGenericDataType dataType, ObjectChanged changedCallback)
        {
            dataType.Changed = changedCallback;
            DataSet.Objects[index] = dataType;
        }

        /// <summary>The variable at <paramref name="index"/>; the stand-in keeps one value per variable for all data sets.</summary>
        public CWGenericDataType GetObject(DATASET dataSet, int index)
        {
            CWGenericDataType dataType;
            if (!DataSet.Objects.TryGetValue(index, out dataType))
                throw new ArgumentOutOfRangeException("index", index, "No variable with this index.");
            return dataType;
        }

        public void WriteValue(DATASET dataSet, int index, object value)
        {
            GetObject(dataSet, index).Value = value;
        }

        /// <summary>Called once the DTM knows its device name, after the derived class has added its variables.</summary>
        public virtual void InitializeDataSet(string deviceName)
        {
            foreach (var dataType in DataSet.Objects.Values)
                dataType.Status = OBJECT_STATUS.UNCHANGED;
        }

        internal IEnumerable<CWGenericDataType> ExportedVariables
        {
            get
            {
                if (_dataSet == null)
                    yield break;
                foreach (var dataType in _dataSet.Objects.Values)
                    if (dataType.ExportVariable)
                        yield return dataType;
            }
        }

        private static string PersistenceKey(int index, CWGenericDataType dataType)
        {
            return "_MAIN_" + index.ToString(CultureInfo.InvariantCulture) + "_" + dataType.Name;
        }

        /// <summary>Writes every persistent variable as a resource "_MAIN_index_name".</summary>
        public virtual void SavePersistentData(ResXResourceWriter resWriter)
        {
            foreach (var entry in DataSet.Objects)
                if (entry.Value.Persistent != PERSISTENT.NO && entry.Value.Value != null)
                    resWriter.AddResource(PersistenceKey(entry.Key, entry.Value), entry.Value.Value);
        }

        /// <summary>Restores the persistent variables found in the saved resources; their change callbacks run.</summary>
        public virtual void LoadPersistentData(Hashtable dict)
        {
            foreach (var entry in DataSet.Objects)
            {
                string key = PersistenceKey(entry.Key, entry.Value);
                if (entry.Value.Persistent != PERSISTENT.NO && dict.ContainsKey(key))
                    entry.Value.Value = dict[key];
            }
        }

        protected virtual void OnRelease()
        {
        }

        internal void Release()
        {
            OnRelease();
        }
    }

    public class CWCustomBusinessObject : CWBaseBusinessObject
    {
    }
}
