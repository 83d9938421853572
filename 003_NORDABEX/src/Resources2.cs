/*
 * Exposes embedded resources through static accessors that each fetch one named entry as a Bitmap,
 * Icon, UnmanagedMemoryStream or string. Every accessor first calls ResourceManager(). On first
 * use that method builds a single ResourceManager from a base name returned by StringTable.Get and
 * this class's assembly, and later calls reuse it. Each lookup name also comes from
 * StringTable.Get with a fixed integer. Every accessor passes the shared resourceCulture field, so
 * a value stored with SetCulture changes the culture of all later lookups, from any thread.
 */
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Resources;

/// <summary>
/// DebuggerNonUserCode makes the debugger step over these members by default, so stepping into an
/// accessor lands in the caller's next line rather than here.
/// </summary>
[DebuggerNonUserCode, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
internal sealed class Resources2
{
    /// <summary>
    /// Null until the first call to ResourceManager(), then kept for the rest of the process.
    /// </summary>
    private static ResourceManager resourceManager;
    /// <summary>
    /// Null unless SetCulture stores a value; a null culture makes the manager use the calling
    /// thread's CurrentUICulture for each lookup.
    /// </summary>
    private static CultureInfo resourceCulture;

    /// <summary>
    /// Holds no instance state; every member is static, so an instance gives access to nothing the
    /// class name does not already reach.
    /// </summary>
    internal Resources2()
    {
    }

    /// <summary>
    /// Building the manager reads no resources. A base name with no matching embedded resources
    /// therefore goes unnoticed here and only surfaces when a lookup throws
    /// MissingManifestResourceException.
    /// </summary>
    internal static ResourceManager ResourceManager()
    {
        // The field is assigned only while it is null, so after the first call every caller gets
        // the same instance back.
        if (ReferenceEquals(resourceManager, null))
        {
            resourceManager = new ResourceManager(StringTable.Get(-1561014484), typeof(Resources2).Assembly);
        }
        return resourceManager;
    }

    /// <summary>
    /// Returns whatever SetCulture last stored, or null if it was never called.
    /// </summary>
    internal static CultureInfo GetCulture()
    {
        return resourceCulture;
    }

    /// <summary>
    /// Stores the culture without checks, and null is accepted. Because the field is static, one
    /// call changes the culture for every accessor and every caller.
    /// </summary>
    internal static void SetCulture(CultureInfo value)
    {
        resourceCulture = value;
    }

    /// <summary>
    /// GetStream returns null when no resource has this name. It throws InvalidOperationException
    /// when the named resource exists but is not a stream, so callers must handle both outcomes.
    /// </summary>
    internal static UnmanagedMemoryStream Stream1()
    {
        // With resourceCulture set to fr-CA, the manager looks for this name in the fr-CA
        // resources, then fr, then the neutral resources, and returns the first match.
        return ResourceManager().GetStream(StringTable.Get(-1561014473), resourceCulture);
    }

    internal static UnmanagedMemoryStream Stream2()
    {
        return ResourceManager().GetStream(StringTable.Get(-1561014472), resourceCulture);
    }

    /// <summary>
    /// The direct cast lets a missing resource come back as null, but it throws
    /// InvalidCastException if the named object is not a Bitmap.
    /// </summary>
    internal static Bitmap Image1()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561014463), resourceCulture);
    }

    internal static UnmanagedMemoryStream Stream3()
    {
        // The integer passed to StringTable.Get is the only link between this method and its
        // resource. Changing it reads a different entry or none, and two accessors whose integers
        // yield the same name would return the same resource.
        return ResourceManager().GetStream(StringTable.Get(-1561014453), resourceCulture);
    }

    internal static UnmanagedMemoryStream Stream4()
    {
        return ResourceManager().GetStream(StringTable.Get(-1561014436), resourceCulture);
    }

    internal static Bitmap Image2()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561014427), resourceCulture);
    }

    internal static UnmanagedMemoryStream Stream5()
    {
        return ResourceManager().GetStream(StringTable.Get(-1561014417), resourceCulture);
    }

    internal static UnmanagedMemoryStream Stream6()
    {
        return ResourceManager().GetStream(StringTable.Get(-1561014416), resourceCulture);
    }

    internal static UnmanagedMemoryStream Stream7()
    {
        return ResourceManager().GetStream(StringTable.Get(-1561014407), resourceCulture);
    }

    internal static UnmanagedMemoryStream Stream8()
    {
        // Every accessor calls ResourceManager() instead of reading the field, so whichever
        // accessor runs first is the one that creates the manager.
        return ResourceManager().GetStream(StringTable.Get(-1561014654), resourceCulture);
    }

    internal static Bitmap Image3()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561014645), resourceCulture);
    }

    internal static Bitmap Image4()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561014632), resourceCulture);
    }

    internal static Bitmap Image5()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561014612), resourceCulture);
    }

    internal static Bitmap Image6()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561014601), resourceCulture);
    }

    internal static Bitmap Image7()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561014597), resourceCulture);
    }

    internal static Bitmap Image8()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561014579), resourceCulture);
    }

    internal static Bitmap Image9()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561014576), resourceCulture);
    }

    /// <summary>
    /// Same lookup as the Bitmap accessors with a cast to Icon; an object of any other type stored
    /// under this name makes the cast throw.
    /// </summary>
    internal static Icon Icon1()
    {
        return (Icon) ResourceManager().GetObject(StringTable.Get(-1561014556), resourceCulture);
    }

    internal static Bitmap Image10()
    {
        // Nothing in this class stores the returned value, so each call goes back to the manager
        // for a fresh lookup.
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561014550), resourceCulture);
    }

    internal static Icon Icon2()
    {
        return (Icon) ResourceManager().GetObject(StringTable.Get(-1561014534), resourceCulture);
    }

    internal static Icon Icon3()
    {
        return (Icon) ResourceManager().GetObject(StringTable.Get(-1561014771), resourceCulture);
    }

    internal static Bitmap Image11()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561014767), resourceCulture);
    }

    internal static Bitmap Image12()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561014737), resourceCulture);
    }

    internal static Bitmap Image13()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561014716), resourceCulture);
    }

    internal static Bitmap Image14()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561014710), resourceCulture);
    }

    internal static Bitmap Image15()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561014682), resourceCulture);
    }

    internal static Bitmap Image16()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561014670), resourceCulture);
    }

    internal static Bitmap Image17()
    {
        // resourceCulture is read at the moment of each call. After SetCulture, later calls follow
        // the new culture, while objects already returned stay as they were.
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561015934), resourceCulture);
    }

    internal static Bitmap Image18()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561015920), resourceCulture);
    }

    internal static Bitmap Image19()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561015899), resourceCulture);
    }

    internal static Bitmap Image20()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561015895), resourceCulture);
    }

    internal static Bitmap Image21()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561015875), resourceCulture);
    }

    internal static Bitmap Image22()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561015871), resourceCulture);
    }

    internal static Bitmap Image23()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561015856), resourceCulture);
    }

    internal static Bitmap Image24()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561015833), resourceCulture);
    }

    internal static Bitmap Image25()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561015817), resourceCulture);
    }

    internal static Bitmap Image26()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561016057), resourceCulture);
    }

    internal static Bitmap Image27()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561016042), resourceCulture);
    }

    internal static Bitmap Image28()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561016037), resourceCulture);
    }

    internal static Bitmap Image29()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561016019), resourceCulture);
    }

    internal static Bitmap Image30()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561016014), resourceCulture);
    }

    /// <summary>
    /// GetString returns null for a missing name and throws InvalidOperationException when the
    /// named resource is not a string.
    /// </summary>
    internal static string Text1()
    {
        return ResourceManager().GetString(StringTable.Get(-1561015993), resourceCulture);
    }

    internal static Bitmap Image31()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561015984), resourceCulture);
    }

    internal static Icon Icon4()
    {
        return (Icon) ResourceManager().GetObject(StringTable.Get(-1561015965), resourceCulture);
    }

    internal static Bitmap Image32()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561015946), resourceCulture);
    }

    internal static Bitmap Image33()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561015942), resourceCulture);
    }

    internal static Bitmap Image34()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561016181), resourceCulture);
    }

    internal static Bitmap Image35()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561016167), resourceCulture);
    }

    internal static Bitmap Image36()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561016151), resourceCulture);
    }

    internal static Bitmap Image37()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561016135), resourceCulture);
    }

    internal static Bitmap Image38()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561016119), resourceCulture);
    }

    internal static string Text2()
    {
        // With resourceCulture null and a thread whose CurrentUICulture is de-DE, this string is
        // looked up in de-DE, then de, then the neutral resources.
        return ResourceManager().GetString(StringTable.Get(-1561016100), resourceCulture);
    }

    internal static Bitmap Image39()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561016096), resourceCulture);
    }

    internal static Bitmap Image40()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561016078), resourceCulture);
    }

    internal static Bitmap Image41()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561016312), resourceCulture);
    }

    internal static Bitmap Image42()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561016296), resourceCulture);
    }

    internal static Bitmap Image43()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561016274), resourceCulture);
    }

    internal static Bitmap Image44()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561016252), resourceCulture);
    }

    internal static Bitmap Image45()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561016246), resourceCulture);
    }

    internal static Bitmap Image46()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561016218), resourceCulture);
    }

    internal static Icon Icon5()
    {
        // If no resource set exists for the culture or any of its fallbacks, including the neutral
        // one, the call throws MissingManifestResourceException instead of returning null.
        return (Icon) ResourceManager().GetObject(StringTable.Get(-1561016196), resourceCulture);
    }

    internal static Bitmap Image47()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561015409), resourceCulture);
    }

    internal static Icon Icon6()
    {
        return (Icon) ResourceManager().GetObject(StringTable.Get(-1561015397), resourceCulture);
    }

    internal static Bitmap Image48()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561015381), resourceCulture);
    }

    internal static Bitmap Image49()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561015356), resourceCulture);
    }

    internal static Bitmap Image50()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561015349), resourceCulture);
    }

    internal static Icon Icon7()
    {
        // AlertsForm loads its window icon through its own ComponentResourceManager, not through
        // this accessor or the shared manager here.
        return (Icon) ResourceManager().GetObject(StringTable.Get(-1561015328), resourceCulture);
    }

    internal static Icon Icon8()
    {
        return (Icon) ResourceManager().GetObject(StringTable.Get(-1561015312), resourceCulture);
    }

    internal static Bitmap Image51()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561015551), resourceCulture);
    }

    internal static Bitmap Image52()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561015533), resourceCulture);
    }

    internal static Icon Icon9()
    {
        return (Icon) ResourceManager().GetObject(StringTable.Get(-1561015519), resourceCulture);
    }

    internal static Bitmap Image53()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561015500), resourceCulture);
    }

    internal static Bitmap Image54()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561015484), resourceCulture);
    }

    internal static Bitmap Image55()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561015474), resourceCulture);
    }

    internal static Bitmap Image56()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561015471), resourceCulture);
    }

    internal static Bitmap Image57()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561015461), resourceCulture);
    }

    internal static Bitmap Image58()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561015436), resourceCulture);
    }

    internal static Bitmap Image59()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561015425), resourceCulture);
    }

    internal static Icon Icon10()
    {
        return (Icon) ResourceManager().GetObject(StringTable.Get(-1561015679), resourceCulture);
    }

    internal static Bitmap Image60()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561015660), resourceCulture);
    }

    internal static Bitmap Image61()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561015656), resourceCulture);
    }

    internal static Bitmap Image62()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561015635), resourceCulture);
    }

    internal static Bitmap Image63()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561015630), resourceCulture);
    }

    internal static Bitmap Image64()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561015599), resourceCulture);
    }

    internal static Bitmap Image65()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561015570), resourceCulture);
    }

    internal static Bitmap Image66()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561015559), resourceCulture);
    }

    internal static Bitmap Image67()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561015795), resourceCulture);
    }

    internal static Icon Icon11()
    {
        return (Icon) ResourceManager().GetObject(StringTable.Get(-1561015777), resourceCulture);
    }

    internal static Bitmap Image68()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561015763), resourceCulture);
    }

    internal static Bitmap Image69()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561015759), resourceCulture);
    }

    internal static Bitmap Image70()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561015749), resourceCulture);
    }

    internal static Bitmap Image71()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561015732), resourceCulture);
    }

    internal static Bitmap Image72()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561015723), resourceCulture);
    }

    internal static Bitmap Image73()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561015720), resourceCulture);
    }

    internal static Bitmap Image74()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561015698), resourceCulture);
    }

    internal static Bitmap Image75()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561015682), resourceCulture);
    }

    internal static Bitmap Image76()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561016940), resourceCulture);
    }

    internal static Bitmap Image77()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561016921), resourceCulture);
    }

    internal static Bitmap Image78()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561016908), resourceCulture);
    }

    internal static Bitmap Image79()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561016898), resourceCulture);
    }

    internal static Bitmap Image80()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561016885), resourceCulture);
    }

    internal static Bitmap Image81()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561016861), resourceCulture);
    }

    internal static Bitmap Image82()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561016834), resourceCulture);
    }

    internal static Bitmap Image83()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561017085), resourceCulture);
    }

    internal static Bitmap Image84()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561017072), resourceCulture);
    }

    internal static Bitmap Image85()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561017051), resourceCulture);
    }

    internal static Bitmap Image86()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561017048), resourceCulture);
    }

    internal static Bitmap Image87()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561017030), resourceCulture);
    }

    internal static Bitmap Image88()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561017016), resourceCulture);
    }

    internal static Bitmap Image89()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561016994), resourceCulture);
    }

    internal static UnmanagedMemoryStream Stream9()
    {
        // Follows the same null-or-InvalidOperationException rule as the other stream accessors,
        // even though it sits among the image accessors.
        return ResourceManager().GetStream(StringTable.Get(-1561016980), resourceCulture);
    }

    internal static Bitmap Image90()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561016962), resourceCulture);
    }

    internal static Bitmap Image91()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561017203), resourceCulture);
    }

    internal static Icon Icon12()
    {
        return (Icon) ResourceManager().GetObject(StringTable.Get(-1561017199), resourceCulture);
    }

    internal static Bitmap Image92()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561017179), resourceCulture);
    }

    internal static Bitmap Image93()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561017173), resourceCulture);
    }

    internal static Bitmap Image94()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561017152), resourceCulture);
    }

    internal static Bitmap Image95()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561017124), resourceCulture);
    }

    internal static Bitmap Image96()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561017119), resourceCulture);
    }

    internal static Bitmap Image97()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561017092), resourceCulture);
    }

    internal static Bitmap Image98()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561017335), resourceCulture);
    }

    internal static Bitmap Image99()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561017307), resourceCulture);
    }

    internal static Bitmap Image100()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561017301), resourceCulture);
    }

    internal static Bitmap Image101()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561017288), resourceCulture);
    }

    internal static Bitmap Image102()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561017267), resourceCulture);
    }

    internal static Icon Icon13()
    {
        // An Icon returned here is a separate object from any icon a form obtained through its own
        // resource manager, even if both come from equally named entries.
        return (Icon) ResourceManager().GetObject(StringTable.Get(-1561017261), resourceCulture);
    }

    internal static Bitmap Image103()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561017241), resourceCulture);
    }

    internal static Bitmap Image104()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561017228), resourceCulture);
    }

    internal static Bitmap Image105()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561017224), resourceCulture);
    }

    internal static Bitmap Image106()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561016438), resourceCulture);
    }

    internal static Bitmap Image107()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561016419), resourceCulture);
    }

    internal static Bitmap Image108()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561016404), resourceCulture);
    }

    internal static Bitmap Image109()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561016397), resourceCulture);
    }

    internal static Bitmap Image110()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561016381), resourceCulture);
    }

    internal static Bitmap Image111()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561016356), resourceCulture);
    }

    internal static Bitmap Image112()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561016339), resourceCulture);
    }

    internal static Bitmap Image113()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561016323), resourceCulture);
    }

    internal static Bitmap Image114()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561016564), resourceCulture);
    }

    internal static Bitmap Image115()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561016559), resourceCulture);
    }

    internal static Bitmap Image116()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561016538), resourceCulture);
    }

    internal static Bitmap Image117()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561016533), resourceCulture);
    }

    internal static Bitmap Image118()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561016520), resourceCulture);
    }

    internal static Bitmap Image119()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561016499), resourceCulture);
    }

    internal static Bitmap Image120()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561016494), resourceCulture);
    }

    internal static Bitmap Image121()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561016473), resourceCulture);
    }

    internal static Bitmap Image122()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561016460), resourceCulture);
    }

    internal static Bitmap Image123()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561016453), resourceCulture);
    }

    internal static Bitmap Image124()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561016682), resourceCulture);
    }

    internal static Bitmap Image125()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561016671), resourceCulture);
    }

    internal static Bitmap Image126()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561016649), resourceCulture);
    }

    internal static Bitmap Image127()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561016646), resourceCulture);
    }

    internal static Bitmap Image128()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561016626), resourceCulture);
    }

    internal static Bitmap Image129()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561016623), resourceCulture);
    }

    internal static Bitmap Image130()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561016603), resourceCulture);
    }

    internal static Bitmap Image131()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561016599), resourceCulture);
    }

    internal static Bitmap Image132()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561016580), resourceCulture);
    }

    internal static Bitmap Image133()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561016830), resourceCulture);
    }

    internal static Bitmap Image134()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561016811), resourceCulture);
    }

    internal static Bitmap Image135()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561016806), resourceCulture);
    }

    internal static Icon Icon14()
    {
        // The cast happens after GetObject returns, so a failed cast leaves the manager and the
        // culture field unchanged for later calls.
        return (Icon) ResourceManager().GetObject(StringTable.Get(-1561016786), resourceCulture);
    }

    internal static Bitmap Image136()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561016777), resourceCulture);
    }

    internal static Bitmap Image137()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561016775), resourceCulture);
    }

    internal static Bitmap Image138()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561016760), resourceCulture);
    }

    internal static Bitmap Image139()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561016738), resourceCulture);
    }

    internal static Bitmap Image140()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561016734), resourceCulture);
    }

    internal static Bitmap Image141()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561016711), resourceCulture);
    }

    internal static Bitmap Image142()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561017961), resourceCulture);
    }

    internal static Bitmap Image143()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561017952), resourceCulture);
    }

    internal static Bitmap Image144()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561017941), resourceCulture);
    }

    internal static Bitmap Image145()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561017928), resourceCulture);
    }

    internal static Bitmap Image146()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561017918), resourceCulture);
    }

    internal static Bitmap Image147()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561017894), resourceCulture);
    }

    internal static Bitmap Image148()
    {
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561017878), resourceCulture);
    }

    internal static Bitmap Image149()
    {
        // A new resource needs its own method with its own StringTable integer, because no member
        // of this class looks up a resource by a name supplied from outside.
        return (Bitmap) ResourceManager().GetObject(StringTable.Get(-1561018112), resourceCulture);
    }
}
