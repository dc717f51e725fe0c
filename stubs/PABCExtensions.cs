// Stand-in for the language runtime module PABCExtensions: TypeChar uses nothing of it but its
// init, which has nothing to set up here.
namespace PABCExtensions
{
  public static class PABCExtensions
  {
    public static void __InitModule__()
    {
    }
  }
}
