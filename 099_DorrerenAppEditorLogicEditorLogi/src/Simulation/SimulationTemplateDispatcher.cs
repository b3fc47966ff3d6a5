/*
 * Reads a CSV simulation template and writes its values onto function block outputs for a given
 * time offset. LoadTemplate opens the file and resets all registrations. GetTemplateValueNameList
 * then offers the columns of one value type by column index, and callers map connection points to
 * those indices with RegisterConnectionPoint. On each DispatchRegisteredSimulationValues call, the
 * rows are scanned again to find the row active at the offset, and each registered point's cell is
 * parsed from hex into bytes and set as its function block's output data. The expected layout is a
 * TypeID row, a Cycles row of names, then one row per step that starts with its cycle count.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using LumenWorks.Framework.IO.Csv;
using Microsoft.Practices.CompositeUI;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.Simulation;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;

namespace Dorreren.AppEditor.LogicEditor.LogicEditor.Simulation
{
    internal class SimulationTemplateDispatcher : ISimulationTemplateDispatcher
    {
        /// <summary>
        /// Maps each registered connection point to the template column its value is read from.
        /// </summary>
        private readonly Dictionary<IConnectionPoint, int> _dispatcherList = new Dictionary<IConnectionPoint, int>();
        private CachedCsvReader _loadedCsvTemplate;

        [ServiceDependency] 
        public WorkItem CabWorkItem { private get; set; }

        public bool LoadTemplate(string path, SimulationTemplateFileType fileType)
        {
            // Registrations are cleared before the path is checked, so a failed load still leaves
            // nothing registered.
            _dispatcherList.Clear();

            if (!File.Exists(path))
            {
                throw new FileNotFoundException("File not existing: " + path);
            }

            try
            {
                // Only the CSV type creates a reader, and only when the delimiter is one
                // character. Otherwise any previously loaded reader stays in place and true is
                // returned.
                if (fileType == SimulationTemplateFileType.Csv)
                {
                    var separator = SimulationTemplateProvider.CsvDelimiter.ToCharArray();
                    if (separator.Length == 1)
                    {
                        _loadedCsvTemplate = new CachedCsvReader(new StreamReader(path), false, separator[0])
                        {
                            SupportsMultiline = false
                        };
                    }
                }
            }
            catch (Exception ex)
            {
                // Load errors are shown in a message box and reported as false; a missing file is
                // thrown before the try block and is not caught here.
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns a map of column index to name for each column whose TypeID cell parses to
        /// valueTypeId. The result is empty if no template is loaded or the first two rows don't
        /// start with the TypeID and Cycles labels. Example: rows "TypeID;5;7;5" and "Cycles;a;b;c"
        /// with valueTypeId 5 give {1: "a", 3: "c"}.
        /// </summary>
        public IDictionary<int, string> GetTemplateValueNameList(int valueTypeId)
        {
            var valueIdList = new List<int>();
            var resultList = new Dictionary<int, string>();

            if (_loadedCsvTemplate != null)
            {
                _loadedCsvTemplate.MoveTo(0);

                if (_loadedCsvTemplate[0] != SimulationTemplateProvider.TypeID)
                {
                    return resultList;
                }

                for (var columnIdx = 1; columnIdx < _loadedCsvTemplate.FieldCount; columnIdx++)
                {
                    if (int.TryParse(_loadedCsvTemplate[columnIdx], out var valueId))
                    {
                        if (valueTypeId == valueId)
                        {
                            valueIdList.Add(columnIdx);
                        }
                    }
                }

                if (!_loadedCsvTemplate.ReadNextRecord())
                {
                    return resultList;
                }

                if (_loadedCsvTemplate[0] != SimulationTemplateProvider.Cycle)
                {
                    return resultList;
                }

                foreach (var valueId in valueIdList)
                {
                    resultList.Add(valueId, _loadedCsvTemplate[valueId]);
                }
            }

            return resultList;
        }

        public void RegisterConnectionPoint(IConnectionPoint connectionPoint, int valueId)
        {
            // Removing first lets a repeated registration of the same point replace its column
            // instead of making Add throw on the duplicate key.
            UnRegisterConnectionPoint(connectionPoint);

            _dispatcherList.Add(connectionPoint, valueId);
        }

        public void UnRegisterConnectionPoint(IConnectionPoint connectionPoint)
        {
            _dispatcherList.Remove(connectionPoint);
        }

        public bool IsConnectionPointRegistered(IConnectionPoint connectionPoint)
        {
            return _dispatcherList.ContainsKey(connectionPoint);
        }

        public int? GetValueId(IConnectionPoint connectionPoint)
        {
            if (_dispatcherList.TryGetValue(connectionPoint, out var retval))
            {
                return retval;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Skips points whose parent is not an IFunctionBlock with an IFunctionElementRI
        /// description, and points whose cell holds no usable value. The result is Dispatched
        /// whenever anything is registered, even if no value was written.
        /// </summary>
        public SimulationDispatchResult DispatchRegisteredSimulationValues(ulong relativeTimeStamp)
        {
            foreach (var registeredItem in _dispatcherList)
            {
                var connectionPoint = registeredItem.Key;
                var valueId = registeredItem.Value;

                if (connectionPoint.GetParent() is IFunctionBlock functionBlock)
                {
                    if (functionBlock.Description is IFunctionElementRI functionElement)
                    {
                        var type = connectionPoint.Type;

                        var position = functionBlock.GetConnectionPointPosition(connectionPoint);
                        var value = GetTemplateValue(relativeTimeStamp, valueId);
                        if (value != null)
                            functionElement.SetOutputData(functionBlock.FunctionBlockConfiguration.FunctionElementRI, Dorreren.FE.Data.Alignment.VC, position, value);
                    }
                }
            }

            return _dispatcherList.Count > 0 ? SimulationDispatchResult.Dispatched : SimulationDispatchResult.Nothing;
        }

        private byte[] GetTemplateValue(ulong relativeTimeStamp, int valueId)
        {
            if (_loadedCsvTemplate == null)
                return null;

            // Record 1 is the Cycles row, so reading starts at the first step row; rows whose
            // first cell is not a number are left out.
            _loadedCsvTemplate.MoveTo(1);
            var timeStampList = new Dictionary<ulong, long>();

            var tmpRelativeTimeStamp = (ulong) 0;
            while (_loadedCsvTemplate.ReadNextRecord())
            {
                if (ulong.TryParse(_loadedCsvTemplate[0], out var cycle))
                {
                    // Each step row is keyed by its start time, which is the sum of all earlier
                    // cycle counts times ProcessorCyclusInMs. If ProcessorCyclusInMs were 10 and
                    // the rows held 3 and 2, the keys would be 0 and 30. A row with 0 cycles
                    // leaves the sum unchanged, so the next row's Add throws on the repeated key.
                    timeStampList.Add(tmpRelativeTimeStamp, _loadedCsvTemplate.CurrentRecordIndex);
                    tmpRelativeTimeStamp += (ulong) EditorAreaSettings.ProcessorCyclusInMs * cycle;
                }
            }

            var indexToUse = (long) -1;
            // Picks the row whose start time is at or below the offset and whose successor starts
            // after it; the last row covers every later offset. With keys 0 and 30, offset 25
            // selects the first row and 45 the second.
            for (var i = 0; i < timeStampList.Count; i++)
            {
                if (i != timeStampList.Count - 1)
                {
                    if (timeStampList.ElementAt(i).Key > relativeTimeStamp)
                        continue;
                    if (timeStampList.ElementAt(i + 1).Key <= relativeTimeStamp)
                        continue;
                }

                indexToUse = timeStampList.ElementAt(i).Value;
                break;
            }

            if (indexToUse != -1)
            {
                _loadedCsvTemplate.MoveTo(indexToUse);
                var hexValue = _loadedCsvTemplate[valueId];
                // Spaces and 0x markers are stripped, so "0x0A 1B" becomes "0A1B"; an empty or
                // odd-length result gives null, and nothing is dispatched for that point.
                hexValue = hexValue.Replace(" ", "");
                hexValue = hexValue.Replace("0x", "");
                if (!string.IsNullOrEmpty(hexValue) && hexValue.Length % 2 == 0)
                    return StringToByteArray(hexValue);
            }

            return null;
        }

        /// <summary>
        /// Converts each pair of hex digits into one byte, so "0A1B" gives {0x0A, 0x1B}; a non-hex
        /// pair makes Convert.ToByte throw.
        /// </summary>
        private static byte[] StringToByteArray(string hex) {
            return Enumerable.Range(0, hex.Length)
                .Where(x => x % 2 == 0)
                .Select(x => Convert.ToByte(hex.Substring(x, 2), 16))
                .ToArray();
        }
    }
}
