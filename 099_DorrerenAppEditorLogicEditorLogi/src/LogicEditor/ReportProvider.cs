/*
 * Builds two logic editor reports: a configuration report rendered through a text template, and a
 * restriction report returned as an XML fragment. Both report methods read the page manager from
 * the injected work item at call time. The configuration report walks each page bitmap, picks the
 * function blocks whose page number matches that page, writes page and block images to temp files,
 * and fills page and item templates. The restriction report takes a path without images when no
 * page manager is registered and a path with one chapter per page bitmap otherwise; each builds an
 * XMLReport object tree from the table helpers, serializes it, and returns only the inner chapter
 * node. The WorkItem property must be set before any public method runs, and both report methods
 * dispose the page bitmaps they fetch in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.Practices.CompositeUI;
using Dorreren.AppEditor.LogicEditor.Common.Common;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces.Provider;
using Dorreren.AppEditor.LogicEditor.Common.JumpAddress;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.Common.Plausibility;
using Dorreren.AppEditor.LogicEditor.Common.ProcessImage;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;
using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;
using Dorreren.AppEditor.LogicEditor.LogicEditor.ReportingTemplates;
using Dorreren.Reporting.Infrastructure;

namespace Dorreren.AppEditor.LogicEditor.LogicEditor.LogicEditor
{
    /// <summary>
    /// Implements IReportProvider; the execution time provider and the function block list provider
    /// come in through the constructor, while the work item arrives later through the
    /// ServiceDependency property.
    /// </summary>
    public class ReportProvider : IReportProvider
    {
        /// <summary>
        /// Set by the WorkItem property and cleared when the work item is disposed; each public
        /// method dereferences it, so a call before injection or after disposal throws
        /// NullReferenceException.
        /// </summary>
        private LogicEditorWorkItem _workItem;
        /// <summary>
        /// Fetched again at the start of each report method rather than once;
        /// GetRestrictionReportWithUI relies on GetRestrictionReport having just assigned it.
        /// </summary>
        private IPageManager _pageManager;
        /// <summary>
        /// Comes from the constructor and is dropped on work item disposal, after which
        /// GetConfigReport returns an empty string through its null guard.
        /// </summary>
        private IConfiguredFunctionBlockListProvider _configuredFbProvider;
        /// <summary>
        /// Readonly, so the disposal handler leaves it in place, unlike the other three fields.
        /// </summary>
        private readonly IExecutionTimeProvider _executionTimeProvider;

        public ReportProvider(IConfiguredFunctionBlockListProvider configuredFbProvider, IExecutionTimeProvider executionTimeProvider)
        {
            _configuredFbProvider = configuredFbProvider;
            _executionTimeProvider = executionTimeProvider;
        }

        /// <summary>
        /// The CompositeUI container assigns this after construction; the setter hooks the Disposed
        /// event so the provider lets go of its references when the work item goes away.
        /// </summary>
        [ServiceDependency]
        public LogicEditorWorkItem WorkItem
        {
            get { return _workItem; }
            set
            {
                _workItem = value;
                _workItem.Disposed += _workItem_Disposed;
            }
        }

        /// <summary>
        /// Unsubscribes before clearing _workItem, because the removal needs the instance that is
        /// about to be nulled.
        /// </summary>
        private void _workItem_Disposed(object sender, EventArgs e)
        {
            _workItem.Disposed -= _workItem_Disposed;
            _pageManager = null;
            _configuredFbProvider = null;
            _workItem = null;
        }

        /// <summary>
        /// Returns the configuration report of the current release.
        /// </summary>
        /// <returns>The report text produced from the report template</returns>
        public string GetConfigReport()
        {
            // The host provider may be absent; it only affects the report title.
            _pageManager = _workItem.Services.Get<IPageManager>();
            var hostProvider = _workItem.Services.Get<Dorreren.AppEditor.LogicEditor.Common.Host.IHostProvider>();
            // Without a page manager or a function block list there is nothing to report, so the
            // caller gets an empty string.
            if (_pageManager == null || _configuredFbProvider == null || _configuredFbProvider.FunctionBlockList == null)
            {
                return string.Empty;
            }

            //Retrieve all images with logic editor content
            var imagePageList = _pageManager.GetPageImages();

            // The try starts right after the bitmaps are fetched, so the finally disposes them
            // even on the empty-list return and on exceptions.
            try
            {
                if (imagePageList.Count == 0)
                {
                    return string.Empty;
                }

                // With a host title the report title reads "<host> - <report title>"; an empty or
                // missing host title leaves just the resource title.
                var appHost = hostProvider != null ? hostProvider.GetAppGenHostTitle() : string.Empty;
                var title = !string.IsNullOrEmpty(appHost) ? 
                    Norvatec.Nessy.Misc.Utils.StringHelper.SafeFormat("{0} - {1}", appHost, ResourceHelper.cl0AppGenLeEditorGeneralReportTitle) :
                    ResourceHelper.cl0AppGenLeEditorGeneralReportTitle;
                // The template object collects the header values and one page template per bitmap,
                // then renders everything at the end.
                var reportTemplate = new AppGenReportTemplate {ReportTitle = title};

                // The block count is written with invariant digits and escaped for XML, e.g. 12
                // blocks gives "12".
                reportTemplate.FeCount = _configuredFbProvider != null && _configuredFbProvider.FunctionBlockList != null ?
                    _configuredFbProvider.FunctionBlockList.Count.ToString(CultureInfo.InvariantCulture).EscapeXml() :
                    "info not available";

                // The used percentage is formatted with the invariant culture and a percent
                // suffix, e.g. 42.5 becomes "42.5 %", then escaped for XML.
                var executionTime = _executionTimeProvider.Calculate();
                reportTemplate.ExeTime = (executionTime.ExecutionTimeUsedInPercent.ToString(CultureInfo.InvariantCulture) + " %").EscapeXml();

                foreach (var pageImage in imagePageList)
                {
                    // Name and number are resolved through the page manager from the dictionary
                    // key, not from the bitmap.
                    var pageName = _pageManager.GetPageNameFromWorkspace(pageImage.Key);
                    var pageNumber = _pageManager.GetPageNumberFromWorkspace(pageImage.Key);
                    // Keeps only blocks whose PageNumber equals this page's number; ToList fixes
                    // the result because it is read twice, once for the overview HTML and once in
                    // the item loop below.
                    var configuredFunctionBlocks =
                       _configuredFbProvider.FunctionBlockList
                       .Select(fe => new{ fe, fePageNumber = fe.PageNumber })
                       .Where(e => e.fePageNumber == pageNumber)
                       .Select(e => e.fe).ToList();

                    var pageTemplate = new PageReportTemplate();
                    pageTemplate.PageTitle = pageName;
                    // The overview HTML for the page is built from the same filtered block list
                    // that produces the per-block items.
                    pageTemplate.EaOverviewHtml = EaOverviewTableGenerator.CreateHtml(configuredFunctionBlocks);
                    
                    // save image to file and use this for HTML report
                    var imageFileName = ReportHelper.GetUniqueTempFileName();
                    // The bitmap is written to a unique temp file so the rendered report can refer
                    // to it by path; Image.FromFile then reads it back to get its pixel size.
                    imagePageList[pageImage.Key].Save((imageFileName));
                    if (!string.IsNullOrEmpty(imageFileName))
                    {
                        var img = Image.FromFile(imageFileName);
                        var pixelWidth = img.Width;
                        var pixelHeight = img.Height;

                        // Scales the pixel size so an image as wide as the default editor view
                        // maps to 170, the same 170mm page width the XML tables use; an image half
                        // the default width gives 170*w/(2*w) = 85.
                        var realWidth = 170*pixelWidth / EditorAreaSettings.DefaultEditorViewWidth;
                        var realHeight = 170 * pixelHeight / EditorAreaSettings.DefaultEditorViewHeight;

                        pageTemplate.Image = new ReportImage(imageFileName, pixelWidth, pixelHeight, realWidth, realHeight);
                    }

                    // Each block on the page becomes one item carrying an image, a title and its
                    // report chapters.
                    foreach (var fb in configuredFunctionBlocks)
                    {
                        var feItem = new FeReportTemplate();

                        // The scale factor below is changed on the clone, not on fb; if Clone does
                        // not yield an IFunctionBlock the item simply gets no image.
                        var fbClone = fb.Clone() as IFunctionBlock;
                        if (fbClone != null)
                        {
                            var scale = fbClone as IScaling;
                            if (scale != null)
                            {
                                // A factor of 1 makes the block image independent of the editor's
                                // current zoom.
                                scale.SetScaleFactor(1);
                            }

                            // The drawn bitmap lives only inside this using block, so its size is
                            // read and its file written before it is disposed.
                            using (var image = fbClone.DrawFbInOutInfo(Color.White, new List<int>(), new List<int>(), false, true))
                            {
                                //save image to file and use this for HTML report
                                var feImagefileName = ReportHelper.GetUniqueTempFileName();
                                image.Save((feImagefileName));
                                if (!string.IsNullOrEmpty(feImagefileName))
                                {
                                    var pixelWidth = image.Width;
                                    var pixelHeight = image.Height;

                                    // Same scaling as for the page image, so blocks and pages use
                                    // one mm-per-pixel ratio.
                                    var realWidth = 170 * pixelWidth / EditorAreaSettings.DefaultEditorViewWidth;
                                    var realHeight = 170 * pixelHeight / EditorAreaSettings.DefaultEditorViewHeight;

                                    feItem.Image = new ReportImage(feImagefileName, pixelWidth, pixelHeight, realWidth, realHeight);
                                }
                            }
                        }

                        var fbGroup = fb as IFunctionBlockGroup;
                        // Groups produce their own report snippet; every other block takes it from
                        // its description.
                        feItem.FeChapters = fbGroup != null ? fbGroup.GetReportSnippet(fb) : fb.Description.GetReportSnippet(fb);
                        // The title joins the block type name and its number, e.g. a block named
                        // AND with number 7 gives "AND [7]".
                        feItem.FeTitle = Norvatec.Nessy.Misc.Utils.StringHelper.SafeFormat("{0} [{1}]", fb.Description.FunctionBlockInfo.Name, fb.Number);
                        pageTemplate.FeList.Add(feItem);
                    }

                    reportTemplate.Pages.Add(pageTemplate);
                }

                // Rendering happens inside the try, so the page bitmaps are still alive until the
                // template text is complete.
                return reportTemplate.TransformText();
            }
            finally
            {
                // Clean up bitmaps
                foreach (var pageImageValue in imagePageList.Values)
                {
                    // Disposes every page bitmap from the dictionary; block bitmaps were already
                    // disposed by their using blocks.
                    pageImageValue.Dispose();
                }
            }
        }

        /// <summary>
        /// Generates the restriction page based upon the meaningful data
        /// </summary>
        /// <param name="fbplausiResults"></param>
        /// <returns>Generated restriction report as XML</returns>
        public string GetRestrictionReport(IDictionary<string, IList<IFunctionBlockPlausibilityResultObject>> fbplausiResults)
        {
            // A missing page manager means no editor pages are available, so the report is built
            // from the plausibility results alone.
            _pageManager = _workItem.Services.Get<IPageManager>();
            if (_pageManager == null)
            {
                return GetRestrictionReportWithoutUI(fbplausiResults);
            }

            // Only pages that carry restrictions are returned, again as bitmaps keyed by workspace
            // key.
            var imagePageList = _pageManager.GetPageImagesWithRestrictions();
            try
            {
                // With no page bitmaps and no general entry the report is empty; e.g. results
                // stored only under page keys with no matching bitmap give an empty string.
                if (imagePageList.Count == 0 && !fbplausiResults.ContainsKey(EditorAreaSettings.RestrictionsGeneralKeyword))
                {
                    return string.Empty;
                }

                // The bitmaps are passed on and disposed in the finally once the XML string has
                // been produced.
                return GetRestrictionReportWithUI(imagePageList, fbplausiResults);
            }
            finally
            {
                // Clean up bitmaps
                foreach (var imagePageValue in imagePageList.Values)
                {
                    // Each page bitmap is released here after GetRestrictionReportWithUI has
                    // written it to its temp file.
                    imagePageValue.Dispose();
                }
            }
        }

        /// <summary>
        /// Builds one section with one "Logic Editor" chapter whose single sub chapter holds a
        /// label table, an optional general error chapter, and one chapter with a table per results
        /// entry; the serialized sub chapter is returned.
        /// </summary>
        private string GetRestrictionReportWithoutUI(IDictionary<string, IList<IFunctionBlockPlausibilityResultObject>> fbplausiResults)
        {
            // chapterTables collects the items of the sub chapter, while chapterList holds the
            // items of the top chapter.
            var chapterTables = new List<object>();
            var report = new XMLReport{Section = new TSection[1]};
            var sectionList = new List<TSection> { new TSection()}; 

            report.Section = sectionList.ToArray();

            var chapterList = new List<object>();
            report.Section[0].Chapter = new TSectionChapter[1];
            var sectionChapterList = new List<TSectionChapter>();
            // Runs once, so the section gets exactly one chapter.
            for (var i = 0; i < 1; i++)
            {
                var chapter = new TSectionChapter();
                sectionChapterList.Add(chapter);
            }

            report.Section[0].Chapter = sectionChapterList.ToArray();

            // Every element here gets VisibleCondition "0" and an ID of "ChapterD_" plus a new
            // Guid, so IDs differ on each call.
            report.Section[0].Chapter[0].Titel = @"Logic Editor";
            report.Section[0].Chapter[0].VisibleCondition = @"0";
            report.Section[0].Chapter[0].ID = "ChapterD_" + Guid.NewGuid();

            var subChapterTitle = new TChapter();
            subChapterTitle.Titel = ResourceHelper.cl0AppGenLeEditorGeneralReportTitle;
            subChapterTitle.VisibleCondition = @"0";
            subChapterTitle.ID = "ChapterD_" + Guid.NewGuid();
            // The sub chapter is added by reference now; its Items are assigned later and still
            // appear in the serialized output.
            chapterList.Add(subChapterTitle);

            // Create table with label text
            chapterTables.Add(CreateTableLabel(ResourceHelper.cl0AppGenLePlausibilityReportTextWithoutUI));

            //print general Results
            fbplausiResults.TryGetValue(EditorAreaSettings.RestrictionsGeneralKeyword, out var generalResults);
            if (generalResults != null &&
                generalResults.Count > 0)
            {
                var contentTables = new List<TTable>();
                var subchapterElement = new TChapter
                {
                    Titel = ResourceHelper.cl_AppGen_ReportGeneralErrorTitle,
                    VisibleCondition = @"0",
                    ID = "ChapterD_" + Guid.NewGuid()
                };

                // General results get their own titled chapter with a single results table.
                contentTables.Add(CreateTableOfInvalidPOB(generalResults));

                subchapterElement.Items = contentTables.ToArray();
                chapterTables.Add(subchapterElement);
            }
            
            // Every dictionary entry is iterated, the general keyword's list included, and each
            // one adds one table to an untitled chapter.
            if (fbplausiResults.Count > 0)
            {
                var tablesList = new List<TTable>();
                var subChapterElement = new TChapter
                {
                    Titel = string.Empty,
                    VisibleCondition = @"0",
                    ID = "ChapterD_" + Guid.NewGuid()
                };

                foreach (var fbPlausi in fbplausiResults)
                {
                    tablesList.Add(CreateTableOfInvalidPOB(fbPlausi.Value));
                }

                subChapterElement.Items = tablesList.ToArray();
                chapterTables.Add(subChapterElement);
            }

            // Both Items arrays are assigned only after all tables exist, since ToArray takes a
            // snapshot of the lists.
            subChapterTitle.Items = chapterTables.ToArray();

            report.Section[0].Chapter[0].Items = chapterList.ToArray();

            //insert xml schema
            var xs1 = new XmlSerializer(typeof(XMLReport));

            // create new textWriter to write into
            var sw = new StringWriter();
            // write data into the string writer, same way as into file
            xs1.Serialize(sw, report);

            // serialized data needs to be converted into usable data
            // first read into xmldocument
            var xmljournal = new XmlDocument();
            xmljournal.LoadXml(sw.ToString());

            // select node that is needed
            var xn = xmljournal.DocumentElement.SelectSingleNode("/XMLReport/Section/Chapter/Chapter");

            xn.CloneNode(true);

            return xn.OuterXml;
        }

        /// <summary>
        /// Same structure as the variant without editor pages, but with a different label text and
        /// one chapter per page bitmap holding the page image and that page's results.
        /// </summary>
        private string GetRestrictionReportWithUI(IDictionary<string, Bitmap> imagePageList, IDictionary<string, IList<IFunctionBlockPlausibilityResultObject>> fbplausiResults)
        {
            var chapterTables = new List<object>();
            var report = new XMLReport { Section = new TSection[1] };
            var sectionList = new List<TSection> { new TSection() };

            report.Section = sectionList.ToArray();

            var chapterList = new List<object>();
            report.Section[0].Chapter = new TSectionChapter[1];
            var sectionChapterList = new List<TSectionChapter>();
            for (var i = 0; i < 1; i++)
            {
                var chapter = new TSectionChapter();
                sectionChapterList.Add(chapter);
            }

            report.Section[0].Chapter = sectionChapterList.ToArray();

            report.Section[0].Chapter[0].Titel = @"Logic Editor";
            report.Section[0].Chapter[0].VisibleCondition = @"0";
            report.Section[0].Chapter[0].ID = "ChapterD_" + Guid.NewGuid();

            var subChapterTitle = new TChapter();
            subChapterTitle.Titel = ResourceHelper.cl0AppGenLeEditorGeneralReportTitle;
            subChapterTitle.VisibleCondition = @"0";
            subChapterTitle.ID = "ChapterD_" + Guid.NewGuid();
            chapterList.Add(subChapterTitle);

            // Create table with label text
            chapterTables.Add(CreateTableLabel(ResourceHelper.cl0AppGenLePlausibilityReportText));

            //print general Results
            fbplausiResults.TryGetValue(EditorAreaSettings.RestrictionsGeneralKeyword, out var generalResults);
            // General results are handled as in the variant without editor pages, as a titled
            // chapter ahead of the page chapters.
            if (generalResults != null &&
                generalResults.Count > 0)
            {
                var contentTables = new List<TTable>();
                var subchapterElement = new TChapter
                {
                    Titel = ResourceHelper.cl_AppGen_ReportGeneralErrorTitle,
                    VisibleCondition = @"0",
                    ID = "ChapterD_" + Guid.NewGuid()
                };

                contentTables.Add(CreateTableOfInvalidPOB(generalResults));

                subchapterElement.Items = contentTables.ToArray();
                chapterTables.Add(subchapterElement);
            }

            // Results are looked up by page key, so an entry whose key has no bitmap here, other
            // than the general one, does not appear in the report.
            foreach (var pageImage in imagePageList)
            {
                var tablesList = new List<TTable>();
                var subChapterElement = new TChapter
                {
                    Titel = _pageManager.GetPageNameFromWorkspace(pageImage.Key),
                    VisibleCondition = @"0",
                    ID = "ChapterD_" + Guid.NewGuid() + pageImage.Key
                };

                //save image to file and use this for HTML report
                var imageFileName = ReportHelper.GetUniqueTempFileName();

                imagePageList[pageImage.Key].Save((imageFileName));

                // The image table reads this file back to get its pixel dimensions, so the Save
                // above must come first.
                tablesList.Add(CreateTableBigImage(imageFileName));

                // Pages without a results entry carry only their image.
                if (fbplausiResults.TryGetValue(pageImage.Key, out var plausiResults))
                {
                    tablesList.Add(CreateTableOfInvalidPOB(plausiResults));
                }

                subChapterElement.Items = tablesList.ToArray();
                chapterTables.Add(subChapterElement);
            }

            subChapterTitle.Items = chapterTables.ToArray();

            report.Section[0].Chapter[0].Items = chapterList.ToArray();

            //insert xml schema
            var xs1 = new XmlSerializer(typeof(XMLReport));

            // create new textWriter to write into
            var sw = new StringWriter();
            // write data into the string writer, same way as into file
            xs1.Serialize(sw, report);

            // serialized data needs to be converted into usable data
            // first read into xmldocument
            var xmljournal = new XmlDocument();
            xmljournal.LoadXml(sw.ToString());

            // select node that is needed
            var xn = xmljournal.DocumentElement.SelectSingleNode("/XMLReport/Section/Chapter/Chapter");

            xn.CloneNode(true);

            return xn.OuterXml;
        }
        
        /// <summary>
        /// checks if the report contains usable data
        /// </summary>
        /// <returns></returns>
        public bool ReportAvailable()
        {
            if (_workItem.Services.Contains<IConfiguredFunctionBlockListProvider>() && _workItem.Services.Get<IConfiguredFunctionBlockListProvider>().FunctionBlockList.Count > 0)
            {
                return true;
            }

            if (_workItem.Services.Contains<IConfiguredProcessImageBitListProvider>() && _workItem.Services.Get<IConfiguredProcessImageBitListProvider>().ProcessImageBitList.Count > 0)
            {
                return true;
            }

            if (_workItem.Services.Contains<IConfiguredFloatingJumpAddressListProvider>() && _workItem.Services.Get<IConfiguredFloatingJumpAddressListProvider>().FloatingJumpAddressList.Count > 0)
            {
                return true;
            }

            // The same jump address provider is asked a second time, now for its selectable list.
            if (_workItem.Services.Contains<IConfiguredFloatingJumpAddressListProvider>() && _workItem.Services.Get<IConfiguredFloatingJumpAddressListProvider>().SelectableJumpAddressList.Count > 0)
            {
                return true;
            }

            if (_workItem.Services.Contains<Common.LogicEditor.RoughPaper.IRoughPaperProvider>() && 
                _workItem.Services.Get<Common.LogicEditor.RoughPaper.IRoughPaperProvider>().RoughPaperList.Count > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Creates the xmlone transfable table on invalid fbs
        /// </summary>
        /// <param name="fbPlausiList"></param>
        /// <returns></returns>
        private TTable CreateTableOfInvalidPOB(IList<IFunctionBlockPlausibilityResultObject> fbPlausiList)
        {
            var lineCollection = new List<TTableLines>();

            var invalidPobTable = new TTable();

            // Create inner table
            invalidPobTable.ColumnSizeing = TTableColumnSizeing.Auto;
            invalidPobTable.Description = "";
            invalidPobTable.Frame = TTableFrame.NoFrame;
            invalidPobTable.Titel = "";
            invalidPobTable.TitelAlign = TTableTitelAlign.center;
            invalidPobTable.VisibleCondition = @"0";
            invalidPobTable.ViewStyle = TTableViewStyle.vsStandard;
            invalidPobTable.ColumnFormat = new TColumnFormat();
            // The column widths below add up to this width: 8.5 + 17 + 51 + 51 + 42.5 = 170mm,
            // while the HTML percentages add up to 5 + 20 + 35 + 10 + 30 = 100%.
            invalidPobTable.ColumnFormat.TableWidth = "170mm";
            invalidPobTable.ColumnFormat.TableWidthHTML = "94%";

            var columnList = new List<TElmColumnFormat>();
            // Create columns
            for (var i = 0; i < 5; i++)
            {
                var columnFormat = new TElmColumnFormat();
                columnList.Add(columnFormat);
            }

            // The five column formats are created first so the indexed width assignments below
            // have elements to write to.
            invalidPobTable.ColumnFormat.Element = columnList.ToArray();

            invalidPobTable.ColumnFormat.Element[0].Width = FormatCultureNeutral(8.5) + @"mm";
            invalidPobTable.ColumnFormat.Element[0].WidthHTML = @"5%";
            invalidPobTable.ColumnFormat.Element[1].Width = FormatCultureNeutral(17) + @"mm";
            invalidPobTable.ColumnFormat.Element[1].WidthHTML = @"20%";
            invalidPobTable.ColumnFormat.Element[2].Width = FormatCultureNeutral(51) + @"mm";
            invalidPobTable.ColumnFormat.Element[2].WidthHTML = @"35%";
            invalidPobTable.ColumnFormat.Element[3].Width = FormatCultureNeutral(51) + @"mm";
            invalidPobTable.ColumnFormat.Element[3].WidthHTML = @"10%";
            invalidPobTable.ColumnFormat.Element[4].Width = FormatCultureNeutral(42.5) + @"mm";
            invalidPobTable.ColumnFormat.Element[4].WidthHTML = @"30%";

            var headerLine = new TTableLines();
            var headerElements = new List<TElmSimple>();

            headerLine.Type = TTableLineType.ltHeader;
            headerLine.VisibleCondition = @"0";
            // Column counts and column references are stored as strings, e.g. "5" and "1" to "5".
            headerLine.UsedColumnCount = (5).ToString();

            var headerNumber = new TElmString();
            headerNumber.Caption = ResourceHelper.cl0AppGenLeReportFunctionBlockDescriptionTableNumber;
            headerNumber.TextAlign = TElmSimpleTextAlign.center;
            headerNumber.DisplayAlign = TElmSimpleDisplayAlign.center;
            headerNumber.VisibleCondition = @"0";
            // CaptionRefColumnNr links each header cell to its column by one-based position.
            headerNumber.CaptionRefColumnNr = "1";
            headerElements.Add(headerNumber);

            var headerName = new TElmString();
            headerName.Caption = ResourceHelper.cl0AppGenLeReportFunctionBlockDescriptionTableName;
            headerName.TextAlign = TElmSimpleTextAlign.center;
            headerName.DisplayAlign = TElmSimpleDisplayAlign.center;
            headerName.VisibleCondition = @"0";
            headerName.CaptionRefColumnNr = "2";
            headerElements.Add(headerName);

            var headerPobName = new TElmString();
            headerPobName.Caption = ResourceHelper.cl0AppGenLeReportFunctionBlockDescriptionTableParameter;
            headerPobName.TextAlign = TElmSimpleTextAlign.center;
            headerPobName.DisplayAlign = TElmSimpleDisplayAlign.center;
            headerPobName.VisibleCondition = @"0";
            headerPobName.CaptionRefColumnNr = "3";
            headerElements.Add(headerPobName);

            var headerPobValue = new TElmString();
            headerPobValue.Caption = ResourceHelper.cl0AppGenLeReportFunctionBlockDescriptionTableValue;
            headerPobValue.TextAlign = TElmSimpleTextAlign.center;
            headerPobValue.DisplayAlign = TElmSimpleDisplayAlign.center;
            headerPobValue.VisibleCondition = @"0";
            headerPobValue.CaptionRefColumnNr = "4";
            headerElements.Add(headerPobValue);

            var headerPobFailure = new TElmString();
            headerPobFailure.Caption = ResourceHelper.cl0AppGenLeReportFunctionBlockDescriptionTableFailureText;
            headerPobFailure.TextAlign = TElmSimpleTextAlign.center;
            headerPobFailure.DisplayAlign = TElmSimpleDisplayAlign.center;
            headerPobFailure.VisibleCondition = @"0";
            headerPobFailure.CaptionRefColumnNr = "5";
            headerElements.Add(headerPobFailure);

            headerLine.Items = headerElements.ToArray();

            lineCollection.Add(headerLine);

            // Add content
            foreach (var fbResult in fbPlausiList)
            {
                var contentElements = new List<TElmSimple>();

                var contentLine = new TElmString();
                // Number and ParameterValue are turned into text with their own ToString, without
                // a fixed culture.
                contentLine.Caption = fbResult.Number.ToString();
                contentLine.TextAlign = TElmSimpleTextAlign.center;
                contentLine.DisplayAlign = TElmSimpleDisplayAlign.center;
                contentLine.VisibleCondition = @"0";
                contentLine.CaptionRefColumnNr = "1";
                contentElements.Add(contentLine);

                var contentName = new TElmString();
                contentName.Caption = fbResult.Name;
                contentName.TextAlign = TElmSimpleTextAlign.center;
                contentName.DisplayAlign = TElmSimpleDisplayAlign.center;
                contentName.VisibleCondition = @"0";
                contentName.CaptionRefColumnNr = "2";
                contentElements.Add(contentName);

                var contentPobName = new TElmString();
                contentPobName.Caption = fbResult.ParameterName;
                contentPobName.TextAlign = TElmSimpleTextAlign.center;
                contentPobName.DisplayAlign = TElmSimpleDisplayAlign.center;
                contentPobName.VisibleCondition = @"0";
                contentPobName.CaptionRefColumnNr = "3";
                contentElements.Add(contentPobName);

                var contentPobValue = new TElmString();
                contentPobValue.Caption = fbResult.ParameterValue.ToString();
                contentPobValue.TextAlign = TElmSimpleTextAlign.center;
                contentPobValue.DisplayAlign = TElmSimpleDisplayAlign.center;
                contentPobValue.VisibleCondition = @"0";
                contentPobValue.CaptionRefColumnNr = "4";
                contentElements.Add(contentPobValue);

                var contentPobFailure = new TElmString();
                contentPobFailure.Caption = fbResult.FailureText;
                contentPobFailure.TextAlign = TElmSimpleTextAlign.center;
                contentPobFailure.DisplayAlign = TElmSimpleDisplayAlign.center;
                contentPobFailure.VisibleCondition = @"0";
                contentPobFailure.CaptionRefColumnNr = "5";
                contentElements.Add(contentPobFailure);

                var contentLineLine = new TTableLines();
                contentLineLine.Type = TTableLineType.ltData;
                contentLineLine.VisibleCondition = @"0";
                contentLineLine.UsedColumnCount = "5";

                contentLineLine.Items = contentElements.ToArray();

                lineCollection.Add(contentLineLine);
            }

            // not table but text
            if (lineCollection.Count <= 1)
            {
                lineCollection.Clear();
            }

            invalidPobTable.Lines = lineCollection.ToArray();

            return invalidPobTable;
        }

        // Culture specific number format of columns produces in some cases exceptions -> use neutral number format 
        public static string FormatCultureNeutral(double number)
        {
            return number.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Creates the xmlone transfable table containing an image
        /// </summary>
        /// <param name="sImagePath"></param>
        /// <returns></returns>
        private static TTable CreateTableBigImage(string sImagePath)
        {
            // Create table with one cell
            var bigImageCellTable = new TTable();

            bigImageCellTable.ColumnSizeing = TTableColumnSizeing.Auto;
            bigImageCellTable.Description = "";
            bigImageCellTable.Frame = TTableFrame.NoFrame;
            bigImageCellTable.Titel = "";
            bigImageCellTable.TitelAlign = TTableTitelAlign.left;
            bigImageCellTable.VisibleCondition = @"0";
            bigImageCellTable.ViewStyle = TTableViewStyle.vsStandard;
            bigImageCellTable.ColumnFormat = new TColumnFormat();
            bigImageCellTable.ColumnFormat.TableWidth = "170mm";
            bigImageCellTable.ColumnFormat.TableWidthHTML = "94%";
            // Replaced a few lines below by the array built from columnList.
            bigImageCellTable.ColumnFormat.Element = new TElmColumnFormat[1];

            var columnList = new List<TElmColumnFormat>();
            // Create columns
            for (var i = 0; i < 1; i++)
            {
                var columnFormat = new TElmColumnFormat();
                columnList.Add(columnFormat);
            }

            bigImageCellTable.ColumnFormat.Element = columnList.ToArray();

            // Get image width and height if png
            var width = 0;
            var height = 0;
            // A null or empty path skips reading the file, leaving both sizes at 0, so the sizes
            // end up as "0" and "0mm".
            if (sImagePath != string.Empty && sImagePath != null)
            {
                var img = Image.FromFile(sImagePath);
                width = img.Width;
                height = img.Height;
            }
            // Set image height and with in html with unit px
            bigImageCellTable.ColumnFormat.Element[0].WidthHTML = width.ToString();
            // Set image with in pdf with unit mm 170mmx107mm
            var widthMmValue = 170 * width / EditorAreaSettings.DefaultEditorViewWidth;
            bigImageCellTable.ColumnFormat.Element[0].Width = widthMmValue + "mm";
            // The height in mm is used below for ImageHeight_PDF.
            var heightMmValue = 170 * height / EditorAreaSettings.DefaultEditorViewHeight;
            bigImageCellTable.ColumnFormat.Element[0].Width = widthMmValue + "mm";

            // Insert image in cell
            var lineCount = 1;
            // Replaced a few lines below by the single-line array built from
            // imageCellLineCollection.
            bigImageCellTable.Lines = new TTableLines[lineCount];
            var imageCellLineCollection = new List<TTableLines>();
            for (var i = 0; i < lineCount; i++)
            {
                var cell = new TTableLines();
                imageCellLineCollection.Add(cell);
            }

            bigImageCellTable.Lines = imageCellLineCollection.ToArray();

            // First cell
            bigImageCellTable.Lines[0].Type = TTableLineType.ltData;
            bigImageCellTable.Lines[0].VisibleCondition = @"0";
            bigImageCellTable.Lines[0].UsedColumnCount = "1";

            // Insert image in line
            var cellItem = new List<TElmSimple>();
            var image = new TTableLineImage();
            image.IDRef = "";
            // Needed for pdf generation
            image.ResourceFileName = sImagePath;
            // Needed for HTML generation
            image.URL_HiRes = sImagePath;
            image.Description = "";

            image.ImageWidth_PDF = widthMmValue + "mm";
            image.ImageHeight_PDF = heightMmValue + "mm";
            // The pixel sizes are written as strings alongside the mm sizes used for the PDF.
            image.ImageHeight_StdSource_Pix = height.ToString();
            image.ImageWidth_StdSource_Pix = width.ToString();
            image.TextAlign = TElmSimpleTextAlign.left;
            image.DisplayAlign = TElmSimpleDisplayAlign.after;
            // The image sits in the table's only column.
            image.ImageRefColumnNr = "1";
            image.VisibleCondition = @"0";

            cellItem.Add(image);

            bigImageCellTable.Lines[0].Items = cellItem.ToArray();

            return bigImageCellTable;
        }

        /// <summary>
        /// Creates the xmlone transfable a text lable
        /// </summary>
        /// <param name="labelText"></param>
        /// <returns></returns>
        private static TTable CreateTableLabel(string labelText)
        {
            // Create inner table
            var labelTextTable = new TTable();

            labelTextTable.ColumnSizeing = TTableColumnSizeing.Auto;
            labelTextTable.Description = "";
            labelTextTable.Frame = TTableFrame.NoFrame;
            labelTextTable.Titel = "";
            labelTextTable.TitelAlign = TTableTitelAlign.center;
            labelTextTable.VisibleCondition = @"0";
            labelTextTable.ViewStyle = TTableViewStyle.vsStandard;

            var columnsCount = 1;

            labelTextTable.ColumnFormat = new TColumnFormat();
            labelTextTable.ColumnFormat.TableWidth = "170mm";
            labelTextTable.ColumnFormat.TableWidthHTML = "94%";
            // Replaced a few lines below by the array built from columnList, which holds
            // columnsCount elements.
            labelTextTable.ColumnFormat.Element = new TElmColumnFormat[columnsCount];

            var columnList = new List<TElmColumnFormat>();
            // Create columns
            for (var i = 0; i < columnsCount; i++)
            {
                var columnFormat = new TElmColumnFormat();
                columnList.Add(columnFormat);
            }

            labelTextTable.ColumnFormat.Element = columnList.ToArray();

            labelTextTable.ColumnFormat.Element[0].Width = 170 + "mm";
            labelTextTable.ColumnFormat.Element[0].WidthHTML = "100%";

            var lineCount = 1;
            labelTextTable.Lines = new TTableLines[lineCount];

            var lineCollection = new List<TTableLines>();
            for (var i = 0; i < lineCount; i++)
            {
                var cell = new TTableLines();
                lineCollection.Add(cell);
            }

            labelTextTable.Lines = lineCollection.ToArray();

            labelTextTable.Lines[0].Type = TTableLineType.ltData;
            labelTextTable.Lines[0].VisibleCondition = @"0";
            // The used column count follows columnsCount, so the line and the column format stay
            // in step.
            labelTextTable.Lines[0].UsedColumnCount = columnsCount.ToString();

            var cellItem = new List<TElmSimple>();

            var cellText = new TElmString();
            cellText.Caption = labelText;
            cellText.TextAlign = TElmSimpleTextAlign.center;
            cellText.DisplayAlign = TElmSimpleDisplayAlign.center;
            cellText.VisibleCondition = @"0";
            // The text cell refers to the only column by its one-based number.
            cellText.CaptionRefColumnNr = "1";
            cellItem.Add(cellText);

            labelTextTable.Lines[0].Items = cellItem.ToArray();

            return labelTextTable;
        }
    }
}
