namespace NessyFE.PositionByReference.Annotations
{
    using System;
    
    
    /// <summary>
    /// Bit flags describing how a member is implicitly used; members may be combined with bitwise
    /// OR.
    /// </summary>
    [System.FlagsAttribute()]
    public enum ImplicitUseKindFlags : int
    {
        
        /// <summary>
        /// Equals Access | Assign | InstantiatedWithFixedConstructorSignature (1 + 2 + 4 = 7);
        /// InstantiatedNoFixedConstructorSignature (8) is not included.
        /// </summary>
        Default = 7,
        
        /// <summary>
        /// Only entity marked with attribute considered used
        /// </summary>
        Access = 1,
        
        /// <summary>
        /// Indicates implicit assignment to a member
        /// </summary>
        Assign = 2,
        
        /// <summary>
        /// Indicates implicit instantiation of a type with fixed constructor signature.
        /// That means any unused constructor parameters won't be reported as such.
        /// </summary>
        InstantiatedWithFixedConstructorSignature = 4,
        
        /// <summary>
        /// Indicates implicit instantiation of a type
        /// </summary>
        InstantiatedNoFixedConstructorSignature = 8,
    }
    
    /// <summary>
    /// Bit flags choosing whether the marked entity, its members, or both count as used.
    /// </summary>
    [System.FlagsAttribute()]
    public enum ImplicitUseTargetFlags : int
    {
        
        /// <summary>
        /// Same value as Itself, so Default covers only the marked entity, not its members.
        /// </summary>
        Default = 1,
        
        /// <summary>
        /// Entity marked with attribute is considered used.
        /// </summary>
        Itself = 1,
        
        /// <summary>
        /// Fields of entity marked with attribute are considered used
        /// </summary>
        Members = 2,
        
        /// <summary>
        /// Entity marked with attribute and all its members considered used
        /// </summary>
        WithMembers = 3,
    }
    
    /// <summary>
    /// Plain values, not flags; each names one expected outcome for an asserted parameter.
    /// </summary>
    public enum AssertionConditionType : int
    {
        
        /// <summary>
        /// Indicates that the marked parameter should be evaluated to true
        /// </summary>
        IS_TRUE = 0,
        
        /// <summary>
        /// Indicates that the marked parameter should be evaluated to false
        /// </summary>
        IS_FALSE = 1,
        
        /// <summary>
        /// Indicates that the marked parameter should be evaluated to null value
        /// </summary>
        IS_NULL = 2,
        
        /// <summary>
        /// Indicates that the marked parameter should be evaluated to not null value
        /// </summary>
        IS_NOT_NULL = 3,
    }
    
    /// <summary>
    /// Bit flags for how a method touches a collection; combine with bitwise OR.
    /// </summary>
    [System.FlagsAttribute()]
    public enum CollectionAccessType : int
    {
        
        /// <summary>
        /// Method does not use or modify content of the collection
        /// </summary>
        None = 0,
        
        /// <summary>
        /// Method only reads content of the collection but does not modify it
        /// </summary>
        Read = 1,
        
        /// <summary>
        /// Method can change content of the collection but does not add new elements
        /// </summary>
        ModifyExistingContent = 2,
        
        /// <summary>
        /// Equals ModifyExistingContent | 4 (2 + 4 = 6); bit 4 has no named member of its own.
        /// </summary>
        UpdatedContent = 6,
    }
}
