namespace NessyFE.Or
{
    using Dorreren.FE.Data;
    using Dorreren.FE.FE;
    using Dorreren.FE.FE.ProtectionAreas;
    using Dorreren.FE.Interfaces;
    using NessyFE.Or.Inputs;
    using NessyFE.Or.Outputs;
    using NessyFE.Or.Parameters;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    /// <summary>
    /// Logical element: OR-Gate. Each input can be configured either as used normally or inverted. 
    /// At least one input is mandatory, which can be any desired, and all others are optional.
    /// </summary>
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class NforFE : FEBase
    {
        /// <summary>
        /// The FunctionElement info
        /// </summary>
        public static readonly FEInfo Info = new FEInfo("Or", 3, new FEVersion(1, 3, 0), true, false);

        /// <summary>
        /// Initializes a new instance of the <see cref="NforFE"/> class.
        /// </summary>
        public NforFE()
            : base(Info)
        {
            this.Description = "Logical element: OR-Gate. Each input can be configured either as used normally or inverted. At least one input is mandatory, which can be any desired, and all others are optional.";
            this.Init();
        }

        #region FEXxx properties

        /// <summary>Quick accessor for the input</summary>
        public NforIn1Input In1 => (NforIn1Input)this.Inputs.ByName(@"In1");
		/// <summary>Quick accessor for the input</summary>
        public NforIn2Input In2 => (NforIn2Input)this.Inputs.ByName(@"In2");
		/// <summary>Quick accessor for the input</summary>
        public NforIn3Input In3 => (NforIn3Input)this.Inputs.ByName(@"In3");
		/// <summary>Quick accessor for the input</summary>
        public NforIn4Input In4 => (NforIn4Input)this.Inputs.ByName(@"In4");
		/// <summary>Quick accessor for the input</summary>
        public NforIn5Input In5 => (NforIn5Input)this.Inputs.ByName(@"In5");
		/// <summary>Quick accessor for the input</summary>
        public NforIn6Input In6 => (NforIn6Input)this.Inputs.ByName(@"In6");
		/// <summary>Quick accessor for the input</summary>
        public NforIn7Input In7 => (NforIn7Input)this.Inputs.ByName(@"In7");
		/// <summary>Quick accessor for the input</summary>
        public NforIn8Input In8 => (NforIn8Input)this.Inputs.ByName(@"In8");

        /// <summary>Quick accessor for the output</summary>
        public NforOutOutput Out => (NforOutOutput)this.Outputs.ByName(@"Out");

        /// <summary>Quick accessor for the param</summary>
        public NforInputParam Input => (NforInputParam)this.Parameters.ByName(@"Input");


        #endregion

        /// <inheritdoc/>
        protected override IEnumerable<IFEInput> GetInputs()
        {
            yield return new NforIn1Input();
            yield return new NforIn2Input();
            yield return new NforIn3Input();
            yield return new NforIn4Input();
            yield return new NforIn5Input();
            yield return new NforIn6Input();
            yield return new NforIn7Input();
            yield return new NforIn8Input();
        }

        /// <inheritdoc/>
        protected override IEnumerable<IFEOutput> GetOutputs()
        {
            yield return new NforOutOutput();
        }

        /// <inheritdoc/>
        protected override IEnumerable<IFEParameter> GetParameters()
        {
            yield return new NforInputParam();
        }

        /// <inheritdoc/>
        protected override IEnumerable<IFEUIParameter> GetUIParameters()
        {
            yield break;
        }

        /// <inheritdoc/>
        protected override IEnumerable<IFEProtectionArea> GetProtectionAreas()
        {
            yield return new FEFunctionIdProtectionArea();
            yield return new FERevisionProtectionArea();

            yield return new FEInputProtectionArea(this.In1);
			yield return new FEInputProtectionArea(this.In2);
			yield return new FEInputProtectionArea(this.In3);
			yield return new FEInputProtectionArea(this.In4);
			yield return new FEInputProtectionArea(this.In5);
			yield return new FEInputProtectionArea(this.In6);
			yield return new FEInputProtectionArea(this.In7);
			yield return new FEInputProtectionArea(this.In8);

			yield return new FEParamProtectionArea("Input", this.Input, () => this.Input);
		}

        /// <inheritdoc/>
        protected override IFEDiagspace GetDiagspace()
        {
            return null;
        }

        /// <inheritdoc/>
        protected override void ReadUIConfigFromCore(NessyStreamReader reader, FEVersion feVersionInStream)
        {
            if (feVersionInStream < new FEVersion(1, 0, 4))
            {
                reader.ReadIntoDeprecated(new IFEUIParameter[] { this.NameUIParam });
                return;
            }

            base.ReadUIConfigFromCore(reader, feVersionInStream);
        }
	}
}
