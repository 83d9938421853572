using NORDABEX.Controls;

namespace NORDABEX.AW
{
    /// <summary>
    /// The award manager's reference migration window (ShowAwardRefMigration). No file holds its content,
    /// and none of its callers says what it shows: a plain empty window of the program, named in
    /// the README.
    /// </summary>
    public class FormAwardRefMigration : NORDABEXFormBase
    {
        public FormAwardRefMigration() : base(nameof(FormAwardRefMigration))
        {
        }
    }
}
