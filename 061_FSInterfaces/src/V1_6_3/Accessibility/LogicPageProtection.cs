/*
 * Immutable value telling whether a logic page is protected and, if so, by which user role id.
 * Role id -1 marks the shared Unprotected instance, factory methods build every other value, and
 * equality and hashing use the role id alone.
 */
namespace FSInterfaces.V1_6_3.Accessibility
{
  public sealed class LogicPageProtection
  {
    private readonly int _roleId;

    private LogicPageProtection(int roleId)
    {
      _roleId = roleId;
    }

    public static LogicPageProtection Unprotected
    {
      get { return _unprotected; }
    }

    public static LogicPageProtection ProtectedByUserRole(IUserRole role)
    {
      // role.Id is read directly, so role must not be null.
      return ProtectedByUserRole(role.Id);
    }

    public static LogicPageProtection ProtectedByUserRole(int roleId)
    {
      // Any id is accepted; passing -1 gives a value that reports unprotected and equals
      // Unprotected.
      return new LogicPageProtection(roleId);
    }
    
    /// <summary>
    /// Boolean flag indicating if the page was selected the have protection
    /// </summary>
    public bool IsProtected
    {
      get { return _roleId != _unprotected._roleId; }
    }

    public bool IsProtectedByUserRole(IUserRole role)
    {
      // ProtectedByUserRole(5) matches a role with Id 5, while Unprotected matches no role, not
      // even one whose Id is -1.
      return IsProtected && role.Id == _roleId;
    }

    private bool Equals(LogicPageProtection other)
    {
      return _roleId == other._roleId;
    }

    public override bool Equals(object obj)
    {
      if (ReferenceEquals(null, obj))
      {
        return false;
      }

      if (ReferenceEquals(this, obj))
      {
        return true;
      }

      return obj is LogicPageProtection && Equals((LogicPageProtection)obj);
    }

    public override int GetHashCode()
    {
      return _roleId;
    }

    public override string ToString()
    {
      if (!IsProtected)
      {
        return "Unprotected";
      }

      return "Protected";
    }

    /// <summary>
    /// Static field initializers run before the type's static members are first used, so
    /// Unprotected and IsProtected always see this instance.
    /// </summary>
    private static readonly LogicPageProtection _unprotected = new LogicPageProtection(-1);
  }
}
