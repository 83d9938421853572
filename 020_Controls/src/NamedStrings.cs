// Named string lookups that the controls call in place of text (log sources, message boxes, format
// tokens): like the part's other hidden strings (HiddenStrings.cs) they decode nothing; each key's text
// is its name.
using System;
using System.IO;
using System.Windows.Forms;

internal static class NORDABEXControlInfo
{
    internal const string Text = "NORDABEX.Controls";
}

internal static class ProgramResource
{
    internal const string LogCategoryGUIError = nameof(LogCategoryGUIError);
}

internal static class Company
{
    internal const string WriteLog = nameof(WriteLog);
}

internal static class Defines
{
    internal const string MemorysFilename = nameof(MemorysFilename);
}

internal static class R_String
{
    internal const string Year = nameof(Year);
    internal const string YYYY = nameof(YYYY);
    internal const string Month = nameof(Month);
    internal const string MM = nameof(MM);
    internal const string Day = nameof(Day);
    internal const string DD = nameof(DD);
}

internal static class UC_DistanceControl
{
    internal const string UC_DISTANCECONTROL_SW1 = nameof(UC_DISTANCECONTROL_SW1);
    internal const string UC_DISTANCECONTROL_SW2 = nameof(UC_DISTANCECONTROL_SW2);
    internal const string UC_DISTANCECONTROL_SW3 = nameof(UC_DISTANCECONTROL_SW3);
    internal const string UC_DISTANCECONTROL_SW4 = nameof(UC_DISTANCECONTROL_SW4);
    internal const string UC_DISTANCECONTROL_SW5h1 = nameof(UC_DISTANCECONTROL_SW5h1);
    internal const string UC_DISTANCECONTROL_SW5h2 = nameof(UC_DISTANCECONTROL_SW5h2);
}

internal static class Messages
{
    internal const string Error_Title = nameof(Error_Title);
    internal const string Warning_Title = nameof(Warning_Title);
    internal const string Confirmation = nameof(Confirmation);
    internal const string Deleting_Confirmation = nameof(Deleting_Confirmation);
    internal const string Not_Code_Has_Been_Specified = nameof(Not_Code_Has_Been_Specified);
    internal const string Not_File_Source_Has_Been_Specified = nameof(Not_File_Source_Has_Been_Specified);
    internal const string Local_File_Not_Found = nameof(Local_File_Not_Found);
    internal const string Local_File_Not_Specified = nameof(Local_File_Not_Specified);
    internal const string Not_Separator_Has_Been_Specified = nameof(Not_Separator_Has_Been_Specified);
    internal const string Callsign_And_MemberID_Position_Must_Not_Be_The_Same = nameof(Callsign_And_MemberID_Position_Must_Not_Be_The_Same);
    internal const string Confirm_To_Delete_Selected_Item = nameof(Confirm_To_Delete_Selected_Item);
    internal const string Confirm_To_Load_Default_Club_Membership_File = nameof(Confirm_To_Load_Default_Club_Membership_File);
    internal const string Excel_File_Filter = "Excel (*.xlsx)|*.xlsx";
}

/// <summary>The alert sounds: streams of the part's embedded resources, null when none is there.</summary>
internal static class ReferenceResource
{
    private static Stream Get(string name) => typeof(ReferenceResource).Assembly.GetManifestResourceStream(name);

    internal static Stream bell_wav() => Get("bell.wav");
    internal static Stream bright_wav() => Get("bright.wav");
    internal static Stream diamond_wav() => Get("diamond.wav");
    internal static Stream ding_wav() => Get("ding.wav");
    internal static Stream hello_wav() => Get("hello.wav");
    internal static Stream light_wav() => Get("light.wav");
    internal static Stream message_wav() => Get("message.wav");
    internal static Stream sms_wav() => Get("sms.wav");
}

internal static class t
{
    internal static string ds(int key) => key.ToString();
}

