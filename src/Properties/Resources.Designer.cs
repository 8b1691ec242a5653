namespace WindowsFormsApplication1.Properties
{
	/// <summary>
	/// The images of the program, read from Properties/Resources.resx.
	/// </summary>
	internal class Resources
	{
		private static System.Resources.ResourceManager resourceMan;

		internal static System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
					resourceMan = new System.Resources.ResourceManager("WindowsFormsApplication1.Properties.Resources", typeof(Resources).Assembly);
				return resourceMan;
			}
		}

		internal static System.Drawing.Bitmap about
		{
			get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("about"))); }
		}

		internal static System.Drawing.Bitmap back
		{
			get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("back"))); }
		}

		internal static System.Drawing.Bitmap druckvorschau_NEU
		{
			get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("druckvorschau_NEU"))); }
		}

		internal static System.Drawing.Bitmap eigenschaften
		{
			get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("eigenschaften"))); }
		}

		internal static System.Drawing.Bitmap einleitungstextneu_en
		{
			get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("einleitungstextneu_en"))); }
		}

		internal static System.Drawing.Bitmap exit
		{
			get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("exit"))); }
		}

		internal static System.Drawing.Bitmap folder_open
		{
			get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("folder_open"))); }
		}

		internal static System.Drawing.Bitmap hilfe
		{
			get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("hilfe"))); }
		}

		internal static System.Drawing.Bitmap homepage
		{
			get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("homepage"))); }
		}

		internal static System.Drawing.Bitmap icon_achtung
		{
			get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("icon_achtung"))); }
		}

		internal static System.Drawing.Bitmap icon_error
		{
			get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("icon_error"))); }
		}

		internal static System.Drawing.Bitmap imageshack_us
		{
			get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("imageshack_us"))); }
		}

		internal static System.Drawing.Bitmap information
		{
			get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("information"))); }
		}

		internal static System.Drawing.Bitmap paint
		{
			get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("paint"))); }
		}

		internal static System.Drawing.Bitmap restart
		{
			get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("restart"))); }
		}

		internal static System.Drawing.Bitmap settings
		{
			get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("settings"))); }
		}

		internal static System.Drawing.Bitmap speichern
		{
			get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("speichern"))); }
		}

		internal static System.Drawing.Bitmap toolbar_down
		{
			get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("toolbar_down"))); }
		}

		internal static System.Drawing.Bitmap vergroessern
		{
			get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("vergroessern"))); }
		}
	}
}
