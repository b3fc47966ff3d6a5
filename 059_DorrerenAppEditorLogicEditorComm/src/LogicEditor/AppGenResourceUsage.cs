namespace Dorreren.AppEditor.LogicEditor.Common.LogicEditor
{
    using Dorreren.LogicEditor.Interfaces;

    /// <summary>
    /// Groups the resource usage of the FEs included in the generated app, of the FEs included in
    /// pre-/postprocessing and of both together.
    /// </summary>
    public sealed class AppGenResourceUsage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AppGenResourceUsage"/> class.
        /// </summary>
        /// <param name="appGenFEsUsage">The memory usage by the FEs included in generated app (which should receive a Pin).</param>
        /// <param name="prePostFEsUsage">The memory usage by the FEs included in pre-/postprocessing.</param>
        public AppGenResourceUsage(DorrerenResourceUsage appGenFEsUsage, DorrerenResourceUsage prePostFEsUsage)
        {
            // Both parts are stored as given. A null part makes the + in TotalUsage depend on
            // DorrerenResourceUsage's operator.
            this.AppGenFEsUsage = appGenFEsUsage;
            this.PrePostFEsUsage = prePostFEsUsage;
        }

        /// <summary>
        /// Gets the resource usage by the FEs included in generated app (which should receive a Pin).
        /// </summary>
        /// <value>
        /// The resource usage by the FEs included in generated app (which should get a Pin).
        /// </value>
        public DorrerenResourceUsage AppGenFEsUsage { get; private set; }

        /// <summary>
        /// Gets the resource usage by the FEs included in pre-/postprocessing.
        /// </summary>
        /// <value>
        /// The resource usage by the FEs included in pre-/postprocessing.
        /// </value>
        public DorrerenResourceUsage PrePostFEsUsage { get; private set; }

        /// <summary>
        /// Gets the total resource usage (the sum of resource usage of FEs included in generated app (which should get a Pin) and the FEs included in pre-/postprocessing).
        /// </summary>
        /// <value>
        /// The total resource usage (the sum of resource usage of FEs included in generated app (which should get a Pin) and the FEs included in pre-/postprocessing).
        /// </value>
        public DorrerenResourceUsage TotalUsage
        {
            // Recomputed on every read, so it always reflects the current two parts.
            get { return this.AppGenFEsUsage + this.PrePostFEsUsage; }
        }
    }
}
