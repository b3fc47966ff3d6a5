/*
 * Builds a three-level tree in an FSListControl from a CategoryTree: main categories at the top,
 * their subcategories beneath, and one list item per categorized object under each subcategory.
 * PopulateControl drives the whole pass. It records which main and sub category were expanded,
 * then disposes and removes the old items. It rebuilds the tree through CreateCategory and
 * re-expands the recorded categories by title. Subclasses decide how objects become list items and
 * how categories and objects are ordered, through the three abstract methods that CreateCategory
 * and PopulateControl call.
 */
using System;
using System.Collections.Generic;
using FSInterfaces.V1.Element;
using Norvatec.Nessy.Misc.Utils;
using Norvatec.Nessy.Misc.Utils.Misc;
using Norvatec.Dorreren.Misc.UIControls;

namespace Norvatec.Nessy.Misc.UIControls
{
  public abstract class CategorizedItemTreePopulator<T> where T : ICategorizedObject
  {
    #region Members
    private readonly CategoryTree<T> _categories;
    private readonly FSListControl _listControl;
    #endregion

    #region Properties
    public CategoryTree<T> Categories
    {
      get { return _categories; }
    }
    #endregion

    #region Construction

    /// <summary>
    /// Both arguments are required and are never replaced afterwards, so every PopulateControl call
    /// rebuilds from the same CategoryTree.
    /// </summary>
    protected CategorizedItemTreePopulator(FSListControl listControl, CategoryTree<T> categories)
    {
      if (listControl == null) throw new ArgumentNullException("listControl");
      if (categories == null) throw new ArgumentNullException("categories");

      _listControl = listControl;
      _categories = categories;
    }
    #endregion

    #region Methods

    public void PopulateControl()
    {
      // The expansion state must be read before RemoveAllItems, because that call disposes and
      // drops the items that carry it.
      ICategoryUIInfo previouslyExpandedMainCategory = GetExpandedMainCategory();
      ICategoryUIInfo previouslyExpandedSubCategory = GetExpandedSubCategory();

      RemoveAllItems();

      if (Categories != null)
      {
        // SortCategories sorts in place, so the categories are first copied into a list this
        // method owns.
        List<ICategoryUIInfo> cats = new List<ICategoryUIInfo>();
        cats.AddRange(Categories.MainCategories);

        SortCategories(cats, true);

        foreach (ICategoryUIInfo mainCat in cats)
          CreateCategory(Categories, mainCat, _listControl.RootItem);

        // Restoring works by title because every item is new after the rebuild; if main category
        // "A" and its subcategory "B" were open, the new "A" item and the new "B" item under it
        // are expanded.
        ExpandAfterPopulation(previouslyExpandedMainCategory, previouslyExpandedSubCategory);
      }
    }

    /// <summary>
    /// Expands the first entry of Items, if there is one; nothing happens on an empty list.
    /// </summary>
    public void ExpandFirstMainCategory()
    {
      if (_listControl.Items.Count > 0)
        _listControl.ExpandItem(_listControl.Items[0], true);
    }

    /// <summary>
    /// Stops at the first item whose Level is 1, so at most one item is expanded.
    /// </summary>
    public void ExpandFirstSubCategory()
    {
      foreach (FSListItem item in _listControl.Items)
      {
        if (item.Level == 1)
        {
          _listControl.ExpandItem(item, true);
          return;
        }
      }
    }

    /// <summary>
    /// Returns the category of the first expanded main-category item found, or null when none is
    /// expanded or the list is empty.
    /// </summary>
    private ICategoryUIInfo GetExpandedMainCategory()
    {
      foreach (CategoryFSListItem item in Iterator.IterateAs<CategoryFSListItem>(_listControl.Items))
      {
        if (item.IsMainCategory && item.Expanded)
          return item.Category;
      }

      return null;
    }

    /// <summary>
    /// Same scan as GetExpandedMainCategory but for sub-category items; only the first expanded one
    /// is kept.
    /// </summary>
    private ICategoryUIInfo GetExpandedSubCategory()
    {
      foreach (CategoryFSListItem item in Iterator.IterateAs<CategoryFSListItem>(_listControl.Items))
      {
        if (!item.IsMainCategory && item.Expanded)
          return item.Category;
      }

      return null;
    }

