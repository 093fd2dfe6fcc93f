// Stand-in for the maker's download library BrasatiaDownload (not served): the protocol extensions that the
// updater registers in a list of its own. Downloads go over HTTP through DownloadManager.
namespace BrasatiaDownload.Core.Extensions
{
    public interface IExtension
    {
    }
}

namespace BrasatiaDownload.Extension.Protocols
{
    public class HttpFtpProtocolExtension : BrasatiaDownload.Core.Extensions.IExtension
    {
    }
}
