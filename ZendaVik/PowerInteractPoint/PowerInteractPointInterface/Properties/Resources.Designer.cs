namespace ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Properties
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	internal class Resources
	{
		private static global::System.Resources.ResourceManager resourceMan;

		private static global::System.Globalization.CultureInfo resourceCulture;

		internal Resources()
		{
		}

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(resourceMan, null))
				{
					global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ZendaVik.PowerInteractPoint.PowerInteractPointInterface.Properties.Resources", typeof(Resources).Assembly);
					resourceMan = temp;
				}
				return resourceMan;
			}
		}

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture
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

		internal static global::System.Drawing.Bitmap About_Dialog_Image
		{
			get
			{
				object obj = ResourceManager.GetObject("About_Dialog_Image", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		internal static global::System.Drawing.Bitmap Background_Image
		{
			get
			{
				object obj = ResourceManager.GetObject("Background_Image", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		internal static global::System.Drawing.Bitmap center
		{
			get
			{
				object obj = ResourceManager.GetObject("center", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		internal static global::System.Drawing.Bitmap Help_Help_About
		{
			get
			{
				object obj = ResourceManager.GetObject("Help_Help_About", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		internal static global::System.Drawing.Bitmap Help_Help_ActivateProduct
		{
			get
			{
				object obj = ResourceManager.GetObject("Help_Help_ActivateProduct", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		internal static global::System.Drawing.Bitmap Help_Help_OnlineHelp
		{
			get
			{
				object obj = ResourceManager.GetObject("Help_Help_OnlineHelp", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		internal static global::System.Drawing.Bitmap Home_Create_New
		{
			get
			{
				object obj = ResourceManager.GetObject("Home_Create_New", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		internal static global::System.Drawing.Bitmap Home_Create_Open
		{
			get
			{
				object obj = ResourceManager.GetObject("Home_Create_Open", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		internal static global::System.Drawing.Bitmap Home_Save_Custom
		{
			get
			{
				object obj = ResourceManager.GetObject("Home_Save_Custom", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		internal static global::System.Drawing.Bitmap Home_Save_Save
		{
			get
			{
				object obj = ResourceManager.GetObject("Home_Save_Save", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		internal static global::System.Drawing.Bitmap Home_Save_SaveAs
		{
			get
			{
				object obj = ResourceManager.GetObject("Home_Save_SaveAs", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		internal static global::System.Drawing.Bitmap Home_Show_Preview
		{
			get
			{
				object obj = ResourceManager.GetObject("Home_Show_Preview", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		internal static global::System.Drawing.Bitmap Home_Show_Publish
		{
			get
			{
				object obj = ResourceManager.GetObject("Home_Show_Publish", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		internal static global::System.Drawing.Bitmap left
		{
			get
			{
				object obj = ResourceManager.GetObject("left", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		internal static global::System.Drawing.Bitmap Menu_Icon
		{
			get
			{
				object obj = ResourceManager.GetObject("Menu_Icon", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		internal static global::System.Drawing.Bitmap Recent_Item_Icon
		{
			get
			{
				object obj = ResourceManager.GetObject("Recent_Item_Icon", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		internal static global::System.Drawing.Bitmap Ribbon_Text
		{
			get
			{
				object obj = ResourceManager.GetObject("Ribbon_Text", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		internal static global::System.Drawing.Bitmap right
		{
			get
			{
				object obj = ResourceManager.GetObject("right", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		internal static global::System.Drawing.Bitmap Shadow_Bottom
		{
			get
			{
				object obj = ResourceManager.GetObject("Shadow_Bottom", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		internal static global::System.Drawing.Bitmap Shadow_Left
		{
			get
			{
				object obj = ResourceManager.GetObject("Shadow_Left", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		internal static global::System.Drawing.Bitmap Shadow_Right
		{
			get
			{
				object obj = ResourceManager.GetObject("Shadow_Right", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		internal static global::System.Drawing.Bitmap Shadow_Top
		{
			get
			{
				object obj = ResourceManager.GetObject("Shadow_Top", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		internal static global::System.Drawing.Bitmap Splash_Screen_Image
		{
			get
			{
				object obj = ResourceManager.GetObject("Splash_Screen_Image", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		internal static global::System.Drawing.Bitmap Start_Window_Background
		{
			get
			{
				object obj = ResourceManager.GetObject("Start_Window_Background", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		internal static global::System.Drawing.Bitmap Start_Window_Center
		{
			get
			{
				object obj = ResourceManager.GetObject("Start_Window_Center", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		internal static global::System.Drawing.Bitmap Start_Window_Close_Button
		{
			get
			{
				object obj = ResourceManager.GetObject("Start_Window_Close_Button", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		internal static global::System.Drawing.Bitmap Start_Window_Close_Button_Over
		{
			get
			{
				object obj = ResourceManager.GetObject("Start_Window_Close_Button_Over", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		internal static global::System.Drawing.Bitmap Start_Window_Left
		{
			get
			{
				object obj = ResourceManager.GetObject("Start_Window_Left", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		internal static global::System.Drawing.Bitmap Start_Window_Right
		{
			get
			{
				object obj = ResourceManager.GetObject("Start_Window_Right", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}

		internal static global::System.Drawing.Bitmap Start_Window_Top
		{
			get
			{
				object obj = ResourceManager.GetObject("Start_Window_Top", resourceCulture);
				return ((global::System.Drawing.Bitmap)(obj));
			}
		}
	}
}
