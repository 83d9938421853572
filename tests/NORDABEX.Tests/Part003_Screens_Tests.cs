namespace NORDABEX.Tests
{
}
