// Plain stand-in for the challan status (CSI) download from the Income-tax site that the maker's
// library performs: the site, its captcha and its sign-in are not rebuilt. No captcha can be
// loaded, so the CSI dialog reports the service as unreachable and nothing is downloaded.
using System.Drawing;

namespace RevisedReturn.Other
{
    public class OnlineChallan
    {
        public Image LoadCaptcha(out string error)
        {
            error = "The challan status service of the Income-tax site is not available here.";
            return null;
        }

        public bool Downloadcsi(string tan, string path, string fromDate, string toDate, string captcha)
        {
            return false;
        }
    }
}
