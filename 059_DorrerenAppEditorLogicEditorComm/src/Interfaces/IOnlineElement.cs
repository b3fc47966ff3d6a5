/*
 * Disposable item exposing a binding between a function element and the UI.
 */
using Dorreren.FE.GenericUI.FEBinding;
using System;

namespace Dorreren.AppEditor.LogicEditor.Common.Interfaces
{
    public interface IOnlineElement : IDisposable
    {
        FEToUIDataBinding OnlineElement { get; }
    }
}