    /// <summary>
    /// Items are disposed before removal because category and element items own cloned images.
    /// </summary>
    private void RemoveAllItems()
    {
      MemberDisposer.DisposeItems(_listControl.Items);
      _listControl.RemoveAllItems();
    }

    /// <summary>
    /// Adds mainCat under parent, then adds each sorted subcategory beneath it, and under that the
    /// sorted objects whose main and sub titles both match. A subcategory exists only because some
    /// object carries it, so each sub item gets at least one child.
    /// </summary>
    private void CreateCategory(CategoryTree<T> catTree, ICategoryUIInfo mainCat, FSListItem parent)
    {
      FSListItem item = new CategoryFSListItem(mainCat, true);
      _listControl.AddItem(item, parent);

      List<ICategoryUIInfo> cats = new List<ICategoryUIInfo>();
      cats.AddRange(catTree.GetSubCategories(mainCat));

      SortCategories(cats, false);

      foreach (ICategoryUIInfo subCat in cats)
      {
        FSListItem subCatItem = new CategoryFSListItem(subCat, false);
        _listControl.AddItem(subCatItem, item);

        List<T> objs = new List<T>();
        objs.AddRange(catTree.FindObjects(mainCat, subCat));

        SortItems(objs);

        foreach (T obj in objs)
        {
          FSListItem objItem = CreateListItem(obj);
          _listControl.AddItem(objItem, subCatItem);
        }
      }
    }

    /// <summary>
    /// The sub category is restored only when its main category was found again. If the old main
    /// category is gone, the first main category is expanded instead and the old sub category is
    /// ignored.
    /// </summary>
    private void ExpandAfterPopulation(ICategoryUIInfo previouslyExpandedMainCategory, ICategoryUIInfo previouslyExpandedSubCategory)
    {
      bool mainCatExpanded = false;

      if (previouslyExpandedMainCategory != null)
      {
        CategoryFSListItem mainCatItem = GetMainCategoryItem(previouslyExpandedMainCategory.Title);
        if (mainCatItem != null)
        {
          _listControl.ExpandItem(mainCatItem, true);
          mainCatExpanded = true;
        }
      }

      if (mainCatExpanded && previouslyExpandedSubCategory != null)
      {
        // Looked up by both titles, because the same sub title can sit under several main
        // categories.
        CategoryFSListItem subCatItem = GetSubCategoryItem(previouslyExpandedMainCategory.Title, previouslyExpandedSubCategory.Title);
        if (subCatItem != null)
          _listControl.ExpandItem(subCatItem, true);
      }

      if (!mainCatExpanded)
        ExpandFirstMainCategory();
    }

    /// <summary>
    /// Returns the first main-category item whose category title equals categoryTitle, or null for
    /// a null title or no match.
    /// </summary>
    private CategoryFSListItem GetMainCategoryItem(string categoryTitle)
    {
      if (categoryTitle == null) return null;

      foreach (CategoryFSListItem item in Iterator.IterateAs<CategoryFSListItem>(_listControl.Items))
      {
        if (item.IsMainCategory && item.Category.Title == categoryTitle)
          return item;
      }

      return null;
    }

    private CategoryFSListItem GetSubCategoryItem(string mainCategoryTitle, string subCategoryTitle)
    {
      if (mainCategoryTitle == null || subCategoryTitle == null) return null;

      foreach (CategoryFSListItem item in Iterator.IterateAs<CategoryFSListItem>(_listControl.Items))
      {
        if (!item.IsMainCategory)
        {
          // CreateCategory always adds a sub-category item under a main-category item, so its
          // Parent can be cast.
          CategoryFSListItem mainCatItem = (CategoryFSListItem)item.Parent;

          if (mainCatItem.Title == mainCategoryTitle && item.Title == subCategoryTitle)
            return item;
        }
      }

      return null;
    }

    #endregion

    #region Abstracts

    /// <summary>
    /// Turns one categorized object into the leaf item placed under its subcategory.
    /// </summary>
    protected abstract FSListItem CreateListItem(T item);

    /// <summary>
    /// Sorts the objects of one subcategory in place before they are added.
    /// </summary>
    protected abstract void SortItems(List<T> items);

    /// <summary>
    /// Sorts in place; mainCategories is true for the top-level list and false for the
    /// subcategories of one main category.
    /// </summary>
    protected abstract void SortCategories(List<ICategoryUIInfo> categories, bool mainCategories);

    #endregion
  }
}
