/*
 * Holds process-wide editor defaults as public static members: operation codes, a cycle time,
 * sizes and limits for function blocks, grids and routing, and the colors used for each editor
 * state. Apart from the six const codes, every member is a plain static field that any code can
 * reassign at runtime, and all readers see the new value at once. Nothing in the class computes or
 * validates anything; the values are only starting defaults.
 */
namespace Dorreren.AppEditor.LogicEditor.GlobalConfiguration
{
	using System.Drawing;

	public static class EditorAreaSettings
	{
		#region --> ips definitions

		/// <summary>
		/// The six MR_ codes are const and distinct, 0 to 5. As compile-time constants they are
		/// copied into each calling assembly, so changing one needs those callers rebuilt.
		/// </summary>
		public const int MR_RELOAD = 0;
		public const int MR_ZOOM = 1;
		public const int MR_REALLOCATE = 2;
		public const int MR_PUT = 3;
		public const int MR_CONNECTLINE = 4;
		public const int MR_SHRINK = 5;

		#endregion

		#region --> cycles settings

		/// <summary>
		/// This is a mutable default of 1; an assignment anywhere replaces it for the whole
		/// process.
		/// </summary>
		public static int ProcessorCyclusInMs = 1;

		#endregion

		#region --> function block declarations

		public static int MaxInputNumber = 8;
		public static int MaxOutputNumber = 8;
		public static int FunctionBlockHeight = 120;
		public static int FunctionBlockWidth = 72;
		public static int ConnectionPointSize = 10;
		public static int InOutConnectionPointSize = 10;
		public static int ProcessImageBitHeight = 20;
		public static int ProcessImageBitmapHeight = 16;
		public static int ProcessImageBitmapWidth = 16;
		public static int ProcessImageBitWidth = 150;
		public static int DefaultEditorViewWidth = 1600;
		public static int DefaultEditorViewHeight = 1200;
		/// <summary>
		/// The three grid spacings are independent values. Big 36 is exactly twice medium 18, while
		/// small 10 divides neither of them.
		/// </summary>
		public static int GridSmallSize = 10;
		public static int GridMediumSize = 18;
		public static int GridBigSize = 36;
		public static int PointSize = 10;
		public static int LineAlgorithmGrid = 8;
		public static int BrunchPointSize = 2;
		public static int MaxTracing = 1016;
		public static int MaxPointNumber = 256;
		public static int MaxPageNumber = 50;
		public static int MaxFunctionBlockGroupInputNumber = 20;
		public static int MaxFunctionBlockGroupOutputNumber = 18;
		public static int MaxJumpAddressDestination = 128;
		public static int SelectOffset = 2;
		public static int SafetyZoneHorizontalDistTags = 26;
		public static int SafetyZoneVerticalDistTags = 0;
		public static int SafetyZoneHorizontalDistFunctionBlocks = 26;
		public static int SafetyZoneVerticalDistFunctionBlocks = 20;
		public static int FaultPresentPosition = 255;
		public static int FaultPresentOffset = 8;
		public static int OnlineMonitorRefreshTimeInMs = 1000;
		/// <summary>
		/// Unlike the MR_ codes, these two are static fields, not const. So they cannot serve as
		/// switch case labels, and reassigning one to the other's value would make them equal.
		/// </summary>
		public static int CLASSIFICATION_INPUT = 0;
		public static int CLASSIFICATION_OUTPUT = 1;
		public static uint DefaultItemIndex = 0;
		/// <summary>
		/// Size is a struct, so reading this field yields a copy. Changing Width on a copied local
		/// leaves the default untouched, while assigning through the field itself changes it for
		/// every reader.
		/// </summary>
		public static Size DefaultRoughPaperSize = new Size(70, 50);
		public static Size DefaultRoughPaperMarkingRectSize = new Size(5, 5);
		public static bool HighlightRequiredInputRouting = false;
		#endregion

		#region --> color definitions

