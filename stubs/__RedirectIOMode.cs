// Stand-in for the language runtime module __RedirectIOMode: TypeChar uses nothing of it but its
// init, which has nothing to set up here.
namespace __RedirectIOMode
{
  public static class __RedirectIOMode
  {
    public static void __InitModule__()
    {
    }
  }
}
