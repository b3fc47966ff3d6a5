using System;

namespace Dorreren.FE.Common.Annotations;

/// <summary>
/// Defines possible collection access types.
/// </summary>
[Flags]
public enum CollectionAccessType
{
    /// <summary>
    /// No access set.
    /// </summary>
    None = 0,

    /// <summary>
    /// Indicates reading access.
    /// </summary>
    Read = 1,

    /// <summary>
    /// Indicates content mutation.
    /// </summary>
    ModifyExistingContent = 2,

    /// <summary>
    /// Indicates changes in the collection's structure (content added or removed).
    /// </summary>
    UpdatedContent = 4 | ModifyExistingContent
}
