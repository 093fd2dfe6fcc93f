/*
 * Loads the updater's window images by name from the assembly's embedded resources, through one
 * ResourceManager that is built on first use and then reused.
 */
using System.Drawing;
using System.Resources;

namespace Liveupdate.My.Resources
{
	// The updater's own resources (Resources.resx): the images of its window.
	internal static class Resources
	{
		private static ResourceManager resourceMan;

		internal static ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
				{
					resourceMan = new ResourceManager("Liveupdate.My.Resources.Resources", typeof(Resources).Assembly);
				}
				return resourceMan;
			}
		}

		internal static Bitmap globe
		{
			// GetObject gives null for a name it cannot find, so a renamed resource makes this
			// property return null rather than throw.
			get { return (Bitmap)ResourceManager.GetObject("globe"); }
		}

		internal static Bitmap LOGO_transparent
		{
			get { return (Bitmap)ResourceManager.GetObject("LOGO_transparent"); }
		}
	}
}
