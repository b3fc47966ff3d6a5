/*
 * Offers two ICmlView variants, one without and one with additional XTs.
 */
namespace FSInterfaces.PrivateInterfaces.Station.Cml
{
   public interface ICmlViews
   {
      ICmlView WithoutAdditionalXTs { get; }
      ICmlView WithAdditionalXTs { get; }
   }
}
