using NORDABEX.Controls;

namespace NORDABEX.AW
{
    /// <summary>
    /// The award manager's Excel utilities window (ShowExcelUtilities). No file holds its content,
    /// and none of its callers says what it shows: a plain empty window of the program, named in
    /// the README.
    /// </summary>
    public class FormExcelUtilities : NORDABEXFormBase
    {
        public FormExcelUtilities() : base(nameof(FormExcelUtilities))
        {
        }
    }
}
