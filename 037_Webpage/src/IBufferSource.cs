/// <summary>
/// Base of IBuffer; no caller asks anything of it beyond IBuffer's Content and Flush.
/// </summary>
internal interface IBufferSource
{
}
