using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.JumpAddress;
using Dorreren.AppEditor.LogicEditor.Common.DorrerenConfig;
using Dorreren.AppEditor.LogicEditor.Common.ProcessImage;
using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;
using Dorreren.AppEditor.LogicEditor.LogicEditor.ReportingTemplates;
using Dorreren.Reporting.Infrastructure;
using Norvatec.Nessy.Misc.Utils;

namespace Dorreren.AppEditor.LogicEditor.LogicEditor.LogicEditor
{
	/// <summary>
	/// Generates the HTML text of the "EA overview" table based on a list of FEs.
	/// </summary>
	internal static class EaOverviewTableGenerator
	{
		private const string RightArrowHtml = "&#8594;";

		/// <summary>
		/// Create a table for the specified list of FEs.
		/// 
		/// The columns are defined by:
		/// - <see cref="Dorreren.AppEditor.LogicEditor.LogicEditor.ReportingTemplates.EaOverviewTable.Row.Number"/>,
		/// - <see cref="Dorreren.AppEditor.LogicEditor.LogicEditor.ReportingTemplates.EaOverviewTable.Row.Type"/>,
		/// - <see cref="Dorreren.AppEditor.LogicEditor.LogicEditor.ReportingTemplates.EaOverviewTable.Row.Name"/>,
		/// - <see cref="Dorreren.AppEditor.LogicEditor.LogicEditor.ReportingTemplates.EaOverviewTable.Row.Setting"/>,
		/// - <see cref="Dorreren.AppEditor.LogicEditor.LogicEditor.ReportingTemplates.EaOverviewTable.Row.InputSource"/>,
		/// - <see cref="Dorreren.AppEditor.LogicEditor.LogicEditor.ReportingTemplates.EaOverviewTable.Row.Input"/>,
		/// - <see cref="Dorreren.AppEditor.LogicEditor.LogicEditor.ReportingTemplates.EaOverviewTable.Row.Output"/> and
		/// - <see cref="Dorreren.AppEditor.LogicEditor.LogicEditor.ReportingTemplates.EaOverviewTable.Row.OutputTarget"/>.
		/// </summary>
		public static string CreateHtml(List<IFunctionBlock> fesOnPage)
		{
			var eaOverviewTable = new ReportingTemplates.EaOverviewTable();
			{
				eaOverviewTable.Rows.AddRange(
					// Process all connected FEs in order
					fesOnPage.SelectMany(CreateEaOverviewFERows));
			}
			return eaOverviewTable.TransformText();
		}

		private static IEnumerable<ReportingTemplates.EaOverviewTable.Row> CreateEaOverviewFERows(IFunctionBlock fe)
		{
			//
			// Compile a list of all inputs and their connections
			//

			List<Connection> inputConnections = CollectInputConnections(fe);
			List<Connection> outputConnections = CollectOutputConnections(fe);

			// A FE gets properly represented inside two rows, inclusive the tag names,
			// nonetheless the number of rows must be equal for input and outputs and
			// should also have a minimum of two rows should a FE not provide inputs or outputs.
			int maximumInputRowsCount = inputConnections.Count * 2;
			int maximumOutputRowsCount = outputConnections.Count * 2;
			// Each input or output takes two rows, a name row and a tag-name row, and both sides
			// share the same row count. Example: 3 inputs and 1 output give max(2, 6, 2) = 6 rows.
			// With no inputs or outputs at all, the minimum of 2 still gives the FE its title and
			// description rows.
			int rowCount = Math.Max(2, Math.Max(maximumInputRowsCount, maximumOutputRowsCount));

			for (int row = 0; row < rowCount; row++)
			{
				// Rows 0 and 1 belong to connection 0, rows 2 and 3 to connection 1, and so on.
				// Even rows hold the fixed name and odd rows hold the tag name.
				int ioIndex = row / 2;
				bool isFirstIORow = (row % 2 == 0);

				var htmlRow = new ReportingTemplates.EaOverviewTable.Row();
				FillFE(fe, row, htmlRow);

				// Set the input values
				Connection inputConn = inputConnections.ElementAtOrDefault(ioIndex);
				if (inputConn != null)
				{
					FillInputConnection(inputConn, isFirstIORow, htmlRow);
					FillSettingForInputs(fe, inputConn, isFirstIORow, htmlRow);
				}

				// Set the output values
				Connection outputConn = outputConnections.ElementAtOrDefault(ioIndex);
				if (outputConn != null)
				{
					FillOutputConnection(outputConn, isFirstIORow, htmlRow);
				}

				htmlRow.FECssStyle = string.Join("; ", GetCssStyles(row, rowCount, null).ToArray());
				htmlRow.InputCssStyle = string.Join("; ", GetCssStyles(row, rowCount, inputConn).ToArray());
				htmlRow.OutputCssStyle = string.Join("; ", GetCssStyles(row, rowCount, outputConn).ToArray());
				// The Setting column is styled from the input connection because its content comes
				// only from inputs.
				htmlRow.SettingCssStyle = string.Join("; ", GetCssStyles(row, rowCount, inputConn).ToArray());

				yield return htmlRow; // Row full filled
			}
		}

