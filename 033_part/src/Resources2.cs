#pragma warning disable 1591

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal sealed class Resources2 {
            
            /// <summary>
            /// Lazily filled by GetResourceManager; read nothing from this field directly, since it
            /// stays null until the first lookup.
            /// </summary>
            private static global::System.Resources.ResourceManager resourceManager;
            
            /// <summary>
            /// Passed unchanged to every GetObject call; null means fall back to the thread's
            /// current UI culture.
            /// </summary>
            private static global::System.Globalization.CultureInfo resourceCulture;
            
            /// <summary>
            /// No instance state exists; all members are static, so the constructor is never needed
            /// to load resources.
            /// </summary>
            internal Resources2() {
            }
            
            /// <summary>
            ///   بازگرداندن نمونه ذخیره سازی در حافظه پنهان که به وسیله این کلاس به کار برده شده است.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            internal static global::System.Resources.ResourceManager GetResourceManager() {
                // The manager is created on first use and cached for the rest of the process. Two
                // threads arriving together may each build one; the last assignment wins, and both
                // behave the same since they read the same embedded resource set.
                if (object.ReferenceEquals(resourceManager, null)) {
                    // The base name must match the embedded .resources name exactly, including
                    // namespace; a mismatch shows up only at lookup time as a
                    // MissingManifestResourceException, not at construction.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("NORDABEX.TALK.Resources.dje_zNQ7LHPHVBEKWXKQDZVSUT7SM8NDQ_ejd", typeof(Resources2).Assembly);
                    resourceManager = temp;
                }
                return resourceManager;
            }
            
            /// <summary>
            ///   بازگرداندن محیط فرهنگی که این کلاس منبع برای خواندن منابع به کار می برد.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            internal static global::System.Globalization.CultureInfo GetCulture() {
                // Returns null until SetCulture is called; null makes lookups use the current UI
                // culture of the calling thread.
                return resourceCulture;
            }
            
            /// <summary>
            ///   تنظیم محیط فرهنگی که این کلاس منبع برای خواندن منابع به کار می برد.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            internal static void SetCulture(global::System.Globalization.CultureInfo value) {
                // The value is shared by every Load method and every thread, since it is static.
                // Setting null restores the default of following the calling thread's UI culture.
                resourceCulture = value;
            }
            
            /// <summary>
            ///   بازگرداندن یک منبع از نوع System.Drawing.Bitmap.
            /// </summary>
            internal static global::System.Drawing.Bitmap LoadBitmap1() {
                // Each Load method asks the manager by its exact key; renaming an entry in the
                // resource file without changing the key here makes GetObject return null, and the
                // method then returns null rather than throwing.
                object obj = GetResourceManager().GetObject("add3--20161130161933", resourceCulture);
                // The cast fails with InvalidCastException if the entry is stored as another type,
                // for example an icon where a bitmap is expected. A null result passes through the
                // cast unchanged.
                return ((global::System.Drawing.Bitmap)(obj));
            }
            
            /// <summary>
            ///   بازگرداندن یک منبع از نوع System.Drawing.Bitmap.
            /// </summary>
            internal static global::System.Drawing.Bitmap LoadBitmap2() {
                object obj = GetResourceManager().GetObject("Activity", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
            
            /// <summary>
            ///   بازگرداندن یک منبع از نوع System.Drawing.Bitmap.
            /// </summary>
            internal static global::System.Drawing.Bitmap LoadBitmap3() {
                object obj = GetResourceManager().GetObject("Cancel", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
            
            /// <summary>
            ///   بازگرداندن یک منبع از نوع System.Drawing.Bitmap.
            /// </summary>
            internal static global::System.Drawing.Bitmap LoadBitmap4() {
                object obj = GetResourceManager().GetObject("CS64", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
            
            /// <summary>
            ///   بازگرداندن یک منبع از نوع System.Drawing.Bitmap.
            /// </summary>
            internal static global::System.Drawing.Bitmap LoadBitmap5() {
                object obj = GetResourceManager().GetObject("download", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
            
            /// <summary>
            ///   بازگرداندن یک منبع از نوع System.Drawing.Bitmap.
            /// </summary>
            internal static global::System.Drawing.Bitmap LoadBitmap6() {
                object obj = GetResourceManager().GetObject("gear", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
            
            /// <summary>
            ///   بازگرداندن یک منبع از نوع System.Drawing.Bitmap.
            /// </summary>
            internal static global::System.Drawing.Bitmap LoadBitmap7() {
                object obj = GetResourceManager().GetObject("img_add", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
            
            /// <summary>
            ///   بازگرداندن یک منبع از نوع System.Drawing.Bitmap.
            /// </summary>
            internal static global::System.Drawing.Bitmap LoadBitmap8() {
                object obj = GetResourceManager().GetObject("img_notif_59", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
            
            /// <summary>
            ///   بازگرداندن یک منبع از نوع System.Drawing.Bitmap.
            /// </summary>
            internal static global::System.Drawing.Bitmap LoadBitmap9() {
                object obj = GetResourceManager().GetObject("LogoNORDABEX", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
            
            /// <summary>
            ///   بازگرداندن یک منبع از نوع System.Drawing.Icon.
            /// </summary>
            internal static global::System.Drawing.Icon LoadIcon1() {
                // This entry is read as an Icon, not a Bitmap, so the resource must stay an .ico
                // entry for the cast below to succeed.
                object obj = GetResourceManager().GetObject("MainIcon", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
            
            /// <summary>
            ///   بازگرداندن یک منبع از نوع System.Drawing.Bitmap.
            /// </summary>
            internal static global::System.Drawing.Bitmap LoadBitmap10() {
                object obj = GetResourceManager().GetObject("MainLogo", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
            
            /// <summary>
            ///   بازگرداندن یک منبع از نوع System.Drawing.Icon.
            /// </summary>
            internal static global::System.Drawing.Icon LoadIcon2() {
                // Read as an Icon like MainIcon; the key and stored type must agree or the cast
                // throws.
                object obj = GetResourceManager().GetObject("MainTickIcon", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
            
            /// <summary>
            ///   بازگرداندن یک منبع از نوع System.Drawing.Bitmap.
            /// </summary>
            internal static global::System.Drawing.Bitmap LoadBitmap11() {
                object obj = GetResourceManager().GetObject("main-menu-add", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
            
            /// <summary>
            ///   بازگرداندن یک منبع از نوع System.Drawing.Bitmap.
            /// </summary>
            internal static global::System.Drawing.Bitmap LoadBitmap12() {
                object obj = GetResourceManager().GetObject("main-menu-business", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
            
            /// <summary>
            ///   بازگرداندن یک منبع از نوع System.Drawing.Bitmap.
            /// </summary>
            internal static global::System.Drawing.Bitmap LoadBitmap13() {
                object obj = GetResourceManager().GetObject("main-menu-cat", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
            
            /// <summary>
            ///   بازگرداندن یک منبع از نوع System.Drawing.Bitmap.
            /// </summary>
            internal static global::System.Drawing.Bitmap LoadBitmap14() {
                object obj = GetResourceManager().GetObject("main-menu-delete", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
            
            /// <summary>
            ///   بازگرداندن یک منبع از نوع System.Drawing.Bitmap.
            /// </summary>
            internal static global::System.Drawing.Bitmap LoadBitmap15() {
                object obj = GetResourceManager().GetObject("main-menu-help", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
            
            /// <summary>
            ///   بازگرداندن یک منبع از نوع System.Drawing.Bitmap.
            /// </summary>
            internal static global::System.Drawing.Bitmap LoadBitmap16() {
                object obj = GetResourceManager().GetObject("main-menu-info", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
            
            /// <summary>
            ///   بازگرداندن یک منبع از نوع System.Drawing.Bitmap.
            /// </summary>
            internal static global::System.Drawing.Bitmap LoadBitmap17() {
                object obj = GetResourceManager().GetObject("main-menu-logo", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
            
            /// <summary>
            ///   بازگرداندن یک منبع از نوع System.Drawing.Bitmap.
            /// </summary>
            internal static global::System.Drawing.Bitmap LoadBitmap18() {
                object obj = GetResourceManager().GetObject("main-menu-pic", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
            
            /// <summary>
            ///   بازگرداندن یک منبع از نوع System.Drawing.Bitmap.
            /// </summary>
            internal static global::System.Drawing.Bitmap LoadBitmap19() {
                object obj = GetResourceManager().GetObject("New", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
            
            /// <summary>
            ///   بازگرداندن یک منبع از نوع System.Drawing.Bitmap.
            /// </summary>
            internal static global::System.Drawing.Bitmap LoadBitmap20() {
                object obj = GetResourceManager().GetObject("NewMessage", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
            
            /// <summary>
            ///   بازگرداندن یک منبع از نوع System.Drawing.Bitmap.
            /// </summary>
            internal static global::System.Drawing.Bitmap LoadBitmap21() {
                object obj = GetResourceManager().GetObject("NotFound", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
            
            /// <summary>
            ///   بازگرداندن یک منبع از نوع System.Drawing.Bitmap.
            /// </summary>
            internal static global::System.Drawing.Bitmap LoadBitmap22() {
                object obj = GetResourceManager().GetObject("notifactivityTF", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
            
            /// <summary>
            ///   بازگرداندن یک منبع از نوع System.Drawing.Bitmap.
            /// </summary>
            internal static global::System.Drawing.Bitmap LoadBitmap23() {
                object obj = GetResourceManager().GetObject("person", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
#pragma warning restore 1591
