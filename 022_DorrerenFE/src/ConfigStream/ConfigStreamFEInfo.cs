/*
 * Builds the byte layout of one function element's configuration stream as an ordered list of
 * items, each with a byte range, a display value and any protection areas that cover it. The
 * constructor runs CreateItems once. It emits the function ID, the major and minor revision, the
 * inputs, an optional parameter area size, the parameters, the protection area bits and finally
 * the CRC. Each new range is chained from the previous item's range, so the order of the Add calls
 * fixes every offset. TotalByteSize lets the caller place the next element directly after this
 * one, and the lookups then search the finished list by object identity.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Dorreren.FE.ExtensionPackages.ProtectionAreas;
using Dorreren.FE.FE;
using Dorreren.FE.Helper;
using Dorreren.FE.Interfaces;

namespace Dorreren.FE.ConfigStream
{
	[DebuggerDisplay("Type = {GetType().Name}, Name = {FE.Name}, Items = {Items.Count}, " +
	                 "StartByteOffset = {StartByteOffset}, TotalByteSize = {TotalByteSize}")]
	public sealed class ConfigStreamFEInfo
	{
		/// <summary>
		/// startOffset is the absolute byte offset of this element within the whole stream, not an
		/// offset relative to the element.
		/// </summary>
		public ConfigStreamFEInfo(int startOffset, IFEBase fe, bool forPdf)
		{
			// FE and StartByteOffset must be assigned before CreateItems runs, because every Add
			// method reads them to build its item.
			FE = fe;
			StartByteOffset = startOffset;
			Items = CreateItems(forPdf);
			// Summed from the finished items. For example, two inputs, no variable parameters, one
			// 4-byte parameter, one protection area byte and CRC16 give 2+1+1+3+3+4+1+2 = 17
			// bytes.
			TotalByteSize = Items.Sum(item => item.Range.Length);
		}

		public IEnumerable<ConfigStreamItem> Items { get; private set; }

		public int StartByteOffset { get; private set; }

		public IFEBase FE { get; private set; }

		public int TotalByteSize { get; private set; }

		private IEnumerable<ConfigStreamItem> CreateItems(bool forPdf)
		{
			var result = new List<ConfigStreamItem>();

			// Only the first item is anchored to StartByteOffset. Every later call receives the
			// item just added and continues from its range.
			var previousItem = AddFunctionIdItem(result);
			previousItem = AddMajorRevisionItem(result, previousItem);
			previousItem = AddMinorRevisionItem(result, previousItem);

			foreach (var input in FE.Inputs)
			{
				// The cast requires FE to be an FEBase; any other IFEBase implementation throws
				// InvalidCastException here. The same cast is made again when adding the parameter
				// area size and the parameters.
				IFEInputProtectionArea inputPA = ((FEBase)FE).GetInputPA(input);
				// In PDF mode each input is split into a 2-byte source FE number item and a 1-byte
				// source output item. Otherwise a single 3-byte item holds both, so an input spans
				// 3 bytes either way and later offsets match in both modes.
				if (forPdf)
				{
					previousItem = AddInputSourceFENumberItem(result, input, previousItem, inputPA);
					previousItem = AddInputSourceFEOutputItem(result, input, previousItem, inputPA);
				}
				else
				{
					previousItem = AddInputItem(result, input, previousItem, inputPA);
				}
			}

			// The 4-byte size item is present only when HasVariableParams is true, which shifts
			// all parameter offsets by 4.
			if (FE.HasVariableParams)
			{
				previousItem = AddParameterAreaSizeItem(result, previousItem);
			}

			foreach (var param in FE.Parameters)
			{
				previousItem = AddParameterItem(result, param, previousItem);
			}

			previousItem = AddProtectionAreaBitsItem(result, previousItem);

			AddCrcItem(result, previousItem);

			return result;
		}

		private ConfigStreamItem AddFunctionIdItem(List<ConfigStreamItem> result)
		{
			// function ID has a fixed range
			var item = new ConfigStreamItem
			           {
				           Range = ByteRange.FromStartAndLength(StartByteOffset, 2),
				           Name = "<FE Function ID>",
				           FormattedValue = FE.FunctionId.ToString()
			           };
			item.PAs.AddIfNotNull(FE.FunctionIdPA);

			result.Add(item);

			return item;
		}

		private ConfigStreamItem AddMajorRevisionItem(List<ConfigStreamItem> result, ConfigStreamItem previousItem)
		{
			var item = new ConfigStreamItem
			           {
				           Range = previousItem.Range.NextNBytes(1),
				           Name = "<FE Major Revision>",
				           FormattedValue = FE.Version.Major.ToString()
			           };
			item.PAs.AddIfNotNull(FE.RevisionPA);

			result.Add(item);

			return item;
		}

		private ConfigStreamItem AddMinorRevisionItem(List<ConfigStreamItem> result, ConfigStreamItem previousItem)
		{
			var item = new ConfigStreamItem
			{
				Range = previousItem.Range.NextNBytes(1),
				Name = "<FE Minor Revision>",
				FormattedValue = FE.Version.Minor.ToString()
			};
			item.PAs.AddIfNotNull(FE.RevisionPA);

			result.Add(item);

			return item;
		}

		private static ConfigStreamItem AddInputItem(List<ConfigStreamItem> result, IFEInput input, ConfigStreamItem previousItem, IFEProtectionArea inputPA)
		{
			// The number and the output are joined by Environment.NewLine, so the display value
			// spans two lines; the output part is whatever the IOAddress formats to.
			string formattedValue = string.Format("Source FE Number: {0}{1}Source FE Output: {2}", input.SourceFunctionElementNumber, System.Environment.NewLine, input.SourceFunctionElementOffset);

			var item = new ConfigStreamItem
			           {
				           Range = previousItem.Range.NextNBytes(3),
				           Name = input.Name,
				           FormattedValue = formattedValue,
				           Input = input
			           };
			item.PAs.AddIfNotNull(inputPA);

			result.Add(item);

			return item;
		}

		private static ConfigStreamItem AddInputSourceFENumberItem(List<ConfigStreamItem> result, IFEInput input, ConfigStreamItem previousItem, IFEProtectionArea inputPA)
		{
			var item = new ConfigStreamItem
			{
				Range = previousItem.Range.NextNBytes(2),
				Name = string.Format("{0}: Source FE Number", input.Name),
				FormattedValue = input.SourceFunctionElementNumber.ToString(),
				Input = input
			};
			item.PAs.AddIfNotNull(inputPA);

			result.Add(item);

			return item;
		}

		private static ConfigStreamItem AddInputSourceFEOutputItem(List<ConfigStreamItem> result, IFEInput input, ConfigStreamItem previousItem, IFEProtectionArea inputPA)
		{
			var item = new ConfigStreamItem
			{
				Range = previousItem.Range.NextNBytes(1),
				Name = string.Format("{0}: Source FE Output", input.Name),
				FormattedValue = input.SourceFunctionElementOffset.ToString(),
				Input = input
			};
			item.PAs.AddIfNotNull(inputPA);

			result.Add(item);

			return item;
		}

		private ConfigStreamItem AddParameterAreaSizeItem(List<ConfigStreamItem> result, ConfigStreamItem previousItem)
		{
			// The area size is taken from the FEBase and shown in bytes. The item itself always
			// spans 4 bytes and is covered by VariableElementsPA.
			var fe = (FEBase)FE;

			uint areaSize = fe.GetParameterAreaSize();
			var item = new ConfigStreamItem
			           {
				           Range = previousItem.Range.NextNBytes(4),
				           Name = "<Parameter Area Size>",
				           FormattedValue = areaSize + " Bytes"
			           };
			item.PAs.AddIfNotNull(FE.VariableElementsPA);

			result.Add(item);

			return item;
		}

		private ConfigStreamItem AddParameterItem(List<ConfigStreamItem> result, IFEParameter param, ConfigStreamItem previousItem)
		{
			// GetConfigStreamSize divides the compacted bit size by 8 with integer division, so a
			// 12-bit parameter yields a 1-byte range.
			int size = param.GetConfigStreamSize();
			var item = new ConfigStreamItem
			           {
				           Range = previousItem.Range.NextNBytes(size),
				           Name = param.Name,
				           FormattedValue = param.FormattedValue,
				           Parameter = param
			           };
			// The protection areas come from the FEBase for this particular parameter, unlike the
			// fixed PAs used for the header items.
			item.PAs.AddIfNotNull(((FEBase)FE).GetParamPAs(param));

			result.Add(item);

			return item;
		}

		private ConfigStreamItem AddProtectionAreaBitsItem(List<ConfigStreamItem> result, ConfigStreamItem previousItem)
		{
			var item = new ConfigStreamItem
			           {
				           Range = previousItem.Range.NextNBytes(FE.GetNumberOfProtectionAreaBytes()),
				           Name = "<Protected Area Bits>",
				           FormattedValue = FE.NumberOfProtectionAreas + " Bits"
			           };
			result.Add(item);
			return item;
		}

		private ConfigStreamItem AddCrcItem(List<ConfigStreamItem> result, ConfigStreamItem previousItem)
		{
			// IsCrc32 is not consulted: any element that is not CRC16 gets a 4-byte item labelled
			// CRC32.
			int crcSize = FE.IsCrc16 ? 2 : 4;
			string name = FE.IsCrc16 ? "<CRC16>" : "<CRC32>";
			var item = new ConfigStreamItem
			           {
				           Range = previousItem.Range.NextNBytes(crcSize),
				           Name = name,
				           FormattedValue = FE.StreamCrc.ToString()
			           };
			result.Add(item);

			return item;
		}

		public ConfigStreamItem GetParamInfo(IFEParameter feParam)
		{
			// Compares by reference through the interface and returns null when nothing matches.
			// Passing null matches the first item without a parameter, which is the function ID
			// item.
			return Items.FirstOrDefault(i => i.Parameter == feParam);
		}

		public ConfigStreamItem GetParamTIInfo(IFEType feType)
		{
			// Finds an item only when feType is the very parameter object stored in the item. The
			// null check stops items without a parameter from matching a null feType.
			return Items.FirstOrDefault(i => i.Parameter != null && i.Parameter == feType);
		}

		public override string ToString()
		{
			// Items holds a List, so Count() does not re-enumerate anything costly.
			return string.Format("'{0}': {1} items", FE.Name, Items.Count());
		}
	}
}
