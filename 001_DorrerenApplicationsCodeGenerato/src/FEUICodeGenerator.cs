/*
 * Generates UI source files for a single FE. It builds a context whose instance sits at stream
 * position 0, with a class name of the FE type's name plus "UI" and a root namespace of the type's
 * namespace. It then writes all templates from FEUIFactory into outputDir. Any failure is passed
 * to Handle and surfaces as a CodeGeneratorException.
 */
using System;
using Dorreren.Applications.CodeGenerator.FEUI;
using Dorreren.FE.FE;
using Dorreren.FE.Interfaces;
using Norvatec.Nessy.Misc.Utils.Exceptions;

namespace Dorreren.Applications.CodeGenerator
{
    public static class FEUICodeGenerator
    {
        /// <summary>
        /// Generate the UI for the given FE. Files will be overwritten if they exist.
        /// </summary>
        public static void Generate(IFEBase fe, string outputDir)
        {
            if (fe == null)
            {
                throw new ArgumentNullException(nameof(fe));
            }
            if (outputDir == null)
            {
                throw new ArgumentNullException(nameof(outputDir));
            }
            try
            {
                var feUiCtx = CreateContext(fe);
                GenerateFiles(feUiCtx, outputDir);
            }
            catch (CodeGeneratorException e)
            {
                // A CodeGeneratorException is rethrown unchanged, so its stack and type are kept.
                e.Handle("Couldn't generate UI for FE " + fe + ".").WithExceptionInfoDialog();
                throw;
            }
            catch (Exception e)
            {
                // Any other exception is wrapped, keeping its message and passing it as the inner
                // exception, so callers need to catch only one type.
                e.Handle("Couldn't generate UI for FE " + fe + ".").WithExceptionInfoDialog();
                throw new CodeGeneratorException(e.Message, e);
            }
        }

        private static FEUIContext CreateContext(IFEBase fe)
        {
            // An FE of type FooFE gets the UI class name "FooFEUI" in FooFE's namespace.
            var feType = fe.GetType();
            return new FEUIContext
                       {
                           FEInstance = FEInstantiator.Instantiate(0, fe),
                           UIClassName = String.Format("{0}UI", feType.Name),
                           RootNamespace = feType.Namespace
                       };
        }

        private static void GenerateFiles(FEUIContext context, string outputDir)
        {
            var factory = new FEUIFactory(context);
            BaseFileTemplate.GenerateTemplates(factory.CreateTemplates(), outputDir);
        }
    }
}
