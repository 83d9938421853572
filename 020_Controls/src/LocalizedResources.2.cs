/// <summary>
/// Serves bitmaps, icons, raw image streams and one string out of the assembly's embedded resources
/// through one lazily built ResourceManager. Every getter first calls GetResourceManager, which
/// creates the manager on its first call and returns the same instance afterwards. It then asks
/// that manager for one fixed key, passing the culture held in resourceCulture. Stream getters call
/// GetStream and return the raw bytes, while bitmap and icon getters call GetObject and cast the
/// result to the declared drawing type. SetCulture changes resourceCulture for every later lookup
/// in the class, so it must run before the getters whose output should follow it.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal sealed class LocalizedResources {
    
    /// <summary>
    /// Cached manager shared by every getter. It stays null until the first GetResourceManager
    /// call, and nothing in the class ever resets it, so after that the same instance serves the
    /// rest of the process.
    /// </summary>
    private static global::System.Resources.ResourceManager resourceMan;
    
    /// <summary>
    /// Culture passed to every lookup. Its initial value is null, and with null ResourceManager
    /// uses the calling thread's current UI culture, so two threads with different UI cultures can
    /// get different results from the same getter.
    /// </summary>
    private static global::System.Globalization.CultureInfo resourceCulture;
    
    /// <summary>
    /// The constructor has an empty body, and every other member is static, so an instance holds no
    /// state and nothing needs one.
    /// </summary>
    internal LocalizedResources() {
    }

    /// <summary>
    /// Builds the manager on first use, bound to the fixed base name and to the assembly that
    /// contains this class. Satellite assemblies for other cultures are resolved relative to that
    /// assembly. Example: the first call finds null, builds the manager, stores it and returns it;
    /// a second call skips the branch and returns the same object.
    /// </summary>
    internal static global::System.Resources.ResourceManager GetResourceManager() {
        // The check takes no lock. Two threads making the first call together can each build a
        // manager, and the one stored last stays cached. Both are built from the same base name
        // and assembly.
        if ((resourceMan == null)) {
            // Creating the manager reads no resources yet. If no embedded resources match the base
            // name, nothing fails here; MissingManifestResourceException surfaces at the first
            // GetObject, GetStream or GetString call instead.
            global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("NORDABEX.Controls.Resources", typeof(LocalizedResources).Assembly);
            resourceMan = temp;
        }
        // From here on every getter uses this one instance, so culture fallback and resource-set
        // loading are shared across all of them.
        return resourceMan;
    }

    /// <summary>
    /// Returns the override stored by SetCulture, or null when none has been set, in which case
    /// lookups follow the current UI culture.
    /// </summary>
    internal static global::System.Globalization.CultureInfo GetCulture() {
        return resourceCulture;
    }

    /// <summary>
    /// Affects all later lookups through every getter in the class, because they all read the same
    /// static field. Bitmaps, icons, streams or strings already returned keep the culture they were
    /// read with. Example: after SetCulture with fr-FR, GetString59 searches fr-FR, then fr, then
    /// the neutral resources. Passing null restores the current-UI-culture behaviour.
    /// </summary>
    internal static void SetCulture(global::System.Globalization.CultureInfo culture) {
        resourceCulture = culture;
    }

    /// <summary>
    /// Stream getters look an entry up by a long dotted name, unlike the object getters, which use
    /// short keys. GetStream returns null when no entry of that name exists in any culture it
    /// searches, and it throws InvalidOperationException when the entry exists but is not a stream.
    /// The class keeps no reference to the returned stream, which is IDisposable.
    /// </summary>
    internal static System.IO.UnmanagedMemoryStream GetStream4() {
        return GetResourceManager().GetStream("brivodor_scada_v32_2023.v32_2023.Controls.Resources.PBAutoManualMode_Au" +
                "to.ico", resourceCulture);
    }

    /// <summary>
    /// The extension is only part of the name; nothing here decodes the bytes, so turning them into
    /// an image is left to the caller.
    /// </summary>
    internal static System.IO.UnmanagedMemoryStream GetStream5() {
        return GetResourceManager().GetStream("brivodor_scada_v32_2023.v32_2023.Controls.Resources.grass1.jpg", resourceCulture);
    }

    /// <summary>
    /// GetObject returns the value stored under the short key, or null when the key is missing from
    /// every culture searched. Casting null to Bitmap gives null, so a missing entry reaches the
    /// caller as null rather than as an exception.
    /// </summary>
    internal static System.Drawing.Bitmap GetBitmap6() {
        // The lookup walks from the specific culture to its neutral parent and then to the default
        // resources. The first one that holds the key wins.
        object obj = GetResourceManager().GetObject("mail_plain_text_icon", resourceCulture);
        // The stored value must really be a Bitmap. An entry saved as an Icon or any other type
        // makes this cast throw InvalidCastException.
        return ((System.Drawing.Bitmap)(obj));
    }

    /// <summary>
    /// These stream names differ only by a trailing number. Each one is a separate exact lookup,
    /// and no getter falls back to a sibling name when its own name is missing.
    /// </summary>
    internal static System.IO.UnmanagedMemoryStream GetStream7() {
        return GetResourceManager().GetStream("brivodor_scada_v32_2023.v32_2023.Controls.Resources.grass2.jpg", resourceCulture);
    }

    /// <summary>
    /// Like the others, it goes through GetResourceManager first, so any getter can be the very
    /// first call and trigger creation of the shared manager.
    /// </summary>
    internal static System.IO.UnmanagedMemoryStream GetStream8() {
        return GetResourceManager().GetStream("brivodor_scada_v32_2023.v32_2023.Controls.Resources.grass4.jpg", resourceCulture);
    }

    /// <summary>
    /// The name of the method says nothing about the key it reads. To find which entry a method
    /// returns, read the literal in its GetObject call.
    /// </summary>
    internal static System.Drawing.Bitmap GetBitmap9() {
        object obj = GetResourceManager().GetObject("mail_forward_icon", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    /// <summary>
    /// The same null-when-missing and exception-when-not-a-stream rules as the other stream getters
    /// apply here.
    /// </summary>
    internal static System.IO.UnmanagedMemoryStream GetStream10() {
        return GetResourceManager().GetStream("brivodor_scada_v32_2023.v32_2023.Controls.Resources.earth_ocean.jpg", resourceCulture);
    }

    internal static System.IO.UnmanagedMemoryStream GetStream11() {
        // A stream getter returns the encoded file bytes as stored. Any transparency the format
        // carries is kept only once the caller decodes those bytes.
        return GetResourceManager().GetStream("brivodor_scada_v32_2023.v32_2023.Controls.Resources.box_transparent.png", resourceCulture);
    }

    internal static System.IO.UnmanagedMemoryStream GetStream12() {
        return GetResourceManager().GetStream("brivodor_scada_v32_2023.v32_2023.Controls.Resources.earth_map.jpg", resourceCulture);
    }

    internal static System.IO.UnmanagedMemoryStream GetStream13() {
        return GetResourceManager().GetStream("brivodor_scada_v32_2023.v32_2023.Controls.Resources.earth_desert.jpg", resourceCulture);
    }

    internal static System.Drawing.Bitmap GetBitmap14() {
        // Keys are matched letter for letter. Changing the literal here without a stored entry of
        // the new name makes this getter return null.
        object obj = GetResourceManager().GetObject("lamp_icon", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap15() {
        object obj = GetResourceManager().GetObject("fireworks_icon", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap16() {
        // This key is distinct from "pauseItem" and from the numbered variants further down. Each
        // name selects its own entry.
        object obj = GetResourceManager().GetObject("pause", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap17() {
        // This getter and the next read two separate keys. Nothing links them, so the caller
        // decides which image to use and when.
        object obj = GetResourceManager().GetObject("press", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap18() {
        object obj = GetResourceManager().GetObject("release", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap19() {
        // This key and the one in the next getter share a suffix but are independent entries.
        // Either can be missing without affecting the other.
        object obj = GetResourceManager().GetObject("checked_check", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap20() {
        object obj = GetResourceManager().GetObject("gray_check", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    /// <summary>
    /// Icon getters differ from bitmap getters only in the cast target. This entry has to be stored
    /// as an Icon, and no conversion between Icon and Bitmap happens here.
    /// </summary>
    internal static System.Drawing.Icon GetIcon21() {
        object obj = GetResourceManager().GetObject("express_train", resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap22() {
        object obj = GetResourceManager().GetObject("home", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Icon GetIcon23() {
        // Like every getter here, it passes the shared resourceCulture, so a culture-specific
        // resource set can supply a different icon under the same key.
        object obj = GetResourceManager().GetObject("delete", resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Icon GetIcon24() {
        object obj = GetResourceManager().GetObject("showall", resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap25() {
        // This key and the one after it differ only by their trailing letters. Both are exact
        // lookups with no shared fallback.
        object obj = GetResourceManager().GetObject("SpecMiniTaskNOK", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap26() {
        object obj = GetResourceManager().GetObject("SpecMiniTaskOK", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap27() {
        // This starts a run of getters, each reading one fixed key. They take no arguments, so a
        // call can only ever return one entry.
        object obj = GetResourceManager().GetObject("newItem", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap28() {
        object obj = GetResourceManager().GetObject("saveItem", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap29() {
        object obj = GetResourceManager().GetObject("printItem", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap30() {
        object obj = GetResourceManager().GetObject("undoItem", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap31() {
        object obj = GetResourceManager().GetObject("copyItem", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap32() {
        object obj = GetResourceManager().GetObject("cutItem", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap33() {
        object obj = GetResourceManager().GetObject("pasteItem", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap34() {
        object obj = GetResourceManager().GetObject("exitItem", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap35() {
        // This key and the next one are unrelated as far as this code goes. Each getter is
        // independent and can be called in any order.
        object obj = GetResourceManager().GetObject("group", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap36() {
        object obj = GetResourceManager().GetObject("ungroup", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap37() {
        object obj = GetResourceManager().GetObject("bringToBack", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap38() {
        object obj = GetResourceManager().GetObject("bringToFront", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap39() {
        // The align keys that follow each map to their own getter. No shared helper picks among
        // them, so adding a new one means adding a new getter with its own literal.
        object obj = GetResourceManager().GetObject("alignLeft", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap40() {
        object obj = GetResourceManager().GetObject("alignCenter", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap41() {
        object obj = GetResourceManager().GetObject("alignRight", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap42() {
        object obj = GetResourceManager().GetObject("alignTop", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap43() {
        object obj = GetResourceManager().GetObject("alignBottom", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap44() {
        object obj = GetResourceManager().GetObject("alignAsColumn", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap45() {
        object obj = GetResourceManager().GetObject("joinAsRow", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap46() {
        object obj = GetResourceManager().GetObject("joinAsColumn", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap47() {
        object obj = GetResourceManager().GetObject("bringToNextLayer", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap48() {
        object obj = GetResourceManager().GetObject("bringToPrevLayer", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap49() {
        object obj = GetResourceManager().GetObject("rotateItem", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Icon GetIcon50() {
        // The stored entry must be an Icon. If a culture-specific resource set replaced it with a
        // Bitmap under the same key, this cast would throw for that culture only.
        object obj = GetResourceManager().GetObject("title_bullet_arrow_icon", resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Icon GetIcon51() {
        object obj = GetResourceManager().GetObject("title_bullet_error_icon", resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap52() {
        object obj = GetResourceManager().GetObject("linkedGray", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap53() {
        object obj = GetResourceManager().GetObject("linkedBlue", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap54() {
        // IgnoreCase is left at its default of false, so matching is case-sensitive. "pauseItem"
        // here and "pauseitem1" in the next getter are compared exactly, and changing only the
        // letter case of either key would make it miss.
        object obj = GetResourceManager().GetObject("pauseItem", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap55() {
        // The numbered keys here are separate entries. A missing "pauseitem2" does not fall back
        // to "pauseitem1" or to "pauseItem".
        object obj = GetResourceManager().GetObject("pauseitem1", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap56() {
        object obj = GetResourceManager().GetObject("pauseitem2", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap57() {
        object obj = GetResourceManager().GetObject("pauseitem3", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap58() {
        object obj = GetResourceManager().GetObject("openItem", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    /// <summary>
    /// This is the only string getter. GetString returns the text for the resolved culture, null
    /// when the key is absent, and throws InvalidOperationException when the entry exists but holds
    /// something other than a string.
    /// </summary>
    internal static string GetString59() {
        return GetResourceManager().GetString("LineMidPoint", resourceCulture);
    }

    internal static System.Drawing.Bitmap GetBitmap60() {
        object obj = GetResourceManager().GetObject("ShapeToBack", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap61() {
        object obj = GetResourceManager().GetObject("ShapeToFront", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap62() {
        // These getters read keys that differ only by their number, so each number selects its own
        // entry. Asking for one does not load or scale any of the others.
        object obj = GetResourceManager().GetObject("White_2", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap63() {
        object obj = GetResourceManager().GetObject("White_4", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap64() {
        object obj = GetResourceManager().GetObject("White_8", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap65() {
        // Underscores and digits are just part of the key string, and the lookup splits none of
        // them apart.
        object obj = GetResourceManager().GetObject("White_16_5_patron_copy", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap66() {
        object obj = GetResourceManager().GetObject("Black_2", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap67() {
        object obj = GetResourceManager().GetObject("Black_4", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap68() {
        object obj = GetResourceManager().GetObject("Black_8", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Icon GetIcon69() {
        // The entry must be stored as an Icon, so a Bitmap stored under this key would make the
        // cast throw.
        object obj = GetResourceManager().GetObject("about", resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap70() {
        // A hyphen inside a key is matched like any other character. Renaming the stored entry
        // without updating this literal makes the getter return null.
        object obj = GetResourceManager().GetObject("bug-icon", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Icon GetIcon71() {
        object obj = GetResourceManager().GetObject("PictureboxToolStrip", resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap72() {
        object obj = GetResourceManager().GetObject("hiddenlinked", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap73() {
        object obj = GetResourceManager().GetObject("toolbox", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap74() {
        object obj = GetResourceManager().GetObject("favourites", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Icon GetIcon75() {
        object obj = GetResourceManager().GetObject("showallgreen", resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap76() {
        // The literal is used exactly as written, so whatever spelling the stored entry has must
        // match it character for character.
        object obj = GetResourceManager().GetObject("ohter", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap77() {
        object obj = GetResourceManager().GetObject("white", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Icon GetIcon78() {
        object obj = GetResourceManager().GetObject("trymeicon_cz_admin", resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap79() {
        object obj = GetResourceManager().GetObject("unlinked", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap80() {
        object obj = GetResourceManager().GetObject("connection", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap81() {
        object obj = GetResourceManager().GetObject("connected", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap82() {
        // Whatever the key suggests, the value must be a Bitmap, because the cast would throw for
        // a font object or for any other type stored under it.
        object obj = GetResourceManager().GetObject("Font", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap83() {
        object obj = GetResourceManager().GetObject("fullscreen", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap84() {
        object obj = GetResourceManager().GetObject("Backward", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap85() {
        object obj = GetResourceManager().GetObject("Drive", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Icon GetIcon86() {
        // This is another Icon entry and follows the same cast rule: a missing key gives null, a
        // wrong type throws.
        object obj = GetResourceManager().GetObject("tgv", resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Icon GetIcon87() {
        object obj = GetResourceManager().GetObject("agentLogo", resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap88() {
        object obj = GetResourceManager().GetObject("global", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap89() {
        // This key and its neighbours are read separately. The getters hold no state, so calling
        // one never changes what another returns.
        object obj = GetResourceManager().GetObject("local", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap90() {
        object obj = GetResourceManager().GetObject("remote", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap91() {
        object obj = GetResourceManager().GetObject("send2BackRotated", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap92() {
        object obj = GetResourceManager().GetObject("flipHorizontal", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap93() {
        object obj = GetResourceManager().GetObject("Horizontalalignment", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap94() {
        object obj = GetResourceManager().GetObject("verticalalignment", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap95() {
        object obj = GetResourceManager().GetObject("Close_1", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap96() {
        object obj = GetResourceManager().GetObject("icons8-settings-48__2_", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap97() {
        // Long keys containing hyphens and digits are still single opaque names. Nothing here
        // parses them.
        object obj = GetResourceManager().GetObject("sitting-fat-dogs-500240753-5b0e16ef25c57500361016a6", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Icon GetIcon98() {
        object obj = GetResourceManager().GetObject("CLS9", resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Icon GetIcon99() {
        object obj = GetResourceManager().GetObject("CLS8", resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap100() {
        object obj = GetResourceManager().GetObject("cross", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap101() {
        object obj = GetResourceManager().GetObject("icon_29", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap102() {
        object obj = GetResourceManager().GetObject("restaurant", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap103() {
        object obj = GetResourceManager().GetObject("Pinoy-Food-Asians-Delicious-Delicacies", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap104() {
        object obj = GetResourceManager().GetObject("about_logo", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap105() {
        object obj = GetResourceManager().GetObject("Accept_Button_icon", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap106() {
        object obj = GetResourceManager().GetObject("Alert_1_icon1", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap107() {
        object obj = GetResourceManager().GetObject("AdvancedSearch_icon1", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap108() {
        object obj = GetResourceManager().GetObject("rsz_worldtime", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap109() {
        object obj = GetResourceManager().GetObject("Email_2_icon_done", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap110() {
        object obj = GetResourceManager().GetObject("Email_1_icon", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap111() {
        object obj = GetResourceManager().GetObject("Excel_icon_16", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap112() {
        object obj = GetResourceManager().GetObject("Favourite_icon_22", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap113() {
        // The space is part of the key, and the lookup needs the stored name to contain that same
        // space.
        object obj = GetResourceManager().GetObject("HELP BOOK_21", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap114() {
        object obj = GetResourceManager().GetObject("Jukebox_icon_16", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap115() {
        object obj = GetResourceManager().GetObject("MailBox_1_icon", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap116() {
        object obj = GetResourceManager().GetObject("Map_icon_19", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap117() {
        object obj = GetResourceManager().GetObject("Overview_icon_17", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap118() {
        object obj = GetResourceManager().GetObject("Position_icon_17", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap119() {
        object obj = GetResourceManager().GetObject("Restore_2_icon_22", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap120() {
        object obj = GetResourceManager().GetObject("Save_3_icon_done", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap121() {
        object obj = GetResourceManager().GetObject("Search_Blue_icon_31__1_", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Icon GetIcon122() {
        // Returned as an Icon, so the entry's stored type must match, unlike the bitmap getters
        // around it.
        object obj = GetResourceManager().GetObject("Star1", resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap123() {
        object obj = GetResourceManager().GetObject("User_teacher_icon_16", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap124() {
        object obj = GetResourceManager().GetObject("UserIconLN", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap125() {
        object obj = GetResourceManager().GetObject("User_view_2_icon_24", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap126() {
        object obj = GetResourceManager().GetObject("Weather_blue_icon_16", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap127() {
        object obj = GetResourceManager().GetObject("Weblink_icon_16", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap128() {
        object obj = GetResourceManager().GetObject("walkie_talkie_or_marine_handheld_vhf", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap129() {
        object obj = GetResourceManager().GetObject("Save_31_icon", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap130() {
        object obj = GetResourceManager().GetObject("Previous_1_icon", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap131() {
        object obj = GetResourceManager().GetObject("Settings_vertical_icon", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap132() {
        // Keys containing several spaces are still compared exactly, and any spaces at the ends
        // would count too.
        object obj = GetResourceManager().GetObject("new submenu golden dragon bg", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap133() {
        object obj = GetResourceManager().GetObject("bkgd", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap134() {
        // The space and the trailing digit are part of the name. A stored entry named without them
        // would not match.
        object obj = GetResourceManager().GetObject("new copy1", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Icon GetIcon135() {
        // This getter and the next both cast to Icon. Each is an independent lookup that yields
        // null if its key is absent.
        object obj = GetResourceManager().GetObject("logout_32", resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Icon GetIcon136() {
        object obj = GetResourceManager().GetObject("ATMS32", resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap137() {
        object obj = GetResourceManager().GetObject("formlogout", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap138() {
        object obj = GetResourceManager().GetObject("layoutbg2", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap139() {
        object obj = GetResourceManager().GetObject("love", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap140() {
        // The spaces and the hyphen in this key all take part in the match, so the stored name
        // must reproduce them exactly.
        object obj = GetResourceManager().GetObject("newrevised copy - Copy", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap141() {
        object obj = GetResourceManager().GetObject("govsafety", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap142() {
        object obj = GetResourceManager().GetObject("SCADAINDexpmon", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap143() {
        object obj = GetResourceManager().GetObject("SCADAQExp", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap144() {
        object obj = GetResourceManager().GetObject("SCADAMgmt", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap145() {
        object obj = GetResourceManager().GetObject("SCADADBS", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap146() {
        object obj = GetResourceManager().GetObject("scadaow", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap147() {
        object obj = GetResourceManager().GetObject("melogo", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap148() {
        object obj = GetResourceManager().GetObject("kopkokologo1", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap149() {
        // This key and the next one differ only by a trailing word after a space. Both must exist
        // separately, and nothing here resizes or alters the returned image.
        object obj = GetResourceManager().GetObject("lion_32x32", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap150() {
        object obj = GetResourceManager().GetObject("lion_32x32 shadow", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap151() {
        object obj = GetResourceManager().GetObject("Q SCADA exp_update1", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap152() {
        object obj = GetResourceManager().GetObject("Q SCADA exp_update", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap153() {
        object obj = GetResourceManager().GetObject("scadacon-sda-ii abandoned", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap154() {
        object obj = GetResourceManager().GetObject("SCADAi logo NEW copy", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap155() {
        object obj = GetResourceManager().GetObject("cat-white_icon-based_on_2933", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap156() {
        object obj = GetResourceManager().GetObject("kopikanobodolag", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap157() {
        object obj = GetResourceManager().GetObject("kopi_farm-32", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap158() {
        // These numbered keys form a series only by name. Each getter reads one of them, and none
        // checks that the others exist.
        object obj = GetResourceManager().GetObject("kopi_farm-33", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap159() {
        object obj = GetResourceManager().GetObject("kopi_farm-34", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap160() {
        object obj = GetResourceManager().GetObject("dragon", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap161() {
        object obj = GetResourceManager().GetObject("rungangogproject", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap162() {
        object obj = GetResourceManager().GetObject("dost", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap163() {
        object obj = GetResourceManager().GetObject("dost 2", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap164() {
        object obj = GetResourceManager().GetObject("dostcarabao", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap165() {
        object obj = GetResourceManager().GetObject("eq_deh_32", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap166() {
        object obj = GetResourceManager().GetObject("eq_deh_33", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap167() {
        object obj = GetResourceManager().GetObject("eq_deh_34", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap168() {
        // GetBitmap168 reads the key ending in 39 and GetBitmap169 the one ending in 38, so the
        // method number gives no ordering of the keys.
        object obj = GetResourceManager().GetObject("eq_deh_39", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap169() {
        object obj = GetResourceManager().GetObject("eq_deh_38", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap170() {
        object obj = GetResourceManager().GetObject("smeighbor", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Icon GetIcon171() {
        // Another Icon lookup that uses the shared culture. A culture-specific resource set may
        // supply a different icon under this key.
        object obj = GetResourceManager().GetObject("profilepp", resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Icon GetIcon172() {
        object obj = GetResourceManager().GetObject("AgentProfile32", resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap173() {
        object obj = GetResourceManager().GetObject("navy_seal", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap174() {
        object obj = GetResourceManager().GetObject("roormasec6", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap175() {
        // Exact matching means this key and the one ending in 600 further down are unrelated. A
        // missing entry here is not filled by that one, nor the other way round.
        object obj = GetResourceManager().GetObject("ropsec60", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap176() {
        object obj = GetResourceManager().GetObject("second60", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap177() {
        object obj = GetResourceManager().GetObject("ropincectrl60", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap178() {
        object obj = GetResourceManager().GetObject("roormasec630", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap179() {
        object obj = GetResourceManager().GetObject("ropsec600", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap180() {
        object obj = GetResourceManager().GetObject("second600", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap181() {
        object obj = GetResourceManager().GetObject("ropincectrl600", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap182() {
        object obj = GetResourceManager().GetObject("ropsecconfig60", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap183() {
        // Each of these related keys has its own getter. Since no method here takes an argument,
        // choosing between them at run time is left to the caller.
        object obj = GetResourceManager().GetObject("limspool_notok", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap184() {
        object obj = GetResourceManager().GetObject("limspool_ok", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap185() {
        // Like every object getter, this returns null rather than throwing when the key is missing
        // from all searched cultures, as long as a resource set for the base name exists.
        object obj = GetResourceManager().GetObject("limspool_nodata", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap186() {
        object obj = GetResourceManager().GetObject("limspool3", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap187() {
        object obj = GetResourceManager().GetObject("limsworkalert_ok", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap188() {
        // This is the last getter. It uses the same path as all the others: create or reuse the
        // manager, look up the key with resourceCulture, then cast to Bitmap.
        object obj = GetResourceManager().GetObject("limsworkalert_notok", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
}
