using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace Winkeyer
{
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
	[DebuggerNonUserCode]
	internal sealed class Resources
	{
		private static ResourceManager resourceMan;

		private static CultureInfo resourceCulture;

		internal static ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(resourceMan, null))
				{
					ResourceManager resourceManager = new ResourceManager("Winkeyer.Resources", typeof(Resources).Assembly);
					resourceMan = resourceManager;
				}
				return resourceMan;
			}
		}

		internal static CultureInfo Culture
		{
			get
			{
				return resourceCulture;
			}
			set
			{
				resourceCulture = value;
			}
		}

		internal static Bitmap add1_img
		{
			get
			{
				object obj = ResourceManager.GetObject("add1_img", resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Icon add1_ico
		{
			get
			{
				object obj = ResourceManager.GetObject("add1_ico", resourceCulture);
				return (Icon)obj;
			}
		}

		internal static Bitmap add2_img
		{
			get
			{
				object obj = ResourceManager.GetObject("add2_img", resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap AE_img
		{
			get
			{
				object obj = ResourceManager.GetObject("AE_img", resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap aff_img
		{
			get
			{
				object obj = ResourceManager.GetObject("aff_img", resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Icon BK_img
		{
			get
			{
				object obj = ResourceManager.GetObject("BK_img", resourceCulture);
				return (Icon)obj;
			}
		}

		internal static string BrowseHelp => ResourceManager.GetString("BrowseHelp", resourceCulture);

		internal static Icon CQ_img
		{
			get
			{
				object obj = ResourceManager.GetObject("CQ_img", resourceCulture);
				return (Icon)obj;
			}
		}

		internal static Bitmap f15
		{
			get
			{
				object obj = ResourceManager.GetObject("f15", resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Icon F1_ico
		{
			get
			{
				object obj = ResourceManager.GetObject("F1_ico", resourceCulture);
				return (Icon)obj;
			}
		}

		internal static Icon FullEffect_ico
		{
			get
			{
				object obj = ResourceManager.GetObject("FullEffect_ico", resourceCulture);
				return (Icon)obj;
			}
		}

		internal static Bitmap s1
		{
			get
			{
				object obj = ResourceManager.GetObject("s1", resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap s2
		{
			get
			{
				object obj = ResourceManager.GetObject("s2", resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap s3
		{
			get
			{
				object obj = ResourceManager.GetObject("s3", resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Icon TS_img
		{
			get
			{
				object obj = ResourceManager.GetObject("TS_img", resourceCulture);
				return (Icon)obj;
			}
		}

		internal static Bitmap sk1_img
		{
			get
			{
				object obj = ResourceManager.GetObject("sk1_img", resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap WinKeyerInstaller
		{
			get
			{
				object obj = ResourceManager.GetObject("WinKeyerInstaller", resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Icon XE_img2
		{
			get
			{
				object obj = ResourceManager.GetObject("XE_img2", resourceCulture);
				return (Icon)obj;
			}
		}

		internal Resources()
		{
		}
	}
}
