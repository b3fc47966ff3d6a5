using System;
using JetBrains.Annotations;

namespace NessyFE.PlausiPulseMonitor.Annotations {

#pragma warning disable 1591 // Disable missing XML comment warnings for the attribute classes

  /// <summary>
  /// Unlike most attributes here, this one accepts both methods and parameters as targets and
  /// carries no data.
  /// </summary>
  [AttributeUsage (
      AttributeTargets.Method | AttributeTargets.Parameter)]
  public sealed class RazorSectionAttribute : Attribute {
    public RazorSectionAttribute() { }
  }

  [AttributeUsage (
      AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property)]
  public sealed class CollectionAccessAttribute : Attribute {
    /// <summary>
    /// Takes the access kind as its only input and keeps it unchanged; there is no parameterless
    /// form, so every use must name a kind.
    /// </summary>
    public CollectionAccessAttribute(CollectionAccessType collectionAccessType) {
      CollectionAccessType = collectionAccessType;
    }

    /// <summary>
    /// The private setter means the value can only come from the constructor argument.
    /// </summary>
    public CollectionAccessType CollectionAccessType { get; private set; }
  }

  [AttributeUsage (AttributeTargets.Method)]
  public sealed class AssertionMethodAttribute : Attribute {
    public AssertionMethodAttribute() { }
  }

  [AttributeUsage (AttributeTargets.Parameter)]
  public sealed class AssertionConditionAttribute : Attribute {
    /// <summary>
    /// Follows the same pattern as CollectionAccessAttribute: one constructor argument stored in a
    /// property that only the constructor sets.
    /// </summary>
    public AssertionConditionAttribute(AssertionConditionType conditionType) {
      ConditionType = conditionType;
    }

    public AssertionConditionType ConditionType { get; private set; }
  }

  /// <summary>
  /// Every use of this attribute compiles with an obsolete warning that carries the message given
  /// here.
  /// </summary>
  [AttributeUsage (AttributeTargets.Method)]
  [Obsolete ("Use [ContractAnnotation('=> halt')] instead")]
  public sealed class TerminatesProgramAttribute : Attribute {
    public TerminatesProgramAttribute() { }
  }

  [AttributeUsage (AttributeTargets.Method)]
  public sealed class LinqTunnelAttribute : Attribute {
    public LinqTunnelAttribute() { }
  }

  [AttributeUsage (AttributeTargets.Parameter)]
  public sealed class NoEnumerationAttribute : Attribute {
    public NoEnumerationAttribute() { }
  }

  [AttributeUsage (AttributeTargets.Parameter)]
  public sealed class RegexPatternAttribute : Attribute {
    public RegexPatternAttribute() { }
  }

  // XAML related attributes
  [AttributeUsage (AttributeTargets.Class)]
  public sealed class XamlItemsControlAttribute : Attribute {
    public XamlItemsControlAttribute() { }
  }

  [AttributeUsage (AttributeTargets.Property)]
  public sealed class XamlItemBindingOfItemsControlAttribute : Attribute {
    public XamlItemBindingOfItemsControlAttribute() { }
  }

  /// <summary>
  /// AllowMultiple lets one class carry several of these, each pairing one tag name with one
  /// control type.
  /// </summary>
  [AttributeUsage (AttributeTargets.Class, AllowMultiple = true)]
  public sealed class AspChildControlTypeAttribute : Attribute {
    /// <summary>
    /// Both arguments are stored without checks, so a null tag name or type is kept as given.
    /// </summary>
    public AspChildControlTypeAttribute(string tagName, Type controlType) {
      TagName = tagName;
      ControlType = controlType;
    }

    public string TagName { get; private set; }
    public Type ControlType { get; private set; }
  }

  [AttributeUsage (AttributeTargets.Method | AttributeTargets.Property)]
  public sealed class AspDataFieldAttribute : Attribute { }

  [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property)]
  public sealed class AspDataFieldsAttribute : Attribute { }

  [AttributeUsage (AttributeTargets.Property)]
  public sealed class AspMethodPropertyAttribute : Attribute { }

  [AttributeUsage (AttributeTargets.Class, AllowMultiple = true)]
  public sealed class AspRequiredAttributeAttribute : Attribute {
    /// <summary>
    /// NotNull only annotates the parameter; the constructor never checks it, so a null would still
    /// be stored.
    /// </summary>
    public AspRequiredAttributeAttribute([NotNull] string attribute) {
      Attribute = attribute;
    }

    public string Attribute { get; private set; }
  }

  [AttributeUsage (AttributeTargets.Property)]
  public sealed class AspTypePropertyAttribute : Attribute {
    public bool CreateConstructorReferences { get; private set; }

    /// <summary>
    /// Has no parameterless constructor, so each use has to pass the flag explicitly.
    /// </summary>
    public AspTypePropertyAttribute(bool createConstructorReferences) {
      CreateConstructorReferences = createConstructorReferences;
    }
  }

  [AttributeUsage (AttributeTargets.Assembly, AllowMultiple = true)]
  public sealed class RazorImportNamespaceAttribute : Attribute {
    public RazorImportNamespaceAttribute(string name) {
      Name = name;
    }

    public string Name { get; private set; }
  }

  [AttributeUsage (AttributeTargets.Assembly, AllowMultiple = true)]
  public sealed class RazorInjectionAttribute : Attribute {
    /// <summary>
    /// Type here is a string property, so inside this class the name Type means the property rather
    /// than System.Type.
    /// </summary>
    public RazorInjectionAttribute(string type, string fieldName) {
      Type = type;
      FieldName = fieldName;
    }

    public string Type { get; private set; }
    public string FieldName { get; private set; }
  }

  [AttributeUsage (AttributeTargets.Method)]
  public sealed class RazorHelperCommonAttribute : Attribute { 
  }

  [AttributeUsage (AttributeTargets.Property)]
  public sealed class RazorLayoutAttribute : Attribute { }

  [AttributeUsage (AttributeTargets.Method)]
  public sealed class RazorWriteLiteralMethodAttribute : Attribute { }

  [AttributeUsage (AttributeTargets.Method)]
  public sealed class RazorWriteMethodAttribute : Attribute { }

  [AttributeUsage (AttributeTargets.Parameter)]
  public sealed class RazorWriteMethodParameterAttribute : Attribute { }

  /// <summary>
  /// The name lacks the Attribute suffix but is still applied as [NoReorder]; AttributeTargets.All
  /// permits any element.
  /// </summary>
  [AttributeUsage (AttributeTargets.All)]
  public sealed class NoReorder : Attribute { }

#pragma warning restore 1591
}
