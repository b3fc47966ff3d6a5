/*
 * The public contract creates reports and full report XML, given a settable documentation provider
 * and online flag; the internal extension adds a settable current view and a tree of UI nodes,
 * each exposing supported options, text and display state.
 */
using System;
using System.Collections.Generic;
using BelteVex.FSReporting.Infrastructure;
using BelteVex.Misc.Utils;
using FSInterfaces.V1.Report;

namespace BelteVex.FSReporting.Interfaces
{
    public interface IReporting
    {
        ReportResult CreateReport( CreateReportArgs args );
        String CreateFullReportXml( );
        IDocumentationProvider DocumentationProvider { get; set; }
        Boolean IsSystemOnline { get; set; }
    }

    internal enum ReportingView
    {
        View1,
        View2,
        UploadAndCompare,
        FullReportView
    }

    internal interface IReportingInternal : IReporting
    {
        Tree<IReportingUINode> ReportingUITree { get; }

        ReportingView View { get; set; }

    }

    internal interface IReportingUINode
    {
        IList<DocumentationOption> SupportedOptions { get; }
        string Text { get; }
        Boolean Visible { get; }
        Boolean OnlyVisibleWhenOnline { get; }
        Boolean Enabled { get; }
        /// <summary>
        /// Checked is the only settable node state; the rest is read-only.
        /// </summary>
        Boolean Checked { get; set; }
    }
}
