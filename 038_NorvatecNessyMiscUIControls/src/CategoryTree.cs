/*
 * Holds a flat list of categorized objects and answers tree-shaped queries over it: the distinct
 * main categories, the distinct subcategories of a main category, and the objects in a category or
 * category pair. Categories are matched by Title, so two category instances with equal titles
 * count as one. Every query returns a fresh list in the stored order.
 */
using System;
using System.Collections.Generic;
using FSInterfaces.V1.Element;

namespace Norvatec.Nessy.Misc.UIControls
{
  public sealed class CategoryTree<T>
     where T : ICategorizedObject
  {
    /// <summary>
    /// Stored in reverse of the input order; all query results follow this order.
    /// </summary>
    private readonly List<T> _categorizedObjects = new List<T>();

    public IList<T> CategorizedObjects
    {
      get { return _categorizedObjects.AsReadOnly(); }
    }

    public IList<ICategoryUIInfo> MainCategories
    {
      get
      {
        List<ICategoryUIInfo> cats = new List<ICategoryUIInfo>();
        foreach (T co in _categorizedObjects)
        {
          if (!ContainsCategory(cats, co.MainCategory))
            cats.Add(co.MainCategory);
        }

        return cats;
      }
    }

    public CategoryTree(IEnumerable<T> categorizedObjects)
    {
      // With input objects A, B and C whose main categories share a title, the reversed list
      // starts with C, so C's category instance is the one MainCategories returns.
      _categorizedObjects.AddRange(categorizedObjects);
      // We are interested in the latter items.
      _categorizedObjects.Reverse();
    }

    /// <summary>
    /// True when searchCat is the same instance as an entry in cats, or has the same Title as one.
    /// </summary>
    private static bool ContainsCategory(List<ICategoryUIInfo> cats, ICategoryUIInfo searchCat)
    {
      return cats.Find(delegate(ICategoryUIInfo cat)
                       { return (searchCat == cat) || (searchCat.Title == cat.Title); }
        ) != null;
    }

    /// <summary>
    /// With isMainCategory true, objects are matched by main category title. Otherwise they are
    /// matched by subcategory title alone, so equal sub titles under different main categories all
    /// match. A null category yields an empty list.
    /// </summary>
    public IList<T> FindObjects(ICategoryUIInfo cat, bool isMainCategory)
    {
      List<T> objs = new List<T>();
      if (cat != null)
      {
        foreach (T obj in _categorizedObjects)
        {
          if ((isMainCategory && cat.Title == obj.MainCategory.Title) ||
            (!isMainCategory && cat.Title == obj.SubCategory.Title))
          {
            objs.Add(obj);
          }
        }
      }

      return objs;
    }

    /// <summary>
    /// Both titles must match; a null argument yields an empty list.
    /// </summary>
    public IList<T> FindObjects(ICategoryUIInfo mainCat, ICategoryUIInfo subCat)
    {
      List<T> objs = new List<T>();
      if (mainCat != null && subCat != null)
      {
        foreach (T obj in _categorizedObjects)
        {
          if (mainCat.Title == obj.MainCategory.Title && subCat.Title == obj.SubCategory.Title)
            objs.Add(obj);
        }
      }

      return objs;
    }

    public IList<ICategoryUIInfo> GetSubCategories(ICategoryUIInfo mainCat)
    {
      List<ICategoryUIInfo> cats = new List<ICategoryUIInfo>();
      if (mainCat != null)
      {
        foreach (T obj in _categorizedObjects)
        {
          if (mainCat.Title == obj.MainCategory.Title && !ContainsCategory(cats, obj.SubCategory))
            cats.Add(obj.SubCategory);
        }
      }

      return cats;
    }
  }
}
