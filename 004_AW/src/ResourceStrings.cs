[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
internal sealed partial class ResourceStrings
{

    /// <summary>
    /// Cached ResourceManager shared by every getter in this class. It is null until
    /// GetResourceManager first runs, and that one instance is reused for every later lookup.
    /// </summary>
    private static global::System.Resources.ResourceManager resourceMan;

    /// <summary>
    /// Culture passed to every GetObject and GetString call below. It stays null until SetCulture
    /// assigns it, and a null culture makes ResourceManager use the current thread's UI culture.
    /// </summary>
    private static global::System.Globalization.CultureInfo resourceCulture;

    /// <summary>
    /// All members are static, so an instance carries no state. This internal constructor only
    /// allows creating one inside the assembly.
    /// </summary>
    internal ResourceStrings()
    {
    }

    /// <summary>
    /// Returns the shared manager and builds it on the first call, so no resource set is located
    /// until some getter needs a value.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Resources.ResourceManager GetResourceManager()
    {
        // Only a call that finds the field still null constructs a manager. Every later call goes
        // straight to the return and reuses the cached one.
        if ((resourceMan == null))
        {
            // The base name is the value ResourceKeyTable.dje_zZD5R52PF_ejd returns for this fixed
            // argument. Resources are searched in the assembly that contains ResourceStrings, so
            // that name must match a resource set embedded there.
            global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(ResourceKeyTable.dje_zZD5R52PF_ejd(466630275), typeof(ResourceStrings).Assembly);
            // The manager is built in a local and then stored, so the field receives it only after
            // construction has finished.
            resourceMan = temp;
        }
        // Every getter goes through this return, so all of them share one manager and its loaded
        // resource sets.
        return resourceMan;
    }

    /// <summary>
    /// Returns the culture override that all getters pass along. Null means none has been set and
    /// lookups follow the current UI culture.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Globalization.CultureInfo GetCulture()
    {
        return resourceCulture;
    }

    /// <summary>
    /// Changes the culture for every later getter call, text and images alike. Objects already
    /// returned are unaffected.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static void SetCulture(global::System.Globalization.CultureInfo culture)
    {
        // Storing null here restores lookups for the current thread's UI culture.
        resourceCulture = culture;
    }

    /// <summary>
    /// Each Bitmap getter follows the same three steps. It gets a key from
    /// ResourceKeyTable.dje_zZD5R52PF_ejd, asks the shared manager for the object under that key
    /// and the stored culture, then casts the result to Bitmap.
    /// </summary>
    internal static System.Drawing.Bitmap GetImage1()
    {
        // If the requested culture has no entry for the key, ResourceManager falls back through
        // parent cultures to the neutral resources before giving up.
        object obj = GetResourceManager().GetObject(ResourceKeyTable.dje_zZD5R52PF_ejd(466630280), resourceCulture);
        // A missing entry comes back as null and the cast passes that null to the caller. An entry
        // that is not a Bitmap makes the cast throw InvalidCastException.
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetImage2()
    {
        object obj = GetResourceManager().GetObject(ResourceKeyTable.dje_zZD5R52PF_ejd(466630331), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    /// <summary>
    /// Icon getters differ from the image getters only in their cast target. The stored entry must
    /// be an Icon, or this cast throws.
    /// </summary>
    internal static System.Drawing.Icon GetIcon1()
    {
        // The key argument is the only thing that distinguishes one getter from another, so each
        // getter's fixed number selects its entry.
        object obj = GetResourceManager().GetObject(ResourceKeyTable.dje_zZD5R52PF_ejd(466630311), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Icon GetIcon2()
    {
        object obj = GetResourceManager().GetObject(ResourceKeyTable.dje_zZD5R52PF_ejd(466630227), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Bitmap GetImage3()
    {
        object obj = GetResourceManager().GetObject(ResourceKeyTable.dje_zZD5R52PF_ejd(466630238), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetImage4()
    {
        object obj = GetResourceManager().GetObject(ResourceKeyTable.dje_zZD5R52PF_ejd(466630216), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetImage5()
    {
        object obj = GetResourceManager().GetObject(ResourceKeyTable.dje_zZD5R52PF_ejd(466630268), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetImage6()
    {
        object obj = GetResourceManager().GetObject(ResourceKeyTable.dje_zZD5R52PF_ejd(466630160), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetImage7()
    {
        object obj = GetResourceManager().GetObject(ResourceKeyTable.dje_zZD5R52PF_ejd(466630145), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetImage8()
    {
        object obj = GetResourceManager().GetObject(ResourceKeyTable.dje_zZD5R52PF_ejd(466630194), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetImage9()
    {
        object obj = GetResourceManager().GetObject(ResourceKeyTable.dje_zZD5R52PF_ejd(466630200), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Icon GetIcon3()
    {
        object obj = GetResourceManager().GetObject(ResourceKeyTable.dje_zZD5R52PF_ejd(466630187), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Icon GetIcon4()
    {
        object obj = GetResourceManager().GetObject(ResourceKeyTable.dje_zZD5R52PF_ejd(466627024), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Bitmap GetImage10()
    {
        object obj = GetResourceManager().GetObject(ResourceKeyTable.dje_zZD5R52PF_ejd(466627036), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    /// <summary>
    /// This is the only text getter. GetString needs no cast but throws InvalidOperationException
    /// if the stored value is not a string.
    /// </summary>
    internal static string GetText1()
    {
        // It uses the same manager and culture as the object getters, so a SetCulture call changes
        // this text together with the images and icons.
        return GetResourceManager().GetString(ResourceKeyTable.dje_zZD5R52PF_ejd(466627059), resourceCulture);
    }

    internal static System.Drawing.Bitmap GetImage11()
    {
        object obj = GetResourceManager().GetObject(ResourceKeyTable.dje_zZD5R52PF_ejd(466627071), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetImage12()
    {
        object obj = GetResourceManager().GetObject(ResourceKeyTable.dje_zZD5R52PF_ejd(466627053), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetImage13()
    {
        object obj = GetResourceManager().GetObject(ResourceKeyTable.dje_zZD5R52PF_ejd(466626975), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetImage14()
    {
        object obj = GetResourceManager().GetObject(ResourceKeyTable.dje_zZD5R52PF_ejd(466626995), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetImage15()
    {
        object obj = GetResourceManager().GetObject(ResourceKeyTable.dje_zZD5R52PF_ejd(466627004), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Icon GetIcon5()
    {
        // Like every icon getter, this returns null when neither the requested culture nor its
        // fallbacks hold the key.
        object obj = GetResourceManager().GetObject(ResourceKeyTable.dje_zZD5R52PF_ejd(466626903), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Icon GetIcon6()
    {
        object obj = GetResourceManager().GetObject(ResourceKeyTable.dje_zZD5R52PF_ejd(466626908), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Bitmap GetImage16()
    {
        object obj = GetResourceManager().GetObject(ResourceKeyTable.dje_zZD5R52PF_ejd(466626888), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Icon GetIcon7()
    {
        object obj = GetResourceManager().GetObject(ResourceKeyTable.dje_zZD5R52PF_ejd(466626934), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Icon GetIcon8()
    {
        object obj = GetResourceManager().GetObject(ResourceKeyTable.dje_zZD5R52PF_ejd(466626915), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Icon GetIcon9()
    {
        object obj = GetResourceManager().GetObject(ResourceKeyTable.dje_zZD5R52PF_ejd(466626927), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Icon GetIcon10()
    {
        object obj = GetResourceManager().GetObject(ResourceKeyTable.dje_zZD5R52PF_ejd(466626841), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Bitmap GetImage17()
    {
        // Each call asks the manager again instead of caching the Bitmap in a field, so the
        // current culture is applied on every call.
        object obj = GetResourceManager().GetObject(ResourceKeyTable.dje_zZD5R52PF_ejd(466626826), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetImage18()
    {
        object obj = GetResourceManager().GetObject(ResourceKeyTable.dje_zZD5R52PF_ejd(466626874), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetImage19()
    {
        object obj = GetResourceManager().GetObject(ResourceKeyTable.dje_zZD5R52PF_ejd(466626860), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetImage20()
    {
        object obj = GetResourceManager().GetObject(ResourceKeyTable.dje_zZD5R52PF_ejd(466626753), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetImage21()
    {
        object obj = GetResourceManager().GetObject(ResourceKeyTable.dje_zZD5R52PF_ejd(466626764), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetImage22()
    {
        object obj = GetResourceManager().GetObject(ResourceKeyTable.dje_zZD5R52PF_ejd(466626785), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Icon GetIcon11()
    {
        // Passing the stored culture explicitly means a culture set through SetCulture overrides
        // the thread's UI culture for this lookup too.
        object obj = GetResourceManager().GetObject(ResourceKeyTable.dje_zZD5R52PF_ejd(466626707), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Icon GetIcon12()
    {
        object obj = GetResourceManager().GetObject(ResourceKeyTable.dje_zZD5R52PF_ejd(466626719), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Bitmap GetImage23()
    {
        object obj = GetResourceManager().GetObject(ResourceKeyTable.dje_zZD5R52PF_ejd(466626698), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetImage24()
    {
        object obj = GetResourceManager().GetObject(ResourceKeyTable.dje_zZD5R52PF_ejd(466626747), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetImage25()
    {
        object obj = GetResourceManager().GetObject(ResourceKeyTable.dje_zZD5R52PF_ejd(466626731), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Icon GetIcon13()
    {
        // The same three-step pattern holds here: key from ResourceKeyTable.dje_zZD5R52PF_ejd,
        // object from the shared manager under the stored culture, then a cast to Icon.
        object obj = GetResourceManager().GetObject(ResourceKeyTable.dje_zZD5R52PF_ejd(466626647), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Icon GetIcon14()
    {
        object obj = GetResourceManager().GetObject(ResourceKeyTable.dje_zZD5R52PF_ejd(466626654), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    /// <summary>
    /// Nothing checks the type before casting, so the key and the declared return type must agree
    /// for every getter.
    /// </summary>
    internal static System.Drawing.Bitmap GetImage26()
    {
        object obj = GetResourceManager().GetObject(ResourceKeyTable.dje_zZD5R52PF_ejd(466626628), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetImage27()
    {
        object obj = GetResourceManager().GetObject(ResourceKeyTable.dje_zZD5R52PF_ejd(466626674), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    /// <summary>
    /// A new entry is reached by adding a getter of this same shape with its own key argument and
    /// the matching cast.
    /// </summary>
    internal static System.Drawing.Bitmap GetImage28()
    {
        // As with every image getter, the cast here returns null for a missing entry and throws
        // for an entry of another type.
        object obj = GetResourceManager().GetObject(ResourceKeyTable.dje_zZD5R52PF_ejd(466626658), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
}
