/*
 * A config page that shows a function block's description file as an HTML report in its view. When
 * a block is set, the XML description file is read, converted to a report and passed through a
 * character replacement table, and the result is handed to the view. A missing file, a null block
 * or a null view leaves the view unchanged. Any exception during reading or conversion is written
 * to trace output instead of being thrown.
 */
using System;
using System.Diagnostics;
using System.IO;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.FeDescriptions;
using Dorreren.FE.Common.Views;

namespace Dorreren.FE.Common.ViewModels
{
    [System.Reflection.Obfuscation(ApplyToMembers = true, Exclude = true)]
    public sealed class FeDescriptionVM : BaseFePageViewModel<FeDescriptionView>, IBuilderAware
    {
        #region Constructor
        
        public FeDescriptionVM()
            :base(FeResourcePackage.Resources)
        {
        }

        #endregion

        #region IDispose members

        /// <summary>
        /// Disposes the page's view after the base cleanup has run.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            this.View.Dispose();
        }

        #endregion

        #region Methods
        
        public static IFunctionBlockConfigPage Create()
        {
            return new FeDescriptionVM();
        }

        /// <summary>
        /// Only checks that the path exists on disk. No content is read, so an empty or malformed
        /// file still counts. A null path gives false from File.Exists.
        /// </summary>
        public static bool DescriptionExists(IFunctionBlock functionBlock)
        {
            return File.Exists(functionBlock.FunctionBlockDescriptionFile);
        }

        #region IBuilderAware Members

        public void OnBuiltUp(string id)
        {
        }

        public void OnTearingDown()
        {
        }

        #endregion

        public override void SetFunctionBlock(IFunctionBlock functionBlock)
        {
            base.SetFunctionBlock(functionBlock);

            // The base call above runs even for a null block, so base state is already updated
            // before this early return.
            if (functionBlock == null || View == null)
            {
                return;
            }

            try
            {
                var descriptionFile = functionBlock.FunctionBlockDescriptionFile;
                if (File.Exists(descriptionFile))
                {
                    StreamReader descriptionFileReader = new StreamReader(descriptionFile);
                    
                    string htmlReport =
                        FunctionBlockDescriptionHelper.ConvertXmlFbDescriptionToReport(
                            descriptionFileReader.ReadToEnd(), true);

                    // Each entry replaces every occurrence of its key, in the table's enumeration
                    // order. A later entry can therefore act on text produced by an earlier one.
                    foreach (var charMapEntry in FunctionBlockDescriptionHelper.CharacterMapTable)
                    {
                        htmlReport = htmlReport.Replace(charMapEntry.Key, charMapEntry.Value);
                    }

                    View.SetHtmlDocument(htmlReport);
                    descriptionFileReader.Close();
                }
            }
            catch (Exception exception)
            {
                Trace.WriteLine(exception.Message);
            }
        }
        #endregion

        public override string GetPageTitle()
        {
            return FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralEaInfoPageTitle;
        }
    }
}