		/// <summary>
		/// Builds the inline CSS parts for one cell. The order of the parts does not matter because
		/// the caller joins them with "; ".
		/// </summary>
		private static IEnumerable<string> GetCssStyles(int row, int rowCount, Connection connection)
		{
			bool isTagNameRow = (row % 2 == 1);

			// Tag names must be italic
			if (isTagNameRow)
			{
				yield return "font-style: italic";
			}

			// Every last row must have padding on the bottom (for the seperator line)
			if (row == rowCount - 1)
			{
				yield return "padding-bottom: 12px"; // Same as HTML auto `<br />`
			}
			else if (isTagNameRow)
			{
				// Attach tag-name rows directly to the process connection rows
				yield return "padding-bottom: 5px";
			}

			// Show unconnected connections gray
			if (connection != null && !connection.IsConnected)
			{
				yield return "color: gray";
			}
		}

		private static List<Connection> CollectInputConnections(IFunctionBlock fe)
		{
			// Each active input becomes one Connection per connected point. An input with no
			// connected points still yields a single Connection with a null point, so unconnected
			// inputs are listed as well.
			return fe.ActiveInputs
				.Select(input => new { input, connectedPoints = input.GetTargetConnectedPoint() })
				.Select(e => new { e.input, resolvedConnectedPoints = e.connectedPoints.Any() ? e.connectedPoints : new List<IConnectionPoint> { null } })
				.SelectMany(e => e.resolvedConnectedPoints, (e, connPoint) => new Connection(e.input, connPoint))
				.ToList();
		}

		/// <summary>
		/// Same expansion as for inputs. An output wired to several targets gives several
		/// Connections, each taking two rows.
		/// </summary>
		private static List<Connection> CollectOutputConnections(IFunctionBlock fe)
		{
			return fe.ActiveOutputs
				.Select(output => new { output, connectedPoints = output.GetTargetConnectedPoint() })
				.Select(e => new { e.output, resolvedConnectedPoints = e.connectedPoints.Any() ? e.connectedPoints : new List<IConnectionPoint> { null } })
				.SelectMany(e => e.resolvedConnectedPoints, (e, connPoint) => new Connection(e.output, connPoint))
				.ToList();
		}

		/// <summary>
		/// Fill FE information to table row.
		/// </summary>
		private static void FillFE(IFunctionBlock fe, int row, Dorreren.AppEditor.LogicEditor.LogicEditor.ReportingTemplates.EaOverviewTable.Row htmlRow)
		{
			// This is computed on every row because the description row compares against it to
			// hide a duplicate.
			string feFixedName = ReportHelper.EscapeXml(FormatFixedName(fe));

			// FE title row
			if (row == 0)
			{
				// Function block groups show "-" instead of a number.
				htmlRow.Number = ReportHelper.EscapeXml((fe is IFunctionBlockGroup) ? "-" : fe.Number.ToString());
				htmlRow.Type = ReportHelper.EscapeXml(fe.Description.FunctionBlockInfo.Name);
				htmlRow.Name = feFixedName;
			}

			// FE description row
			else if (row == 1)
			{
				htmlRow.Name = ReportHelper.EscapeXml(FormatTagName(fe.UserComment));

				// Reset name when display duplicated information twice
				if (htmlRow.Name == feFixedName) { htmlRow.Name = string.Empty; }
			}
		}

		/// <summary>
		/// Fill FE inputs to table row.
		/// </summary>
		private static void FillSettingForInputs(IFunctionBlock fe, Connection connection, bool isFirstIORow,
			Dorreren.AppEditor.LogicEditor.LogicEditor.ReportingTemplates.EaOverviewTable.Row htmlRow)
		{
			// The setting appears only on the first row of each input pair, not on its tag-name
			// row.
			if (isFirstIORow)
			{
				var feInOut = connection.InOut as IInOutParamter;

				// show inverted/not inverted for inputs for some input fe functions
				var feInOutInverterParameters = new[] { 2, 3, 6, 3007 };
				int feSfbId = fe.Description.FunctionBlockInfo.SFB_ID;
				// Only TYPE_Q in/outs of function blocks whose SFB_ID is in the list above get an
				// inverted or not-inverted setting.
				if (feInOut != null && feInOut.Type == InOutType.TYPE_Q && feInOutInverterParameters.Contains(feSfbId))
				{
					// Add inverted/not inverted in "Setting" column
					htmlRow.Setting = string.Format("{0}: {1}", feInOut.InOutDescription,
						(feInOut.IsInverted) ? ResourceHelper.cl_AppGen_EaOverviewTable_Inverted : ResourceHelper.cl_AppGen_EaOverviewTable_NotInverted);
				}
			}
		}

