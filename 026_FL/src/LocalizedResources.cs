using System;


/// <summary>
///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
/// </summary>
// Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
// à l'aide d'un outil, tel que ResGen ou Visual Studio.
// Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
// avec l'option /str ou régénérez votre projet VS.
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal sealed class LocalizedResources {
    
    private static global::System.Resources.ResourceManager resourceMan;
    
    /// <summary>
    /// A null value here makes every lookup fall back to the calling thread's CurrentUICulture.
    /// </summary>
    private static global::System.Globalization.CultureInfo resourceCulture;
    
    internal LocalizedResources() {
    }
    
    /// <summary>
    ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Resources.ResourceManager ResourceManager {
        get {
            // Two threads reaching this check together may each build a manager. The field keeps
            // whichever assignment lands last, and later lookups go through that one.
            if (object.ReferenceEquals(resourceMan, null)) {
                // Lookups are driven by this base-name string, not by the class name. It has to
                // match the manifest name of the embedded .resources file. If no match is found,
                // the first lookup throws MissingManifestResourceException.
                global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("NORDABEX.FL.Properties.Resources", typeof(LocalizedResources).Assembly);
                resourceMan = temp;
            }
            return resourceMan;
        }
    }
    
    /// <summary>
    ///   Remplace la propriété CurrentUICulture du thread actuel pour toutes
    ///   les recherches de ressources à l'aide de cette classe de ressource fortement typée.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Globalization.CultureInfo Culture {
        get {
            return resourceCulture;
        }
        set {
            // The field is static, so setting it changes the culture for every later lookup from
            // any thread. Setting it back to null restores the per-thread CurrentUICulture.
            resourceCulture = value;
        }
    }
    
    /// <summary>
    ///   Looks up a localized resource of type System.IO.UnmanagedMemoryStream similar to System.IO.MemoryStream.
    /// </summary>
    internal static System.IO.UnmanagedMemoryStream sound {
        get {
            // Each access does a new lookup instead of caching the stream. A key missing from both
            // the culture-specific and the neutral resources gives null rather than an exception.
            return ResourceManager.GetStream("sound", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized resource of type System.IO.UnmanagedMemoryStream similar to System.IO.MemoryStream.
    /// </summary>
    internal static System.IO.UnmanagedMemoryStream loto {
        get {
            return ResourceManager.GetStream("loto", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized resource of type System.IO.UnmanagedMemoryStream similar to System.IO.MemoryStream.
    /// </summary>
    internal static System.IO.UnmanagedMemoryStream airTurb {
        get {
            return ResourceManager.GetStream("airTurb", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized resource of type System.IO.UnmanagedMemoryStream similar to System.IO.MemoryStream.
    /// </summary>
    internal static System.IO.UnmanagedMemoryStream xpl {
        get {
            return ResourceManager.GetStream("xpl", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized resource of type System.IO.UnmanagedMemoryStream similar to System.IO.MemoryStream.
    /// </summary>
    internal static System.IO.UnmanagedMemoryStream save {
        get {
            return ResourceManager.GetStream("save", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized resource of type System.IO.UnmanagedMemoryStream similar to System.IO.MemoryStream.
    /// </summary>
    internal static System.IO.UnmanagedMemoryStream npcrollSoundEffect {
        get {
            return ResourceManager.GetStream("npcrollSoundEffect", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized resource of type System.Drawing.Icon similar to (Icône).
    /// </summary>
    internal static System.Drawing.Icon Tats {
        get {
            // A missing entry gives null here, and the cast below passes null through.
            object obj = ResourceManager.GetObject("Tats", resourceCulture);
            // The cast throws InvalidCastException if the entry stored under this key is not an
            // Icon.
            return ((System.Drawing.Icon)(obj));
        }
    }
    
    /// <summary>
    ///   Looks up a localized string.
    /// </summary>
    internal static string ApplicationId {
        get {
            // This returns null when the key exists in no resource set on the fallback chain, so
            // callers reading it should allow for null.
            return ResourceManager.GetString("ApplicationId", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized resource of type System.Drawing.Icon similar to (Icône).
    /// </summary>
    internal static System.Drawing.Icon AppGeek_Folder_Styles_Blue_20_Slight_Smaller {
        get {
            object obj = ResourceManager.GetObject("AppGeek_Folder_Styles_Blue_20_Slight_Smaller", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }
    
    /// <summary>
    ///   Looks up a localized string.
    /// </summary>
    internal static string Folder {
        get {
            // This follows the same fallback chain as ApplicationId, so a translation present for
            // the current culture replaces the neutral value.
            return ResourceManager.GetString("Folder", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized resource of type System.Drawing.Icon similar to (Icône).
    /// </summary>
    internal static System.Drawing.Icon Document_Osa_Txt_16_Smaller {
        get {
            object obj = ResourceManager.GetObject("Document_Osa_Txt_16_Smaller", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }
    
    /// <summary>
    ///   Looks up a localized resource of type System.Drawing.Icon similar to (Icône).
    /// </summary>
    internal static System.Drawing.Icon Programme {
        get {
            object obj = ResourceManager.GetObject("Programme", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }
    
    /// <summary>
    ///   Looks up a localized resource of type System.Drawing.Icon similar to (Icône).
    /// </summary>
    internal static System.Drawing.Icon DocumentList {
        get {
            object obj = ResourceManager.GetObject("DocumentList", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }
    
    /// <summary>
    ///   Looks up a localized resource of type System.IO.UnmanagedMemoryStream similar to System.IO.MemoryStream.
    /// </summary>
    internal static System.IO.UnmanagedMemoryStream loto_ball {
        get {
            // The key differs from the "loto" entry above. Each of the two names the resource that
            // its property returns.
            return ResourceManager.GetStream("loto_ball", resourceCulture);
        }
    }
    
    /// <summary>
    ///   Looks up a localized resource of type System.Drawing.Bitmap.
    /// </summary>
    internal static System.Drawing.Bitmap menubutton {
        get {
            object obj = ResourceManager.GetObject("menubutton", resourceCulture);
            // This cast to Bitmap throws InvalidCastException if the entry under this key was
            // stored as another type, such as an Icon.
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   Looks up a localized resource of type System.Drawing.Icon similar to (Icône).
    /// </summary>
    internal static System.Drawing.Icon FichierSon {
        get {
            object obj = ResourceManager.GetObject("FichierSon", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }
    
    /// <summary>
    ///   Looks up a localized resource of type System.Drawing.Bitmap.
    /// </summary>
    internal static System.Drawing.Bitmap Image1 {
        get {
            object obj = ResourceManager.GetObject("Image1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   Looks up a localized resource of type System.Drawing.Bitmap.
    /// </summary>
    internal static System.Drawing.Bitmap logo {
        get {
            object obj = ResourceManager.GetObject("logo", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   Looks up a localized resource of type System.Drawing.Icon similar to (Icône).
    /// </summary>
    internal static System.Drawing.Icon ResourcesRoll {
        get {
            object obj = ResourceManager.GetObject("ResourcesRoll", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }
}
