/// <summary>
/// Declares a single parameterless Run method that returns nothing; each implementer defines the
/// work it performs.
/// </summary>
interface IJobRunner
{
    void Run();
}
