/*
 * Tracks whether a station project is dirty, with a change event and calls to reset and update the
 * flag. Project-relevant changes are reported with a type, and a disposable change transaction can
 * be opened.
 */
using System;

namespace FSInterfaces.V1_6_1.Station.Configuration
{
    public interface IStationProject
    {
        bool IsDirty { get; }
        event Action<bool> IsDirtyChanged;

        void ResetDirty();

        void UpdateIsDirty();

        void OnProjectRelevantChange(ProjectChange change);

        IDisposable BeginChangeTransaction();
    }

    public enum ProjectChangeType
    {
        Unknown,
        ScidRelevant,
        ScidChanged,
        UIData
    }

}