internal static class Local
{
    internal static class Strings
    {
        internal const string AddReminderFailed = nameof(AddReminderFailed);
        internal const string AddReminderFailed1 = nameof(AddReminderFailed1);
        internal const string AllReminderDelQuestion = nameof(AllReminderDelQuestion);
        internal const string CaptionError = nameof(CaptionError);
        internal const string CaptionInfo = nameof(CaptionInfo);
        internal const string DelReminderQuestion = nameof(DelReminderQuestion);
        internal const string ErrorLoadingXml = nameof(ErrorLoadingXml);
        internal const string Loc_Frequency = nameof(Loc_Frequency);
        internal const string Loc_Image = nameof(Loc_Image);
        internal const string Loc_Node = nameof(Loc_Node);
        internal const string Loc_SelectedImage = nameof(Loc_SelectedImage);
        internal const string Loc_Tag = nameof(Loc_Tag);
        internal const string Loc_Text = nameof(Loc_Text);
        internal const string Memorys = nameof(Memorys);
        internal const string MnuItemDeleteNode = nameof(MnuItemDeleteNode);
        internal const string MnuItemSetFrequency = nameof(MnuItemSetFrequency);
        internal const string NewRef = nameof(NewRef);
        internal const string NoEmpty = nameof(NoEmpty);
        internal const string NoNodeEdit = nameof(NoNodeEdit);
        internal const string None = nameof(None);
        internal const string RootNodeText = nameof(RootNodeText);
        internal const string freqfmtstring = nameof(freqfmtstring);
    }
}

/// <summary>Images the controls look up by these names (null when none is embedded).</summary>
internal static class R_Image
{
    internal static System.Drawing.Bitmap tick() => NORDABEX.Controls.Properties.Resources.tick;
    internal static System.Drawing.Bitmap cross() => (System.Drawing.Bitmap)NORDABEX.Controls.Properties.Resources.GetNamed("cross");
}

/// <summary>The images and sounds hidden behind these lookups: none is embedded, so each finds nothing.</summary>
internal static class x
{
    internal static System.Drawing.Image ev() => null;
    internal static System.Drawing.Image ey() => null;
    internal static System.Drawing.Image lh() => null;
    internal static System.Drawing.Image fi() => null;
    internal static System.Drawing.Image fj() => null;
    internal static System.Drawing.Image kd() => null;
    internal static System.Drawing.Image hk() => null;
    internal static System.Drawing.Image jq() => null;
    internal static System.Drawing.Image jt() => null;
    internal static System.Drawing.Image lm() => null;
    internal static System.Drawing.Image lo() => null;
    internal static System.Drawing.Image lp() => null;
    // the alert sounds
    internal static Stream em() => null;
    internal static Stream en() => null;
    internal static Stream ep() => null;
    internal static Stream eq() => null;
    internal static Stream es() => null;
    internal static Stream et() => null;
}

/// <summary>The QSO table's column names that the exports sort by.</summary>
internal static class TableQsoStorage
{
    internal const string _COL_STARTDATE = "QSO_DATE";
}

internal static class HiddenStringExtensions
{
    /// <summary>The hidden-string lookup written as an extension: the key's number as text.</summary>
    internal static string ToXLabel(this int key) => key.ToString();
}

namespace NORDABEX.Controls
{
    internal static class UIManager
    {
        /// <summary>An image embedded in the part under this name, or null.</summary>
        internal static System.Drawing.Image GetEmbeddeResourceImage(string name) => Resources.GetResourceImage(name);
    }
}

/// <summary>The world map the map image falls back on when storage holds none: a blank placeholder (no map art is in the tree).</summary>
internal static class FormEarthMap
{
    internal static readonly System.Drawing.Bitmap WorldMap = new System.Drawing.Bitmap(720, 360);
}

/// <summary>The QSO confirmation grid's toolbar images, looked up by name (null when none is embedded).</summary>
internal static class IconsStuff
{
    private static System.Drawing.Bitmap Get(string name) => (System.Drawing.Bitmap)NORDABEX.Controls.Properties.Resources.GetNamed(name);

    internal static System.Drawing.Bitmap Excel => Get(nameof(Excel));
    internal static System.Drawing.Bitmap Export => Get(nameof(Export));
    internal static System.Drawing.Bitmap Filter => Get(nameof(Filter));
    internal static System.Drawing.Bitmap Locked => Get(nameof(Locked));
    internal static System.Drawing.Bitmap Map => Get(nameof(Map));
    internal static System.Drawing.Bitmap Refresh => Get(nameof(Refresh));
    internal static System.Drawing.Bitmap SelectAll => Get(nameof(SelectAll));
    internal static System.Drawing.Bitmap UnLocked => Get(nameof(UnLocked));
    internal static System.Drawing.Bitmap Locked16x16 => Get(nameof(Locked16x16));
    internal static System.Drawing.Bitmap UnLocked16x16 => Get(nameof(UnLocked16x16));
}

