namespace Dorreren.AppEditor.LogicEditor.Common.FunctionBlock
{
    using System;
    using System.Diagnostics;
    using System.Drawing;

    /// <summary>
    /// The DebuggerDisplay shows the type and main text fields in the debugger.
    /// </summary>
    [DebuggerDisplay("Type = {GetType().Name}, Activated = {Activated}, InOutDescription = {InOutDescription}, UserComment = {UserComment}")]
    public class InOutParamter : IInOutParamter
    {
        /// <summary>
        /// Defaults: a connection is required, the pin is usable, and Type is -1, meaning it is not
        /// set yet.
        /// </summary>
        public InOutParamter()
        {
            Icon = null;
            TargetIcon = null;
            Activated = false;
            IsFaultPresent = false;
            // Pins start out required. Optional pins must clear this explicitly.
            ConnectionIsRequired = true;
            IsInverted = false;
            this.UserComment = string.Empty;
            this.InOutDescription = string.Empty;
            TargetText = string.Empty;
            AdditionalInOutParameter = null;
            Type = -1;
            IsUsable = true;
        }

        /// <summary>
        /// Copies values and references, so the images and the additional parameter are shared with
        /// the source. DefaultComment and TestPatternLinkId are not copied. A null copyFrom throws.
        /// </summary>
        public InOutParamter(IInOutParamter copyFrom)
        {
            this.Icon = copyFrom.Icon;
            this.TargetIcon = copyFrom.TargetIcon;
            this.Activated = copyFrom.Activated;
            this.UserComment = copyFrom.UserComment;
            this.InOutDescription = copyFrom.InOutDescription;
            this.IsFaultPresent = copyFrom.IsFaultPresent;
            this.TargetText = copyFrom.TargetText;
            this.IsInverted = copyFrom.IsInverted;
            AdditionalInOutParameter = copyFrom.AdditionalInOutParameter;
            Type = copyFrom.Type;
            ConnectionIsRequired = copyFrom.ConnectionIsRequired;
            this.IsUsable = copyFrom.IsUsable;
        }

        /// <summary>
        /// Gets or sets the icon of the inout parameter (pin).
        /// </summary>
        /// <value>
        /// The icon of the inout parameter (pin).
        /// </value>
        public Image Icon { get; set; }

        /// <summary>
        /// Gets or sets the target icon of the inout parameter (pin source/destination address).
        /// </summary>
        /// <value>
        /// The target icon of the inout parameter.
        /// </value>
        public Image TargetIcon { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the inout parameter (pin) is activated.
        /// </summary>
        /// <value>
        ///   <c>true</c> if the inout parameter (pin) is activated; otherwise, <c>false</c>.
        /// </value>
        public bool Activated { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the inout parameter (pin) has a fault (is not connected correctly).
        /// </summary>
        /// <value>
        ///   <c>true</c> if the inout parameter (pin) has a fault; otherwise, <c>false</c>.
        /// </value>
        public bool IsFaultPresent { get; set; }

        /// <summary>
        /// Gets or sets the user comment of the inout parameter (pin).
        /// </summary>
        /// <value>
        /// The user comment.
        /// </value>
        public string UserComment { get; set; }

        /// <summary>
        /// Gets or sets the default comment of the inout parameter (pin).
        /// </summary>
        /// <value>
        /// The default comment.
        /// </value>
        public string DefaultComment { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the inout parameter has a inverted source variable. This property is
        /// only used for source variable connection points (inout parameter type is equal to
        /// <see cref="InOutParameterType.InOutSourceVariableType"/>.
        /// </summary>
        /// <value>
        ///   <c>true</c> if the source variable connected to the inout parameter is inverted; otherwise, <c>false</c>.
        /// </value>
        public bool IsInverted { get; set; }

        /// <summary>
        /// Gets or sets the inout description of the inout parameter (pin).
        /// </summary>
        /// <value>
        /// The inout description.
        /// </value>
        public string InOutDescription { get; set; }

        /// <summary>
        /// Gets or sets the target text of the inout parameter (target point of a source/destination address).
        /// </summary>
        /// <value>
        /// The target text.
        /// </value>
        public string TargetText { get; set; }

        /// <summary>
        /// Gets or sets the additional inout parameter of the inout parameter (pin).
        /// </summary>
        /// <value>
        /// The additional inout parameter.
        /// </value>
        public object AdditionalInOutParameter { get; set; }

        /// <summary>
        /// Gets or sets the type of the inout parameter (pin).
        /// </summary>
        /// <value>
        /// The type of the inout parameter.
        /// </value>
        public int Type { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether a connection is required to have no build fault.
        /// </summary>
        /// <value>
        ///   <c>true</c> if a connection is required to have no build fault; otherwise, <c>false</c>.
        /// </value>
        public bool ConnectionIsRequired { get; set; }

        /// <summary>
        /// Gets or sets the test pattern link id which indicates that this pin is a test pattern pin.
        /// </summary>
        /// <value>
        /// The test pattern link id.
        /// </value>
        public int? TestPatternLinkId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this inout parameter is usable (e.g. selectable as source in parameterization).
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is usable; otherwise, <c>false</c>.
        /// </value>
        public bool IsUsable
        {
            get;
            set;
        }
    }
}
