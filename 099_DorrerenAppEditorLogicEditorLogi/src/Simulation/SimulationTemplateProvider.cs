/*
 * Records snapshots of the configured function blocks' simulation inputs and outputs and saves
 * them as an XML or CSV template. Each NewSimulationStep call groups the blocks' in/out objects by
 * Id and numbers every value in sequence. It stores the full set on the first step and only the
 * values that changed since the previous call after that. SaveTimeStampList serializes the
 * collected steps; its CSV form is the layout SimulationTemplateDispatcher reads back: a TypeID
 * row, a Cycles row of value names, then one row per step with its length in processor cycles.
 * ClearTimeStampList starts a new recording and runs from the constructor, so the template is
 * never null.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Simulation;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;
using Dorreren.AppEditor.LogicEditor.SimulationTemplateXmlEntities;

namespace Dorreren.AppEditor.LogicEditor.LogicEditor.Simulation
{
    internal class SimulationTemplateProvider : ISimulationTemplateProvider
    {
        /// <summary>
        /// SimulationTemplateDispatcher checks for these labels and uses this delimiter when
        /// reading a template back.
        /// </summary>
        public const string TypeID = "TypeID";
        public const string Cycle = "Cycles";
        public const string CsvDelimiter = ";";

        private DorrerenSimulationTemplate _dorrerenSimulationTemplate;
        private List<ValueSignatureT> _referenceValueList;

        [InjectionConstructor]
        public SimulationTemplateProvider()
        {
            ClearTimeStampList();
        }

        public IConfiguredFunctionBlockListProvider FunctionBlockListProvider { get; set; }
        public ulong AbsolutStartTime { get; set; }

        /// <summary>
        /// Successive time stamps must grow, because the CSV export takes the unsigned difference
        /// between consecutive steps as the step length.
        /// </summary>
        public void NewSimulationStep(ulong relativeTimeStamp)
        {
            var simulationStepList = new List<SimulationStepT>(_dorrerenSimulationTemplate.SimulationStep);

            var newSimulationStep = new SimulationStepT { TimeStamp = relativeTimeStamp };

            var sortedFunctionBlockInOutList = GetSortedInOutList();

            var actualValueList = new List<ValueSignatureT>();

            // Ids run on across all groups in enumeration order, so each value's Id is also its
            // CSV column position; groups holding 2 and 3 objects get Ids 0–1 and 2–4.
            var valueId = 0;

            foreach (var sortedFunctionBlockInOut in sortedFunctionBlockInOutList)
            {
                var value = sortedFunctionBlockInOut.Value
                    .Select(simulationTemplateInOutObject =>
                        new ValueT
                        {
                            ValueName = simulationTemplateInOutObject.Name,
                            Value = simulationTemplateInOutObject.Value,
                            Id = valueId++
                        }).ToList();

                actualValueList.Add(new ValueSignatureT {ValueID = sortedFunctionBlockInOut.Key, DorrerenValue = value.ToArray()} );
            }

            List<ValueSignatureT> compareList;

            // Initial List
            if (simulationStepList.Count <= 0)
            {
                _referenceValueList = actualValueList;
                compareList = actualValueList;
            }
            else
            {
                // Later steps keep only changed values. GetDifferenceList throws when the number
                // of groups differs, which leaves both the step list and the reference list as
                // they were.
                compareList = GetDifferenceList(_referenceValueList, actualValueList);
            }

            // A step where nothing changed is not stored at all, but the reference still moves to
            // the current values below.
            if (compareList.Count > 0)
            {
                newSimulationStep.StepValues = compareList.ToArray();
                simulationStepList.Add(newSimulationStep);
            }

            _referenceValueList = actualValueList;
            _dorrerenSimulationTemplate.SimulationStep = simulationStepList.ToArray();
        }

        public void ClearTimeStampList()
        {
            _referenceValueList = new List<ValueSignatureT>();

            _dorrerenSimulationTemplate = new DorrerenSimulationTemplate { SimulationStep = new SimulationStepT[0]};
        }

        /// <summary>
        /// Builds the content in memory, then writes it to a file in path. The file name is the
        /// current local time as yyyy_MM_dd_HH_mm_ss with the enum name (Xml or Csv) as extension;
        /// any other file type gives an empty file.
        /// </summary>
        public void SaveTimeStampList(string path, SimulationTemplateFileType fileType)
        {
            var stringWriter = new StringWriter();

            if (fileType == SimulationTemplateFileType.Xml)
            {
                var ser = new XmlSerializer(typeof(DorrerenSimulationTemplate));
                ser.Serialize(stringWriter, _dorrerenSimulationTemplate);
            }
            else if (fileType == SimulationTemplateFileType.Csv)
            {
                stringWriter.Write(GetCsvContentFromXml(_dorrerenSimulationTemplate));
            }

            var templateFileName = System.DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss") + "." + fileType;
            using (var writer = new StreamWriter(System.IO.Path.Combine(path, templateFileName)))
            {
                writer.Write(stringWriter.ToString());
                writer.Close();
            }
        }

        private static string GetCsvContentFromXml(DorrerenSimulationTemplate simulationTemplateXml)
        {
            // Without a template or any recorded step, the CSV content is an empty string.
            if (simulationTemplateXml == null || simulationTemplateXml.SimulationStep.Length == 0)
            {
                return string.Empty;
            }

            // The header rows come from the first step because it is the only one that holds every
            // value; later steps hold only changes.
            var firstSimulationStep = simulationTemplateXml.SimulationStep[0];

            var tmpSb = new StringBuilder();

            var nrOfElements = firstSimulationStep.StepValues.Sum(valueSignatureT => valueSignatureT.DorrerenValue.Count());

            // The TypeID row repeats each group's ValueID once per value in it, so the ID cells
            // line up with the name cells of the next row; a group with ID 5 holding two values
            // gives "TypeID;5;5".
            var csvTypeIdLine = firstSimulationStep.StepValues
                .Aggregate(SimulationTemplateProvider.TypeID,
                    (current1, valueSignatureT) => valueSignatureT.DorrerenValue
                        .Aggregate(current1,
                            (current, valueT) => current +
                                                 SimulationTemplateProvider.CsvDelimiter + valueSignatureT.ValueID
                        )
                );

            var csvValueNameLine = firstSimulationStep.StepValues
                .Aggregate(SimulationTemplateProvider.Cycle,
                    (current1, valueSignatureT) => valueSignatureT.DorrerenValue
                        .Aggregate(current1,
                            (current, valueT) => current +
                                                 SimulationTemplateProvider.CsvDelimiter + valueT.ValueName
                        )
                );

            tmpSb.AppendLine(csvTypeIdLine);
            tmpSb.AppendLine(csvValueNameLine);

            for (var idx = 0; idx < simulationTemplateXml.SimulationStep.Length; idx++)
            {
                var valueList = new List<byte[]>();

                var tmpSimStep = simulationTemplateXml.SimulationStep[idx];

                var cycle = (ulong) EditorAreaSettings.ProcessorCyclusInMs;

                if (idx < simulationTemplateXml.SimulationStep.Length - 1)
                {
                    // A step lasts until the next one begins. If ProcessorCyclusInMs were 10, time
                    // stamps 0 and 50 give 5 cycles for the first row, and integer division turns
                    // 55 into 5 as well. The last row has no successor and is written as one
                    // cycle.
                    cycle = simulationTemplateXml.SimulationStep[idx + 1].TimeStamp - tmpSimStep.TimeStamp;
                }

                var tmpCsvLine = (cycle / (uint) EditorAreaSettings.ProcessorCyclusInMs).ToString();

                for (var i = 0; i < nrOfElements; i++)
                {
                    valueList.Add(null);
                }

                foreach (var step in tmpSimStep.StepValues)
                {
                    foreach (var value in step.DorrerenValue)
                    {
                        // The value's Id picks its column; values not in this step stay null and
                        // become empty cells, which the reader treats as no value.
                        valueList[value.Id] = value.Value;
                    }
                }

                foreach (var value in valueList)
                {
                    tmpCsvLine += CsvDelimiter;
                    if (value != null)
                        tmpCsvLine += "0x" + System.BitConverter.ToString(value).Replace("-", string.Empty);
                }

                tmpSb.AppendLine(tmpCsvLine);
            }

            return tmpSb.ToString();
        }

        /// <summary>
        /// Compares groups by position and skips a pair whose value counts or ValueIDs differ;
        /// inside a pair, values whose name or Id differ are skipped too. Only values with changed
        /// bytes are kept, and groups left without changes are dropped.
        /// </summary>
        private static List<ValueSignatureT> GetDifferenceList(List<ValueSignatureT> refList, List<ValueSignatureT> actList)
        {
            var differenceList = new List<ValueSignatureT>();

            // When the block layouts differ in count, an exception is thrown, and the step is not
            // stored.
            if (refList.Count.Equals(actList.Count))
            {
                for (var i = 0; i < refList.Count; i++)
                {
                    var tmpActValSig = actList[i];
                    var tmpRefValSig = refList[i];

                    if (tmpActValSig.DorrerenValue.Length.Equals(tmpRefValSig.DorrerenValue.Length))
                    {
                        if (tmpActValSig.ValueID.Equals(tmpRefValSig.ValueID))
                        {
                            var tmpValueSignature = new ValueSignatureT();

                            var tmpValueList = new List<ValueT>();

                            for (var j = 0; j < tmpRefValSig.DorrerenValue.Length; j++)
                            {
                                var tmpActValue = tmpActValSig.DorrerenValue[j];
                                var tmpRefValue = tmpRefValSig.DorrerenValue[j];

                                if (tmpActValue.ValueName.Equals(tmpRefValue.ValueName))
                                {
                                    if (tmpActValue.Id.Equals(tmpRefValue.Id))
                                    {
                                        if (!ByteArrayCompare(tmpRefValue.Value, tmpActValue.Value))
                                        {
                                            tmpValueList.Add(tmpActValue);
                                        }
                                    }
                                }
                            }

                            tmpValueSignature.DorrerenValue = tmpValueList.ToArray();
                            tmpValueSignature.ValueID = tmpActValSig.ValueID;

                            if (tmpValueSignature.DorrerenValue.Length != 0)
                                differenceList.Add(tmpValueSignature);
                        }
                    }
                }
            }
            else
            {
                throw new System.Exception("Could not save simulation values!");
            }

            return differenceList;
        }

        private static bool ByteArrayCompare(byte[] a1, byte[] a2)
        {
            // Arrays of different length count as different; otherwise any differing byte makes
            // them different.
            if (a1.Length != a2.Length)
                return false;
            return !a1.Where((t, i) => t != a2[i]).Any();
        }

        /// <summary>
        /// Groups the in/out objects of every block with an ISimulationTemplateFunctionBlock
        /// description by Id, so objects with the same Id from different blocks end up together.
        /// Without a FunctionBlockListProvider the result is empty.
        /// </summary>
        private Dictionary<int, List<ISimulationTemplateInOutObject>> GetSortedInOutList()
        {
            var sortedInOutList = new Dictionary<int, List<ISimulationTemplateInOutObject>>();

            if (FunctionBlockListProvider != null)
            {
                foreach (var functionBlock in FunctionBlockListProvider.FunctionBlockList)
                {
                    if (functionBlock.Description is ISimulationTemplateFunctionBlock simulationTemplateFunctionBlock)
                    {
                        foreach (var simulationTemplateInOutObject in simulationTemplateFunctionBlock.InOutList(functionBlock.FunctionBlockConfiguration.FunctionElementRI))
                        {
                            if (sortedInOutList.TryGetValue(simulationTemplateInOutObject.Id, out var templateInOutObjects))
                            {
                                templateInOutObjects.Add(simulationTemplateInOutObject);
                            }
                            else
                            {
                                templateInOutObjects = new List<ISimulationTemplateInOutObject> { simulationTemplateInOutObject };
                                sortedInOutList.Add(simulationTemplateInOutObject.Id, templateInOutObjects);
                            }
                        }
                    }
                }
            }

            return sortedInOutList;
        }
    }
}