		/// <summary>
		/// Four-argument FromArgb takes alpha first, then red, green and blue. Alpha 255 is opaque;
		/// the fault, shadow, marking and grid preview colors below use lower alpha such as 100 or
		/// 50, which makes them translucent.
		/// </summary>
		public static Color FunctionBlockBackgroundColor = Color.FromArgb(255, 247, 218, 21); 
		public static Color FunctionBlockGroupBackgroundColor = Color.FromArgb(255, 255, 203, 151);
		public static Color FunctionBlockInputOutputInternalViewBackgroundColor = Color.White;
		public static Color FunctionBlockFaultPresentBackgroundColor = Color.FromArgb(100, 255, 0, 0);
		public static Color ConnectionPointFaultPresentBackgroundColor = Color.FromArgb(200, 255, 0, 0);
		/// <summary>
		/// This overload keeps the red, green and blue of LightGray and replaces only its alpha,
		/// with 150.
		/// </summary>
		public static Color RoughPaperBackgroundColor = Color.FromArgb(150, Color.LightGray);
		public static Color FunctionBlockParameterNoteBackgroundColor = Color.FromArgb(150, Color.LightGray);
		/// <summary>
		/// The three-argument overload sets alpha to 255, so this color is fully opaque.
		/// </summary>
		public static Color MonitoringHighValueColor = Color.FromArgb(81, 209, 5);
		public static Color MonitoringLowValueColor = Color.White;
		public static Color ProcessImageDisabledBackgroundColor = Color.LightGray;
		public static Color InputImageBackgroundColor = Color.FromArgb(255, 200, 255, 200);
		public static Color ProcessImageInForceStateRectanle = Color.Blue;
		public static Color ImageBitNotInProcessImageBackgroundColor = Color.FromArgb(255, 255, 165, 88);
		public static Color ConnectionPointColor = Color.FromArgb(255, 100, 100, 255);
		public static Color ConnectionPointFaultPresentColor = Color.FromArgb(255, 255, 0, 0);
		public static Color ConnectionPointHighlightColor = Color.FromArgb(255, 255, 128, 0);
		public static Color ConnectionPointFromSimulationTemplateColor = Color.FromArgb(255, 255, 222, 91);
		public static Color ConnectionPointHighlightAsRoutableColor = Color.FromArgb(255, 0, 240, 240);
		public static Color DisabledConnectionPointColor = Color.LightGray;
		public static Color OutputImageBackgroundColor = Color.FromArgb(255, 180, 180, 255);
		public static Color JumpAddressBackgroundColor = Color.FromArgb(255, 255, 255, 190);
		public static Color ShadowColor = Color.FromArgb(200, 180, 180, 180);
		public static Color MarkingColor = Color.FromArgb(100, 0, 120, 179);
		public static Color GridPreviewColor = Color.FromArgb(50, 0, 255, 0);
		public static Color GridPreviewColorDropNotAllowed = Color.FromArgb(200, 255, 0, 0)
;
		public static Color GridLineColor = Color.LightGray;
		public static Color GridDotColor = Color.Black;
		public static Color EditorViewBackgroundColorOffline = Color.Beige;
		public static Color EditorViewBackgroundColorOnline = Color.FromArgb(255, 212, 208, 200);
		public static Color EditorViewBackgroundColorInvalidOnline = Color.FromArgb(255, 146, 179, 218);
		public static Color EditorViewBackgroundColorForceOnline = Color.FromArgb(255, 255, 203, 151);
		public static Color EditorViewBackgroundColorSimulation = Color.FromArgb(255, 224, 254, 222);
		public static Color EditorViewBackgroundColorGroupedFunctionBlock = Color.FromArgb(255, 255, 228, 202);
		/// <summary>
		/// Both grouped-block view colors hold the same ARGB value, as do the two grouped-block
		/// toolbar colors. The two modes therefore look alike until one field is reassigned.
		/// </summary>
		public static Color EditorViewBackgroundColorGroupedFunctionBlockEditingMode = Color.FromArgb(255, 255, 228, 202);
		/// <summary>
		/// This holds the same ARGB value as EditorViewBackgroundColorOnline, so online editing and
		/// online views share one background by default.
		/// </summary>
		public static Color EditorViewBackgroundColorOnlineEditing = Color.FromArgb(255, 212, 208, 200);
		public static Color EditorViewBackgroundColorProtectedMode = Color.FromArgb(255, 255, 36, 36);
		public static Color CustomToolbarBackgroundColorOffline = Color.FromArgb(255, 229, 229, 207);
		public static Color CustomToolbarBackgroundColorOnline = Color.FromArgb(255, 180, 180, 180);
		public static Color CustomToolbarBackgroundColorInvalidOnline = Color.FromArgb(255, 85, 136, 198);
		public static Color CustomToolbarBackgroundColorForceOnline = Color.FromArgb(255, 255, 172, 89);
		public static Color CustomToolbarBackgroundColorSimulation = Color.FromArgb(255, 194, 224, 192);
		public static Color CustomToolbarBackgroundColorGroupedFunctionBlock = Color.FromArgb(255, 255, 209, 164);
		public static Color CustomToolbarBackgroundColorGroupedFunctionBlockEditingMode = Color.FromArgb(255, 255, 209, 164);
		public static Color BranchPointColor = Color.Blue;
		public static Color InputUsedTreeColor = Color.Green;
		public static Color OutputUsedTreeColor = Color.Green;
		public static Color ReRouteLineColor = Color.Green;
		public static Color HighlightItemsColor = Color.DeepPink;
		public static Color InvertedInputColor = Color.Beige;
		public static Color ConnectionPointColorByte = Color.FromArgb(255, 232, 0, 232);
		public static Color ConnectionPointColorWord = Color.FromArgb(255, 155, 78, 0);
		#endregion

		public static bool UseDebugMode = false;
		public static string RestrictionsGeneralKeyword = "report_general_restriction_keyword";

		#region --> title style connection point
		/// <summary>
		/// These use the three-argument form too, so all three connection point title colors are
		/// opaque.
		/// </summary>
		public static Color ConnectionPointColorStandard = Color.FromArgb(219, 219, 219);
		public static Color ConnectionPointColorSafety = Color.FromArgb(255, 239, 168);
		public static Color ConnectionPointColorDiagnosis = Color.FromArgb(168, 218, 255);
		#endregion

		#region MessageBoxes on FE-Resource-Usability (std,tags,symbols)
		public static bool ShowMessageBoxIfFeUsabilityIsMaxed = true;
		public static bool ShowMessageBoxIfResourceUsageIsExceeded = true;
		#endregion
	}
}
