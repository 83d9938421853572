/*
 * Declares cursor-style iteration contracts, where a sequence hands out a typed cursor that
 * advances, reports its current item and restarts, plus a wave stream that replays its source from
 * the start when it runs out. The wrapper forwards format, length and position to the source and
 * adds only the wrap-around in Read.
 */
using NAudio.Wave;


internal interface IResettable
{
    void Reset();
}
internal interface ICursorSource
{
    ICursor CreateCursor();
}
internal interface ISequence<T> : ICursorSource
{
    ICursor<T> GetEnumerator();
}
internal interface ICursor
{
    bool Advance();
    object GetCurrent();
    void Restart();
}

internal interface ICursor<T> : ICursor, IResettable
{
    /// <summary>
    /// Hides the untyped GetCurrent so typed callers get T without a cast.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    new T GetCurrent();
}

internal sealed class RepeatingWaveStream : WaveStream
{
    private WaveStream sourceStream;

    private bool looping;

    public RepeatingWaveStream(WaveStream sourceStream)
    {
        this.sourceStream = sourceStream;
        // Looping is on by default.
        SetLooping(true);
    }

    public bool IsLooping()
    {
        return looping;
    }

    public void SetLooping(bool enabled)
    {
        looping = enabled;
    }

    public override WaveFormat WaveFormat
    {
        get
        {
            return sourceStream.WaveFormat;
        }
    }

    public override long Length
    {
        get
        {
            return sourceStream.Length;
        }
    }

    public override long Position
    {
        get
        {
            return sourceStream.Position;
        }
        set
        {
            sourceStream.Position = value;
        }
    }

    /// <summary>
    /// Keeps reading until count bytes are filled, rewinding the source each time it returns 0; for
    /// example with count 100, reads of 30 then 70 after a rewind return 100.
    /// </summary>
    public override int Read(byte[] buffer, int offset, int count)
    {
        int i = 0;
        while (i < count)
        {
            int j = sourceStream.Read(buffer, offset + i, count - i);
            if (j == 0)
            {
                // Stopping on an empty read at position 0 avoids spinning forever on an empty
                // source.
                if (sourceStream.Position == 0L || !IsLooping())
                {
                    break;
                }
                sourceStream.Position = 0L;
            }
            i += j;
        }
        return i;
    }
}