		/// <summary>
		/// Fill FE input connection information to table row.
		/// </summary>
		private static void FillInputConnection(Connection inputConn, bool isFirstRow,
			Dorreren.AppEditor.LogicEditor.LogicEditor.ReportingTemplates.EaOverviewTable.Row htmlRow)
		{
			// When there is no connection, the localized "not connected" text is used in place of
			// a source name.
			string inputSource = inputConn.IsConnected ? ReportHelper.EscapeXml(FormatFixedName(inputConn.ConnectedPoint)) : ReportHelper.EscapeXml(ResourceHelper.cl_AppGen_EaOverviewTable_NotConnected);
			string input = ReportHelper.EscapeXml(FormatFixedName(inputConn.InOut));

			if (isFirstRow)
			{
				htmlRow.InputSource = inputSource;
				htmlRow.InputArrowImage = RightArrowHtml;
				htmlRow.Input = input;
			}
			else
			{
				// An unconnected input leaves the source cell of its tag-name row empty.
				if (inputConn.IsConnected)
				{
					htmlRow.InputSource = ReportHelper.EscapeXml(FormatTagName(inputConn.ConnectedPoint));

					// Reset name when display duplicated information twice
					if (htmlRow.InputSource == inputSource) { htmlRow.InputSource = string.Empty; }
				}

				htmlRow.Input = ReportHelper.EscapeXml(FormatTagName(inputConn.InOut));

				// Reset name when display duplicated information twice
				if (htmlRow.Input == input) { htmlRow.Input = string.Empty; }
			}
		}

		/// <summary>
		/// Fill FE output connection information to table row.
		/// </summary>
		private static void FillOutputConnection(Connection outputConn, bool isFirstRow,
			Dorreren.AppEditor.LogicEditor.LogicEditor.ReportingTemplates.EaOverviewTable.Row htmlRow)
		{
			// When there is no connection, the localized "not connected" text is used in place of
			// a target name.
			string outputTarget = outputConn.IsConnected ? ReportHelper.EscapeXml(FormatFixedName(outputConn.ConnectedPoint)) : ReportHelper.EscapeXml(ResourceHelper.cl_AppGen_EaOverviewTable_NotConnected);
			string output = ReportHelper.EscapeXml(FormatFixedName(outputConn.InOut));

			if (isFirstRow)
			{
				htmlRow.OutputTarget = outputTarget;
				htmlRow.OutputArrowImage = RightArrowHtml;
				htmlRow.Output = output;
			}
			else
			{
				// An unconnected output leaves the target cell of its tag-name row empty.
				if (outputConn.IsConnected)
				{
					htmlRow.OutputTarget = ReportHelper.EscapeXml(FormatTagName(outputConn.ConnectedPoint));

					// Reset name when display duplicated information twice
					if (htmlRow.OutputTarget == outputTarget) { htmlRow.OutputTarget = string.Empty; }
				}

				htmlRow.Output = ReportHelper.EscapeXml(FormatTagName(outputConn.InOut));

				// Reset name when display duplicated information twice
				if (htmlRow.Output == output) { htmlRow.Output = string.Empty; }
			}
		}

		/// <summary>
		/// Format via <see cref="FormatFixedName(IFunctionBlock)"/> and
		/// <see cref="FormatTagName(string)"/> a standard name.
		/// </summary>
		private static string FormatFixedName(IConnectionPoint connectedPoint)
		{
			// The parent type decides the format. For FE parents this assumes the point is an
			// IInOutParamter, and a failed cast throws InvalidCastException. Any parent type not
			// handled below gives an empty string.
			var parent = connectedPoint.GetParent();
			//
			// Format FE
			//
			var fe = parent as IFunctionBlock;
			if (fe != null)
			{
				var feInOut = (IInOutParamter)connectedPoint;
				return string.Format("{0} - {1}", FormatFixedName(fe), FormatTagName(feInOut.InOutDescription));
			}
			//
			// Format ImageBit
			//
			var imageBit = parent as IConfiguredImageBit;
			if (imageBit != null)
			{
				return FormatTagName(imageBit.ImageBit.TagName);
			}
			//
			// Format FloatingJumpAddress
			//
			var floatingJumpAddress = parent as IFloatingJumpAddress;
			if (floatingJumpAddress != null)
			{
				return FormatTagName(floatingJumpAddress.TagName);
			}
			//
			// Format InOut of a function block group
			//
			var functionBlockGroupInOut = parent as IConfiguredFunctionBlockGroupInOut;
			if (functionBlockGroupInOut != null)
			{
				return FormatTagName(functionBlockGroupInOut.InOutDescription.TagName);
			}
			return string.Empty;
		}

