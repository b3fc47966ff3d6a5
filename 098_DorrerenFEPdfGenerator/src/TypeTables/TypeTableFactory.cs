/*
 * Maps a model type to its table info, then maps that info to a table generator, in two dispatch
 * chains. Each public CreateTypeTable overload first builds a TypeTableInfo, then passes it to the
 * private CreateTypeTable, which picks the table class by the info's runtime type. Both chains try
 * candidates in a fixed order joined with ?? and stop at the first match. If nothing matches, they
 * throw ArgumentException.
 */
using System;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;

namespace Dorreren.FE.PdfGenerator.TypeTables
{
  static class TypeTableFactory
  {
    #region Create ITypeTable

    /// <summary>
    /// A parameter goes through the IFEParameter info overload, which turns on the protection
    /// column before the table class is chosen.
    /// </summary>
    public static ITypeTable<TypeTableInfo> CreateTypeTable(PdfContext context, IFEBase fe, IFEParameter feParam)
    {
      var info = CreateTypeTableInfo(context, fe, feParam);
      return CreateTypeTable(info);
    }

    public static ITypeTable<TypeTableInfo> CreateTypeTable(PdfContext context, IFEBase fe, IFEUIParameter feUIParam)
    {
      var info = CreateTypeTableInfo(context, fe, feUIParam);
      return CreateTypeTable(info);
    }

    public static ITypeTable<TypeTableInfo> CreateTypeTable(PdfContext context, IFEBase fe, IFEInput feInput)
    {
      var info = CreateTypeTableInfo(context, fe, feInput);
      return CreateTypeTable(info);
    }

    public static ITypeTable<TypeTableInfo> CreateTypeTable(PdfContext context, IFEBase fe, IFEOutput feOutput)
    {
      var info = CreateTypeTableInfo(context, fe, feOutput);
      return CreateTypeTable(info);
    }

    public static ITypeTable<TypeTableInfo> CreateTypeTable(PdfContext context, IFEBase fe, IFEDiagspace feDiagspace)
    {
      var info = CreateTypeTableInfo(context, fe, feDiagspace);
      return CreateTypeTable(info);
    }

    public static ITypeTable<TypeTableInfo> CreateTypeTable(PdfContext context, IFEBase fe, IFEType feType)
    {
      var info = CreateTypeTableInfo(context, fe, feType);
      return CreateTypeTable(info);
    }

    /// <summary>
    /// Bool, numeric, string and enum infos all share SimpleTypeTable, while bit fields, arrays and
    /// structs each get their own table class. The result is null only when the info is none of
    /// these seven types, and that case throws below.
    /// </summary>
    static ITypeTable<TypeTableInfo> CreateTypeTable(TypeTableInfo info)
    {
      var result =
        info.TryCreateTable<BoolTypeInfo>(specificInfo => 
          new SimpleTypeTable() { Info = specificInfo }) ??

        info.TryCreateTable<NumericTypeInfo>(specificInfo =>
          new SimpleTypeTable() { Info = specificInfo }) ??

        info.TryCreateTable<StringTypeInfo>(specificInfo =>
          new SimpleTypeTable() { Info = specificInfo }) ??

        info.TryCreateTable<EnumTypeInfo>(specificInfo =>
          new SimpleTypeTable() { Info = specificInfo }) ??

        info.TryCreateTable<BitFieldTypeInfo>(specificInfo =>
          new BitFieldTypeTable() { Info = specificInfo }) ??

        info.TryCreateTable<ArrayTypeInfo>(specificInfo =>
          new ArrayTypeTable() { Info = specificInfo }) ??

        info.TryCreateTable<StructTypeInfo>(specificInfo =>
          new StructTypeTable() { Info = specificInfo });

      if (result == null)
        throw new System.ArgumentException("Couldn't create a type table. The passed TypeTableInfo is not supported.");
      return result;
    }

    static ITypeTable<TypeTableInfo> TryCreateTable<TTypeTableInfo>(this TypeTableInfo info, Func<TTypeTableInfo, ITypeTable<TypeTableInfo>> createTable) where TTypeTableInfo : TypeTableInfo
    {
      // A mismatch returns null so the caller's ?? chain moves on to the next candidate. A null
      // info also fails the pattern match and yields null.
      if (info is TTypeTableInfo specificInfo)
        return createTable(specificInfo);
      return null;
    }

    #endregion

    #region Create TypeTableInfo

    /// <summary>
    /// Parameters are built like any other type, but their infos show the protection column. The
    /// IFEType overload leaves ShowProtectionColumn at its default of false.
    /// </summary>
    public static TypeTableInfo CreateTypeTableInfo(PdfContext context, IFEBase fe, IFEParameter feParam)
    {
      var result = CreateTypeTableInfo(context, fe, (IFEType)feParam);
      result.ShowProtectionColumn = true;
      return result;
    }

    /// <summary>
    /// Order matters here: a type object that matches more than one of these classes gets the info
    /// of the earliest one. For example, a bool check comes before numeric.
    /// </summary>
    public static TypeTableInfo CreateTypeTableInfo(PdfContext context, IFEBase fe, IFEType feType)
    {
      var result =
        feType.TryCreateInfo<FEBoolType, BoolTypeInfo>(fePrimitive =>
          new BoolTypeInfo(fePrimitive, context, fe)) ??

        feType.TryCreateInfo<FENumericType, NumericTypeInfo>(fePrimitive =>
          new NumericTypeInfo(fePrimitive, context, fe)) ??

        feType.TryCreateInfo<FEStringType, StringTypeInfo>(feString =>
          new StringTypeInfo(feString, context, fe)) ??

        feType.TryCreateInfo<FEEnumType, EnumTypeInfo>(feEnum =>
          new EnumTypeInfo(feEnum, context, fe)) ??

        feType.TryCreateInfo<FEBitFieldType, BitFieldTypeInfo>(feBitField =>
          new BitFieldTypeInfo(feBitField, context, fe)) ??

        feType.TryCreateInfo<FEArrayType, ArrayTypeInfo>(feArray =>
          new ArrayTypeInfo(feArray, context, fe)) ??

        feType.TryCreateInfo<FEStructType, StructTypeInfo>(feStruct =>
          new StructTypeInfo(feStruct, context, fe));

      if (result == null)
        throw new System.ArgumentException("Couldn't create a type table info, the passed type is not supported.");
      return result;
    }

    static TypeTableInfo TryCreateInfo<TXTypeInfo, TTypeTableInfo>(this IFEType feType, Func<TXTypeInfo, TTypeTableInfo> createInfo) where TXTypeInfo : class, IFEType where TTypeTableInfo : TypeTableInfo
    {
      // A failed pattern match returns null, so the ?? chain in CreateTypeTableInfo falls through
      // to the next type.
      if (feType is TXTypeInfo feBitField)
        return createInfo(feBitField);
      return null;
    }

    #endregion
  }
}
