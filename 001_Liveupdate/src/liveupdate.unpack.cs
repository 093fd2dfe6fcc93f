using System;
using System.IO;
using System.IO.Compression;

namespace Liveupdate
{
	public partial class liveupdate
	{
		// Unzips a downloaded update over the folder, replacing the files it holds. movefile also hands on
		// the downloaded RevisedReturn.xml, which is no zip: it stays where it is for LoadData to copy to Config.
		private void unpack(string zipPath, string destDir)
		{
			if (!zipPath.EndsWith(".zip", StringComparison.OrdinalIgnoreCase))
			{
				return;
			}
			string root = Path.GetFullPath(destDir + Path.DirectorySeparatorChar);
			using (ZipArchive zip = ZipFile.OpenRead(zipPath))
			{
				foreach (ZipArchiveEntry entry in zip.Entries)
				{
					string target = Path.GetFullPath(Path.Combine(root, entry.FullName));
					if (!target.StartsWith(root, StringComparison.Ordinal))
					{
						continue;
					}
					Directory.CreateDirectory(Path.GetDirectoryName(target));
					if (entry.Name.Length > 0)
					{
						entry.ExtractToFile(target, true);
					}
				}
			}
		}
	}
}