		/// <summary>
		/// Format a standard name, e.g: `FB 0015/80 [3]`.
		/// </summary>
		private static string FormatFixedName(IFunctionBlock fe)
		{
			// Example: a name of "FB 0015/80" with FixedNumber 3 gives "FB 0015/80 [3]".
			if (fe.FixedNumber.HasValue)
			{
				return string.Format("{0} [{1}]", fe.Description.FunctionBlockInfo.Name, fe.FixedNumber);
			}
			return fe.Description.FunctionBlockInfo.Name;
		}

		/// <summary>
		/// Format a tag name, e.g: `FB 0015/80 (Description) - In1 (Description)`.
		/// </summary>
		private static string FormatTagName(IConnectionPoint connectedPoint)
		{
			var fe = connectedPoint.GetParent() as IFunctionBlock;
			if (fe != null)
			{
				// The in/out's user comment is preferred, and its InOutDescription is used when
				// the comment is null or empty.
				string tagName = ((IInOutParamter)connectedPoint).UserComment;
				if (string.IsNullOrEmpty(tagName)) { tagName = ((IInOutParamter)connectedPoint).InOutDescription; }
				return string.Format("{0} - {1}", FormatTagName(fe.UserComment), FormatTagName(tagName));
			}
			//
			// Process images, jump-addresses and function block group inouts not yet supported
			//
			return string.Empty;
		}

		/// <summary>
		/// Format the the tag name of a FB or In/Out.
		/// This is necessary as we currently allow empty entrys.
		/// </summary>
		private static string FormatTagName(string tagNameOrNull)
		{
			// A null or empty tag name is replaced by the localized "unnamed" text, so cells never
			// show a blank name.
			if (!string.IsNullOrEmpty(tagNameOrNull)) { return tagNameOrNull; }
			return ResourceHelper.cl_AppGen_EaOverviewTable_Unnamed;
		}

		[DebuggerDisplay("Type = {GetType().Name, IsConnected = {IsConnected}, InOut = {InOut}")]
		private sealed class Connection
		{
			/// <param name="connectedPoint">Connected point at the end of <paramref name="inOut"/>; can be zero, one or more levels within an FE, eg: connected <see cref="IConfiguredImageBit"/> and <see cref="IFloatingJumpAddress"/></param>
			public Connection(IConnectionPoint inOut, IConnectionPoint connectedPoint)
			{ InOut = inOut; ConnectedPoint = connectedPoint; }

			/// <summary>
			/// Input or Output connection.
			/// Falls in few cases back to the complete FE.
			/// </summary>
			public IConnectionPoint InOut { get; private set; }
			/// <summary>
			/// Connected point at the end of <see cref="InOut"/>,
			/// can be zero, one or more levels within an FE, eg:
			/// connected <see cref="IConfiguredImageBit"/> and <see cref="IFloatingJumpAddress"/>
			/// </summary>
			public IConnectionPoint ConnectedPoint { get; private set; }
			/// <summary>
			/// Whether <see cref="InOut"/> is connected with another FE/**.
			/// </summary>
			public bool IsConnected { get { return ConnectedPoint != null; } }
		}
	}

	internal sealed class EditorUiControlProvider : IEditorUiControlProvider
	{
		private bool _useInputTree;
		private bool _useOutputTree;

		public EditorUiControlProvider()
		{
			// initialize with true, so the code is started regularly at beginning
			_useInputTree = true;
			_useOutputTree = true;
		}

		public event EditorUiParamChangedHandler EditorUiParamChanged;

		public bool UseInputTree
		{
			get { return _useInputTree; }
			set
			{
				// The event is raised only when the value actually changes. Setting the same value
				// again stays silent.
				bool hasChanged = _useInputTree != value;
				_useInputTree = value;

				if (hasChanged && EditorUiParamChanged != null)
				{
					EventHelper.Fire(() => EditorUiParamChanged(EditorUiControlEnum.UseInputTree));
				}
			}
		}

		public bool UseOutputTree
		{
			get { return _useOutputTree; }
			set
			{
				bool hasChanged = _useOutputTree != value;
				_useOutputTree = value;

				if (hasChanged && EditorUiParamChanged != null)
				{
					EventHelper.Fire(() => EditorUiParamChanged(EditorUiControlEnum.UseOutputTree));
				}
			}
		}
	}
}
