/*
 * Fills an element selector's tree with IElement items and sets their order. Elements are sorted
 * by SortValue, highest first, then by TypeId. Categories are sorted by the best TypeId among the
 * elements they contain. CompareTypeId defines the TypeId order used by both sorts.
 */
using System.Collections.Generic;
using FSInterfaces.V1.Element;
using Norvatec.Dorreren.Misc.UIControls;

namespace Norvatec.Nessy.Misc.UIControls
{
  public class ElementSelectorTreePopulator : CategorizedItemTreePopulator<IElement>
  {
    #region Members
    /// <summary>
    /// Carries SortCategories' flag into CompareCategories, which as a Comparison delegate takes no
    /// extra argument.
    /// </summary>
    private bool _compareMainCategories;
    #endregion
    #region Construction

    public ElementSelectorTreePopulator(FSListControl listControl, CategoryTree<IElement> categoryTree)
      : base(listControl, categoryTree)
    { }

    public ElementSelectorTreePopulator(ElementSelector elementSelector, CategoryTree<IElement> categoryTree)
      : base(elementSelector.ListControl, categoryTree)
    { }
    #endregion

    #region Methods

    protected override FSListItem CreateListItem(IElement item)
    {
      return new ElementFSListItem(item);
    }

    protected override void SortItems(List<IElement> items)
    {
      items.Sort(CompareElements);
    }

    /// <summary>
    /// Example: SortValues 5 and 2 give 2.CompareTo(5) = -1, so 5 comes first. An element with a
    /// SortValue comes before one without. Ties, and pairs where neither has a SortValue, fall to
    /// CompareTypeId.
    /// </summary>
    private static int CompareElements(IElement x, IElement y)
    {
      if (x == y) return 0;

      if (x == null) return -1;
      if (y == null) return 1;

      if (x.SortValue != null && y.SortValue != null)
      {
        int result = y.SortValue.Value.CompareTo(x.SortValue.Value);

        if (result == 0)
          return CompareTypeId(x.TypeId, y.TypeId);
        else
          return result;
      }
      
      if (x.SortValue != null)
        return -1;

      if (y.SortValue != null)
        return 1;

      return CompareTypeId(x.TypeId, y.TypeId);
    }

    /// <summary>
    /// Non-negative ids come first in ascending order, then negative ids in ascending order, e.g.
    /// 3, 7, -5, -2.
    /// </summary>
    private static int CompareTypeId(int typeId1, int typeId2)
    {
      if (typeId1 == typeId2) return 0;

      if (typeId1 >= 0 && typeId2 >= 0)
      {
        if (typeId1 < typeId2) return -1;
        return 1;
      }

      if (typeId1 >= 0 && typeId2 < 0) return -1;
      if (typeId1 < 0 && typeId2 >= 0) return 1;
      if (typeId1 < 0 && typeId2 < 0)
      {
        if (typeId1 < typeId2) return -1;
        return 1;
      }

      return 0;
    }

    protected override void SortCategories(List<ICategoryUIInfo> categories, bool mainCategories)
    {
      _compareMainCategories = mainCategories;
      categories.Sort(CompareCategories);
    }

    /// <summary>
    /// Each category is ranked by the best TypeId among the elements FindObjects returns for it; a
    /// category with no elements sorts after every category that has some.
    /// </summary>
    private int CompareCategories(ICategoryUIInfo x, ICategoryUIInfo y)
    {
      if (x == y) return 0;

      if (x == null) return -1;
      if (y == null) return 1;

      int? xTypeId = null;
      foreach (IElement elem in Categories.FindObjects(x, _compareMainCategories))
      {
        xTypeId = GetNewTypeId(xTypeId, elem.TypeId);
      }

      int? yTypeId = null;
      foreach (IElement elem in Categories.FindObjects(y, _compareMainCategories))
      {
        yTypeId = GetNewTypeId(yTypeId, elem.TypeId);
      }

      if (xTypeId == null && yTypeId == null)
        return 0;
      if (xTypeId == null)
        return 1;
      if (yTypeId == null)
        return -1;

      return CompareTypeId(xTypeId.Value, yTypeId.Value);
    }

    /// <summary>
    /// Keeps whichever id CompareTypeId would put first: null takes the new id, a non-negative id
    /// beats a negative one, and within one sign the smaller wins. Example: -3 then 4 gives 4; 4
    /// then 2 gives 2; 2 then -1 stays 2.
    /// </summary>
    private static int GetNewTypeId(int? currTypeId, int elemTypeId)
    {
      if (currTypeId == null)
      {
        return elemTypeId;
      }
      if (currTypeId.Value >= 0 == elemTypeId >= 0 && elemTypeId < currTypeId.Value)
      {
        return elemTypeId;
      }
      if (currTypeId.Value < 0 && elemTypeId >= 0)
      {
        return elemTypeId;
      }

      return currTypeId.Value;
    }
    #endregion
  }
}