/// <summary>The label designer's hidden strings, which go by name: each key's text is its name.</summary>
internal static class LanguageManager
{
    internal static class Strings
    {
        internal const string Help01 = nameof(Help01);
        internal const string Help02 = nameof(Help02);
        internal const string Help0280 = nameof(Help0280);
        internal const string Help02804 = nameof(Help02804);
        internal const string Help02811 = nameof(Help02811);
        internal const string Help02812 = nameof(Help02812);
        internal const string Help02813 = nameof(Help02813);
        internal const string Help02814 = nameof(Help02814);
        internal const string Help02816 = nameof(Help02816);
        internal const string Help02820 = nameof(Help02820);
        internal const string Help02821 = nameof(Help02821);
        internal const string Help02821883 = nameof(Help02821883);
        internal const string Help02821884 = nameof(Help02821884);
        internal const string Help02821886 = nameof(Help02821886);
        internal const string Help02821887 = nameof(Help02821887);
        internal const string Help02821889 = nameof(Help02821889);
        internal const string Help02821891 = nameof(Help02821891);
        internal const string Help02821893 = nameof(Help02821893);
        internal const string Help02821894 = nameof(Help02821894);
        internal const string Help02821896 = nameof(Help02821896);
        internal const string Help02821897 = nameof(Help02821897);
        internal const string Help02821899 = nameof(Help02821899);
        internal const string Help0283 = nameof(Help0283);
        internal const string Help0284 = nameof(Help0284);
        internal const string Help02872 = nameof(Help02872);
        internal const string Help03 = nameof(Help03);
        internal const string Msg1370 = nameof(Msg1370);
        internal const string Msg1371 = nameof(Msg1371);
        internal const string Msg1372 = nameof(Msg1372);
        internal const string Msg1373 = nameof(Msg1373);
        internal const string Msg1376 = nameof(Msg1376);
        internal const string Msg1378 = nameof(Msg1378);
        internal const string Msg1379 = nameof(Msg1379);
        internal const string Msg1380 = nameof(Msg1380);
        internal const string Msg1381 = nameof(Msg1381);
        internal const string Msg1382 = nameof(Msg1382);
        internal const string Msg1383 = nameof(Msg1383);
        internal const string Msg1386 = nameof(Msg1386);
        internal const string Msg1387 = nameof(Msg1387);
        internal const string Msg1396 = nameof(Msg1396);
        internal const string Msg1398 = nameof(Msg1398);
        internal const string Msg1399 = nameof(Msg1399);
        internal const string Msg1400 = nameof(Msg1400);
        internal const string Msg1403 = nameof(Msg1403);
        internal const string Msg1404 = nameof(Msg1404);
        internal const string Msg1405 = nameof(Msg1405);
        internal const string Msg1406 = nameof(Msg1406);
        internal const string Msg1409 = nameof(Msg1409);
        internal const string Msg1427 = nameof(Msg1427);
        internal const string Msg18070004 = nameof(Msg18070004);
        internal const string Msg18080001 = nameof(Msg18080001);
        internal const string Msg18080002 = nameof(Msg18080002);
        internal const string Msg21440001 = nameof(Msg21440001);
        internal const string Msg21440003 = nameof(Msg21440003);
        internal const string Msg21440004 = nameof(Msg21440004);
        internal const string Msg21440005 = nameof(Msg21440005);
        internal const string Msg3158 = nameof(Msg3158);
        internal const string Msg3160 = nameof(Msg3160);
        internal const string Msg3161 = nameof(Msg3161);
        internal const string Msg3162 = nameof(Msg3162);
        internal const string Msg3163 = nameof(Msg3163);
        internal const string Msg3165 = nameof(Msg3165);
        internal const string Msg3182 = nameof(Msg3182);
        internal const string Msg792 = nameof(Msg792);
    }
}

namespace NORDABEX.Controls
{
    /// <summary>The label layout's message lookup by key: decodes nothing, the key is the text.</summary>
    internal static class Strings
    {
        internal static string Message(string key) => key;
    }
}
