// Plain stand-in for the maker's WebtelPostActivity library: it drives the Income-tax site (sign-in, CSI download
// through the site's pages). The site and its sign-in are not rebuilt: every call fails with the reason in the last
// element of its arguments, where the callers read the error.
namespace WebtelPostActivity
{
    public class PostActivity
    {
        public PostActivity(string library, string type, string product) { }

        public object CallMethod(string method, object[] arguments)
        {
            if (arguments != null && arguments.Length > 0)
                arguments[arguments.Length - 1] = "The Income-tax site is not available here.";
            return false;
        }
    }
}
