/*
 * Holds mutable static routing settings: the four float weights start at 0 until assigned,
 * UseNewLineAlg starts false, and the avoid distances default to 20, 0, 20 and 10.
 */
namespace Dorreren.AppEditor.LogicEditor.GlobalConfiguration
{
	public static class NextLineAlgProperties
	{
		public static float BendWeight;
		public static float CrossWeight;
		public static float ParallelWeight;
		public static float MaxAndInitialDistanceBetweenLines;
		public static bool UseNewLineAlg = false;
		public static int LeftAvoidDistance = 20;
		public static int TopAvoidDistance = 0;
		public static int RightAvoidDistance = 20;
		public static int DownAvoidDistance = 10;
	}
}
